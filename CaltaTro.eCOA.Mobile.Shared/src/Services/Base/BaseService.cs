using System.Collections.Generic;
using SQLite.Net;

namespace CaltaTro.eCOA.Mobile.Shared.Services.Base
{
    /// <summary>
    /// Base of the services that read and write the local database.
    /// </summary>
    public abstract class BaseService
    {
        protected readonly SQLiteConnectionWithLock db;

        protected BaseService(SQLiteConnectionWithLock sqliteConnection)
        {
            db = sqliteConnection;
        }

        /// <summary>
        /// Every row of the table; an empty table gives an empty list.
        /// </summary>
        protected IEnumerable<T> GetTableData<T>() where T : new()
        {
            return db.Table<T>().ToList();
        }
    }
}
