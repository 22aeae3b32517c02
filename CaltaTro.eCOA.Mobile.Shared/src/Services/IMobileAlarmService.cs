using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// Alarms are identified three ways: by MobileAlarm id, by schedule id, and by the int request
    /// code given to the OS.
    /// </summary>
    public interface IMobileAlarmService
    {
        #region Alarm management methods

        void ClearRunningAlarms();

        /// <summary>
        /// Global alarms are cleared only on request; configurable alarms are cleared by default,
        /// optionally filtered by a single alarm id.
        /// </summary>
        void ClearScheduledAlarms(bool clearGlobal, bool clearConfigurable = true, Guid? mobileAlarmId = null);

        List<MobileAlarm> GetAllScheduledAlarms(Guid configurerTypeId);

        bool HasConfigurableAlarms(Guid MobileAlarmConfigurationTypeId);

        /// <summary>
        /// The alarm time comes as a separate hour and minute; updating the dirty flag is off
        /// unless asked for.
        /// </summary>
        void AddUpdateMobileAlarmSchedule(MobileAlarm alarm, int alarmHour, int alarmMinute, Guid languageId, bool shouldUpdateDirtyDataFlag = false);

        MobileAlarm GetFirstConfigurableAlarm(Guid configurerTypeId);

        List<MobileAlarm> GetScreenReportAlarms();

        void InitializeAlarms();

        /// <summary>
        /// Missed alarms are checked only when requested.
        /// </summary>
        void UpdateAlarms(bool checkMissedAlarms = false);

        void SetupGlobalAlarms();

        /// <summary>
        /// Advances a retry series for a schedule.
        /// </summary>
        void ScheduleNextAlarmInSequence(Guid mobileAlarmScheduleId);

        void AlarmOpened(Guid mobileAlarmScheduleId);

        /// <summary>
        /// Returns the fire times computed for the given schedule.
        /// </summary>
        List<DateTime> GetMobileAlarmSchedules(MobileAlarmSchedule alarmSchedule);

        /// <summary>
        /// Get a specific mobile alarm detail by its unique ID.
        /// </summary>
        /// <param name="id">The unique id of the mobile alarm detail.</param>
        /// <returns>MobileAlarmDetail if found, null otherwise.</returns>
        MobileAlarmSchedule GetMobileAlarmSchedule(Guid id);

        MobileAlarmSchedule GetMobileAlarmScheduleByAlarmId(Guid mobileAlarmId);

        /// <summary>
        /// Looks up the schedule by the OS request code, which must be unique per alarm.
        /// </summary>
        MobileAlarmSchedule GetMobileAlarmSchedule(int requestCode);

        void UpdateLastAlarmFireTime(Guid mobileAlarmScheduleId);

        #endregion Alarm management methods

        /// <summary>
        /// Reschedule all alarms and set the dirty flags.
        /// </summary>
        void ReScheduleAlarms();
    }
}
