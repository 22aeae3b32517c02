/*
 * Tests the subject side of the handheld as a new user meets it. Assign enrols the device, has the
 * site user give it to a seed subject, syncs and restarts the app, returning the first screen of
 * the subject side; Menu clears any alarm set-up screens, and Row reads a single server row by a
 * column value to check what a sync delivered. Tests mix screen-text checks with server state, and
 * one edits a server row in place to stand for a site action before syncing again.
 */
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using CaltaTro.EncryptionLibrary;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Handheld
{
    /// <summary>
    /// The jobs on the handheld PHN-0001 as a new user does them, with the subjects of
    /// Seed/study.handheld.json: S-101-801 (temporary PIN 1234), S-101-802 (Screened, PIN 2580,
    /// answer 1984; caregivers Parent PIN 1357 answer "0707 ", Partner temporary PIN 1234),
    /// S-101-803 (PIN 3690, no security question), S-101-804 (inactive).
    /// </summary>
    [Collection("Shared")]
    public class HandheldTests
    {
        /// <summary>
        /// Id of this phone's Device row on the server; the assignment test reads its PatientId.
        /// </summary>
        const string PhoneId = "c0ffee00-0000-4000-8000-00000000004e";

        /// <summary>Enrols the handheld, assigns the subject as the site user, syncs, and starts the
        /// app again, which then opens on the subject's side.</summary>
        static string Assign(AppSession session, string number)
        {
            session.Enroll("PHN-0001");
            // When the login lands on the site-user menu, ProvisionDevice opens the subject list;
            // otherwise the current screen is read as it stands.
            var list = session.Do(session.SiteUserLogin().Contains("SiteUserMenuActivity") ? "tap ProvisionDevice" : "screen");
            // Picking the subject's row, confirming and syncing must return to the site-user menu.
            Assert.Contains("SiteUserMenuActivity", session.Do("pick PatientListView " + AppSession.Row(list, "patientNumber", number), "tap FooterRightButton", "tap dataSyncYes", "press Ok"));
            // The restart makes the app open on the subject side for the assigned subject.
            session.Start();
            return session.Do();
        }

        /// <summary>Goes past the first-login alarm set-up (the seeds' subject-configurable alarms, set to 12:00) to the menu.</summary>
        static string Menu(AppSession session, string screen)
        {
            // At most three alarm screens are passed, each set to 12:00 through the alarms tests'
            // helper before going on; one more would fail the menu check.
            for (int i = 0; i < 3 && screen.Contains("MobileAlarmConfigurationActivity"); i++)
            {
                CaltaTro.Tests.Alarms.AlarmsHandheld.SetTime(session, 0, 12, 0);
                screen = session.Do("tap FooterRightButton");
            }
            Assert.Contains("activity SubjectMenuActivity", screen);
            return screen;
        }

        /// <summary>
        /// Single fails if the table holds no row, or more than one, with that value.
        /// </summary>
        static JsonObject Row(AppSession session, string table, string key, string value) => session.ServerRows(table).Single(r => (string)r[key] == value);

        [Fact]
        public void SiteUserAssignsAnActiveSubjectAndTheAssignmentReachesTheServer()
        {
            using (var session = new AppSession())
            {
                session.Enroll("PHN-0001");
                var screen = session.Do(session.SiteUserLogin().Contains("SiteUserMenuActivity") ? "tap ProvisionDevice" : "screen");
                // The list shows the seed's active subjects, leaves out the inactive S-101-804 and
                // offers to create a subject.
                Assert.Contains("\"S-101-801\"", screen);
                Assert.DoesNotContain("S-101-804", screen);
                Assert.Contains("\"Create new subject\"", screen);

                // Going on with no subject picked brings the select prompt.
                Assert.Contains("\"Please select subject\"", session.Do("tap FooterRightButton"));
                screen = session.Do("press Ok", "pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-802"), "tap FooterRightButton");
                // Confirming shows the data-sync screen naming the subject; Yes and Ok finish the
                // assignment.
                Assert.Contains("activity DataSyncConfirmationActivity", screen);
                Assert.Contains("S-101-802", screen);
                Assert.Contains("\"S-101-802\"", session.Do("tap dataSyncYes", "press Ok"));

                // On the server, the phone's Device row now points to the chosen subject's patient
                // id.
                var patient = (string)Row(session, "Patient", "PatientNumber", "S-101-802")["Id"];
                Assert.Equal(patient, (string)Row(session, "Device", "Id", PhoneId)["PatientId"]);
            }
        }

        [Fact]
        public void SubjectWithCaregiversChoosesWhoUsesTheDevice()
        {
            using (var session = new AppSession())
            {
                var screen = Assign(session, "S-101-802");
                // A subject with caregivers opens on the screen that asks who uses the device.
                Assert.Contains("activity SelectUserActivity", screen);

                screen = session.Do("tap SelectCaregiverButton");
                Assert.Contains("activity SelectCareGiverActivity", screen);
                Assert.Contains("\"Parent\"", screen);
                Assert.Contains("\"Partner\"", screen);
                Assert.Contains("\"Please select caregiver\"", session.Do("tap FooterRightButton"));

                // The Parent's position is found among the quoted caregiver names, so the pick
                // does not rest on list order.
                var parent = Regex.Matches(screen, "\"(Parent|Partner)\"").Select(m => m.Groups[1].Value).ToList().IndexOf("Parent");
                screen = session.Do("press Ok", "pick availableCareGiversListView " + parent, "tap FooterRightButton");
                Assert.Contains("activity SubjectLoginActivity", screen);
                // The PIN screen names the subject with the chosen caregiver in brackets.
                Assert.Contains("\"S-101-802 (Parent)\"", screen);

                // After each restart the selection screen shows again: the subject button leads to
                // the subject's own login, and the toggle leads to the site-user login.
                session.Start();
                Assert.Contains("\"S-101-802\"", session.Do("tap SelectSubjectButton"));
                session.Start();
                Assert.Contains("activity SiteUserLoginActivity", session.Do("tap SubjectToggleButton"));
            }
        }

        [Fact]
        public void PinLoginCountsWrongPinsLocksOutAndRefusesAnInactiveSubject()
        {
            using (var session = new AppSession())
            {
                // The first wrong PIN is refused, and the right one goes on to alarm set-up.
                Assign(session, "S-101-803");
                Assert.Contains("\"Oops, that PIN is not valid.\"", session.Pin("1111"));
                Assert.Contains("activity MobileAlarmConfigurationActivity", session.Pin("3690"));

                session.Start();
                // After the restart nine wrong PINs each get the plain refusal; the tenth shows
                // the lockout.
                for (int i = 1; i < 10; i++)
                {
                    Assert.Contains("\"Oops, that PIN is not valid.\"", session.Pin("1111"));
                }
                Assert.Contains("locked out. Please contact your site.", session.Pin("1111"));
                // Before any sync the server's row has no lockout end.
                Assert.Null(Row(session, "Patient", "PatientNumber", "S-101-803")["LockoutEndDateUtc"]);

                // The lockout reaches the server, which sets its end: then even the right PIN is refused.
                session.Do("tap SyncDataButton", "press Ok");
                // The first sync has sent the lockout, and the right PIN is still refused; the
                // server row is read after a second sync.
                Assert.Contains("locked out", session.Pin("3690"));
                session.Do("tap SyncDataButton", "press Ok");
                var row = Row(session, "Patient", "PatientNumber", "S-101-803");
                Assert.True((bool)row["LockoutEnabled"]);
                Assert.NotNull(row["LockoutEndDateUtc"]);

                // The site unlocks the subject and marks it Screen Failed (a new version of its row on the server):
                // after the next sync the right PIN is refused.
                row["PatientStatusTypeId"] = 2;
                row["LockoutEnabled"] = false;
                row["AccessFailedCount"] = 0;
                row["SyncVersion"] = (int)row["SyncVersion"] + 1;
                session.Do("tap SyncDataButton", "press Ok");
                var screen = session.Pin("3690");
                // Unlocked but no longer active, the subject stays on the login screen with the
                // invalid-PIN message.
                Assert.Contains("activity SubjectLoginActivity", screen);
                Assert.Contains("\"Oops, that PIN is not valid.\"", screen);
            }
        }

        [Fact]
        public void FirstLoginWithATemporaryPinSetsTheSecurityAnswerAndANewPin()
        {
            using (var session = new AppSession())
            {
                Assign(session, "S-101-801");
                // The temporary PIN leads to the security question, which must be picked before
                // going on.
                Assert.Contains("activity SubjectSecurityQuestionActivity", session.Pin("1234"));
                Assert.Contains("\"Invalid security question\"", session.Do("tap FooterRightButton"));
                session.Do("press Ok", "pick securityQuestionLayout/0 1", "tap FooterRightButton");
                // A three-digit answer is refused; 1987 is accepted and opens the new-PIN screen.
                Assert.Contains("\"Invalid PIN\"", session.Pin("198"));
                session.Do("press Ok");
                Assert.Contains("activity SubjectUpdatePinActivity", session.Pin("1987"));

                // New PINs are refused for ascending and descending runs, repeated digits and too
                // few digits; 2581 is taken as a first entry, and a different second entry must
                // match.
                Assert.Contains("\"PIN sequential digits error\"", session.Pin("1234"));
                Assert.Contains("\"PIN sequential digits error\"", session.Pin("1876"));
                Assert.Contains("\"PIN repeating digits error\"", session.Pin("1135"));
                Assert.Contains("\"Please enter PIN\"", session.Pin("25"));
                Assert.Contains("\"Confirm PIN\"", session.Pin("2581"));
                Assert.Contains("\"PIN must match\"", session.Pin("2580"));
                // After the mismatch 2580 is entered again as the first entry, then confirmed.
                session.Pin("2580");
                Assert.Contains("\"PIN updated successfully\"", session.Pin("2580"));
                Menu(session, session.Do("press Ok"));

                session.Start();
                // After the restart the old temporary PIN fails and the new one works.
                Assert.Contains("\"Oops, that PIN is not valid.\"", session.Pin("1234"));
                Menu(session, session.Pin("2580"));
                // After the sync, the server row holds the answer, a cleared temporary flag and
                // the new PIN, decrypted by a PasswordEncrypt built from the patient id.
                session.Do("tap SyncDataButton", "press Ok");
                var row = Row(session, "Patient", "PatientNumber", "S-101-801");
                Assert.False((bool)row["IsTempPin"]);
                Assert.Equal("1987", (string)row["SecurityAnswer"]);
                Assert.Equal("2580", new PasswordEncrypt((string)row["Id"]).Decrypt((string)row["Pin"]));
            }
        }

        [Fact]
        public void ForgotPinTakesTheRightAnswerToANewPin()
        {
            using (var session = new AppSession())
            {
                Assign(session, "S-101-802");
                var screen = session.Do("tap SelectCaregiverButton");
                var parent = Regex.Matches(screen, "\"(Parent|Partner)\"").Select(m => m.Groups[1].Value).ToList().IndexOf("Parent");
                session.Do("pick availableCareGiversListView " + parent, "tap FooterRightButton");
                // The caregiver's forgot-PIN flow asks the caregiver's own question and checks the
                // answer typed on the PIN pad.
                screen = session.Do("tap SubjectForgotPassword");
                Assert.Contains("\"In which city were you born?\"", screen);
                Assert.Contains("\"Incorrect answer\"", session.Pin("0770"));
                Assert.Contains("activity SubjectUpdatePinActivity", session.Pin("0707"));

                session.Start();
                // The subject's own flow asks a different question; after the answer a new PIN is
                // entered twice.
                screen = session.Do("tap SelectSubjectButton", "tap SubjectForgotPassword");
                Assert.Contains("\"What was the name of your first pet?\"", screen);
                Assert.Contains("activity SubjectUpdatePinActivity", session.Pin("1984"));
                session.Pin("3579");
                Assert.Contains("\"PIN updated successfully\"", session.Pin("3579"));
                Menu(session, session.Do("press Ok"));
            }
        }

        [Fact]
        public void SubjectMenuListsTheFormsTheRulesAllowAndRefusesOnACriticalBattery()
        {
            using (var session = new AppSession())
            {
                Assign(session, "S-101-802");
                session.Do("tap SelectSubjectButton");
                // The subject's menu lists the screening form but not the caregiver form.
                var screen = Menu(session, session.Pin("2580"));
                Assert.Contains("\"Screening check\"", screen);
                Assert.DoesNotContain("\"Caregiver report\"", screen);

                // Each row shows the form's name, an icon and its status.
                var row = AppSession.Form(screen, "Screening check");
                // The battery is set low and restored in finally, so a failed check still leaves
                // the phone at a normal level.
                try
                {
                    session.Phone.Run("battery 5");
                    // At 5% picking a form shows the battery refusal; after Ok, at the restored
                    // level, the same row opens the form.
                    Assert.Contains("The battery is at 5%", session.Do("pick QuestionnaireListView " + row));
                }
                finally
                {
                    session.Phone.Run("battery 80");
                }
                Assert.Contains("activity Questionnaire", session.Do("press Ok", "pick QuestionnaireListView " + row));

                session.Start();
                screen = session.Do("tap SelectCaregiverButton");
                var parent = Regex.Matches(screen, "\"(Parent|Partner)\"").Select(m => m.Groups[1].Value).ToList().IndexOf("Parent");
                session.Do("pick availableCareGiversListView " + parent, "tap FooterRightButton");
                // Signed in as the Parent caregiver, the menu swaps: the caregiver form shows and
                // the screening form does not.
                screen = Menu(session, session.Pin("1357"));
                Assert.Contains("\"Caregiver report\"", screen);
                Assert.DoesNotContain("\"Screening check\"", screen);
            }
        }
    }
}
