using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Alarms
{
    /// <summary>
    /// The handheld of the alarms seed (study.alarms.json): PHN-0012, already assigned to subject
    /// S-101-120 with PIN 1357.
    /// </summary>
    public static class AlarmsHandheld
    {
        public const string Code = "PHN-0012", Subject = "S-101-120";

        /// <summary>Sets the alarm page's time picker to hour:minute; the picker lists only the window's
        /// hours from its first, with an empty entry that moves, so the position is checked on the screen.</summary>
        public static void SetTime(AppSession session, int firstHour, int hour, int minute)
        {
            Pick(session, "HHPicker", hour - firstHour, hour);
            Pick(session, "MMPicker", minute, minute);
        }

        static void Pick(AppSession session, string picker, int position, int value)
        {
            for (int i = 0; i < 4; i++)
            {
                var shown = Regex.Match(session.Do($"pick {picker} {position}"), picker + " InfinitePicker value=\\d+ \"([^\"]*)\"").Groups[1].Value;
                if (shown == value.ToString("D2")) return;
                position += int.TryParse(shown, out int at) ? value - at : 1;
            }
            Assert.Fail($"{picker} shows no {value:D2}");
        }

        /// <summary>The subject's row as the server holds it.</summary>
        public static JsonObject ServerSubject(AppSession session) => session.ServerRows("Patient").Single(r => (string)r["PatientNumber"] == Subject);

        public static string Time(DateTime t) => t.ToString("H:mm", CultureInfo.InvariantCulture);
    }
}
