using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.SiteSetup
{
    /// <summary>
    /// Issue 7's jobs on the phone as a new user does them: register, configure the site, log in.
    /// </summary>
    [Collection("Shared")]
    public class SiteSetupTests
    {
        [Fact]
        public void RegisterConfigureSiteAndLogInAsTheSiteUser()
        {
            using (var session = new AppSession())
            {
                Assert.Contains("RegisteringDeviceError TextView \"", session.Do("type AssetTagInput TAB-9999", "tap RegisterButton"));

                var screen = session.Enroll();
                Assert.Contains("activity SiteUserLoginActivity", screen);

                Assert.Contains("activity SiteUserLoginActivity", session.SiteUserLogin(password: "wrong"));
                Assert.Contains("activity ManageSubjectsActivity", session.SiteUserLogin());
            }
        }
    }
}
