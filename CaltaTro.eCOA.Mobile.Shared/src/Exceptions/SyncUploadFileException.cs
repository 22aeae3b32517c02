using System;

namespace CaltaTro.eCOA.Mobile.Shared.Exceptions
{
    /// <summary>
    /// Derives from Exception directly, not from DataSyncServerException, so a catch for the server
    /// type never catches upload failures. Pass the underlying cause as inner.
    /// </summary>
    public class SyncUploadFileException : Exception
    {
        #region Constructors
		//
        // Type: Constructor
        //
        // Notes: Default Constructor
        //
        public SyncUploadFileException() : base() { }

        //
        // Type: Constructor
        // 
        // Params: message - The exception message.
        //
        // Notes: Exception constructor with a single message.
        //
        public SyncUploadFileException(string message) : base(message) { }

        //
        // Type: Constructor
        // 
        // Params: message - The exception message.
        //         inner   - The inner exception.
        //
        // Notes: Exception constructor with a message and an inner exception.
        //
        public SyncUploadFileException(string message, Exception inner) : base(message, inner) { }
		#endregion
    }
}
