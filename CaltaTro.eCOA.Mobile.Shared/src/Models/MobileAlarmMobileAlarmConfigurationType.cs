using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Link row between an alarm and a configuration type. It declares no primary key. Only
    /// MobileAlarmId is marked as a foreign key, so the type side is a bare Guid with no related
    /// object to load.
    /// </summary>
    [Table("MobileAlarmMobileAlarmConfigurationType")]
    public class MobileAlarmMobileAlarmConfigurationType
    {
        /// <summary>
        /// Gets or sets the mobile alarm identifier.
        /// </summary>
        /// <value>The mobile alarm identifier.</value>
        [ForeignKey(typeof(MobileAlarm))]
        public Guid MobileAlarmId { get; set; }

        /// <summary>
        /// Gets or sets the mobile alarm configuration type identifier.
        /// </summary>
        /// <value>The mobile alarm configuration type identifier.</value>
        public Guid MobileAlarmConfigurationTypeId { get; set; }
    }
}
