using System.Collections.Generic;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// The initial sync flag separates first-time setup from routine syncs; checkForUpdates
    /// defaults to true and controls whether update info is requested.
    /// </summary>
    public interface IDataSyncService
    {
        /// <summary>
        /// Synchronizes the local data of the device with the server.
        /// </summary>
        Task<DataSyncResult> SyncData(Device currentDevice, bool isInitialSync, bool checkForUpdates = true);

        /// <summary>
        /// Uploads waiting in the local queue.
        /// </summary>
        List<UploadQueue> GetQueuedUploads();
    }
}
