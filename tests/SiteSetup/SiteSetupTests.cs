using System.Linq;
using System.Text.Json.Nodes;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.SiteSetup
{
    /// <summary>
    /// The jobs on the phone as a new user does them: register, configure the site, log in.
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

                // A study file the server no longer has does not stop the initial sync.
                var files = session.ServerState<JsonObject>("study")["StudyFileBytes"].AsObject();
                files.Remove(files.First().Key);
                var screen = session.Enroll();
                Assert.Contains("activity SiteUserLoginActivity", screen);

                Assert.Contains("activity SiteUserLoginActivity", session.SiteUserLogin(password: "wrong"));
                Assert.Contains("activity ManageSubjectsActivity", session.SiteUserLogin());
            }
        }
    }
}
