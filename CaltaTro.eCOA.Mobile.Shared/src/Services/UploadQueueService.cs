/*
 * Queues a file for upload by inserting an UploadQueue row that holds the file name and an
 * optional diary entry id, using the audited insert. It returns a TransactionObject that wraps the
 * new row, so the caller can see what was queued.
 */
using System;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// Manages UploadQueue
    /// </summary>
    public class UploadQueueService : BaseService, IUploadQueueService
    {
        public UploadQueueService(SQLiteConnectionWithLock sqliteConnection) : base(sqliteConnection) { }

        /// <summary>
        /// Creates an entry on the UploadQueue table
        /// </summary>
        public TransactionObject CreateUploadQueueEntry(string FileName, Guid? DiaryEntryId)
        {
            var upload = new UploadQueue
            {
                DiaryEntryId = DiaryEntryId,
                FileName = FileName
            };

            var trans = new TransactionObject(upload);

            try
            {
                db.InsertWithAudit(upload);
            }
            catch (Exception ex)
            {
                // A failed insert is recorded here instead of being thrown, so callers must
                // inspect Exceptions to find out whether the row was written.
                trans.Exceptions.Add(ex);
            }

            return trans;
        }
    }
}
