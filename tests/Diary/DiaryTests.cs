/*
 * Drives the diary side of the app end to end. Assigned enrols the handheld, has the site user
 * give it to the subject and leaves the subject PIN pad open; SignIn gets past the first-login
 * training form and alarm set-up to the subject menu. Each test then works through forms with host
 * commands, reading the screen text the phone prints, and checks the results in the phone's SQLite
 * database and, after a sync, in the rows and audits the server holds. Each test owns its own
 * AppSession, so it starts with a new server and a fresh phone data folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Diary
{
    /// <summary>
    /// The diary jobs on the handheld PHN-0001, which the site user assigns to the seed's
    /// subject S-101-901 (PIN 2468; stubs/Server/Seed/study.diary.json, forms in config.diary.json).
    /// </summary>
    [Collection("Shared")]
    public class DiaryTests
    {
        /// <summary>The site user assigns the handheld to S-101-901 and logs out; the toggle opens the subject's PIN pad.</summary>
        static AppSession Assigned()
        {
            // The session starts the server and the app; enrolling with this code ends at the
            // site-user login.
            var session = new AppSession();
            session.Enroll("PHN-0001");
            session.SiteUserLogin();
            // The provisioning list is read first so the subject's row position can be found by
            // its number.
            var screen = session.Do("tap ProvisionDevice");
            // Picks the subject, confirms the assignment and its sync, logs the site user out and
            // flips the toggle to the subject side, where the PIN pad waits.
            session.Do("pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-901"), "tap FooterRightButton", "tap dataSyncYes", "press Ok", "tap SiteUserLogOut", "tap subjectUserToggleSwitch");
            return session;
        }

        /// <summary>Signs in; the first time, the training form and the alarm time come first (the alarm
        /// time is set after the app starts again: straight after the training its pickers do not keep a pick).</summary>
        static string SignIn(AppSession session)
        {
            var screen = session.Pin("2468");
            // The training form is recognised by its question text on the screen the PIN brings
            // up.
            if (screen.Contains("Tap the answer you like"))
            {
                // Choosing the answer, going on and saving completes the training, which the app
                // records on the patient row.
                session.Do("tap This one", "tap FooterRightButton", "tap ConfirmationSaveButton");
                session.Start();
                screen = session.Pin("2468");
            }
            // One alarm time for each subject-configurable alarm of the seed.
            for (int i = 0; i < 3 && screen.Contains("activity MobileAlarmConfigurationActivity"); i++)
                screen = session.Do("pick HHPicker \"21\"", "pick MMPicker \"00\"", "tap FooterRightButton");
            // Up to three alarm screens are passed; one more left showing would fail this check.
            Assert.Contains("activity SubjectMenuActivity", screen);
            return screen;
        }

        [Fact]
        public void TrainingSetsTheFlagAndWritesNoDiary()
        {
            using (var session = Assigned())
            {
                // The first PIN shows the training form because the subject has not done it yet.
                var screen = session.Pin("2468");
                Assert.Contains("Tap the answer you like", screen);
                screen = session.Do("tap This one", "tap FooterRightButton", "tap ConfirmationSaveButton");
                Assert.Contains("activity MobileAlarmConfigurationActivity", screen);
                // Saving the training sets the patient's flag in the phone database, yet no diary
                // entry exists for forms of type id 6.
                Assert.Equal(1, session.Scalar<int>("SELECT IsHandheldTrainingComplete FROM Patient WHERE PatientNumber = ?", "S-101-901"));
                Assert.Equal(0, session.Scalar<int>("SELECT COUNT(*) FROM DiaryEntry d JOIN Questionnaire q ON q.Id = d.QuestionnaireId WHERE q.QuestionnaireTypeId = ?", 6));
                // After a restart the same PIN skips the training and goes to alarm set-up, so the
                // flag is read back from the database.
                session.Start();
                Assert.Contains("activity MobileAlarmConfigurationActivity", session.Pin("2468"));
            }
        }

        [Fact]
        public void DiaryWithEveryControlIsSavedAndSynced()
        {
            using (var session = Assigned())
            {
                var screen = SignIn(session);
                // Going on with nothing answered brings the must-answer prompt; the left footer
                // button then asks before leaving without saving, and Cancel stays on the form.
                screen = session.Do("pick QuestionnaireListView " + AppSession.Form(screen, "Diary controls"), "tap FooterRightButton");
                Assert.Contains("\"Answer all questions\"", screen);
                screen = session.Do("press Ok", "tap FooterLeftButton");
                Assert.Contains("\"Exit without saving question\"", screen);
                screen = session.Do("press Cancel", "tap Good", "tap Cough", "tap FooterRightButton");
                Assert.Contains("\"Page 2\"", screen);
                // Page 2 needs the three number spinners and the numeric pad filled before it lets
                // the form go on.
                screen = session.Do("tap Well", "pick NumberSpinner1 1", "pick NumberSpinner2 8", "pick NumberSpinner3 3",
                    "tap NumericPadButton1", "tap NumericPadButton2", "tap FooterRightButton");
                Assert.Contains("\"Page 3\"", screen);
                // The answer 9 on page 3 makes the app ask whether pain over 8 is right; Yes
                // accepts it and the next page is filled.
                screen = session.Do("pick QuestionnairePage/0/1/0 2", "pick QuestionnairePage/0/1/2 3", "tap 9", "tap VisualAnalogScaleControl/0/0", "tap FooterRightButton");
                Assert.Contains("\"Pain over 8: is that right?\"", screen);
                screen = session.Do("press Yes", "tap 50", "type TextAreaControl Feeling better", "tap FooterRightButton");
                Assert.Contains("\"Page 5\"", screen);
                // Page 5 sets the date, time and date-time controls; the time picked here is the
                // 11:05 PM checked in the database below.
                screen = session.Do("pick DatePickerControl/DayPicker 5", "pick DatePickerControl/MonthPicker 5", "pick DatePickerControl/YearPicker 99",
                    "pick TimePickerControl/HHPicker \"11\"", "pick TimePickerControl/MMPicker \"05\"", "pick TimePickerControl/AMPMPicker \"PM\"",
                    "pick DateTimePickerControl/DayPicker 5", "pick DateTimePickerControl/MonthPicker 5", "pick DateTimePickerControl/YearPicker 99",
                    "pick DateTimePickerControl/HHPicker 8", "pick DateTimePickerControl/MMPicker 30", "pick DateTimePickerControl/AMPMPicker 0", "tap FooterRightButton");
                Assert.Contains("\"Page 6\"", screen);
                // Each hotspot image is 100 px square; the second region of each question is tapped.
                screen = session.Do("tap QuestionnairePage/0/1/0/0/0 75 75", "tap QuestionnairePage/1/1/0/0/0 75 25", "tap FooterRightButton");
                Assert.Contains("\"Page 7\"", screen);
                // Tapping the video view reports its clip stopped, and the camera button hands the
                // capture intent to outside the app rather than taking a picture itself.
                Assert.Contains("intro_video.mp4 stopped", session.Do("tap QuestionnairePage/0/1/0/0"));
                Assert.Contains("opened outside the app: android.media.action.IMAGE_CAPTURE", session.Do("tap FACamera"));
                // Going on from page 7 and saving returns to the menu and writes the entry.
                screen = session.Do("tap FooterRightButton", "tap ConfirmationSaveButton");
                Assert.Contains("activity SubjectMenuActivity", screen);

                // The entry is found by the form's internal name; its id keys every check that
                // follows.
                var entry = session.Scalar<string>("SELECT d.Id FROM DiaryEntry d JOIN Questionnaire q ON q.Id = d.QuestionnaireId WHERE q.InternalName = ?", "Diary controls");
                // Seventeen answer rows are expected for the whole walk-through across all pages.
                Assert.Equal(17, session.Scalar<int>("SELECT COUNT(*) FROM Answer WHERE DiaryEntryId = ?", entry));
                // 11:05 PM is kept as picked; each hotspot question saves only the region tapped.
                const string answer = "SELECT {0} FROM Answer WHERE DiaryEntryId = ? AND QuestionId = ?";
                // The picked time is stored as 24-hour text.
                Assert.Equal("23:05", session.Scalar<string>(string.Format(answer, "FreeTextAnswer"), entry, "4e62ce98-0cad-400c-b3d2-f174d7671267"));
                Assert.Equal("ef75e7f5-60bd-463d-a7eb-245fccdce2f0", session.Scalar<string>(string.Format(answer, "group_concat(ChoiceId)"), entry, "a3a03e14-7eea-4c84-9624-58a3256bafe2"));
                Assert.Equal("9fdde597-68f3-4d66-ace0-964d08596254", session.Scalar<string>(string.Format(answer, "group_concat(ChoiceId)"), entry, "f1f58482-c030-4800-84c1-02e60eba5747"));
                // Saving also queues one upload item for the entry, which the sync below sends.
                Assert.Equal(1, session.Scalar<int>("SELECT COUNT(*) FROM UploadQueue WHERE DiaryEntryId = ?", entry));

                // After the sync the server must hold the entry, all 17 answers and an audit for
                // the DiaryEntry table, with or without a schema prefix on its name.
                session.Do("tap SyncDataButton", "press Ok");
                Assert.Contains(session.ServerRows("DiaryEntry"), d => (string)d["Id"] == entry);
                Assert.Equal(17, session.ServerRows("Answer").Count(a => (string)a["DiaryEntryId"] == entry));
                Assert.Contains(session.ServerState<List<JsonObject>>("audits"), a => (string)a["TableName"] == "DiaryEntry" || ((string)a["TableName"]).EndsWith(".DiaryEntry"));
            }
        }
        [Fact]
        public void PageValidationsAndNavigationsFollowTheirRules()
        {
            using (var session = Assigned())
            {
                // The pick command is built once from the menu SignIn returns and reused for each
                // entry into the form.
                var form = "pick QuestionnaireListView " + AppSession.Form(SignIn(session), "Diary controls");

                // A poor mood ends the form: the next page is the confirmation page.
                var screen = session.Do(form, "tap Poor (ends the diary)", "tap Cough", "tap FooterRightButton");
                // The confirmation page's save button showing means the remaining pages were
                // skipped.
                Assert.Contains("ConfirmationSaveButton LargeIconButtonControl", screen);

                // Pulse 180 is a hard stop; a 6-digit kit number only informs; pulse 45 skips page 3.
                screen = session.Do("tap FooterLeftButton", "tap Good", "tap FooterRightButton", "tap Well",
                    "pick NumberSpinner1 2", "pick NumberSpinner2 9", "pick NumberSpinner3 1", "tap NumericPadButton1", "tap FooterRightButton");
                // The hard stop shows its message and, after Ok, keeps the form on page 2 for the
                // value to be changed.
                Assert.Contains("\"A pulse over 150 cannot be right: check it\"", screen);
                screen = session.Do("press Ok");
                Assert.Contains("\"Page 2\"", screen);
                // The kit-number message only informs, so after Ok the form goes on; landing on
                // page 4 is the skip.
                screen = session.Do("pick NumberSpinner1 0", "pick NumberSpinner2 2", "pick NumberSpinner3 6",
                    "tap NumericPadButton2", "tap NumericPadButton3", "tap NumericPadButton4", "tap NumericPadButton5", "tap NumericPadButton6", "tap FooterRightButton");
                Assert.Contains("\"Kit numbers have at most 5 digits: check the label\"", screen);
                screen = session.Do("press Ok");
                Assert.Contains("\"Page 4\"", screen);
            }
        }

        [Fact]
        public void MissedDiariesCompletedDiariesAndOpenEndedHistory()
        {
            using (var session = Assigned())
            {
                var menu = SignIn(session);
                var daily = "pick QuestionnaireListView " + AppSession.Form(menu, "Daily symptoms");

                // Two days back first, then yesterday, then today; then the completed diaries.
                var dates = new List<string>();
                // Each open of the daily form offers the oldest missed day first; each save moves
                // on to the next day, ending with today's diary.
                var screen = session.Do(daily);
                for (int day = 0; day < 3; day++)
                {
                    Assert.Contains(day < 2 ? "\"Missed diary\"" : "\"Today diary\"", screen);
                    // The offered day is printed as dd-MMM-yyyy, starting two days back.
                    Assert.Contains("MissedDiaryDate TextView \"" + DateTime.Now.Date.AddDays(day - 2).ToString("dd-MMM-yyyy"), screen);
                    screen = session.Do("tap TakeMissedDiaryButton", "tap Yes", "tap FooterRightButton", "tap ConfirmationSaveButton");
                    // The newest completed entry's DiaryDate shows which day each save was filed
                    // under.
                    dates.Add(session.Scalar<string>("SELECT d.DiaryDate FROM DiaryEntry d JOIN Questionnaire q ON q.Id = d.QuestionnaireId WHERE q.InternalName = ? ORDER BY d.CompletedTime DESC LIMIT 1", "Daily symptoms"));
                }
                var today = DateTime.Now.Date;
                // Each date is stored at midnight as text, in the order taken: two days back,
                // yesterday, today.
                Assert.Equal(new[] { -2, -1, 0 }.Select(d => today.AddDays(d).ToString("yyyy-MM-dd 00:00:00")), dates);

                // Only the days inside the one-day edit window are listed; one opens for editing.
                screen = session.Do(daily);
                // With today's diary done, opening the form shows the completed list instead of a
                // new diary.
                Assert.Contains("activity CompletedDiariesActivity", screen);
                Assert.Contains("CompletedDiaryName TextView \"Daily symptoms\"", screen);
                Assert.Contains(today.ToString("dd-MMM-yyyy"), screen);
                Assert.Contains(today.AddDays(-1).ToString("dd-MMM-yyyy"), screen);
                Assert.DoesNotContain(today.AddDays(-2).ToString("dd-MMM-yyyy"), screen);
                // The first row opens for editing and shows the form's question.
                screen = session.Do("pick CompletedDiariesListView 0");
                Assert.Contains("\"Did you cough today?\"", screen);
                // The edited answer replaces the old one in the list.
                screen = session.Do("tap No", "tap FooterRightButton", "tap ConfirmationSaveButton", daily);
                // The screen text is matched with its exact layout, so today's row must be
                // followed directly by the answer No.
                Assert.Contains("DateTextView TextView \"" + today.ToString("dd-MMM-yyyy") + "\"\n    ScrollLayout LinearLayout\n      - TextView \"No\"\n    HeaderLayout", screen);
                // The left footer button leaves the completed list for the menu.
                session.Do("tap FooterLeftButton");

                // The open-ended form: a new entry, then the history, where Next needs a pick.
                screen = session.Do("pick QuestionnaireListView " + AppSession.Form(session.Do(), "Event log"));
                Assert.Contains("activity OpenEndedMenuActivity", screen);
                // NewButton starts a fresh entry, saved after a single answer.
                screen = session.Do("tap NewButton", "tap Fall", "tap FooterRightButton", "tap ConfirmationSaveButton");
                // Reopening the form and choosing Update, then Next with no history row picked,
                // brings the not-selected message.
                screen = session.Do("pick QuestionnaireListView " + AppSession.Form(screen, "Event log"), "tap UpdateButton", "tap FooterRightButton");
                Assert.Contains("\"Diary entry not selected message\"", screen);
                // Picking the first history row and going on opens its summary, whose text names
                // the saved event.
                screen = session.Do("press Ok", "pick CompletedDiariesListView 0", "tap FooterRightButton");
                Assert.Contains("activity DiaryEntrySummaryActivity", screen);
                Assert.Matches("SummaryText TextView \"\\s*Event Fall\\s*\"", screen);
            }
        }
    }
}
