using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using AndroidHost;
using CaltaTro.Server;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using SQLite;
using Xunit;

namespace CaltaTro.Tests.App
{
    /// <summary>
    /// The stand-in server on a free loopback port and the app on a phone with a fresh data
    /// folder, pointed at the server through the app's export hooks as the README's start does.
    /// Tests that use it belong to the "Shared" collection (the app registers in SimpleIoc.Default).
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        public const string SiteUser = "siteuser@example.org", SitePassword = "Site1234!";

        public readonly WebApplication Server = CaltaTro.Server.Program.Start(0);
        /// <summary>A fresh data folder, in memory where the machine has /dev/shm (the app's database
        /// writes are many and small).</summary>
        public readonly string Data = Path.Combine(Directory.Exists("/dev/shm") ? "/dev/shm" : Path.GetTempPath(), "caltatro-phone-" + Guid.NewGuid().ToString("N"));
        public Phone Phone { get; private set; }

        public AppSession()
        {
            SimpleIoc.Default.Reset();
            Start();
        }

        public string Url => CaltaTro.Server.Program.BaseUrl(Server);

        /// <summary>Starts the app (again) on the same data folder; each extra goes on the launch
        /// intent, as an outside launcher puts it there.</summary>
        public void Start(params (string Name, string Value)[] extras)
        {
            Phone?.Dispose();
            SimpleIoc.Default.Reset();
            Phone = Phone.Start(Data, new Dictionary<string, string>
            {
                ["SetInventoryAPIForE2E"] = Url + "/WebAPI/api",
                ["SetFileStorageUrlForE2E"] = Url + "/FileStorage",
            }, extras.Select(e => KeyValuePair.Create(e.Name, e.Value)));
        }

        readonly Dictionary<string, DateTime> tapped = new Dictionary<string, DateTime>();

        /// <summary>Runs host commands in turn and returns the screen after them. A view is tapped or
        /// picked again only 600 ms after its last touch, as a person's finger does: the app's buttons
        /// ignore a second tap within half a second.</summary>
        public string Do(params string[] commands)
        {
            foreach (var command in commands)
            {
                var words = command.Split(' ');
                if ((words[0] == "tap" || words[0] == "pick") && words.Length > 1)
                {
                    if (tapped.TryGetValue(words[1], out var last) && DateTime.UtcNow - last < TimeSpan.FromMilliseconds(600))
                        Thread.Sleep(last.AddMilliseconds(600) - DateTime.UtcNow);
                    tapped[words[1]] = DateTime.UtcNow;
                }
                var output = Phone.Run(command);
                Assert.DoesNotContain("the app failed", output);
            }
            return Phone.Run("screen");
        }

        /// <summary>The screen once the app shows the activity, which it may open in its own time.</summary>
        public string At(string activity)
        {
            var screen = Do();
            for (int i = 0; i < 40 && !screen.StartsWith("activity " + activity); i++, Thread.Sleep(500)) screen = Do("wait 0");
            Assert.StartsWith("activity " + activity, screen);
            return screen;
        }

        /// <summary>Clears the pad that shows (a circle a digit), enters a PIN and accepts it. The pad's
        /// keys take every touch; only its accept is one of the app's half-second buttons.</summary>
        public string Pin(string digits)
        {
            var entered = Regex.Matches(Phone.Run("screen"), "NumericPadDigitText\\d TextView \"FACircle\"").Count;
            foreach (var key in Enumerable.Repeat("NumericPadCancelButton", entered).Concat(digits.Select(d => "NumericPadButton" + d)))
                Assert.DoesNotContain("the app failed", Phone.Run("tap " + key));
            return Do("tap NumericPadAcceptButton");
        }

        /// <summary>The position of a form in the menu's QuestionnaireListView (a row shows its name, an icon and a status).</summary>
        public static int Form(string screen, string form) =>
            Regex.Matches(screen.Substring(screen.IndexOf("QuestionnaireListView")), "- TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value)
                .Where(t => !t.StartsWith("FA") && t != "Start" && t != "Complete").ToList().IndexOf(form);

        /// <summary>The phone's database.</summary>
        public SQLiteConnection Database() => new SQLiteConnection(Path.Combine(Data, "files", "LocalDatabase.db3"));

        public T Scalar<T>(string sql, params object[] args)
        {
            using (var db = Database())
                return db.ExecuteScalar<T>(sql, args);
        }

        /// <summary>Registers the device with an activation code, assigns the first site, confirms
        /// and lets the initial sync finish: the app then shows the site-user login.</summary>
        public string Enroll(string code = "TAB-0001") =>
            Do("type AssetTagInput " + code, "tap RegisterButton", "pick SiteList 0", "tap AssignSiteButton", "tap confirmBtn", "press Ok");

        public string SiteUserLogin(string user = SiteUser, string password = SitePassword) =>
            Do("type emailInput " + user, "type passwordInput " + password, "tap loginButton");

        /// <summary>The position of the list row that shows a text (rows are printed as a box of views each).</summary>
        public static int Row(string screen, string rowId, string text) =>
            Regex.Matches(screen, rowId + " TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToList().IndexOf(text);

        /// <summary>A field of the server's study state: its tables, audits or configuration.</summary>
        public T ServerState<T>(string field) =>
            (T)typeof(StudyState).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Server.Services.GetRequiredService<StudyState>());

        /// <summary>The server's stored rows of a table.</summary>
        public IEnumerable<JsonObject> ServerRows(string table) =>
            ServerState<Dictionary<string, Dictionary<string, JsonObject>>>("tables").TryGetValue(table, out var rows) ? rows.Values.ToList() : Enumerable.Empty<JsonObject>();

        public void Dispose()
        {
            Phone?.Dispose();
            Server.DisposeAsync().AsTask().Wait();
            SimpleIoc.Default.Reset();
            try { Directory.Delete(Data, true); } catch (IOException) { }
        }
    }
}
