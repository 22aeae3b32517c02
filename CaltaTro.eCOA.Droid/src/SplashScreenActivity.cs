using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Newtonsoft.Json;
using CaltaTro.Config.Dtos;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// The launcher. It shows the splash layout while the view model initializes the session, and
    /// the view model then navigates to the first real screen.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "SplashScreenActivity", MainLauncher = true, Theme = "@style/SplashTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreenActivity : CaltaTroActivity
    {
        private SplashScreenVm Vm => App.Locator.SplashScreen;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.SplashScreen);

            // The launcher app may pass the asset tag, the multi-protocol flag and, for a web
            // backup session, its parameters as JSON; without extras a normal start is made.
            // IsScreenReport puts the device into screen-report mode, which it keeps.
            if (Intent?.GetBooleanExtra("IsScreenReport", false) == true)
            {
                AppHelper.IsScreenReport = true;
            }
            var webBackupParams = Intent?.GetStringExtra("WebBackupParams");
            // The start may show dialogs (the web-backup sync), which need this screen resumed first.
            await Task.Yield();
            await Vm.Initialize(new SplashScreenParams(
                Intent?.GetStringExtra("AssetTag"),
                Intent?.GetBooleanExtra("IsMultiProtocol", false) ?? false,
                string.IsNullOrEmpty(webBackupParams) ? null : JsonConvert.DeserializeObject<WebBackupParams>(webBackupParams)));
        }
    }
}
