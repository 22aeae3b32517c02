/*
 * Tests local app services against the base fixture's database, with no server. The tests check
 * that a subject is stored and audited, that study-user login applies site access and lockout, and
 * that a sync request is built as expected. The sync test never sends a real request: a fake HTTP
 * service hands out a fake client, which records the posted body so the test can parse it as JSON.
 * Hash builds a stored password value: a leading zero byte, a random 16-byte salt and a 32-byte
 * PBKDF2-SHA1 key from 1000 iterations, encoded together as Base64.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Network;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.EncryptionLibrary;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CaltaTro.Tests.Shared
{
    public class SharedTests : SharedTestBase
    {
        [Fact]
        public void CreatedSubjectIsReadBackDirtyAndAudited()
        {
            var patient = NewPatient();

            var read = Patients.GetPatientById(patient.Id);

            Assert.Equal("S-001", read.PatientNumber);
            Assert.Equal(patient.SiteId, read.SiteId);
            // The dates are compared in whole seconds, so any sub-second difference after storage
            // is ignored.
            Assert.Equal(patient.EnrolledDate.ToUnixTimeSeconds(), read.EnrolledDate.ToUnixTimeSeconds());
            Assert.True(read.IsDirty);
            // Creating a subject writes exactly one audit row with action "A".
            Assert.Equal(1, Db.ExecuteScalar<int>("select count(*) from PatientAudit where Id = ? and AuditAction = ?", patient.Id, "A"));
        }

        [Fact]
        public void StudyUserLogsInWithTheRightPasswordAndIsLockedOutAfterRepeatedFailures()
        {
            var siteId = Guid.NewGuid();
            var user = new StudyUser { Id = Guid.NewGuid(), UserName = "site@example.org", IsActive = true, LockoutEnabled = true, PasswordHash = Hash("Secret1!") };
            Db.Insert(user);
            Db.Insert(new StudyRole { Id = Guid.NewGuid() });
            Db.Insert(new StudyUserRole { Id = Guid.NewGuid(), StudyUserId = user.Id, StudyRoleId = Db.Table<StudyRole>().First().Id, SiteId = siteId });
            var users = new UserService(Db);

            // The user name is given in different case and still logs in.
            Assert.True(users.Login("Site@example.org", "Secret1!", siteId).Success);
            // A correct password for a site the user has no role at is refused. It does not count
            // as a failure, which is why the count below is 1.
            Assert.Equal(UserService.NoSiteAccessKey, users.Login("site@example.org", "Secret1!", Guid.NewGuid()).LoginErrorKey);
            Assert.Equal(UserService.InvalidLoginKey, users.Login("site@example.org", "wrong", siteId).LoginErrorKey);
            Assert.Equal(1, Db.Get<StudyUser>(user.Id).AccessFailedCount);
            // After one failure, the loop adds MaxFailedAccessAttempts − 2 more. For example, with
            // a maximum of 5 it runs three times, giving 4 failures, so the next wrong attempt is
            // the fifth and locks the account. After that, even the right password is refused.
            for (var i = 1; i < UserService.MaxFailedAccessAttempts - 1; i++)
            {
                users.Login("site@example.org", "wrong", siteId);
            }
            Assert.Equal(UserService.LockedOutKey, users.Login("site@example.org", "wrong", siteId).LoginErrorKey);
            Assert.Equal(UserService.LockedOutKey, users.Login("site@example.org", "Secret1!", siteId).LoginErrorKey);
            Assert.NotNull(users.GetUserByUserName("site@example.org").StudyUserRoles.Single().StudyRole);
        }

        [Fact]
        public async Task SyncRequestSendsDirtyRowsWholeCleanRowsAsVersionsAndAuditRows()
        {
            var device = new Device { Id = Guid.NewGuid(), AssetTag = "A1", SiteId = Guid.NewGuid() };
            Db.Insert(device);
            var dirty = NewPatient("S-001");
            var clean = NewPatient("S-002");
            // Raw SQL marks this row as synced at version 3 without going through the service, so
            // it writes no audit row.
            Db.Execute("update Patient set IsDirty = 0, SyncVersion = 3 where Id = ?", clean.Id);
            // The platform fake reads this key from Settings.
            Settings["StudyAPIBaseURL"] = "http://study.example/";
            string sent = null;
            // Get answers with "token" encrypted under the device id. A post whose URL ends in
            // SyncClientData stores its body in sent and echoes it back. All other calls get
            // Fake's defaults.
            var client = Fake.Of<IYPrimeClient>((m, a) =>
                m.Name == nameof(IYPrimeClient.Get) ? Task.FromResult(new PasswordEncrypt(device.Id.ToString()).Encrypt("token"))
                : m.Name == nameof(IYPrimeClient.PostAndReturnData) && ((string)a[1]).EndsWith("SyncClientData") ? Task.FromResult(sent = (string)a[0]) : null);
            // The HTTP service returns the same fake client for every call.
            var sync = new DataSyncService(Db, Language, Fake.Of<IMobileAlarmService>(), Fake.Of<IHttpClientService>((m, a) => client));

            await sync.SyncData(device, false, false);

            // If nothing was posted, sent is still null and parsing fails the test.
            var request = JObject.Parse(sent);
            Assert.Equal(device.Id, (Guid)request["DeviceId"]);
            // Lists are written with reference ids ("$id", "$values").
            var rows = request["ClientEntries"]["$values"].Single(e => (string)e["TableName"] == "Patient")["Rows"]["$values"];
            Assert.Equal("S-001", (string)rows.Single(r => (Guid)r["Id"] == dirty.Id)["PatientNumber"]);
            var cleanRow = (JObject)rows.Single(r => (Guid)r["Id"] == clean.Id);
            // A clean row carries only its key, version and flag, in this order, besides the
            // reference id.
            Assert.Equal(new[] { "Id", "SyncVersion", "IsDirty" }, cleanRow.Properties().Select(p => p.Name).Where(n => n != "$id"));
            Assert.Equal(3, (int)cleanRow["SyncVersion"]);
            // There are two audit rows, one from each NewPatient call; the raw update added none.
            Assert.Equal(2, request["AuditEntries"]["$values"].Single(e => (string)e["TableName"] == "Patient")["Rows"]["$values"].Count());
        }

        static string Hash(string password)
        {
            var salt = RandomNumberGenerator.GetBytes(16);
            var key = Rfc2898DeriveBytes.Pbkdf2(password, salt, 1000, HashAlgorithmName.SHA1, 32);
            return Convert.ToBase64String(new byte[] { 0 }.Concat(salt).Concat(key).ToArray());
        }
    }
}
