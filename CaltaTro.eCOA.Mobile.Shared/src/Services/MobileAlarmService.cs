/*
 * Keeps a local table of alarm schedules in step with the device's platform alarms. Each schedule
 * row holds the day's trigger time, a retry counter and a last-open time, and the platform is
 * asked to ring only for rows that pass the eligibility check. InitializeAlarms registers a daily
 * rescheduling job and calls UpdateAlarms, which moves every row to today's trigger time,
 * registers it again, can catch up on rings missed while the app was closed, and then creates
 * schedules for alarms not tied to a configuration type. When a ring fires,
 * ScheduleNextAlarmInSequence moves the row to its next series retry or ring interval, bounded by
 * a maximum fire time. AlarmOpened records the open and cancels the platform alarm, which blocks
 * further rings that day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class MobileAlarmService : BaseService, IMobileAlarmService
    {
        /// <summary>
        /// Tomorrow at 00:01:04 in the configured time zone, fixed when the service is built. Its
        /// time of day also decides which early alarm times GetAlarmTodayTriggerTime rolls to the
        /// next day.
        /// </summary>
        private readonly DateTime _DailyAlarmSchedulerTimeToFire;
		private readonly ILanguageService _languageService;

		public MobileAlarmService(SQLite.Net.SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService) : base(sqliteConnection)
        {
            // Date plus 1 day, 1 minute and 4 seconds: built at 15:30 on day D, this gives D+1 at
            // 00:01:04.
            _DailyAlarmSchedulerTimeToFire = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date.AddDays(1).AddMinutes(1).AddSeconds(4);
			_languageService = languageService;
        }

        /// <summary>
        /// Registers the daily job first, then brings every stored schedule up to date with
        /// missed-alarm catch-up turned on.
        /// </summary>
        public void InitializeAlarms()
        {
            // Set up the daily service that will set the alarms each day. This should run over the current day.
            PlatformUtility.Platform.ScheduleDailyAlarmScheduler(_DailyAlarmSchedulerTimeToFire);

            UpdateAlarms(true);
        }

        /// <summary>
        /// Each row's trigger time is reset before scheduling, because ScheduleAlarm and
        /// ScheduleMissedAlarm compare the current time with ScheduledTriggerTime. Global setup
        /// runs after the loop, so rows it creates are registered by AddUpdateMobileAlarmSchedule
        /// rather than by this loop, which works on a list fetched beforehand.
        /// </summary>
        public void UpdateAlarms(bool checkMissedAlarms = false)
        {
            foreach (var alarm in GetMobileAlarmSchedules())
            {
                UpdateTriggerTimeAndSchedule(alarm);
                
                ScheduleAlarm(alarm);

                if (checkMissedAlarms)
                {
                    ScheduleMissedAlarm(alarm);
                }
            }

            SetupGlobalAlarms();
        }

        /// <summary>
        /// Registers the stored rows with the platform again without touching trigger times or
        /// retry counters, so ScheduleAlarm skips any row whose trigger time has passed.
        /// </summary>
        public void ReScheduleAlarms()
        {
            foreach (var alarm in GetMobileAlarmSchedules())
            {
                ScheduleAlarm(alarm);
            }
        }

        /// <summary>
        /// Needs a patient language to translate texts, so nothing is created without an associated
        /// patient. It picks only alarms with no configuration-type link and no schedule row yet,
        /// so repeated calls don't duplicate schedules. AlarmHour and AlarmMinute must be set on
        /// those alarms, since .Value on a null nullable throws InvalidOperationException.
        /// </summary>
        public void SetupGlobalAlarms()
        {
            var languageId = GetLanguageIdForAlarms();

            if (languageId.HasValue)
            {
                var alarms = GetMobileAlarms(null, false);

                foreach (var alarm in alarms)
                {
                    AddUpdateMobileAlarmSchedule(alarm, alarm.AlarmHour.Value, alarm.AlarmMinute.Value, languageId.Value);
                }
            }
        }

        /// <summary>
        /// Runs only once the trigger's time of day has passed. It first tries to ring again for
        /// the latest fire time missed since the last recorded fire; if there is none, it uses the
        /// next fire time after that record. Platform.ScheduleAlarm is called directly here because
        /// ScheduleAlarm would reject a trigger time in the past.
        /// </summary>
        private void ScheduleMissedAlarm(MobileAlarmSchedule mobileAlarmSchedule)
        {
            var now = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);

            if (now.TimeOfDay > mobileAlarmSchedule.ScheduledTriggerTime.TimeOfDay &&
                MobileAlarmIsEligibleToSchedule(mobileAlarmSchedule))
            {
                var retryLastAlarm = RetryLastMissedAlarm(mobileAlarmSchedule);

                if (retryLastAlarm)
                {
                    PlatformUtility.Platform.ScheduleAlarm(mobileAlarmSchedule);
                }
                else
                {
                    ScheduleNextPossibleAlarmAfterStartup(mobileAlarmSchedule);
                }
            }
        }

        /// <summary>
        /// Registers the row only when its trigger time is now or later and it passes eligibility;
        /// otherwise nothing happens and the row is unchanged.
        /// </summary>
        private void ScheduleAlarm(MobileAlarmSchedule mobileAlarmSchedule)
        {
            if (DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now) <= mobileAlarmSchedule.ScheduledTriggerTime &&
                MobileAlarmIsEligibleToSchedule(mobileAlarmSchedule))
            {
                PlatformUtility.Platform.ScheduleAlarm(mobileAlarmSchedule);
            }
        }

        /// <summary>
        /// Returns null when no patient is associated with the app or the patient row is not found.
        /// SingleOrDefault throws if more than one row has the id.
        /// </summary>
        private Guid? GetLanguageIdForAlarms()
        {
            Guid? languageId = null;

            var patientId = AppHelper.AssociatedPatientId;

            if (patientId != null)
            {
                //This assumes patients are the only one who can rec. tablet alarms
                var patient = db.Table<Patient>().SingleOrDefault(p => p.Id == AppHelper.AssociatedPatientId);

                languageId = patient?.LanguageId;
            }

            return languageId;
        }

        /// <summary>
        /// A schedule is eligible when it was created before its trigger time, its retry counter
        /// does not exceed SeriesRetries, it was not opened on today's day of the month, and its
        /// trigger time of day is not after a non-zero SeriesStopTime. For a trigger at 18:30, a
        /// stop of 18:00 gives false and a stop of 19:00 gives true. A stop of zero ticks counts as
        /// no stop.
        /// </summary>
        private bool MobileAlarmIsEligibleToSchedule(MobileAlarmSchedule alarmSchedule)
        {
            var lastAlarmOpenDate = alarmSchedule.LastOpenTime;
            var now = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);

            // The CreatedDate check stops a row created after its trigger time from ringing that
            // day; a row created at 09:15 for an 09:00 alarm is one example.
            if (alarmSchedule.CreatedDate < alarmSchedule.ScheduledTriggerTime && 
                (alarmSchedule.RetryNumber <= alarmSchedule.SeriesRetries || 
                 (alarmSchedule.SeriesRetries == 0 && alarmSchedule.RetryNumber == 0)))
            {
                //if the last alarm was not opened today
                if ((lastAlarmOpenDate == null || lastAlarmOpenDate.Value.Day != now.Day))
                {
                    //if we have a stop time, check if it has expired
                    if (alarmSchedule.SeriesStopTime != null )
                    {
                       
                        if( alarmSchedule.SeriesStopTime != null )
                        {
							if (alarmSchedule.SeriesStopTime.Value.Ticks != 0)
							{
								return alarmSchedule.ScheduledTriggerTime.TimeOfDay.TrimSecondsOffTime() <= alarmSchedule.SeriesStopTime.Value.TrimSecondsOffTime();

							}
							else return true;

						}
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            // Reached when any of the checks above fails.
            return false;
        }

        /// <summary>
        /// Called after a ring fires, with the row id; an unknown id is ignored. The row moves to
        /// its next ring, or, when no later ring fits before the maximum fire time, only its retry
        /// counter advances. With 2 series retries 300 s apart and a 30-minute ring interval, an
        /// 08:00 row goes 08:00 (0), 08:05 (1), 08:10 (2), then 08:30 (0).
        /// </summary>
        public void ScheduleNextAlarmInSequence(Guid mobileAlarmScheduleId)
        {
            var alarmSchedule = GetMobileAlarmSchedule(mobileAlarmScheduleId);

            if (alarmSchedule != null)
            {
                if (ShouldRetryAlarm(alarmSchedule))
                {
                    ScheduleNextAlarm(alarmSchedule);
                }
                else
                {
                    UpdateLastAlarmInSequence(alarmSchedule);
                }
            }
        }

        /// <summary>
        /// Compares the candidate ring with the maximum fire time on the candidate's own date. A
        /// next ring at 09:05 against a 09:00 limit returns false.
        /// </summary>
        private bool ShouldRetryAlarm(MobileAlarmSchedule alarmSchedule)
        {
            var nextRingTime = GetNextRingTime(alarmSchedule, alarmSchedule.RetryNumber + 1);

            if (nextRingTime == null)
            {
                return false;
            }

            var retryTheAlarm = false;
            var maxFireTime = GetMaxFireTime(alarmSchedule);
            var maxFireDate = nextRingTime.Value.Date.Add(maxFireTime);

            if (nextRingTime.Value.TrimSecondsOffTime() <= maxFireDate.TrimSecondsOffTime())
            {
                retryTheAlarm = true;
            }

            return retryTheAlarm;
        }

        /// <summary>
        /// Series retries come first: while retryCount is within SeriesRetries, the next ring is
        /// SeriesInterval seconds after the current trigger. Once the series is used up, and only
        /// with a positive RingInterval, the next main ring (Value 0) later than the current
        /// trigger is taken from the fire-time list. With no series and a RingInterval of 0 the
        /// result is null.
        /// </summary>
        private DateTime? GetNextRingTime(MobileAlarmSchedule alarmSchedule, int retryCount)
        {
            DateTime? result = null;

            if (alarmSchedule == null)
            {
                return result;
            }

            if (alarmSchedule.SeriesRetries > 0 && retryCount <= alarmSchedule.SeriesRetries)
            {
                // Adds to the current trigger rather than the main ring, so retries 1 and 2 with
                // an interval of 300 land 5 and 10 minutes after the main ring.
                result = alarmSchedule.ScheduledTriggerTime.AddSeconds(alarmSchedule.SeriesInterval);
            }
            else if (alarmSchedule.RingInterval > 0)
            {
                var alarmTimes = GetAlarmFireTimes(alarmSchedule.AlarmHour, alarmSchedule.AlarmMinute, alarmSchedule);

                // When nothing matches the result is null, so no further ring follows today.
                result = alarmTimes.Where(ft => ft.Value == 0 && ft.Key > alarmSchedule.ScheduledTriggerTime).Take(1).Select(ft => (DateTime?)ft.Key).FirstOrDefault();
            }

            return result;
        }

        /// <summary>
        /// Setting LastOpenTime makes MobileAlarmIsEligibleToSchedule reject the row for the rest
        /// of the day; UpdateTriggerTimeAndSchedule clears it when the date changes.
        /// </summary>
        public void AlarmOpened(Guid mobileAlarmScheduleId)
        {
            var alarmSchedule = db.Get<MobileAlarmSchedule>(mobileAlarmScheduleId);

            alarmSchedule.LastOpenTime = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);

            db.UpdateWithAudit(alarmSchedule);

            PlatformUtility.Platform.CancelAlarmSchedule(alarmSchedule.RequestCode);
        }

        /// <summary>
        /// Lists the alarms of the given configuration type that already have schedules, each with
        /// its title translated into the current language and the time of its earliest schedule.
        /// </summary>
        public List<MobileAlarm> GetAllScheduledAlarms(Guid configurerTypeId)
        {
            var alarms = GetMobileAlarms(configurerTypeId, true);

            foreach (var alarm in alarms)
            {
                var schedule = db.Table<MobileAlarmSchedule>().Where(ms => ms.MobileAlarmId == alarm.Id).OrderBy(ms => ms.AlarmHour).ThenBy(ms => ms.AlarmMinute).FirstOrDefault();

                alarm.TranslatedTitle = _languageService.GetGlobalizationResource(alarm.TitleTranslationKey);

                // The hour is not padded and the minute is padded to two digits, so hour 7 and
                // minute 5 give "7:05". The hasSchedules filter means each alarm had a schedule
                // row when queried.
                alarm.AlarmDisplayTime = string.Format("{0}:{1}", schedule.AlarmHour, schedule.AlarmMinute.ToString().PadLeft(2, '0'));
            }

            return alarms;
        }

        public List<MobileAlarm> GetScreenReportAlarms()
        {
            return db.Table<MobileAlarm>().ToList();
        }

        /// <summary>
        /// True when at least one alarm is linked to the configuration type.
        /// </summary>
        public bool HasConfigurableAlarms(Guid MobileAlarmConfigurationTypeId)
        {
            return db.Table<MobileAlarmMobileAlarmConfigurationType>().Any(c => c.MobileAlarmConfigurationTypeId == MobileAlarmConfigurationTypeId);
        }

        /// <summary>
        /// Moves the row back to the main ring at today's alarm time and drops any later retry time
        /// it held. When that time falls on a different date from the stored trigger, the retry
        /// counter and LastOpenTime are reset; on the same date both are kept, so an alarm opened
        /// earlier today stays blocked. The platform is not called here.
        /// </summary>
        private void UpdateTriggerTimeAndSchedule(MobileAlarmSchedule mobileAlarmSchedule)
        {
            var today = mobileAlarmSchedule.ScheduledTriggerTime.Date;

            var alarmTime = GetAlarmTodayTriggerTime(mobileAlarmSchedule.AlarmHour, mobileAlarmSchedule.AlarmMinute);

            var updateDailyData = alarmTime.Date != today.Date;

            mobileAlarmSchedule.ScheduledTriggerTime = alarmTime;

            mobileAlarmSchedule.RetryNumber = updateDailyData ? 0 : mobileAlarmSchedule.RetryNumber;

            mobileAlarmSchedule.LastOpenTime = (updateDailyData) ? null : mobileAlarmSchedule.LastOpenTime;

            db.UpdateWithAudit(mobileAlarmSchedule);
        }

        /// <summary>
        /// Returns the latest time of day a ring may fire. MaximumAlarmHour and MaximumAlarmMinute
        /// apply only when SeriesInterval is 0; otherwise a non-zero SeriesStopTime applies, and
        /// failing that 23:59. With SeriesInterval 300, a maximum of 09:00 and no stop time, the
        /// result is 23:59.
        /// </summary>
        private TimeSpan GetMaxFireTime(IMobileAlarm alarm)
        {
            TimeSpan result;

            if (alarm.SeriesInterval == 0 &&
                alarm.MaximumAlarmHour != null &&
                alarm.MaximumAlarmMinute != null)
            {
                result = new TimeSpan(alarm.MaximumAlarmHour.Value, alarm.MaximumAlarmMinute.Value, 0);
            }
            else if (alarm.SeriesStopTime != null && alarm.SeriesStopTime.Value.Ticks > 0)
            {
                result = alarm.SeriesStopTime.Value;
            }
            else
            {
                result = new TimeSpan(23, 59, 0);
            }

            return result;
        }

        /// <summary>
        /// Replaces one alarm's schedule with a new row at today's trigger time for the given hour
        /// and minute, with the title, message and "Open" text translated into languageId. The row
        /// is registered with the platform before it is inserted. ScheduleAlarm skips it when the
        /// time has already passed, because then the current time exceeds the trigger and
        /// CreatedDate is not earlier than it.
        /// </summary>
        public void AddUpdateMobileAlarmSchedule(MobileAlarm alarm, int alarmHour, int alarmMinute, Guid languageId, bool shouldUpdateDirtyDataFlag=false)
        {
            // Removes existing rows only when the alarm is linked to a configuration type, as
            // ClearScheduledAlarms filters with clearGlobal false.
            ClearScheduledAlarms(false, true, alarm.Id);

            var translatedTitle = _languageService.GetGlobalizationResource(alarm.TitleTranslationKey, languageId);
            var translatedMessage = _languageService.GetGlobalizationResource(alarm.MessageTranslationKey, languageId);
            var translatedOpenText = _languageService.GetGlobalizationResource("Open", languageId);

            // Times of 00:00 and 00:01 roll to tomorrow here, and the AlarmHour, AlarmMinute and
            // AlarmSecond fields below are taken from this result.
            var alarmTime = GetAlarmTodayTriggerTime(alarmHour, alarmMinute);

            var alarmSchedules = new List<MobileAlarmSchedule>();

            var schedule = new MobileAlarmSchedule
            {
                Id = Guid.NewGuid(),
                MobileAlarmId = alarm.Id,
                MobileAlarm = alarm,
                TranslatedPatientLanguageTitle = translatedTitle,
                TranslatedPatientLanguageMessage = translatedMessage,
                TranslatedPatientLanguageOpenText = translatedOpenText,
                AlarmHour = alarmTime.Hour,
                AlarmMinute = alarmTime.Minute,
                AlarmSecond = alarmTime.Second,
                MaximumAlarmHour = alarm.MaximumAlarmHour,
                MinimumAlarmHour = alarm.MinimumAlarmHour,
                MaximumAlarmMinute = alarm.MaximumAlarmMinute,
                MinimumAlarmMinute = alarm.MinimumAlarmMinute,
                SeriesStopTime = alarm.SeriesStopTime,
                RingInterval = alarm.RingInterval,
                ScheduledTriggerTime = alarmTime,
                LastOpenTime = null,
                LastAlarmRetryTime = null,
                RetryNumber = 0,
                SeriesInterval = alarm.SeriesInterval,
                SeriesRetries = alarm.SeriesRetries,
                RequestCode =
                    GetRequestCode(alarmTime.Hour, alarmTime.Minute, alarmTime.Second),
                CreatedDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now),
                BusinessRuleId = alarm.NotifyBusinessRuleId,
                BusinessRuleTrueFalseIndicator = alarm.BusinessRuleTrueFalseIndicator
            };

            alarmSchedules.Add(schedule);

            ScheduleAlarm(schedule);

            db.InsertAllWithChildrenWithAudit(alarmSchedules, shouldUpdateDirtyDataFlag, true);
        }

        /// <summary>
        /// Joins the unpadded hour, minute and second with the current millisecond as decimal
        /// digits: 8, 5, 0 and 123 give "850123", which parses to 850123. The longest result, from
        /// 23:59:59.999, is the nine-digit 235959999, which is within int range.
        /// </summary>
        private int GetRequestCode(int hour, int minute, int second)
        {
            return int.Parse(string.Format("{0}{1}{2}{3}", hour, minute, second, DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).TimeOfDay.Milliseconds));
        }

        /// <summary>
        /// Chooses which rows to cancel and delete. With both flags true every matching row goes.
        /// With clearGlobal true and clearConfigurable false, only rows of alarms without a
        /// configuration-type link go. With clearGlobal false, only rows of linked alarms go,
        /// whatever clearConfigurable is.
        /// </summary>
        public void ClearScheduledAlarms(bool clearGlobal, bool clearConfigurable = true, Guid? mobileAlarmId = null)
        {
            string queryHelper;

            if (clearGlobal == true && clearConfigurable == true)
            {
                queryHelper = string.Empty;
            }
            else
            {
                var isNullOrNot = clearGlobal ? "NULL" : "NOT NULL";

                queryHelper = $"AND (mt.MobileAlarmId IS {isNullOrNot})";
            }

            // The id is bound to both placeholders, so a null mobileAlarmId makes "? IS NULL" true
            // and rows of every alarm qualify.
            var query = $"SELECT m.* FROM MobileAlarmSchedule m LEFT JOIN MobileAlarmMobileAlarmConfigurationType mt ON mt.MobileAlarmId = m.MobileAlarmId WHERE (? IS NULL OR m.MobileAlarmId = ?) {queryHelper}";

            foreach (var alarm in db.Query<MobileAlarmSchedule>(query, mobileAlarmId, mobileAlarmId))
            {
                // Cancels the platform alarm before deleting the row, since the row holds the
                // RequestCode the cancel needs.
                PlatformUtility.Platform.CancelAlarmSchedule(alarm.RequestCode);
                db.Delete(alarm);
            }
        }

        /// <summary>
        /// Cancels every platform alarm but keeps the rows, so ReScheduleAlarms or UpdateAlarms can
        /// register them again.
        /// </summary>
        public void ClearRunningAlarms()
        {
            foreach (var alarm in GetMobileAlarmSchedules())
            {
                PlatformUtility.Platform.CancelAlarmSchedule(alarm.RequestCode);
            }
        }

        /// <summary>
        /// Returns the earliest alarm by AlarmHour and then AlarmMinute among alarms of the type
        /// with no schedule yet, or null when there is none.
        /// </summary>
        public MobileAlarm GetFirstConfigurableAlarm(Guid configurerTypeId)
        {
            return GetMobileAlarms(configurerTypeId, false).FirstOrDefault();
        }

        public void UpdateLastAlarmFireTime(Guid mobileAlarmScheduleId)
        {
            // An unknown id leaves the table unchanged.
            var alarmSchedule = GetMobileAlarmSchedule(mobileAlarmScheduleId);

            if (alarmSchedule != null)
            {
                // Uses the configured time zone, like the time-zone-adjusted times elsewhere.
                // Missed-alarm catch-up compares fire times against this value.
                alarmSchedule.LastAlarmRetryTime = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);

                db.UpdateWithAudit(alarmSchedule);
            }
        }

        private DateTime GetAlarmTodayTriggerTime(int hour, int min)
        {
            // Today's date plus the hour and minute, with seconds at zero.
            var result = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date.AddHours(hour).AddMinutes(min);

            var alarmTimeSpan = result.TimeOfDay;

            // Always 00:00:00, since a date plus one day has no time part. So only times up to
            // 00:01:04 roll over: hour 0 and minute 1 give tomorrow at 00:01, while minute 2 stays
            // today.
            var tmrMidnightTimeSpan = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date.AddDays(1).TimeOfDay;

            //if alarm time falls between midnight and the daily scheduler run then schedule it for the next day
            if (alarmTimeSpan >= tmrMidnightTimeSpan && alarmTimeSpan <= _DailyAlarmSchedulerTimeToFire.TimeOfDay)
            {
                result = result.AddDays(1);
            }

            return result;
        }

        /// <summary>
        /// Counts up through the series retries, or without limit when there is no ring interval.
        /// At the end of a series that has a ring interval it returns 0 for the next main ring.
        /// With SeriesRetries 2 and RingInterval 30, the counter goes 0 to 1, 1 to 2, then 2 to 0.
        /// </summary>
        private int GetNewRetryNumber(MobileAlarmSchedule mobileAlarmSchedule)
        {
            return (mobileAlarmSchedule.RetryNumber < mobileAlarmSchedule.SeriesRetries || mobileAlarmSchedule.RingInterval <= 0) ? mobileAlarmSchedule.RetryNumber + 1 : 0;
        }

        /// <summary>
        /// Stores the advanced counter without scheduling. If the counter was already at
        /// SeriesRetries and there is no ring interval, it now exceeds SeriesRetries, which keeps
        /// the row ineligible until a new day resets it.
        /// </summary>
        private void UpdateLastAlarmInSequence(MobileAlarmSchedule mobileAlarmSchedule)
        {
            var retry = GetNewRetryNumber(mobileAlarmSchedule);

            mobileAlarmSchedule.RetryNumber = retry;

            db.UpdateWithAudit(mobileAlarmSchedule);
        }

        /// <summary>
        /// Works out the same ring ShouldRetryAlarm checked. It saves the new counter and trigger
        /// before registering, so the row and the platform agree on the next ring.
        /// </summary>
        private void ScheduleNextAlarm(MobileAlarmSchedule mobileAlarmSchedule)
        {
            var retryCount = mobileAlarmSchedule.RetryNumber + 1;

            var time = GetNextRingTime(mobileAlarmSchedule, retryCount);

            if (!time.HasValue)
            {
                return;
            }

            var retry = GetNewRetryNumber(mobileAlarmSchedule);

            mobileAlarmSchedule.RetryNumber = retry;

            mobileAlarmSchedule.ScheduledTriggerTime = time.Value;

            db.UpdateWithAudit(mobileAlarmSchedule);

            ScheduleAlarm(mobileAlarmSchedule);
        }

        /// <summary>
        /// Candidates are fire times already past and, when a fire was recorded, later than that
        /// record. The last candidate in list order is taken with its retry number: at 08:42, with
        /// no recorded fire and the 08:00 list of GetAlarmFireTimes, that is 08:40 with retry 2.
        /// Returns false and leaves the row unchanged when nothing qualifies.
        /// </summary>
        private bool RetryLastMissedAlarm(MobileAlarmSchedule mobileAlarmSchedule)
        {
            var alarmTimes = GetAlarmFireTimes(mobileAlarmSchedule.AlarmHour, mobileAlarmSchedule.AlarmMinute, mobileAlarmSchedule);

            var now = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);

            var filteredAlarmTimes = alarmTimes.Where(a => now > a.Key);

            if (mobileAlarmSchedule.LastAlarmRetryTime.HasValue)
            {
                filteredAlarmTimes = filteredAlarmTimes.Where(a => a.Key > mobileAlarmSchedule.LastAlarmRetryTime.Value);
            }

            if (!filteredAlarmTimes.Any())
            {
                return false;
            }

            var lastRetry = filteredAlarmTimes.Last();

            mobileAlarmSchedule.ScheduledTriggerTime = lastRetry.Key;
            mobileAlarmSchedule.RetryNumber = lastRetry.Value;

            db.UpdateWithAudit(mobileAlarmSchedule);

            return true;
        }

        /// <summary>
        /// Reached when no past fire time follows the last recorded fire. It takes the first fire
        /// time after that record, which can be later than now. With no recorded fire nothing
        /// matches and nothing is scheduled.
        /// </summary>
        private void ScheduleNextPossibleAlarmAfterStartup(MobileAlarmSchedule mobileAlarmSchedule)
        {
            var alarmTimes = GetAlarmFireTimes(mobileAlarmSchedule.AlarmHour, mobileAlarmSchedule.AlarmMinute, mobileAlarmSchedule).Where(ft => mobileAlarmSchedule.LastAlarmRetryTime != null &&
                                                                                                                                                                       ft.Key > mobileAlarmSchedule.LastAlarmRetryTime);

            if (alarmTimes.Any())
            {
                var scheduleAlarm = alarmTimes.First();

                mobileAlarmSchedule.ScheduledTriggerTime = scheduleAlarm.Key;

                mobileAlarmSchedule.RetryNumber = scheduleAlarm.Value;

                db.UpdateWithAudit(mobileAlarmSchedule);

                // Schedule it ...
                PlatformUtility.Platform.ScheduleAlarm(mobileAlarmSchedule);
            }
        }

        /// <summary>
        /// Builds the day's list of (time, retry number) pairs. Starting at today's trigger time,
        /// each main ring (retry 0) is followed by its series retries, stepping RingInterval
        /// minutes until the maximum fire time on that date. Take 08:00 with RingInterval 30, 2
        /// retries 300 s apart and a stop time of 09:00: the list is 08:00/0, 08:05/1, 08:10/2,
        /// 08:30/0, 08:35/1, 08:40/2, 09:00/0. A RingInterval of 0 gives only the first main ring
        /// and its series.
        /// </summary>
        private List<KeyValuePair<DateTime, int>> GetAlarmFireTimes(int alarmHour, int alarmMinute, IMobileAlarm alarm)
        {
            var results = new List<KeyValuePair<DateTime, int>>();

            var baseTime = GetAlarmTodayTriggerTime(alarmHour, alarmMinute);

            var maxFireTime = GetMaxFireTime(alarm);
            
            var maxFireTimeDate = (baseTime.Date.Add(maxFireTime)).TrimSecondsOffTime();

            while (baseTime.TrimSecondsOffTime() <= maxFireTimeDate)
            {
                results.Add(new KeyValuePair<DateTime, int>(baseTime, 0));

                results.AddRange(GetSeriesAlarmTimes(baseTime, maxFireTimeDate, alarm));

                if (alarm.RingInterval == 0)
                {
                    break;
                }

                baseTime = baseTime.AddMinutes(alarm.RingInterval);
            }

            return results;
        }

        /// <summary>
        /// Retries follow baseTime at multiples of SeriesInterval seconds, and each one past
        /// maxTime is dropped on its own. A SeriesInterval of 0 or less gives none.
        /// </summary>
        private List<KeyValuePair<DateTime, int>> GetSeriesAlarmTimes(DateTime baseTime, DateTime maxTime, IMobileAlarm alarm)
        {
            var results = new List<KeyValuePair<DateTime, int>>();

            if (alarm.SeriesInterval > 0)
            {
                for (var i = 0; i < alarm.SeriesRetries; i++)
                {
                    var time = baseTime.AddSeconds((i + 1) * alarm.SeriesInterval);

                    if (time <= maxTime)
                    {
                        // Key is the time, Value is the retry count 
                        results.Add(new KeyValuePair<DateTime, int>(time, i + 1));
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Returns today's remaining fire times after the row's current trigger, as times only,
        /// without retry numbers.
        /// </summary>
        public List<DateTime> GetMobileAlarmSchedules(MobileAlarmSchedule alarmSchedule)
        {
            return GetAlarmFireTimes(alarmSchedule.AlarmHour, alarmSchedule.AlarmMinute, alarmSchedule).Where(ft => ft.Key > alarmSchedule.ScheduledTriggerTime).Select(ft => ft.Key).ToList();
        }

        public MobileAlarmSchedule GetMobileAlarmSchedule(int requestCode)
        {
            // Loads every row and filters in memory; returns null when no row has the code.
            return GetMobileAlarmSchedules().Where(alarm => alarm.RequestCode == requestCode).FirstOrDefault();
        }

        public MobileAlarmSchedule GetMobileAlarmSchedule(Guid id)
        {
            return db.Query<MobileAlarmSchedule>("SELECT * FROM MobileAlarmSchedule WHERE Id = ?", id).FirstOrDefault();
        }

        public MobileAlarmSchedule GetMobileAlarmScheduleByAlarmId(Guid mobileAlarmId)
        {
            // Returns the first row for the alarm, or null; an alarm can have several rows, as
            // GetAllScheduledAlarms allows.
            return db.Query<MobileAlarmSchedule>("SELECT * FROM MobileAlarmSchedule WHERE MobileAlarmId = ?", mobileAlarmId).FirstOrDefault();
        }

        private List<MobileAlarmSchedule> GetMobileAlarmSchedules()
        {
            return db.Query<MobileAlarmSchedule>("SELECT * FROM MobileAlarmSchedule");
        }

        /// <summary>
        /// A null configurerTypeId selects alarms with no configuration-type link; otherwise it
        /// selects alarms linked to that type. hasSchedules picks alarms with or without schedule
        /// rows. DISTINCT collapses the duplicates the joins produce, and results are ordered by
        /// alarm time.
        /// </summary>
        private List<MobileAlarm> GetMobileAlarms(Guid? configurerTypeId, bool hasSchedules)
        {
            var condition = configurerTypeId != null ? "= ?" : "IS NULL";
            var parameters = configurerTypeId != null ? new object[] { configurerTypeId.Value } : new object[0];
            var isNullOrNot = hasSchedules ? "NOT NULL" : "NULL";

            return db.Query<MobileAlarm>($"SELECT DISTINCT m.* FROM MobileAlarm m LEFT JOIN MobileAlarmMobileAlarmConfigurationType mt ON mt.MobileAlarmId = m.Id LEFT JOIN MobileAlarmSchedule ms ON ms.MobileAlarmId = m.Id WHERE mt.MobileAlarmConfigurationTypeId {condition} AND ms.Id IS {isNullOrNot} ORDER BY m.AlarmHour, m.AlarmMinute", parameters);
        }   
    }
}
