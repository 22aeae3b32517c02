using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using CaltaTro.EncryptionLibrary;
using CaltaTro.Tests.App;
using Xunit;

namespace CaltaTro.Tests.Handheld
{
    /// <summary>
    /// Issue 8's jobs on the handheld PHN-0001 as a new user does them, with the subjects of
    /// Seed/study.handheld.json: S-101-801 (temporary PIN 1234), S-101-802 (Screened, PIN 2580,
    /// answer 1984; caregivers Parent PIN 1357 answer "0707 ", Partner temporary PIN 1234),
    /// S-101-803 (PIN 3690, no security question), S-101-804 (inactive).
    /// </summary>
    [Collection("Shared")]
    public class HandheldTests
    {
        const string PhoneId = "c0ffee00-0000-4000-8000-00000000004e";

        /// <summary>Enrols the handheld, assigns the subject as the site user, syncs, and starts the
        /// app again, which then opens on the subject's side.</summary>
        static string Assign(AppSession session, string number)
        {
            session.Enroll("PHN-0001");
            var list = session.Do(session.SiteUserLogin().Contains("SiteUserMenuActivity") ? "tap ProvisionDevice" : "screen");
            Assert.Contains("SiteUserMenuActivity", session.Do("pick PatientListView " + AppSession.Row(list, "patientNumber", number), "tap FooterRightButton", "tap dataSyncYes", "press Ok"));
            session.Start();
            return session.Do();
        }

        /// <summary>Clears the pad and enters the digits; the accept waits out the app's half-second
        /// double-tap guard, as a person's fingers do.</summary>
        static string Pin(AppSession session, string digits)
        {
            session.Do(Enumerable.Repeat("tap NumericPadCancelButton", 6).Concat(digits.Select(d => "tap NumericPadButton" + d)).ToArray());
            Thread.Sleep(600);
            return session.Do("tap NumericPadAcceptButton");
        }

        /// <summary>Goes past the first-login alarm set-up (the seeds' subject-configurable alarms, set to 12:00) to the menu.</summary>
        static string Menu(AppSession session, string screen)
        {
            for (int i = 0; i < 3 && screen.Contains("MobileAlarmConfigurationActivity"); i++)
            {
                CaltaTro.Tests.Alarms.AlarmsHandheld.SetTime(session, 0, 12, 0);
                Thread.Sleep(600);
                screen = session.Do("tap FooterRightButton");
            }
            Assert.Contains("activity SubjectMenuActivity", screen);
            return screen;
        }

        /// <summary>Syncs one table with the server as the handheld's sync does (token, then rows),
        /// posting the given row as changed; returns the table's rows as the server holds them.</summary>
        static JsonArray ServerRows(AppSession session, string table, JsonObject changed = null)
        {
            using (var http = new HttpClient())
            {
                var api = session.Url + "/StudyAPI/api/DataSync/";
                var token = new PasswordEncrypt(PhoneId).Decrypt(http.GetStringAsync(api + "GetToken?id=" + PhoneId).Result);
                var body = new JsonObject
                {
                    ["DeviceId"] = PhoneId,
                    ["AuditEntries"] = new JsonArray(),
                    ["ClientEntries"] = new JsonArray(new JsonObject { ["TableName"] = table, ["Rows"] = changed == null ? new JsonArray() : new JsonArray(changed.DeepClone()) })
                };
                var request = new HttpRequestMessage(HttpMethod.Post, api + "SyncClientData") { Content = new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json") };
                request.Headers.Add("RequestVerificationToken", token);
                var answer = JsonNode.Parse(http.Send(request).Content.ReadAsStringAsync().Result);
                return JsonNode.Parse((string)answer["Tables"][0]["Rows"]).AsArray();
            }
        }

        static JsonObject Row(JsonArray rows, string key, string value) => rows.Select(r => r.AsObject()).Single(r => (string)r[key] == value);

        [Fact]
        public void J23_SiteUserAssignsAnActiveSubjectAndTheAssignmentReachesTheServer()
        {
            using (var session = new AppSession())
            {
                session.Enroll("PHN-0001");
                var screen = session.Do(session.SiteUserLogin().Contains("SiteUserMenuActivity") ? "tap ProvisionDevice" : "screen");
                Assert.Contains("\"S-101-801\"", screen);
                Assert.DoesNotContain("S-101-804", screen);
                Assert.Contains("\"Create new subject\"", screen);

                Assert.Contains("\"Please select subject\"", session.Do("tap FooterRightButton"));
                screen = session.Do("press Ok", "pick PatientListView " + AppSession.Row(screen, "patientNumber", "S-101-802"), "tap FooterRightButton");
                Assert.Contains("activity DataSyncConfirmationActivity", screen);
                Assert.Contains("S-101-802", screen);
                Assert.Contains("\"S-101-802\"", session.Do("tap dataSyncYes", "press Ok"));

                var patient = (string)Row(ServerRows(session, "Patient"), "PatientNumber", "S-101-802")["Id"];
                Assert.Equal(patient, (string)ServerRows(session, "Device")[0]["PatientId"]);
            }
        }

        [Fact]
        public void J5_SubjectWithCaregiversChoosesWhoUsesTheDevice()
        {
            using (var session = new AppSession())
            {
                var screen = Assign(session, "S-101-802");
                Assert.Contains("activity SelectUserActivity", screen);

                screen = session.Do("tap SelectCaregiverButton");
                Assert.Contains("activity SelectCareGiverActivity", screen);
                Assert.Contains("\"Parent\"", screen);
                Assert.Contains("\"Partner\"", screen);
                Assert.Contains("\"Please select caregiver\"", session.Do("tap FooterRightButton"));

                var parent = Regex.Matches(screen, "\"(Parent|Partner)\"").Select(m => m.Groups[1].Value).ToList().IndexOf("Parent");
                screen = session.Do("press Ok", "pick availableCareGiversListView " + parent, "tap FooterRightButton");
                Assert.Contains("activity SubjectLoginActivity", screen);
                Assert.Contains("\"S-101-802 (Parent)\"", screen);

                session.Start();
                Assert.Contains("\"S-101-802\"", session.Do("tap SelectSubjectButton"));
                session.Start();
                Assert.Contains("activity SiteUserLoginActivity", session.Do("tap SubjectToggleButton"));
            }
        }

        [Fact]
        public void J6_PinLoginCountsWrongPinsLocksOutAndRefusesAnInactiveSubject()
        {
            using (var session = new AppSession())
            {
                Assign(session, "S-101-803");
                Assert.Contains("\"Oops, that PIN is not valid.\"", Pin(session, "1111"));
                Assert.Contains("activity MobileAlarmConfigurationActivity", Pin(session, "3690"));

                session.Start();
                for (int i = 1; i < 10; i++)
                {
                    Assert.Contains("\"Oops, that PIN is not valid.\"", Pin(session, "1111"));
                }
                Assert.Contains("locked out. Please contact your site.", Pin(session, "1111"));
                Assert.Null(Row(ServerRows(session, "Patient"), "PatientNumber", "S-101-803")["LockoutEndDateUtc"]);

                // The lockout reaches the server, which sets its end: then even the right PIN is refused.
                session.Do("tap SyncDataButton", "press Ok");
                Assert.Contains("locked out", Pin(session, "3690"));
                session.Do("tap SyncDataButton", "press Ok");
                var row = Row(ServerRows(session, "Patient"), "PatientNumber", "S-101-803");
                Assert.True((bool)row["LockoutEnabled"]);
                Assert.NotNull(row["LockoutEndDateUtc"]);

                // The site unlocks the subject and marks it Screen Failed: after the next sync the right PIN is refused.
                row["PatientStatusTypeId"] = 2;
                row["LockoutEnabled"] = false;
                row["AccessFailedCount"] = 0;
                row["IsDirty"] = true;
                ServerRows(session, "Patient", row);
                session.Do("tap SyncDataButton", "press Ok");
                var screen = Pin(session, "3690");
                Assert.Contains("activity SubjectLoginActivity", screen);
                Assert.Contains("\"Oops, that PIN is not valid.\"", screen);
            }
        }

        [Fact]
        public void J7_J9_FirstLoginWithATemporaryPinSetsTheSecurityAnswerAndANewPin()
        {
            using (var session = new AppSession())
            {
                Assign(session, "S-101-801");
                Assert.Contains("activity SubjectSecurityQuestionActivity", Pin(session, "1234"));
                Assert.Contains("\"Invalid security question\"", session.Do("tap FooterRightButton"));
                session.Do("press Ok", "pick securityQuestionLayout/0 1", "tap FooterRightButton");
                Assert.Contains("\"Invalid PIN\"", Pin(session, "198"));
                session.Do("press Ok");
                Assert.Contains("activity SubjectUpdatePinActivity", Pin(session, "1987"));

                Assert.Contains("\"PIN sequential digits error\"", Pin(session, "1234"));
                Assert.Contains("\"PIN sequential digits error\"", Pin(session, "1876"));
                Assert.Contains("\"PIN repeating digits error\"", Pin(session, "1135"));
                Assert.Contains("\"Please enter PIN\"", Pin(session, "25"));
                Assert.Contains("\"Confirm PIN\"", Pin(session, "2581"));
                Assert.Contains("\"PIN must match\"", Pin(session, "2580"));
                Pin(session, "2580");
                Assert.Contains("\"PIN updated successfully\"", Pin(session, "2580"));
                Menu(session, session.Do("press Ok"));

                session.Start();
                Assert.Contains("\"Oops, that PIN is not valid.\"", Pin(session, "1234"));
                Menu(session, Pin(session, "2580"));
                session.Do("tap SyncDataButton", "press Ok");
                var row = Row(ServerRows(session, "Patient"), "PatientNumber", "S-101-801");
                Assert.False((bool)row["IsTempPin"]);
                Assert.Equal("1987", (string)row["SecurityAnswer"]);
                Assert.Equal("2580", new PasswordEncrypt((string)row["Id"]).Decrypt((string)row["Pin"]));
            }
        }

        [Fact]
        public void J8_ForgotPinTakesTheRightAnswerToANewPin()
        {
            using (var session = new AppSession())
            {
                Assign(session, "S-101-802");
                var screen = session.Do("tap SelectCaregiverButton");
                var parent = Regex.Matches(screen, "\"(Parent|Partner)\"").Select(m => m.Groups[1].Value).ToList().IndexOf("Parent");
                session.Do("pick availableCareGiversListView " + parent, "tap FooterRightButton");
                screen = session.Do("tap SubjectForgotPassword");
                Assert.Contains("\"In which city were you born?\"", screen);
                Assert.Contains("\"Incorrect answer\"", Pin(session, "0770"));
                Assert.Contains("activity SubjectUpdatePinActivity", Pin(session, "0707"));

                session.Start();
                screen = session.Do("tap SelectSubjectButton", "tap SubjectForgotPassword");
                Assert.Contains("\"What was the name of your first pet?\"", screen);
                Assert.Contains("activity SubjectUpdatePinActivity", Pin(session, "1984"));
                Pin(session, "3579");
                Assert.Contains("\"PIN updated successfully\"", Pin(session, "3579"));
                Menu(session, session.Do("press Ok"));
            }
        }

        [Fact]
        public void J10_SubjectMenuListsTheFormsTheRulesAllowAndRefusesOnACriticalBattery()
        {
            using (var session = new AppSession())
            {
                Assign(session, "S-101-802");
                session.Do("tap SelectSubjectButton");
                var screen = Menu(session, Pin(session, "2580"));
                Assert.Contains("\"Screening check\"", screen);
                Assert.DoesNotContain("\"Caregiver report\"", screen);

                // Each row shows the form's name, an icon and its status.
                var list = screen.Substring(screen.IndexOf("QuestionnaireListView"));
                var row = Regex.Matches(list, "TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToList().IndexOf("Screening check") / 3;
                try
                {
                    session.Phone.Run("battery 5");
                    Assert.Contains("The battery is at 5%", session.Do("pick QuestionnaireListView " + row));
                }
                finally
                {
                    session.Phone.Run("battery 80");
                }
                session.Do("press Ok");
                Thread.Sleep(600);
                Assert.Contains("activity Questionnaire", session.Do("pick QuestionnaireListView " + row));

                session.Start();
                screen = session.Do("tap SelectCaregiverButton");
                var parent = Regex.Matches(screen, "\"(Parent|Partner)\"").Select(m => m.Groups[1].Value).ToList().IndexOf("Parent");
                session.Do("pick availableCareGiversListView " + parent, "tap FooterRightButton");
                screen = Menu(session, Pin(session, "1357"));
                Assert.Contains("\"Caregiver report\"", screen);
                Assert.DoesNotContain("\"Screening check\"", screen);
            }
        }
    }
}
