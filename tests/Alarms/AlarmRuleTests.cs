/*
 * Calls the shared alarm services directly, with no app session: the time picker built from an
 * alarm's window, and the retry times that follow one ring of a schedule.
 */
using System;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using Xunit;

namespace CaltaTro.Tests.Alarms
{
    /// <summary>The rules the alarm jobs rest on.</summary>
    public class AlarmRuleTests
    {
        [Fact]
        public void AlarmTimePickerOffersOnlyTheHoursOfTheAlarmsWindow()
        {
            // Window from 08:00 to 22:00, both on the hour.
            var alarm = new MobileAlarm { MinimumAlarmHour = 8, MinimumAlarmMinute = 0, MaximumAlarmHour = 22, MaximumAlarmMinute = 0 };

            var picker = new TimePickerControlService(TimePickerConfiguration.FromMobileAlarm(alarm));

            // Range(8, 15) yields 8 through 22, so the closing hour is offered too. The "-"
            // entries are the picker's empty slot and are left out before comparing.
            Assert.Equal(Enumerable.Range(8, 15).Select(h => h.ToString("D2")), picker.HourValues.Where(v => v != "-"));
        }

        [Fact]
        public void SeriesRetriesFollowEachRingUntilTheStopTime()
        {
            var today = DateTime.Today;
            var schedule = new MobileAlarmSchedule
            {
                AlarmHour = 8, AlarmMinute = 0, ScheduledTriggerTime = today.AddHours(8),
                RingInterval = 60, SeriesInterval = 300, SeriesRetries = 2, SeriesStopTime = new TimeSpan(9, 5, 0)
            };

            var next = new MobileAlarmService(null, null).GetMobileAlarmSchedules(schedule);

            // Ring at 08:00 with two retries 300 s apart gives 08:05 and 08:10; the next ring, 60
            // minutes on at 09:00, gives 09:05. A further retry at 09:10 would fall after the
            // 09:05 stop time, so it is dropped. The first ring itself is not in the list.
            Assert.Equal(new[] { "08:05", "08:10", "09:00", "09:05" }, next.Select(t => t.ToString("HH:mm")));
            Assert.All(next, t => Assert.Equal(today, t.Date));
        }
    }
}
