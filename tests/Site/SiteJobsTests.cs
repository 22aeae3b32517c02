using System;
using System.Linq;
using System.Text.Json.Nodes;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.SiteJobs
{
    /// <summary>
    /// The jobs on the site tablet TAB-0001, signed in as the site user, with the seed's
    /// subject S-101-950 (stubs/Server/Seed/study.site.json).
    /// </summary>
    [Collection("Shared")]
    public class SiteJobsTests
    {
        static string Sync(AppSession session) => session.Do("tap badgeNotificationsButton", "press Ok");

        static AppSession SignedIn(Action<AppSession> seed = null)
        {
            var session = new AppSession();
            seed?.Invoke(session);
            session.Enroll();
            Assert.Contains("activity ManageSubjectsActivity", session.SiteUserLogin());
            return session;
        }

        [Fact]
        public void ManageSubjectsAndAddASubject()
        {
            // The server holds S-101-950's Site review entry as reviewed by the site user.
            using (var session = SignedIn(s => s.ServerRows("DiaryEntry").Single(d => (string)d["Id"] == "5170a001-0000-4000-8000-000000000032")["ReviewedByUserid"] = "c0ffee00-0000-4000-8000-00000000004a"))
            {
                // Create subject is offered (RemoteSubjectSetup and CanCreatePatient); Next needs a pick.
                var screen = session.Do("tap FooterRightButton");
                Assert.Matches("CreateNewSubject LargeIconButtonControl\n", screen);
                Assert.Contains("SubjectErrorText TextView \"Please select subject\"", screen);
                screen = session.Do("pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-950"));
                Assert.Contains("Subject S-101-950 is selected", screen);
                Assert.Contains("SubjectPreviewNextScheduledVisitValue TextView \"Hard-stop visit\"", screen);

                // In the open visit's rater menu the reviewed form opens its review, one row per answer.
                screen = session.Do("tap FooterRightButton");
                screen = session.Do("pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Open visit"), "tap FooterRightButton", "pick PhysicianFormsListView 2");
                Assert.Contains("QuestionnaireReviewDiaryName TextView \"Site review\"", screen);
                Assert.Matches("QuestionAnswersListView ListView rows=1\n.*\n.*\n.*\n +- TextView \"Open visit\"\n.*\"Site review page 1 How well does the subject manage\\?\"\n.*\n +- TextView \"Fairly\"", screen);
                session.Do("tap FooterLeftButton", "tap FooterLeftButton", "tap FooterLeftButton");
                screen = session.At("ManageSubjectsActivity");

                // The number picker builds S-101-nnn; no number, then an existing one, is refused.
                screen = session.Do("tap CreateNewSubject", "tap FooterRightButton");
                Assert.Contains("\"S-101-\"", screen);
                Assert.Contains("\"Enter patient number\"", screen);
                screen = session.Do("press Ok", "pick NumberSpinner1 10", "pick NumberSpinner2 6", "pick NumberSpinner3 0", "tap FooterRightButton");
                Assert.Contains("\"Patient exists\"", screen);
                screen = session.Do("press Ok", "pick NumberSpinner3 9", "tap FooterRightButton");
                // The site has two languages: one must be picked.
                Assert.Contains("\"No language selected\"", session.Do("tap FooterRightButton"));
                Assert.Contains("InfinitePicker value=1 \"Español\"", session.Do("press Ok", "pick Language 1"));
                screen = session.Do("tap FooterRightButton");
                Assert.Contains("\"Year of birth\"", screen);

                // Attributes with their data-type checks: letters only, then a choice.
                screen = session.Do("pick NumberSpinner1 2", "pick NumberSpinner2 10", "pick NumberSpinner3 9", "pick NumberSpinner4 1", "type Initials A1", "tap FooterRightButton");
                Assert.Contains("\"Text has numeric value\"", screen);
                screen = session.Do("press Ok", "type Initials ABC", "tap FooterRightButton");
                Assert.Contains("\"Gender\"", screen);
                screen = session.Do("tap FooterRightButton");
                Assert.Contains("dialog", screen);
                // Then the attributes the other seeds add to the country (date, height, weight).
                screen = session.Do("press Ok", "pick Gender 1", "pick DayPicker 11", "pick MonthPicker 12", "pick YearPicker 99", "tap FooterRightButton");
                // Back on that page, it is built again around the picked choice, which is stored by its key.
                Assert.Contains("TextView \"Gender\"\n    - InfinitePicker value=0 \"Female\"", session.Do("tap FooterLeftButton"));
                screen = session.Do("tap FooterRightButton",
                    "pick MainInnerLayout/1/NumberSpinner1 2", "pick MainInnerLayout/1/NumberSpinner2 7", "pick MainInnerLayout/1/NumberSpinner3 1",
                    "pick MainInnerLayout/3/NumberSpinner1 1", "pick MainInnerLayout/3/NumberSpinner2 8", "pick MainInnerLayout/3/NumberSpinner3 1", "tap FooterRightButton");
                const string number = "S-101-958";
                Assert.Contains("\"Female\"", screen);
                Assert.Contains("\"ABC\"", screen);
                Assert.Contains("\"2020\"", screen);

                // Confirm: the subject is saved with its visit schedule and listed.
                screen = session.Do("tap FooterRightButton", "press Confirm");
                Assert.Contains("activity ManageSubjectsActivity", screen);
                Assert.Contains("patientNumber TextView \"" + number + "\"", screen);
                screen = session.Do("pick PatientListView " + AppSession.Row(screen, "patientNumber", number));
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
                var screen = session.Do("pick PatientListView " + AppSession.Row(session.Do(), "patientNumber", "S-101-950"), "tap FooterRightButton");
                Assert.Contains("activity ManageVisitsActivity", screen);

                // Out of its window, a hard-stop visit is refused and a soft-stop one asks.
                screen = session.Do("pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Hard-stop visit"), "tap FooterRightButton");
                Assert.Contains("\"Continue completing visit hard stop\"", screen);
                screen = session.Do("press Ok", "pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Soft-stop visit"), "tap FooterRightButton");
                Assert.Contains("buttons [Yes] [No]", screen);
                screen = session.Do("press No");

                // The open visit's clinician forms (one to review, labelled so) and subject forms.
                screen = session.Do("pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Open visit"), "tap FooterRightButton");
                Assert.Matches("PhysicianFormsListView ListView rows=3\n.*\"Clinician assessment\"", screen);
                Assert.Contains("TextView \"Review Site review\"", screen);
                Assert.Matches("SubjectCaregiverFormsListView ListView rows=1\n.*\"Subject questionnaire\"", screen);

                // A new clinician form is refused on a critical battery; charged, it is taken and saved.
                Assert.Contains("the battery level (5%) is below", session.Do("battery 5", "pick PhysicianFormsListView 1"));
                Assert.Contains("\"Site rating, page 1\"", session.Do("press Ok", "battery 80", "pick PhysicianFormsListView 1"));
                session.Do("tap Well", "tap FooterRightButton", "tap ConfirmationSaveButton");
                session.At("RaterMenuActivity");

                // The taken form opens its summary with the answers and the total score.
                screen = session.Do("pick PhysicianFormsListView 1");
                Assert.Contains("activity QuestionnaireSummaryActivity", screen);
                Assert.Contains("lineLeft TextView \"How well does the subject manage?\"", screen);
                Assert.Contains("lineRight TextView \"Well\"", screen);
                Assert.Contains("QuestionnaireScore TextView \"3\"", screen);

                session.Do("tap FooterLeftButton");
                session.At("RaterMenuActivity");
                session.Do("tap FooterLeftButton");
                screen = session.At("ManageVisitsActivity");

                // Close the open visit on the missed-visit screen: a date, then a reason.
                screen = session.Do("pick PatientVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Open visit"), "tap CloseVisit", "press Continue", "tap CloseVisit");
                Assert.Contains("\"Enter valid date\"", screen);
                screen = session.Do("press Ok", "pick DayPicker 11", "pick MonthPicker 12", "pick YearPicker 99", "tap CloseVisit");
                Assert.Contains("\"Enter valid reason\"", screen);
                screen = session.Do("press Ok", "pick MissedReasonListView 0", "tap CloseVisit");
                Assert.Contains("activity ManageVisitsActivity", screen);

                // The subject's summary; a caregiver of the type the subject lacks, with a temporary PIN.
                screen = session.Do("tap ManageSubject", "tap ManageCaregiversButton", "tap CreateCareGiver");
                Assert.Contains("\"The caregiver's first PIN is 1234\"", screen);
                Assert.Contains("title TextView \"Partner\"", screen);
                Assert.DoesNotContain("\"Parent\"", screen);
                screen = session.Do("tap SaveNewCareGiver");
                Assert.Contains("\"Please select care giver type\"", screen);
                screen = session.Do("press Ok", "pick CareGiverTypesListView 0", "tap SaveNewCareGiver");
                Assert.Contains("activity ManageCareGiversActivity", screen);
                Assert.Contains("\"Partner\"", screen);

                // The caregiver and the closed visit reach the server with the next sync.
                session.Do("tap FooterLeftButton");
                session.At("AddEditSubjectActivity");
                session.Do("tap FooterLeftButton");
                session.At("ManageSubjectsActivity");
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
                session.SiteUserLogin();
                var screen = session.Do("tap ProvisionDevice");
                session.Do("pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-950"), "tap FooterRightButton", "tap dataSyncYes", "press Ok");

                // Activate with no visit picked shows the error.
                screen = session.Do("tap ManageVisits", "tap activateSubjectFormsButton");
                Assert.Contains("ActivatePatientVisitError TextView \"Please select visit\"", screen);

                // The soft-stop visit, out of its window with an earlier visit not started, warns; Cancel leaves it.
                screen = session.Do("pick activateVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Soft-stop visit"), "tap activateSubjectFormsButton");
                Assert.Contains("\"Continue completing visit soft stop with warning Subject forms active\"\n  buttons [Ok] [Cancel]", screen);

                // The hard-stop visit, with no earlier visit left to do, is activated on the confirmation's Ok,
                // and the site user is logged out to the subject's side.
                screen = session.Do("press Cancel", "pick activateVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Hard-stop visit"), "tap activateSubjectFormsButton");
                Assert.Contains("\"Subject forms active\"\n  buttons [Ok]", screen);
                Assert.Contains("activity SelectUserActivity", session.Do("press Ok"));

                // Back as the site user, Ok on the soft-stop visit's warning activates it, landing the same.
                session.Do("tap SubjectToggleButton");
                session.SiteUserLogin();
                screen = session.Do("tap ManageVisits");
                screen = session.Do("pick activateVisitsListView " + AppSession.Row(screen, "patientVisitTitle", "Soft-stop visit"), "tap activateSubjectFormsButton");
                Assert.Contains("buttons [Ok] [Cancel]", screen);
                Assert.Contains("activity SelectUserActivity", session.Do("press Ok"));
                using (var db = session.Database())
                {
                    Assert.NotNull(db.ExecuteScalar<string>("SELECT ActivationDate FROM PatientVisit WHERE Id = ?", "5170a001-0000-4000-8000-000000000024"));
                    Assert.NotNull(db.ExecuteScalar<string>("SELECT ActivationDate FROM PatientVisit WHERE Id = ?", "5170a001-0000-4000-8000-000000000023"));
                }
            }
        }
    }
}
