/*
 * Holds the string keys under which alarm parameters are saved. It also holds the intent extra
 * name and value that tag a notification and the notification channel id and display name. A
 * second class holds fixed integer request codes for two scheduled jobs.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    /// <summary>
    /// Static class to store the constant string values used to save alarm params.
    /// </summary>
    public static class MobileAlarmParameters
    {
        public const string Title = "Title";
        public const string Message = "Message";
        public const string OpenText = "OpenText";
        public const string RequestCode = "AlarmRequestCode";
        public const string ScheduledTriggerTime = "ScheduledTriggerTime";
        public const string MobileAlarmId = "MobileAlarmId";
        public const string MobileAlarmScheduleId = "MobileAlarmScheduleId";
        public const string RetryNumber = "RetryNumber";
        public const string BusinessRuleId = "BusinessRuleId";
        public const string BusinessRuleTrueFalseIndicator = "BusinessRuleTrueFalseIndicator";

        public const string IntentTypeExtraName = "type";
        public const string NotificationIntentExtraValue = "notification";

        public const string NotificationChannelId = "caltatro.ecoa";
        public const string NotificationChannelName = "CaltaTro eCOA";
    }

    /// <summary>
    /// Request codes for the data sync job (87) and the daily alarm scheduler job (88), which
    /// differ from each other.
    /// </summary>
    public static class MobileAlarmRequestCodes
    {
        public const int DataSync = 87;
        public const int DailyAlarmScheduler = 88;
    }
}
