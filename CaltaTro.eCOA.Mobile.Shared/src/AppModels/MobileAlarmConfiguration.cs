/*
 * Bundles a mobile alarm, its configuration type and an OnSave action, so all three travel
 * together as one object.
 */
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Models;
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class MobileAlarmConfiguration
    {
        public MobileAlarm MobileAlarm { get; set; }
        public MobileAlarmConfigurationType MobileAlarmConfigurationType { get; set; }
        public Action OnSave { get; set; }
    }
}
