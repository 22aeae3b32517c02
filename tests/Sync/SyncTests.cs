using System;
using System.Globalization;
using System.Text.RegularExpressions;
using CaltaTro.Tests.Alarms;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Sync
{
    /// <summary>
    /// The sync jobs on the phone: the manual sync from the site-user login, the
    /// settings menu and the about page.
    /// </summary>
    [Collection("Shared")]
    public class SyncTests
    {
        [Fact]
        public void ManualSyncFromTheLoginScreenUploadsAChangedRow()
        {
            using (var session = new AppSession())
            {
                session.Enroll(AlarmsHandheld.Code);
                session.Do("tap subjectUserToggleSwitch");
                // A wrong PIN counts a failed attempt on the subject's row.
                Assert.Contains("SubjectLoginErrorMessage TextView \"Oops", session.Pin("1111"));
                // This is read before any sync, so the server still holds the seed's count and the
                // failed attempt exists only on the phone.
                Assert.Equal(0, (int)AlarmsHandheld.ServerSubject(session)["AccessFailedCount"]);

                // SubjectToggleButton returns to the site-user login, where siteSyncDataButton
                // syncs without anyone signing in.
                var screen = session.Do("tap SubjectToggleButton", "tap siteSyncDataButton");
                Assert.Contains("activity SiteUserLoginActivity", screen);
                Assert.Contains("\"Data Sync successful. Your software is up to date.\"", screen);

                var subject = AlarmsHandheld.ServerSubject(session);
                // The server's count now matches the phone's one failed attempt, and IsDirty false
                // shows that the uploaded row has no change left pending.
                Assert.Equal(1, (int)subject["AccessFailedCount"]);
                Assert.False((bool)subject["IsDirty"]);
                // The phone's audit rows went with it.
                Assert.Equal(0, session.Scalar<int>("select count(*) from PatientAudit"));
            }
        }

        [Fact]
        public void SettingsMenuSyncsAndAboutPageShowsTheDeviceState()
        {
            using (var session = new AppSession())
            {
                session.Enroll();
                var screen = session.Do("tap settingsIcon");
                Assert.Contains("activity SettingsMenuActivity", screen);
                Assert.Contains("wifiName TextView \"standin\"", screen);
                Assert.Contains("ApplicationVersion TextView \"1.0-1.0-1.0\"", screen);
                Assert.DoesNotContain("Translation missing", screen);
                // Enroll already ran the initial sync, so this is a second sync against the same
                // server.
                Assert.Contains("\"Data Sync successful. Your software is up to date.\"", session.Do("tap syncDataButton"));

                // Ok closes the sync message, and FooterLeftButton leaves the settings menu before
                // helpIcon opens the about page.
                screen = session.Do("press Ok", "tap FooterLeftButton", "tap helpIcon");
                Assert.Contains("activity AboutPageActivity", screen);
                Assert.Contains("SoftwareVersionText TextView \"1.0\"", screen);
                Assert.Contains("SiteAssigned TextView \"101\"", screen);
                Assert.DoesNotContain("Translation missing", screen);
                // ParseExact throws unless the shown text is in exactly this form, with an
                // invariant-culture month abbreviation.
                var lastSync = DateTime.ParseExact(Regex.Match(screen, "LastSyncDate TextView \"([^\"]+)\"").Groups[1].Value, "dd-MMM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                // Shown in the device's zone or as the server's UTC stamp: either way, just now.
                Assert.True(Math.Min(Math.Abs((DateTime.Now - lastSync).TotalMinutes), Math.Abs((DateTime.UtcNow - lastSync).TotalMinutes)) < 2);
            }
        }
    }
}
