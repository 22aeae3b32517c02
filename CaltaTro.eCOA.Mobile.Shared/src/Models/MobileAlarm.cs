using System;
using System.Collections.Generic;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Alarm definition with an optional time window. TimeConstraint fills each missing bound on
    /// its own, falling back to the whole day, 00:00 to 23:59. For example, MinimumAlarmHour 8 with
    /// no minute gives 08:00, and MaximumAlarmHour 20 with no minute gives 20:59. The constraint is
    /// rebuilt on every get, so changes made to the returned object are lost. TranslatedTitle,
    /// TimeConstraint and AlarmDisplayTime are [Ignore], so they are never stored. The schedule and
    /// configuration-type links load through CascadeRead. The type list starts empty, so an alarm
    /// read without children shows zero types rather than null. AlarmHour and AlarmMinute are
    /// nullable here but not on MobileAlarmSchedule.
    /// </summary>
    [Table("MobileAlarm")]
    public class MobileAlarm : IMobileAlarm, IConfigurationModel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the title translation key.
        /// </summary>
        /// <value>The title translation key.</value>
        public string TitleTranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the message translation key.
        /// </summary>
        /// <value>The message translation key.</value>
        public string MessageTranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the alarm hour.
        /// </summary>
        /// <value>The alarm hour.</value>
        public int? AlarmHour { get; set; }

        /// <summary>
        /// Gets or sets the alarm minute.
        /// </summary>
        /// <value>The alarm minute.</value>
        public int? AlarmMinute { get; set; }

        /// <summary>
        /// Gets or sets the minimum alarm hour.
        /// </summary>
        /// <value>The minimum alarm hour.</value>
        public int? MinimumAlarmHour { get; set; }

        /// <summary>
        /// Gets or sets the minimum alarm minute.
        /// </summary>
        /// <value>The minimum alarm minute.</value>
        public int? MinimumAlarmMinute { get; set; }

        /// <summary>
        /// Gets or sets the maximum alarm hour.
        /// </summary>
        /// <value>The maximum alarm hour.</value>
        public int? MaximumAlarmHour { get; set; }

        /// <summary>
        /// Gets or sets the maximum alarm minute.
        /// </summary>
        /// <value>The maximum alarm minute.</value>
        public int? MaximumAlarmMinute { get; set; }

        /// <summary>
        /// Gets or sets the series retries.
        /// </summary>
        /// <value>The series retries.</value>
        public int SeriesRetries { get; set; }

        /// <summary>
        /// Gets or sets the series interval.
        /// </summary>
        /// <value>The series interval.</value>
        public int SeriesInterval { get; set; }

        /// <summary>
        /// Gets or sets the series stop time.
        /// </summary>
        /// <value>The series stop time.</value>
        public TimeSpan? SeriesStopTime { get; set; }

        /// <summary>
        /// Gets or sets the ring interval.
        /// </summary>
        /// <value>The ring interval.</value>
        public int RingInterval { get; set; }

        /// <summary>
        /// Gets or sets the business rule true false indicator.
        /// </summary>
        /// <value>The business rule true false indicator.</value>
        public bool? BusinessRuleTrueFalseIndicator { get; set; }

        /// <summary>
        /// Gets or sets the notify business rule identifier.
        /// </summary>
        /// <value>The notify business rule identifier.</value>
        [ForeignKey(typeof(BusinessRule))]
        public Guid? NotifyBusinessRuleId { get; set; }

        /// <summary>
        /// Gets or sets the notify business rule.
        /// </summary>
        /// <value>The notify business rule.</value>
        [ManyToOne]
        public virtual BusinessRule NotifyBusinessRule { get; set; }

        /// <summary>
        /// Gets or sets the translated title.
        /// </summary>
        /// <value>The translated title.</value>
        [Ignore]
        public string TranslatedTitle { get; set; }

        /// <summary>
        /// Gets the time constraint.
        /// </summary>
        /// <value>The time constraint.</value>
        [Ignore]
        public TimeConstraint TimeConstraint =>
            new TimeConstraint()
            {
                MinimumHour = MinimumAlarmHour ?? 0,
                MinimumMinute = MinimumAlarmMinute ?? 0,
                MaximumHour = MaximumAlarmHour ?? 23,
                MaximumMinute = MaximumAlarmMinute ?? 59
            };

        /// <summary>
        /// Gets or sets the alarm display time.
        /// </summary>
        /// <value>The alarm display time.</value>
        [Ignore]
        public string AlarmDisplayTime { get; set; }

        /// <summary>
        /// Gets or sets the mobile alarm schedule.
        /// </summary>
        /// <value>The mobile alarm schedule.</value>
        [OneToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public MobileAlarmSchedule MobileAlarmSchedule { get; set; }

        /// <summary>
        /// Gets or sets the mobile alarm mobile alarm configuration types.
        /// </summary>
        /// <value>The mobile alarm mobile alarm configuration types.</value>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual List<MobileAlarmMobileAlarmConfigurationType> MobileAlarmMobileAlarmConfigurationTypes { get; set; } = new List<MobileAlarmMobileAlarmConfigurationType>();
    }
}
