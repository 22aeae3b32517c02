using System.Collections.Generic;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// This is an abstraction for use by the screen report app. It modifies fetched resources to enable them
    /// to work with the screen report app.
    /// </summary>
    public class ScreenReportMessageService : BaseService, IScreenReportMessageService
    {
        public ScreenReportMessageService(SQLiteConnectionWithLock sqliteConnection) : base(sqliteConnection) { }

        public IEnumerable<ScreenReportDialog> GetScreenReportDialogs()
        {
            // Returns every stored dialog row unfiltered; an empty table gives an empty sequence
            // rather than null.
            return GetTableData<ScreenReportDialog>();
        }
    }
}
