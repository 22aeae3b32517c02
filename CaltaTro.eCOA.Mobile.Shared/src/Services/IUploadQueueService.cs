/*
 * Creates an upload queue entry for a file name, with an optional diary entry id, and returns it.
 */
using System;
using CaltaTro.eCOA.Mobile.Shared.AppModels;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IUploadQueueService
    {
        TransactionObject CreateUploadQueueEntry(string FileName, Guid? DiaryEntryId);
    }
}
