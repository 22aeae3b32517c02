/*
 * Tests device activation and the first full sync with the real DeviceService and DataSyncService
 * against a server hosted in the test process. xUnit builds a new instance for each test, so every
 * test starts its own server and gets its own database from SharedTestBase. The constructor points
 * AppHelper's static base URLs at the bound address before the services are created. InitialSync
 * runs the app's first-run steps in order: activation, site list, device-to-site association, then
 * a sync. Dispose stops the server before the base class removes the database folder.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.Tests.Shared;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace CaltaTro.Tests.Server
{
    /// <summary>
    /// Registration and sync through the app's own services against the stand-in server, started
    /// for each test on a free loopback port with a fresh state from its seed.
    /// </summary>
    public class ServerTests : SharedTestBase, IDisposable
    {
        const string Code = "TAB-0001";
        const string UserName = "siteuser@example.org";

        /// <summary>
        /// This is a field initializer, so it runs before the constructor body, and BaseUrl can
        /// read the bound address there.
        /// </summary>
        readonly WebApplication server = CaltaTro.Server.Program.Start(0);
        readonly DeviceService devices;
        readonly DataSyncService sync;

        public ServerTests()
        {
            var url = CaltaTro.Server.Program.BaseUrl(server);
            // AppHelper's URLs are static and shared by the whole process, so each test sets them
            // to its own server.
            AppHelper.DeviceManagementBaseURL = url + "/WebAPI/api";
            AppHelper.FileStorageBaseURL = url + "/FileStorage";
            devices = new DeviceService(Db);
            sync = new DataSyncService(Db, Language, Fake.Of<IMobileAlarmService>(), new HttpClientService());
        }

        [Fact]
        public async Task SeededActivationCodeRegistersTheDeviceAndAWrongCodeFails()
        {
            // A rejected code still reports a working connection, which separates a refused code
            // from a network failure. The valid code then succeeds on the same service, so a
            // failed attempt does not block a later one.
            var wrong = await devices.InitialDeviceConfiguration("TAB-9999");
            Assert.True(wrong.IsConnectedToInternet);
            Assert.False(wrong.ActivationCodeSucceeded);

            var result = await devices.InitialDeviceConfiguration(Code);

            Assert.True(result.Success);
            Assert.Equal(Code, result.Device.AssetTag);
            Assert.Equal(result.Device.Id.ToString(), AppHelper.DeviceId);
            Assert.StartsWith(CaltaTro.Server.Program.BaseUrl(server), AppHelper.StudyAPIBaseURL);
            Assert.True(AppHelper.SiteBased);
        }

        [Fact]
        public async Task InitialSyncFillsTheDeviceRowWithItsSiteAndTheSiteUser()
        {
            var (device, site) = await InitialSync();

            Assert.Equal(site.Id, devices.GetDevice(device.Id).SiteId);
            Assert.Equal("101", Db.Get<Site>(site.Id).SiteNumber);
            var user = new UserService(Db).GetUserByUserName(UserName);
            Assert.Equal(site.Id, user.StudyUserRoles.Single().SiteId);
            Assert.Contains(user.SystemActions, a => a.Name == "CanCreatePatient");
            Assert.Equal("1.0", AppHelper.ConfigurationVersion);
            // The three downloaded files are those the server's seed offers, so changing the seed
            // changes this count.
            Assert.Equal(3, Db.Table<StudyFile>().ToList().Count(f => f.Downloaded));
        }

        async Task<(Device, Site)> InitialSync()
        {
            // Activation comes first, so the sites are fetched and the device is associated before
            // SyncData runs with its second argument true.
            var device = (await devices.InitialDeviceConfiguration(Code)).Device;
            var site = (await new SiteService(Db).PopulateSites()).Sites.Single();
            devices.AssociateDeviceToSite(device, site.Id);
            AppHelper.ApplicationInitialized = true;

            DataSyncResult result = await sync.SyncData(device, true);

            // The result's message is passed so that a failed sync shows its reason.
            Assert.True(result.Success, result.Message);
            return (device, site);
        }

        /// <summary>
        /// The class lists IDisposable itself, so the interface maps to this hiding method and not
        /// only to the base Dispose.
        /// </summary>
        public new void Dispose()
        {
            // Dispose is synchronous, so it blocks on the async shutdown, and the server stops
            // before base.Dispose deletes the database folder.
            server.DisposeAsync().AsTask().Wait();
            base.Dispose();
        }
    }
}
