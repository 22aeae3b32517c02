using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.SiteJobs
{
    /// <summary>
    /// Issue 10's jobs on the site tablet TAB-0001, signed in as the site user, with the seed's
    /// subject S-101-950 (stubs/Server/Seed/study.site.json).
    /// </summary>
    [Collection("Shared")]
    public class SiteJobsTests
    {
        /// <summary>Commands with a pause between them: the app's buttons ignore a second tap within half a second.</summary>
        static string Do(AppSession session, params string[] commands)
        {
            foreach (var command in commands)
            {
                Thread.Sleep(600);
                session.Do(command);
            }
            return session.Do();
        }

        /// <summary>The screen once the app shows an activity (it moves on after a tap in its own time).</summary>
        static string At(AppSession session, string activity)
        {
            var screen = session.Do();
            for (int i = 0; i < 40 && !screen.StartsWith("activity " + activity); i++, Thread.Sleep(500)) screen = session.Do();
            Assert.StartsWith("activity " + activity, screen);
            return screen;
        }

        static string Sync(AppSession session) => Do(session, "tap badgeNotificationsButton", "press Ok");

        static AppSession SignedIn()
        {
            var session = new AppSession();
            session.Enroll();
            Assert.Contains("activity ManageSubjectsActivity", session.SiteUserLogin());
            return session;
        }

        [Fact]
        public void ManageSubjectsAndAddASubject()
        {
            using (var session = SignedIn())
            {
                // J17: Create subject is offered (RemoteSubjectSetup and CanCreatePatient); Next needs a pick.
                var screen = Do(session, "tap FooterRightButton");
                Assert.Matches("CreateNewSubject LargeIconButtonControl\n", screen);
                Assert.Contains("SubjectErrorText TextView \"Please select subject\"", screen);
                screen = Do(session, "pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-950"));
                Assert.Contains("Subject S-101-950 is selected", screen);
                Assert.Contains("SubjectPreviewNextScheduledVisitValue TextView \"Hard-stop visit\"", screen);

                // J18: the number picker builds S-101-nnn; no number, then an existing one, is refused.
                screen = Do(session, "tap CreateNewSubject", "tap FooterRightButton");
                Assert.Contains("\"S-101-\"", screen);
                Assert.Contains("\"Enter patient number\"", screen);
                screen = Do(session, "press Ok", "pick NumberSpinner1 10", "pick NumberSpinner2 6", "pick NumberSpinner3 0", "tap FooterRightButton");
                Assert.Contains("\"Patient exists\"", screen);
                screen = Do(session, "press Ok", "pick NumberSpinner3 9", "tap FooterRightButton");
                // The site has two languages: one must be picked.
                Assert.Contains("\"No language selected\"", Do(session, "tap FooterRightButton"));
                Assert.Contains("InfinitePicker value=1 \"Español\"", Do(session, "press Ok", "pick Language 1"));
                screen = Do(session, "tap FooterRightButton");
                Assert.Contains("\"Year of birth\"", screen);

                // Attributes with their data-type checks: letters only, then a choice.
                screen = Do(session, "pick NumberSpinner1 2", "pick NumberSpinner2 10", "pick NumberSpinner3 9", "pick NumberSpinner4 1", "type Initials A1", "tap FooterRightButton");
                Assert.Contains("\"Text has numeric value\"", screen);
                screen = Do(session, "press Ok", "type Initials ABC", "tap FooterRightButton");
                Assert.Contains("\"Gender\"", screen);
                screen = Do(session, "tap FooterRightButton");
                Assert.Contains("dialog", screen);
                // Then the attributes other issues' seeds add to the country (date, height, weight).
                screen = Do(session, "press Ok", "pick Gender 1", "pick DayPicker 11", "pick MonthPicker 12", "pick YearPicker 99", "tap FooterRightButton",
                    "pick MainInnerLayout/1/NumberSpinner1 2", "pick MainInnerLayout/1/NumberSpinner2 7", "pick MainInnerLayout/1/NumberSpinner3 1",
                    "pick MainInnerLayout/3/NumberSpinner1 1", "pick MainInnerLayout/3/NumberSpinner2 8", "pick MainInnerLayout/3/NumberSpinner3 1", "tap FooterRightButton");
                const string number = "S-101-958";
                Assert.Contains("\"Female\"", screen);
                Assert.Contains("\"ABC\"", screen);
                Assert.Contains("\"2020\"", screen);

                // Confirm: the subject is saved with its visit schedule and listed.
                screen = Do(session, "tap FooterRightButton", "press Confirm");
                Assert.Contains("activity ManageSubjectsActivity", screen);
                Assert.Contains("patientNumber TextView \"" + number + "\"", screen);
                screen = Do(session, "pick PatientListView " + AppSession.Row(screen, "patientNumber", number));
                Assert.Contains("SubjectPreviewNextScheduledVisitValue TextView \"Screening\"", screen);

                // The new rows reach the server with the next sync.
                Sync(session);
                var patient = session.ServerRows("Patient").Single(p => (string)p["PatientNumber"] == number);
                var visits = session.ServerRows("PatientVisit").Where(v => (string)v["PatientId"] == (string)patient["Id"]).Select(v => (string)v["VisitId"]).ToList();
                Assert.Contains("c0ffee00-0000-4000-8000-000000000036", visits);
                Assert.Contains("5170a001-0000-4000-8000-000000000003", visits);
                Assert.Contains(session.ServerRows("PatientAttribute"), a => (string)a["PatientId"] == (string)patient["Id"] && (string)a["AttributeValue"] == "GenderFemale");
                Assert.Equal("5170a001-0000-4000-8000-0000000000e5", (string)patient["LanguageId"]);
            }
        }

        [Fact]
        public void ManageVisitsRaterMenuCaregiversAndMissedVisit()
        {
            using (var session = SignedIn())
            {
                var screen = Do(session, "pick PatientListView " + AppSession.Row(session.Do(), "patientNumber", "S-101-950"), "tap FooterRightButton");
                Assert.Contains("activity ManageVisitsActivity", screen);

                // J20: out of its window, a hard-stop visit is refused and a soft-stop one asks.
                screen = Do(session, "pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Hard-stop visit"), "tap FooterRightButton");
                Assert.Contains("\"Continue completing visit hard stop\"", screen);
                screen = Do(session, "press Ok", "pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Soft-stop visit"), "tap FooterRightButton");
                Assert.Contains("buttons [Yes] [No]", screen);
                screen = Do(session, "press No");

                // J21: the open visit's clinician forms (one to review, labelled so) and subject forms.
                screen = Do(session, "pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Open visit"), "tap FooterRightButton");
                Assert.Matches("PhysicianFormsListView ListView rows=3\n.*\"Clinician assessment\"", screen);
                Assert.Contains("TextView \"Review Site review\"", screen);
                Assert.Matches("SubjectCaregiverFormsListView ListView rows=1\n.*\"Subject questionnaire\"", screen);

                // A new clinician form is refused on a critical battery; charged, it is taken and saved.
                Assert.Contains("the battery level (5%) is below", Do(session, "battery 5", "pick PhysicianFormsListView 1"));
                Assert.Contains("\"Site rating, page 1\"", Do(session, "press Ok", "battery 80", "pick PhysicianFormsListView 1"));
                Do(session, "tap Well", "tap FooterRightButton", "tap ConfirmationSaveButton");
                At(session, "RaterMenuActivity");

                // J22: the taken form opens its summary with the answers and the total score.
                screen = Do(session, "pick PhysicianFormsListView 1");
                Assert.Contains("activity QuestionnaireSummaryActivity", screen);
                Assert.Contains("lineLeft TextView \"How well does the subject manage?\"", screen);
                Assert.Contains("lineRight TextView \"Well\"", screen);
                Assert.Contains("QuestionnaireScore TextView \"3\"", screen);

                Do(session, "tap FooterLeftButton");
                At(session, "RaterMenuActivity");
                Do(session, "tap FooterLeftButton");
                screen = At(session, "ManageVisitsActivity");

                // Close the open visit on the missed-visit screen: a date, then a reason.
                screen = Do(session, "pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Open visit"), "tap CloseVisit", "press Continue", "tap CloseVisit");
                Assert.Contains("\"Enter valid date\"", screen);
                screen = Do(session, "press Ok", "pick DayPicker 11", "pick MonthPicker 12", "pick YearPicker 99", "tap CloseVisit");
                Assert.Contains("\"Enter valid reason\"", screen);
                screen = Do(session, "press Ok", "pick MissedReasonListView 0", "tap CloseVisit");
                Assert.Contains("activity ManageVisitsActivity", screen);

                // J19: the subject's summary; a caregiver of the type the subject lacks, with a temporary PIN.
                screen = Do(session, "tap ManageSubject", "tap ManageCaregiversButton", "tap CreateCareGiver");
                Assert.Contains("\"The caregiver's first PIN is 1234\"", screen);
                Assert.Contains("title TextView \"Partner\"", screen);
                Assert.DoesNotContain("\"Parent\"", screen);
                screen = Do(session, "tap SaveNewCareGiver");
                Assert.Contains("\"Please select care giver type\"", screen);
                screen = Do(session, "press Ok", "pick CareGiverTypesListView 0", "tap SaveNewCareGiver");
                Assert.Contains("activity ManageCareGiversActivity", screen);
                Assert.Contains("\"Partner\"", screen);

                // The caregiver and the closed visit reach the server with the next sync.
                Do(session, "tap FooterLeftButton");
                At(session, "AddEditSubjectActivity");
                Do(session, "tap FooterLeftButton");
                At(session, "ManageSubjectsActivity");
                Sync(session);
                const string subject = "5170a001-0000-4000-8000-000000000010";
                Assert.Contains(session.ServerRows("CareGiver"), c => (string)c["PatientId"] == subject && (string)c["CareGiverTypeId"] == "c0ffee00-0000-4000-8000-000000000042");
                Assert.Contains(session.ServerRows("DiaryEntry"), d => (string)d["PatientId"] == subject && (string)d["QuestionnaireId"] == "5170a001-0000-4000-8000-000000000060");
                // The closed visit had forms taken, so it is Partial; the earlier open one becomes Missed.
                int Status(string id) => (int)session.ServerRows("PatientVisit").Single(v => (string)v["Id"] == id)["PatientVisitStatusTypeId"];
                Assert.Equal(3, Status("5170a001-0000-4000-8000-000000000025"));
                Assert.Equal(5, Status("5170a001-0000-4000-8000-000000000023"));
            }
        }

        [Fact]
        public void HandheldSiteUserActivatesSubjectFormsForAVisit()
        {
            using (var session = new AppSession())
            {
                // The study turns on subject-form activation (StudyCustom ActivateSubjectForms).
                var config = session.ServerState<JsonObject>("config");
                config["StudyCustoms"].AsArray().Single(c => (string)c["Key"] == "ActivateSubjectForms")["Value"] = "1";
                session.Enroll("PHN-0001");
                var screen = Do(session, "type emailInput " + AppSession.SiteUser, "type passwordInput " + AppSession.SitePassword, "tap loginButton", "tap ProvisionDevice");
                Do(session, "pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-950"), "tap FooterRightButton", "tap dataSyncYes", "press Ok");

                // J24: Activate with no visit picked shows the error.
                screen = Do(session, "tap ManageVisits", "tap activateSubjectFormsButton");
                Assert.Contains("ActivatePatientVisitError TextView \"Please select visit\"", screen);

                // The soft-stop visit, out of its window with an earlier visit not started, warns; Cancel leaves it.
                screen = Do(session, "pick activateVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Soft-stop visit"), "tap activateSubjectFormsButton");
                Assert.Contains("\"Continue completing visit soft stop with warning Subject forms active\"\n  buttons [Ok] [Cancel]", screen);

                // The hard-stop visit, with no earlier visit left to do, is activated and the site user logged out.
                screen = Do(session, "press Cancel", "pick activateVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Hard-stop visit"), "tap activateSubjectFormsButton");
                Assert.Contains("\"Subject forms active\"\n  buttons [Ok]", screen);
                Assert.Contains("activity SelectUserActivity", Do(session, "press Ok"));
                using (var db = new SQLite.SQLiteConnection(System.IO.Path.Combine(session.Data, "files", "LocalDatabase.db3")))
                {
                    Assert.Null(db.ExecuteScalar<string>("SELECT ActivationDate FROM PatientVisit WHERE Id = ?", "5170a001-0000-4000-8000-000000000024"));
                    Assert.NotNull(db.ExecuteScalar<string>("SELECT ActivationDate FROM PatientVisit WHERE Id = ?", "5170a001-0000-4000-8000-000000000023"));
                }
            }
        }
    }
}
