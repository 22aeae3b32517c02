using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using CaltaTro.Tests.App;
using SQLite;
using Xunit;

namespace CaltaTro.Tests.Diary
{
    /// <summary>
    /// Issue 9's diary jobs on the handheld PHN-0001, which the site user assigns to the seed's
    /// subject S-101-901 (PIN 2468; stubs/Server/Seed/study.diary.json, forms in config.diary.json).
    /// </summary>
    [Collection("Shared")]
    public class DiaryTests
    {
        static readonly string[] Pin = { "tap NumericPadButton2", "tap NumericPadButton4", "tap NumericPadButton6", "tap NumericPadButton8", "tap NumericPadAcceptButton" };

        /// <summary>Commands in turn; buttons ignore a second tap within half a second, so taps wait.</summary>
        static string Do(AppSession session, params string[] commands)
        {
            foreach (var command in commands)
            {
                if (command.StartsWith("tap ")) Thread.Sleep(600);
                session.Do(command);
            }
            return session.Do();
        }

        static int Menu(string screen, string form) =>
            Regex.Matches(screen.Substring(screen.IndexOf("QuestionnaireListView")), "- TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value).Where(t => !t.StartsWith("FA") && t != "Start" && t != "Complete").ToList().IndexOf(form);

        static T Scalar<T>(AppSession session, string sql, params object[] args)
        {
            using (var db = new SQLiteConnection(Path.Combine(session.Data, "files", "LocalDatabase.db3")))
                return db.ExecuteScalar<T>(sql, args);
        }

        /// <summary>The site user assigns the handheld to S-101-901 and logs out; the toggle opens the subject's PIN pad.</summary>
        static AppSession Assigned()
        {
            var session = new AppSession();
            session.Enroll("PHN-0001");
            var screen = Do(session, "type emailInput " + AppSession.SiteUser, "type passwordInput " + AppSession.SitePassword, "tap loginButton", "tap ProvisionDevice");
            Do(session, "pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-901"), "tap FooterRightButton", "tap dataSyncYes", "press Ok", "tap SiteUserLogOut", "tap subjectUserToggleSwitch");
            return session;
        }

        /// <summary>Signs in; the first time, the training form and the alarm time come first (the alarm
        /// time is set after the app starts again: straight after the training its pickers do not keep a pick).</summary>
        static string SignIn(AppSession session)
        {
            var screen = Do(session, Pin);
            if (screen.Contains("Tap the answer you like"))
            {
                Do(session, "tap This one", "tap FooterRightButton", "tap ConfirmationSaveButton");
                session.Start();
                screen = Do(session, Pin);
            }
            // One alarm time for each subject-configurable alarm of the seed.
            for (int i = 0; i < 3 && screen.Contains("activity MobileAlarmConfigurationActivity"); i++)
                screen = Do(session, "pick HHPicker \"21\"", "pick MMPicker \"00\"", "tap FooterRightButton");
            Assert.Contains("activity SubjectMenuActivity", screen);
            return screen;
        }

        [Fact]
        public void TrainingSetsTheFlagAndWritesNoDiary()
        {
            using (var session = Assigned())
            {
                var screen = Do(session, Pin);
                Assert.Contains("Tap the answer you like", screen);
                screen = Do(session, "tap This one", "tap FooterRightButton", "tap ConfirmationSaveButton");
                Assert.Contains("activity MobileAlarmConfigurationActivity", screen);
                Assert.Equal(1, Scalar<int>(session, "SELECT IsHandheldTrainingComplete FROM Patient WHERE PatientNumber = 'S-101-901'"));
                Assert.Equal(0, Scalar<int>(session, "SELECT COUNT(*) FROM DiaryEntry d JOIN Questionnaire q ON q.Id = d.QuestionnaireId WHERE q.QuestionnaireTypeId = 6"));
                session.Start();
                Assert.Contains("activity MobileAlarmConfigurationActivity", Do(session, Pin));
            }
        }

        [Fact]
        public void DiaryWithEveryControlIsSavedAndSynced()
        {
            using (var session = Assigned())
            {
                var screen = SignIn(session);
                screen = Do(session, "pick QuestionnaireListView " + Menu(screen, "Diary controls"), "tap FooterRightButton");
                Assert.Contains("\"Answer all questions\"", screen);
                screen = Do(session, "press Ok", "tap FooterLeftButton");
                Assert.Contains("\"Exit without saving question\"", screen);
                screen = Do(session, "press Cancel", "tap Good", "tap Cough", "tap FooterRightButton");
                Assert.Contains("\"Page 2\"", screen);
                screen = Do(session, "tap Well", "pick NumberSpinner1 1", "pick NumberSpinner2 8", "pick NumberSpinner3 3",
                    "tap NumericPadButton1", "tap NumericPadButton2", "tap FooterRightButton");
                Assert.Contains("\"Page 3\"", screen);
                screen = Do(session, "pick QuestionnairePage/0/1/0 2", "pick QuestionnairePage/0/1/2 3", "tap 9", "tap VisualAnalogScaleControl/0/0", "tap FooterRightButton");
                Assert.Contains("\"Pain over 8: is that right?\"", screen);
                screen = Do(session, "press Yes", "tap 50", "type TextAreaControl Feeling better", "tap FooterRightButton");
                Assert.Contains("\"Page 5\"", screen);
                screen = Do(session, "pick DatePickerControl/DayPicker 5", "pick DatePickerControl/MonthPicker 5", "pick DatePickerControl/YearPicker 99",
                    "pick TimePickerControl/HHPicker 8", "pick TimePickerControl/MMPicker 30", "pick TimePickerControl/AMPMPicker 0",
                    "pick DateTimePickerControl/DayPicker 5", "pick DateTimePickerControl/MonthPicker 5", "pick DateTimePickerControl/YearPicker 99",
                    "pick DateTimePickerControl/HHPicker 8", "pick DateTimePickerControl/MMPicker 30", "pick DateTimePickerControl/AMPMPicker 0", "tap FooterRightButton");
                Assert.Contains("\"Page 6\"", screen);
                screen = Do(session, "tap QuestionnairePage/0/1/0/0/0", "tap QuestionnairePage/1/1/0/0/0", "tap FooterRightButton");
                Assert.Contains("\"Page 7\"", screen);
                Assert.Contains("intro_video.mp4 stopped", Do(session, "tap QuestionnairePage/0/1/0/0"));
                Assert.Contains("opened outside the app: android.media.action.IMAGE_CAPTURE", session.Do("tap FACamera"));
                screen = Do(session, "tap FooterRightButton", "tap ConfirmationSaveButton");
                Assert.Contains("activity SubjectMenuActivity", screen);

                var entry = Scalar<string>(session, "SELECT d.Id FROM DiaryEntry d JOIN Questionnaire q ON q.Id = d.QuestionnaireId WHERE q.InternalName = 'Diary controls'");
                Assert.Equal(18, Scalar<int>(session, "SELECT COUNT(*) FROM Answer WHERE DiaryEntryId = ?", entry));
                Assert.Equal(1, Scalar<int>(session, "SELECT COUNT(*) FROM UploadQueue WHERE DiaryEntryId = ?", entry));

                Do(session, "tap SyncDataButton", "press Ok");
                Assert.True(session.ServerState<Dictionary<string, Dictionary<string, JsonObject>>>("tables")["DiaryEntry"].ContainsKey(entry));
                Assert.Equal(18, session.ServerRows("Answer").Count(a => (string)a["DiaryEntryId"] == entry));
                Assert.Contains(session.ServerState<List<JsonObject>>("audits"), a => (string)a["TableName"] == "DiaryEntry" || ((string)a["TableName"]).EndsWith(".DiaryEntry"));
            }
        }
        [Fact]
        public void PageValidationsAndNavigationsFollowTheirRules()
        {
            using (var session = Assigned())
            {
                var form = "pick QuestionnaireListView " + Menu(SignIn(session), "Diary controls");

                // A poor mood ends the form: the next page is the confirmation page.
                var screen = Do(session, form, "tap Poor (ends the diary)", "tap Cough", "tap FooterRightButton");
                Assert.Contains("ConfirmationSaveButton LargeIconButtonControl", screen);

                // Pulse 180 is a hard stop; a 6-digit kit number only informs; pulse 45 skips page 3.
                screen = Do(session, "tap FooterLeftButton", "tap Good", "tap FooterRightButton", "tap Well",
                    "pick NumberSpinner1 2", "pick NumberSpinner2 9", "pick NumberSpinner3 1", "tap NumericPadButton1", "tap FooterRightButton");
                Assert.Contains("\"A pulse over 150 cannot be right: check it\"", screen);
                screen = Do(session, "press Ok");
                Assert.Contains("\"Page 2\"", screen);
                screen = Do(session, "pick NumberSpinner1 0", "pick NumberSpinner2 2", "pick NumberSpinner3 6",
                    "tap NumericPadButton2", "tap NumericPadButton3", "tap NumericPadButton4", "tap NumericPadButton5", "tap NumericPadButton6", "tap FooterRightButton");
                Assert.Contains("\"Kit numbers have at most 5 digits: check the label\"", screen);
                screen = Do(session, "press Ok");
                Assert.Contains("\"Page 4\"", screen);
            }
        }

        [Fact]
        public void MissedDiariesCompletedDiariesAndOpenEndedHistory()
        {
            using (var session = Assigned())
            {
                var menu = SignIn(session);
                var daily = "pick QuestionnaireListView " + Menu(menu, "Daily symptoms");

                // J12: two days back first, then yesterday, then today; then the completed diaries.
                var dates = new List<string>();
                var screen = Do(session, daily);
                for (int day = 0; day < 3; day++)
                {
                    Assert.Contains(day < 2 ? "\"Missed diary\"" : "\"Today diary\"", screen);
                    Assert.Contains("MissedDiaryDate TextView \"" + DateTime.Now.Date.AddDays(day - 2).ToString("dd-MMM-yyyy"), screen);
                    screen = Do(session, "tap TakeMissedDiaryButton", "tap Yes", "tap FooterRightButton", "tap ConfirmationSaveButton");
                    dates.Add(Scalar<string>(session, "SELECT d.DiaryDate FROM DiaryEntry d JOIN Questionnaire q ON q.Id = d.QuestionnaireId WHERE q.InternalName = 'Daily symptoms' ORDER BY d.CompletedTime DESC LIMIT 1"));
                }
                var today = DateTime.Now.Date;
                Assert.Equal(new[] { -2, -1, 0 }.Select(d => today.AddDays(d).ToString("yyyy-MM-dd 00:00:00")), dates);

                // J13: only the days inside the one-day edit window are listed; one opens for editing.
                screen = Do(session, daily);
                Assert.Contains("activity CompletedDiariesActivity", screen);
                Assert.Contains(today.ToString("dd-MMM-yyyy"), screen);
                Assert.Contains(today.AddDays(-1).ToString("dd-MMM-yyyy"), screen);
                Assert.DoesNotContain(today.AddDays(-2).ToString("dd-MMM-yyyy"), screen);
                screen = Do(session, "pick CompletedDiariesListView 0");
                Assert.Contains("\"Did you cough today?\"", screen);
                Do(session, "tap FooterRightButton", "tap ConfirmationSaveButton");

                // The open-ended form: a new entry, then the history, where Next needs a pick.
                screen = Do(session, "pick QuestionnaireListView " + Menu(Do(session), "Event log"));
                Assert.Contains("activity OpenEndedMenuActivity", screen);
                screen = Do(session, "tap NewButton", "tap Fall", "tap FooterRightButton", "tap ConfirmationSaveButton");
                screen = Do(session, "pick QuestionnaireListView " + Menu(screen, "Event log"), "tap UpdateButton", "tap FooterRightButton");
                Assert.Contains("\"Diary entry not selected message\"", screen);
                screen = Do(session, "press Ok", "pick CompletedDiariesListView 0", "tap FooterRightButton");
                Assert.Contains("activity DiaryEntrySummaryActivity", screen);
                Assert.Matches("SummaryText TextView \"\\s*Event Fall\\s*\"", screen);
            }
        }
    }
}
