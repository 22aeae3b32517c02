using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using CaltaTro.Tests.App;
using GalaSoft.MvvmLight.Ioc;
using Xunit;

namespace CaltaTro.Tests.Admin
{
    /// <summary>
    /// Starts the app again on a session's phone storage as an outside launcher does, with extras on
    /// the launch intent; dispose the phone it returns before the session.
    /// </summary>
    static class Launcher
    {
        public static Phone Start(AppSession session, params (string Name, string Value)[] extras)
        {
            session.Phone.Dispose();
            SimpleIoc.Default.Reset();
            return Phone.Start(session.Data, new Dictionary<string, string>
            {
                ["SetInventoryAPIForE2E"] = session.Url + "/WebAPI/api",
                ["SetFileStorageUrlForE2E"] = session.Url + "/FileStorage",
            }, extras.Select(e => KeyValuePair.Create(e.Name, e.Value)));
        }

        /// <summary>Runs host commands in turn and returns the screen after them.</summary>
        public static string Do(this Phone phone, params string[] commands)
        {
            foreach (var command in commands)
            {
                Assert.DoesNotContain("the app failed", phone.Run(command));
            }
            return phone.Run("screen");
        }
    }
}
