/*
 * Each test drives the app through an AppSession: Do runs script steps (tap, type, pick, press,
 * broadcast) and returns the resulting screen as text, and the asserts look for substrings of that
 * text. Enroll and SiteUserLogin cover common set-up, Start relaunches the app with launch extras,
 * and Database opens the app's SQLite store so a test can read results or change rows between
 * steps. Server-side behaviour is chosen by the asset tag a device enrolls with (DEV, UPD, UPF,
 * UPB) or by the web-backup JSON passed at start. The Shared collection keeps these tests from
 * running in parallel with the other classes in that collection.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Admin
{
    /// <summary>
    /// The jobs on the phone against the stand-in server: the admin menu, the software
    /// update, screen-report mode and the web-backup start; then the rules they rest on.
    /// </summary>
    [Collection("Shared")]
    public class AdminTests
    {
        /// <summary>
        /// Admin and AdminPage are the two taps that reach the admin PIN page. InstallerIntent is
        /// the screen line that appears when the app hands a file under its content provider to the
        /// platform's installer, so its presence shows the hand-off happened.
        /// </summary>
        const string Admin = "tap helpIcon", AdminPage = "tap AboutPageHeader", InstallerIntent = "opened outside the app: android.intent.action.VIEW content://caltatro.eCOA.Droid.provider/";

        static string Register(string code) => "type AssetTagInput " + code;

        /// <summary>
        /// The enrollment steps up to the site confirmation; with the UPD, UPF and UPB tags the
        /// screen after them carries the update prompt.
        /// </summary>
        static string[] EnrollUntilConfirm(string code) => new[] { Register(code), "tap RegisterButton", "pick SiteList 0", "tap AssignSiteButton", "tap confirmBtn" };

        /// <summary>
        /// Builds the JSON for the WebBackupParams launch extra. StudyAPIBaseURL points at
        /// session.Url so the app calls the test server, and the type argument chooses the route
        /// the app takes after start (TabletPatient, TabletClinician or ByPatient below). PatientId
        /// matches the DiaryEntry query in the web-backup test.
        /// </summary>
        static string WebBackup(AppSession session, string type) =>
            "{\"SiteId\":\"c0ffee00-0000-4000-8000-000000005101\",\"DeviceId\":\"63bc2a36-0c00-404a-99a8-6d3f4325b05b\",\"PatientId\":\"f438b060-a9fc-4665-b9eb-e50aedbd6bac\","
            + "\"AssetTag\":\"WEB-0013\",\"AppEnvironment\":\"Local\",\"StudyAPIBaseURL\":\"" + session.Url + "/StudyAPI/api\",\"SiteBased\":true,"
            + "\"IanaTimeZone\":\"" + System.TimeZoneInfo.Local.Id + "\",\"VisitId\":\"cca10b5e-d718-4f77-8606-0297c1ac4268\",\"WebBackupType\":\"" + type + "\"}";

        [Fact]
        public void AdminMenuBehindItsPinUpdatesTheConfigurationInDevModeAndResetsTheDevice()
        {
            using (var session = new AppSession())
            {
                session.Enroll("DEV-0013");
                // PIN 123 is refused, and the header changes to the invalid-PIN text without
                // leaving the page.
                Assert.Contains("TxtAdminMenuHeader TextView \"Admin invalid PIN\"", session.Do(Admin, AdminPage, "type AdminPin 123", "tap BtnLoginAdmin"));

                // 007 is the PIN that opens the menu here and in the later tests.
                var menu = session.Do("type AdminPin 007", "tap BtnLoginAdmin");
                Assert.Contains("BtnUpdateConfiguration LargeIconButtonControl\n      - TextView \"Enable config mode\"", menu);
                // The configuration comes from the builder endpoint (E10) in config mode.
                Assert.Contains("Data Sync successful", session.Do("tap BtnUpdateConfiguration"));
                Assert.Contains("configModeNote TextView \"Config mode note\"", session.Do("press Ok"));

                // Cancel leaves the device as it is; Ok resets it.
                Assert.Contains("Sure reset device", session.Do("tap BtnResetDevice"));
                // StartsWith, not Contains: the admin menu must be the first line of the screen,
                // so the confirmation dialog is gone and no other page opened.
                Assert.StartsWith("activity AdminMenuActivity", session.Do("press Cancel"));
                Assert.Contains("Sure reset device", session.Do("tap BtnResetDevice"));
                // Only Ok clears the enrollment, and the app returns to its first page.
                Assert.Contains("activity EnrollmentActivity", session.Do("press Ok"));
            }
        }

        [Fact]
        public void SoftwareUpdateIsDownloadedUnzippedAndHandedToTheInstaller()
        {
            using (var session = new AppSession())
            {
                Assert.Contains("buttons [Start download] [Later]", session.Do(EnrollUntilConfirm("UPD-0013")));
                Assert.Contains(InstallerIntent, session.Do("press Start download"));
                // The download lands under the app's data folder in external/files/download.
                // Opening it as a zip and finding AndroidManifest.xml checks that a real package
                // was written, not just that a file exists.
                using (var apk = ZipFile.OpenRead(Path.Combine(session.Data, "external", "files", "download", "yprimeecoa.apk")))
                {
                    Assert.NotNull(apk.GetEntry("AndroidManifest.xml"));
                }
                // The broadcast the platform sends after an app update. The app answers by going
                // to site user login.
                Assert.Contains("activity SiteUserLoginActivity", session.Do("broadcast android.intent.action.MY_PACKAGE_REPLACED"));
            }
        }

        [Fact]
        public void ScreenReportShowsEachDialogThenSiteUserLoginAndRefusesSync()
        {
            using (var session = new AppSession())
            {
                session.Enroll();
                // Relaunches the already enrolled app with IsScreenReport set. The site
                // configuration page then shows again.
                session.Start(("IsScreenReport", "true"));
                Assert.Contains("activity ApplicationSiteConfigurationActivity", session.Do());
                Assert.Contains("activity ScreenReportMessagesActivity", session.Do("pick SiteList 0", "tap AssignSiteButton", "tap confirmBtn", "press Ok"));
                Assert.Contains("First screen-report message\"\n  buttons [Ok] [Cancel]", session.Do("tap showReportButton"));
                // Cancel on the first message still moves on to the second, so every message is
                // shown whichever button is pressed.
                Assert.Contains("Second screen-report message\"\n  buttons [Ok]", session.Do("press Cancel"));
                var screen = session.Do("press Ok");
                // The number of Open dialogs is not fixed, so each one is pressed until none is
                // left.
                while (screen.Contains("buttons [Open]"))
                {
                    screen = session.Do("press Open");
                }
                Assert.Contains("activity SiteUserLoginActivity", screen);
                // In screen-report mode a manual sync is refused with a message and not attempted.
                Assert.Contains("Data Sync Is Currently Disabled", session.Do("tap siteSyncDataButton"));
            }
        }

        [Fact]
        public void WebBackupStartOpensTheVisitForTheSubjectAndSyncsTheSavedEntry()
        {
            using (var session = new AppSession())
            {
                // No Enroll: the web-backup parameters alone set up the device, site and subject.
                session.Start(("WebBackupParams", WebBackup(session, "TabletPatient")));
                Assert.Contains("SubjectLoginTitle TextView \"W-101-913\"", session.Do());
                Assert.Contains("How do you feel today?", session.Pin("1357"));
                Assert.Contains("activity SubjectCompletedQuestionnairesActivity", session.Do("tap Well", "tap FooterRightButton", "tap ConfirmationSaveButton"));
                // The thank-you page logs out.
                Assert.Contains("activity SiteUserLoginActivity", session.Do("tap LogOut"));
                using (var db = session.Database())
                {
                    // Tagged as a web diary with no device, and sent back clean by the background sync.
                    var entry = db.Query<Entry>("select DataSourceId, DeviceId, IsDirty from DiaryEntry where PatientId = ?", "f438b060-a9fc-4665-b9eb-e50aedbd6bac").Single();
                    // Comparing the three fields as one tuple reports all of them in a single
                    // failure message.
                    Assert.Equal((2, null, false), (entry.DataSourceId, entry.DeviceId, entry.IsDirty));
                }
            }
        }

        [Fact]
        public void ResetIsRefusedWhileTheDeviceHoldsUnsyncedData()
        {
            using (var session = new AppSession())
            {
                session.Enroll();
                using (var db = session.Database())
                {
                    // Marks every Device row as holding unsynced data. The app is then started
                    // again to reach the admin menu.
                    db.Execute("update Device set IsDirty = ?", true);
                }
                session.Start();
                Assert.Contains("Reset device warning", session.Do(Admin, AdminPage, "type AdminPin 007", "tap BtnLoginAdmin", "tap BtnResetDevice"));
                // Unlike the reset in the first test, Ok on this warning leaves the device
                // enrolled and returns to the admin menu.
                Assert.Contains("activity AdminMenuActivity", session.Do("press Ok"));
            }
        }

        [Fact]
        public void ForcedUpdateHasNoLaterAndAnInvalidPackageOffersRetry()
        {
            using (var session = new AppSession())
            {
                // The newline right after Start download checks that no Later button follows on
                // the same line, so the update cannot be put off.
                Assert.Contains("buttons [Start download]\n", session.Do(EnrollUntilConfirm("UPF-0013")));
                Assert.Contains(InstallerIntent, session.Do("press Start download"));
            }
            using (var session = new AppSession())
            {
                // The UPB tag leads to a package the app rejects. Retry and Cancel are offered,
                // and the installer is never opened.
                session.Do(EnrollUntilConfirm("UPB-0013"));
                var screen = session.Do("press Start download");
                Assert.Contains("buttons [Retry] [Cancel]", screen);
                Assert.DoesNotContain(InstallerIntent, screen);
            }
        }

        [Fact]
        public void WebBackupStartGoesToSubjectLoginOnlyForASubjectSession()
        {
            using (var session = new AppSession())
            {
                session.Start(("WebBackupParams", WebBackup(session, "TabletClinician")));
                // A clinician web-backup start skips subject login and lands on site user login.
                Assert.Contains("activity SiteUserLoginActivity", session.Do());
            }
        }

        [Fact]
        public void AFailedSaveShowsTheErrorViewWhichLogsOut()
        {
            using (var session = new AppSession())
            {
                session.Start(("WebBackupParams", WebBackup(session, "TabletPatient")));
                session.Pin("1357");
                // The form is filled and the confirmation page is reached before the table is
                // dropped, so only the save step meets the missing table.
                session.Do("tap Well", "tap FooterRightButton");
                // The answers can no longer be written: the save fails.
                using (var db = session.Database())
                    db.Execute("drop table Answer");
                // The save throws, and the app shows its error view instead of the completed page.
                var screen = session.Do("tap ConfirmationSaveButton");
                // The error view shows the exception's message, and its button logs out.
                Assert.Contains("activity ErrorViewActivity", screen);
                Assert.Contains("errorMessageText TextView \"Questionnaire save error\"", screen);
                Assert.Contains("activity SiteUserLoginActivity", session.Do("tap logoutButton"));
            }
        }

        [Fact]
        public void ByPatientWebBackupActivatesSubjectAndCaregiverFormsThroughTheirLogins()
        {
            using (var session = new AppSession())
            {
                session.Start(("WebBackupParams", WebBackup(session, "ByPatient")));
                // By patient: the site user opens the subject's visit, whose rater menu offers its subject forms.
                var screen = session.SiteUserLogin();
                // Row finds the subject's position in the patient list from the screen text, so
                // the pick does not depend on list order.
                var subject = AppSession.Row(screen, "patientNumber", "W-101-913");
                screen = session.Do("pick PatientListView " + subject, "tap FooterRightButton", "pick PatientVisitsListView 0", "tap FooterRightButton", "press Yes");
                // At waits until the rater menu is the current activity, because the steps before
                // it end on a dialog.
                screen = session.At("RaterMenuActivity");
                Assert.Contains("ActivateSubjectForms LargeIconButtonControl\n    - TextView \"Activate subject forms\"", screen);

                // Activating hands the tablet to the subject: PIN, the form, then the thank-you page, which logs out.
                Assert.Contains("\"Subject forms active\"", session.Do("tap ActivateSubjectForms"));
                // Ok on the notice hands over to the subject's own login page, titled with the
                // patient number.
                Assert.Contains("SubjectLoginTitle TextView \"W-101-913\"", session.Do("press Ok"));
                Assert.Contains("How do you feel today?", session.Pin("1357"));
                Assert.Contains("activity SubjectCompletedQuestionnairesActivity", session.Do("tap Well", "tap FooterRightButton", "tap ConfirmationSaveButton"));
                Assert.Contains("activity SiteUserLoginActivity", session.Do("tap LogOut"));

                // Back at the visit, the caregiver forms are left.
                session.SiteUserLogin();
                // The same steps as before reach the visit. After the subject form is saved, the
                // menu offers caregiver forms instead.
                screen = session.Do("pick PatientListView " + subject, "tap FooterRightButton", "pick PatientVisitsListView 0", "tap FooterRightButton", "press Yes");
                screen = session.At("RaterMenuActivity");
                Assert.Contains("ActivateCareGiverForms LargeIconButtonControl\n    - TextView \"Activate caregiver forms\"", screen);

                // The caregiver forms go through the choice of caregiver, then the caregiver's login.
                Assert.Contains("SubjectLoginTitle TextView \"W-101-913 (Parent)\"", session.Do("tap ActivateCareGiverForms", "pick availableCareGiversListView 0", "tap FooterRightButton"));
                // The caregiver has a separate PIN, 2468, and a separate form from the subject's
                // 1357.
                Assert.Contains("\"Caregiver check\"", session.Pin("2468"));
                Assert.Contains("activity SubjectCompletedQuestionnairesActivity", session.Do("tap Well", "tap FooterRightButton", "tap ConfirmationSaveButton"));
            }
        }

        /// <summary>
        /// Row shape for the DiaryEntry query in the web-backup test. DeviceId is a string so that
        /// a null column maps to null.
        /// </summary>
        class Entry
        {
            public int DataSourceId { get; set; }
            public string DeviceId { get; set; }
            public bool IsDirty { get; set; }
        }
    }
}
