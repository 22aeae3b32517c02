using System;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// One scheduled firing of an alarm. The hours, series settings, time-window bounds and
    /// translated texts sit in this row's own columns, so editing the MobileAlarm row leaves
    /// existing schedules unchanged. AlarmHour, AlarmMinute and AlarmSecond are not nullable and
    /// read as 0 when never set, unlike the nullable bounds. The translated texts are stored
    /// columns, unlike the [Ignore]d TranslatedTitle on the alarm. BusinessRuleId carries no
    /// ForeignKey attribute, so no rule object is attached. The MobileAlarm back reference has no
    /// cascade, while the alarm's reference to its schedule has CascadeRead.
    /// </summary>
    [Table("MobileAlarmSchedule")]
    public class MobileAlarmSchedule : IAlarmSchedule, IMobileAlarm
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the mobile alarm identifier.
        /// </summary>
        /// <value>The mobile alarm identifier.</value>
        [ForeignKey(typeof(MobileAlarm))]
        public Guid MobileAlarmId { get; set; }

        /// <summary>
        /// Gets or sets the translated patient language title.
        /// </summary>
        /// <value>The translated patient language title.</value>
        public string TranslatedPatientLanguageTitle { get; set; }

        /// <summary>
        /// Gets or sets the translated patient language message.
        /// </summary>
        /// <value>The translated patient language message.</value>
        public string TranslatedPatientLanguageMessage { get; set; }

        /// <summary>
        /// Gets or sets the translated patient language open text.
        /// </summary>
        /// <value>The translated patient language open text.</value>
        public string TranslatedPatientLanguageOpenText { get; set; }

        /// <summary>
        /// Gets or sets the alarm hour.
        /// </summary>
        /// <value>The alarm hour.</value>
        public int AlarmHour { get; set; }

        /// <summary>
        /// Gets or sets the alarm minute.
        /// </summary>
        /// <value>The alarm minute.</value>
        public int AlarmMinute { get; set; }

        /// <summary>
        /// Gets or sets the alarm second.
        /// </summary>
        /// <value>The alarm second.</value>
        public int AlarmSecond { get; set; }

        /// <summary>
        /// Gets or sets the request code.
        /// </summary>
        /// <value>The request code.</value>
        public int RequestCode { get; set; }

        /// <summary>
        /// Gets or sets the retry number.
        /// </summary>
        /// <value>The retry number.</value>
        public int RetryNumber { get; set; }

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
        /// Gets or sets the business rule identifier.
        /// </summary>
        /// <value>The business rule identifier.</value>
        public Guid? BusinessRuleId { get; set; }

        /// <summary>
        /// Gets or sets the business rule true false indicator.
        /// </summary>
        /// <value>The business rule true false indicator.</value>
        public bool? BusinessRuleTrueFalseIndicator { get; set; }

        /// <summary>
        /// Gets or sets the scheduled trigger time.
        /// </summary>
        /// <value>The scheduled trigger time.</value>
        public DateTime ScheduledTriggerTime { get; set; }

        /// <summary>
        /// Gets or sets the last alarm retry time.
        /// </summary>
        /// <value>The last alarm retry time.</value>
        public DateTime? LastAlarmRetryTime { get; set; }

        /// <summary>
        /// Gets or sets the last open time.
        /// </summary>
        /// <value>The last open time.</value>
        public DateTime? LastOpenTime { get; set; }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        /// <value>The created date.</value>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the mobile alarm.
        /// </summary>
        /// <value>The mobile alarm.</value>
        [OneToOne]
        public virtual MobileAlarm MobileAlarm { get; set; }
    }
}
