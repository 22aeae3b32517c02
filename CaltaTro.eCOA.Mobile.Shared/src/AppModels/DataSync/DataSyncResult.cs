/*
 * Extends a data sync response with update details and a download flag. UpdateAvailable is true
 * only when the update info has a non-blank package path.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync
{
    public class DataSyncResult : DataSyncResponse
    {
        public CheckForUpdateResponse UpdateInfo { get; set; }

        public DataSyncResult()
        {
            UpdateInfo = new CheckForUpdateResponse();
        }

        public bool StartDownload { get; set; }

        public bool UpdateAvailable
        {
            get
            {
                // The null-conditional makes this false rather than throwing if UpdateInfo is
                // later set to null.
                return !string.IsNullOrWhiteSpace(UpdateInfo?.PackagePath);
            }
        }
    }
}
