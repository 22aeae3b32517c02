using System;
using System.IO;
using AndroidHost;
using GalaSoft.MvvmLight.Ioc;
using Xunit;

namespace CaltaTro.Tests.App
{
    /// <summary>
    /// The app started as a phone starts it (MainApp, then the launcher activity) on the Android
    /// stand-in, with a fresh data folder. In the "Shared" collection because the app registers its
    /// services in SimpleIoc.Default, as those tests do.
    /// </summary>
    [Collection("Shared")]
    public class StartTests
    {
        [Fact]
        public void FreshPhoneReachesEnrollmentWithRegisterDisabledUntilAnAssetTagIsTyped()
        {
            SimpleIoc.Default.Reset();
            var data = Path.Combine(Path.GetTempPath(), "caltatro-phone-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var phone = Phone.Start(data))
                {
                    var screen = phone.Run("screen");
                    Assert.Contains("activity EnrollmentActivity", screen);
                    Assert.Matches(@"(?m)^\s*AssetTagInput IconInputControl", screen);
                    Assert.Matches(@"(?m)^\s*RegisterButton LargeIconButtonControl.* disabled$", screen);

                    phone.Run("type AssetTagInput TAG-0001");

                    screen = phone.Run("screen");
                    Assert.Contains("\"TAG-0001\"", screen);
                    Assert.Matches(@"(?m)^\s*RegisterButton LargeIconButtonControl$", screen);
                }
            }
            finally
            {
                SimpleIoc.Default.Reset();
                try { Directory.Delete(data, true); } catch (IOException) { }
            }
        }
    }
}
