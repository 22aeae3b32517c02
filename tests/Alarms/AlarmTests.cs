using System;
using System.Linq;
using System.Text.RegularExpressions;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Alarms
{
    /// <summary>
    /// The alarm jobs on the handheld of the alarms seed, with the host's wait moving the phone's
    /// alarm clock. The subject has two alarms to set: the seed's medication reminder (any time of
    /// day, two retries 120 s apart) and the base seed's daily diary (08:00 to 22:00).
    /// </summary>
    [Collection("Shared")]
    public class AlarmTests
    {
        static AppSession SignInSubject()
        {
            var session = new AppSession();
            session.Enroll(AlarmsHandheld.Code);
            session.Do("tap subjectUserToggleSwitch");
            Assert.Contains("MobileAlarmTitleText TextView \"Medication\"", session.Pin("1357"));
            return session;
        }

        [Fact]
        public void SubjectSetsEachAlarmInsideItsWindowAndSeesThemListed()
        {
            using (var session = SignInSubject())
            {
                // No time picked: Next shows MobileAlarmInvalidTimeMessageText.
                Assert.Contains("\"Mobile alarm invalid time message\"", session.Do("tap FooterRightButton"));
                session.Do("press Ok");
                AlarmsHandheld.SetTime(session, 0, 7, 30);

                var screen = session.Do("tap FooterRightButton");
                Assert.Contains("MobileAlarmTitleText TextView \"Daily diary\"", screen);
                Assert.Contains("(8:00 - 22:00)", screen);
                AlarmsHandheld.SetTime(session, 8, 21, 15);

                screen = session.Do("tap FooterRightButton", "tap ManageMobileAlarms");
                Assert.Contains("\"Medication [7:30]\"", screen);
                Assert.Contains("\"Daily diary [21:15]\"", screen);
            }
        }

        [Fact]
        public void DueAlarmRingsOnceInTheAppOrAsANotificationAndOpeningIt()
        {
            using (var session = SignInSubject())
            {
                var due = DateTime.Now.AddMinutes(2);
                AlarmsHandheld.SetTime(session, 0, due.Hour, due.Minute);
                session.Do("tap FooterRightButton");
                // The diary alarm goes where the minutes this test waits don't reach.
                AlarmsHandheld.SetTime(session, 8, DateTime.Now.Hour >= 9 ? 8 : 22, 0);
                Assert.Contains("activity SubjectMenuActivity", session.Do("tap FooterRightButton"));

                // On the subject menu: a dialog, and the retry SeriesInterval later rings without a second one.
                Assert.Contains("alarm AlarmReceiver", session.Phone.Run("wait 3"));
                Assert.Contains("alarm AlarmReceiver", session.Phone.Run("wait 2"));
                Assert.Single(Regex.Matches(session.Do(), "title \"Medication\""));
                Assert.DoesNotContain("dialog", session.Do("press Open"));

                // With the app closed the alarm (set again, 7 minutes on as the phone's clock is now
                // 5 ahead) is a notification; pressing it opens the app.
                var again = DateTime.Now.AddMinutes(7);
                // The list is in the order of the alarms' configured times: medication (09:00) first.
                session.Do("tap ManageMobileAlarms", "pick MobileAlarmListView 0", "tap FooterRightButton");
                AlarmsHandheld.SetTime(session, 0, again.Hour, again.Minute);
                Assert.Contains("no activity", session.Do("tap FooterRightButton", "back"));
                session.Phone.Run("wait 3");
                Assert.Contains("notification", session.Do());
                Assert.Contains("activity SubjectLoginActivity", session.Do("press Medication"));

                var screen = session.Do("tap HelpIcon", "tap AboutPageHeader", "type AdminPin 007", "tap BtnLoginAdmin", "tap BtnViewScheduledOSAlarms");
                Assert.Contains("\"Medication [" + AlarmsHandheld.Time(again) + "]\"", screen);
            }
        }

        [Fact]
        public void SignedInSubjectIsLoggedOutAfterTheDeviceTimeoutWithoutATouch()
        {
            using (var session = SignInSubject())
            {
                // The last touch 11 minutes ago (DeviceTimeoutHandheld is 10): the page's one-second loop logs out.
                CaltaTro.eCOA.Mobile.Shared.Helpers.AppHelper.LastInteractionTime = CaltaTro.eCOA.Mobile.Shared.Helpers.AppHelper.LastInteractionTime.AddMinutes(-11);
                session.At("SubjectLoginActivity");
            }
        }

        [Fact]
        public void ScheduledSyncRunsOnTheLoginPageButNotElsewhere()
        {
            using (var session = new AppSession())
            {
                session.Enroll(AlarmsHandheld.Code);
                session.Do("tap subjectUserToggleSwitch");
                // A wrong PIN counts a failed attempt on the subject's row, to be uploaded.
                Assert.Contains("SubjectLoginErrorMessage TextView \"Oops", session.Pin("1111"));

                session.Do("tap HelpIcon");
                Assert.Contains("alarm DataSyncReceiver (87)", session.Phone.Run("wait 61"));
                Assert.Equal(0, (int)AlarmsHandheld.ServerSubject(session)["AccessFailedCount"]);

                Assert.Contains("activity SubjectLoginActivity", session.Do("tap FooterLeftButton"));
                Assert.Contains("alarm DataSyncReceiver (87)", session.Phone.Run("wait 60"));
                Assert.Equal(1, (int)AlarmsHandheld.ServerSubject(session)["AccessFailedCount"]);
            }
        }
    }
}
