/*
 * Groups the rows of one named table for a sync request. Rows starts as an empty list, so it is
 * not null after construction.
 */
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync
{
    public class SyncRequestTableRows
    {
        public string TableName { get; set; }
        public List<object> Rows { get; set; } = new List<object>();

        public SyncRequestTableRows() { }
    }
}
