/*
 * Supplies the SyncVersion counter and IsDirty flag that synced model classes inherit, and starts
 * SyncVersion at 0.
 */
using SQLite.Net.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public class DataSyncBase
    {
        public DataSyncBase()
        {
            SyncVersion = 0;
        }

        public int SyncVersion { get; set; }

        public bool IsDirty { get; set; }
    }
}
