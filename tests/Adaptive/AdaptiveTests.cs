using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Adaptive
{
    /// <summary>
    /// The jobs on the handheld PHN-0001 as subject S-101-911 (PIN 4711, seeded in
    /// study.adaptest.json): the adaptive questionnaire and the spirometry test.
    /// </summary>
    [Collection("Shared")]
    public class AdaptiveTests
    {
        class Row
        {
            public int AnswerOrder { get; set; }
            public double EAP { get; set; }
            public string FreeTextAnswer { get; set; }
            public string QuestionTranslationKey { get; set; }
        }

        /// <summary>Registers the handheld, provisions it for S-101-911, and signs the subject in
        /// (through the alarm set-up the study asks for on a new device).</summary>
        static string SubjectMenu(AppSession session)
        {
            session.Enroll("PHN-0001");
            session.SiteUserLogin();
            var screen = session.Do("tap ProvisionDevice");
            session.Do("pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-911"), "tap FooterRightButton", "tap dataSyncNo", "tap SiteUserLogOut", "tap subjectUserToggleSwitch");
            screen = session.Pin("4711");
            for (int i = 0; i < 5 && screen.Contains("activity MobileAlarmConfigurationActivity"); i++)
                screen = session.Do("pick HHPicker 9", "pick MMPicker 1", "tap FooterRightButton");
            Assert.Contains("activity SubjectMenuActivity", screen);
            return screen;
        }

        static string Open(AppSession session, string screen, string form) => session.Do("pick QuestionnaireListView " + AppSession.Form(screen, form));

        [Fact]
        public void AdaptiveQuestionnaireRunsToItsEndAndSavesEachAnswersScore()
        {
            // Two runs that differ only in the last answer.
            var scores = new[] { 1, 0 }.Select(last =>
            {
                using (var session = new AppSession())
                {
                    // The menu opens the adaptive page, on the engine's first item (item 2, nearest 0).
                    var screen = Open(session, SubjectMenu(session), "Adaptive symptoms");
                    Assert.Contains("activity AdaptestQuestionnaireActivity", screen);
                    Assert.Contains("QuestionText TextView \"Do you feel short of breath?\"", screen);

                    // Moving on needs an answer.
                    screen = session.Do("tap FooterRightButton");
                    Assert.Contains("\"Answer all questions\"", screen);
                    Assert.Contains("\"Do you feel short of breath?\"", session.Do("press Ok"));

                    // "Often" twice leads to the harder items; maxLen 3 ends the test with Save.
                    Assert.Contains("\"Do you cough at night?\"", session.Do("pick AdaptestQuestionsListView 2", "tap FooterRightButton"));
                    Assert.Contains("\"Do you wheeze when resting?\"", session.Do("pick AdaptestQuestionsListView 2", "tap FooterRightButton"));
                    screen = session.Do("pick AdaptestQuestionsListView " + last, "tap FooterRightButton");
                    Assert.Contains("QuestionText TextView invisible", screen);
                    Assert.Matches("(?m)^ +SaveButton LargeIconButtonControl$", screen);
                    Assert.Contains("FooterRightButton LargeIconButtonControl invisible", screen);
                    Assert.Contains("activity SubjectMenuActivity", session.Do("tap SaveButton"));

                    using (var db = session.Database())
                    {
                        // The entry is completed, and each answer carries its score.
                        Assert.NotNull(db.ExecuteScalar<string>("select CompletedTime from DiaryEntry where Id = (select DiaryEntryId from Answer where AnswerScoreId is not null)"));
                        var rows = db.Query<Row>("select a.AnswerOrder, s.EAP, q.QuestionTranslationKey from Answer a join AnswerScore s on s.Id = a.AnswerScoreId join Choice c on c.Id = a.ChoiceId join Question q on q.Id = c.QuestionId order by a.AnswerOrder");
                        Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.AnswerOrder));
                        // Each answer is a choice of the question shown, whatever order the pages came in.
                        Assert.Equal(new[] { "AtItem2", "AtItem3", "AtItem4" }, rows.Select(r => r.QuestionTranslationKey));
                        return rows.Select(r => r.EAP).ToList();
                    }
                }
            }).ToList();
            // The same first answers score the same; the last answer changes the last score.
            Assert.Equal(scores[0].Take(2), scores[1].Take(2));
            Assert.NotEqual(scores[0][2], scores[1][2]);
        }

        [Fact]
        public void SpirometryTestConnectsRunsWithinItsAttemptLimitsAndSavesTheMappedResults()
        {
            using (var session = new AppSession())
            {
                var screen = Open(session, SubjectMenu(session), "Spirometry");
                Assert.Contains("SpirobankSmartActionButton TextView \"Connect\"", screen);
                // Min 1 attempt: the page can't be left before a test.
                Assert.Contains("\"Answer all questions\"", session.Do("tap FooterRightButton"));
                session.Do("press Ok");

                Assert.Contains("title TextView \"Spirobank Smart Z0081234\"", session.Do("tap SpirobankSmartActionButton"));
                Assert.Contains("SpirobankSmartActionButton TextView \"Start test\"", session.Do("pick SpirobankSmartDeviceListView 0"));

                // A good blow (92% of the predicted FVC); another may be taken (max 2), or not (min 1).
                screen = session.Do("tap SpirobankSmartActionButton");
                Assert.Contains("Spirobank smart good blow", screen);
                Assert.Matches("(?m)^ +SpirobankSmartYesButton TextView \"Yes\"$", screen);
                Assert.Matches("(?m)^ +SpirobankSmartNoButton TextView \"No\"$", screen);
                List<string> Shown(string results) => Regex.Matches(results, "(?m)^ +- TextView \"(\\d+\\.\\d\\d)\"").Select(m => m.Groups[1].Value).ToList();
                var shown = Shown(screen);
                Assert.Equal(3, shown.Count);

                // The second (72%) reaches the maximum: no third.
                screen = session.Do("tap SpirobankSmartYesButton", "tap SpirobankSmartActionButton");
                Assert.Contains("Spirobank smart blow out longer", screen);
                Assert.Contains("SpirobankSmartYesButton TextView \"Yes\" disabled", screen);
                var shownAgain = Shown(screen).TakeLast(3).ToList();
                Assert.Contains("activity SubjectMenuActivity", session.Do("tap SpirobankSmartNoButton", "tap ConfirmationSaveButton"));

                using (var db = session.Database())
                {
                    var answers = db.Query<Row>("select a.AnswerOrder, a.FreeTextAnswer from Answer a join Choice c on c.Id = a.ChoiceId where c.OptionTranslationKey like ? order by a.AnswerOrder, c.Sequence", "SpResult%");
                    Assert.Equal(new[] { 1, 1, 1, 2, 2, 2 }, answers.Select(a => a.AnswerOrder));
                    Assert.Equal(shown, answers.Take(3).Select(a => a.FreeTextAnswer));
                    Assert.Equal(shownAgain, answers.Skip(3).Select(a => a.FreeTextAnswer));
                    Assert.Equal(2, db.ExecuteScalar<int>("select count(*) from Answer where ChoiceId is null and FreeTextAnswer like ?", "%:%:%"));
                }
            }
        }
    }
}
