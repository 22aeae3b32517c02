/*
 * Runs the daily alarm receiver against a test database and a fake platform. It seeds one schedule
 * left over from yesterday and checks two things: the row is moved to the same clock time today
 * with its retry count and open time cleared, and exactly that time is passed to the platform's
 * ScheduleAlarm.
 */
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Droid.BroadcastReceivers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.Tests.Shared;
using GalaSoft.MvvmLight.Ioc;
using Xunit;

namespace CaltaTro.Tests.Alarms
{
    /// <summary>The daily receiver's rebuild: an alarm left from yesterday is set for today again,
    /// with its series and its open time reset, and handed to the phone's alarm manager.</summary>
    public class DailyRebuildTests : SharedTestBase
    {
        [Fact]
        public void DailyReceiverSetsYesterdaysAlarmForTodayWithANewSeries()
        {
            var scheduled = new List<DateTime>();
            // The fake platform records the trigger time of every ScheduleAlarm call and returns
            // null for every member.
            PlatformUtility.AssignPlatformManager(Fake.Of<IPlatform>((m, a) =>
            {
                if (m.Name == nameof(IPlatform.ScheduleAlarm)) scheduled.Add(((MobileAlarmSchedule)a[0]).ScheduledTriggerTime);
                return null;
            }));
            // Registered in the shared container so that the receiver, which has no constructor
            // arguments, finds an alarm service over the test database.
            SimpleIoc.Default.Register<IMobileAlarmService>(() => new MobileAlarmService(Db, Language));
            var yesterday = DateTime.Today.AddDays(-1);
            var id = Guid.NewGuid();
            // The seeded row looks spent: its trigger was yesterday at 23:59, its retry number 3
            // is past its 2 retries, and it was last opened at 23:00 yesterday.
            Db.Insert(new MobileAlarmSchedule
            {
                Id = id, MobileAlarmId = Guid.NewGuid(), AlarmHour = 23, AlarmMinute = 59, SeriesRetries = 2, SeriesInterval = 120,
                ScheduledTriggerTime = yesterday.AddHours(23).AddMinutes(59), RetryNumber = 3, LastOpenTime = yesterday.AddHours(23), CreatedDate = yesterday
            });

            // Called with null context and intent, so only the receiver's rebuild itself is
            // exercised.
            new DailyAlarmReceiver().OnReceive(null, null);

            var today = DateTime.Today.AddHours(23).AddMinutes(59);
            var rebuilt = Db.Get<MobileAlarmSchedule>(id);
            Assert.Equal(today, rebuilt.ScheduledTriggerTime);
            Assert.Equal(0, rebuilt.RetryNumber);
            Assert.Null(rebuilt.LastOpenTime);
            // A single entry: the rebuilt alarm is scheduled once, for 23:59 today.
            Assert.Equal(new[] { today }, scheduled);
        }
    }
}
