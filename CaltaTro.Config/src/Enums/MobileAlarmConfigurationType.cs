/*
 * Defines two Guid-keyed alarm configuration audiences, Subject and SiteUser. SiteUser's Name is
 * "Site User" with a space, so matching on the field name will not find it.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class MobileAlarmConfigurationType : Enumeration<Guid>
    {
        public MobileAlarmConfigurationType(Guid id, string name)
            : base(id, name)
        {
        }

        public static readonly MobileAlarmConfigurationType Subject = new MobileAlarmConfigurationType(Guid.Parse("324bb50a-d8cf-4d37-92df-b30218207c86"), "Subject");
        public static readonly MobileAlarmConfigurationType SiteUser = new MobileAlarmConfigurationType(Guid.Parse("99abd768-a1e5-4cea-91fc-4b8c6bda5539"), "Site User");
    }
}
