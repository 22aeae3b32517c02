using System;

namespace CaltaTro.eCOA.Mobile.Shared.Exceptions
{
    /// <summary>
    /// Derives from Exception directly, apart from the upload and server types, so callers can
    /// catch a resource download failure on its own. It adds nothing beyond Message and
    /// InnerException.
    /// </summary>
    public class SyncDownloadResourceFileException : Exception
    {
        #region Constructors
		//
        // Type: Constructor
        //
        // Notes: Default Constructor
        //
        public SyncDownloadResourceFileException() : base() { }

        //
        // Type: Constructor
        // 
        // Params: message - The exception message.
        //
        // Notes: Exception constructor with a single message.
        //
        public SyncDownloadResourceFileException(string message) : base(message) { }

        //
        // Type: Constructor
        // 
        // Params: message - The exception message.
        //         inner   - The inner exception.
        //
        // Notes: Exception constructor with a message and an inner exception.
        //
        public SyncDownloadResourceFileException(string message, Exception inner) : base(message, inner) { }
		#endregion
    }
}
