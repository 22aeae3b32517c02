using System;

namespace CaltaTro.eCOA.Mobile.Shared.Exceptions
{
    /// <summary>
    /// Exception meaning that the server is could not be reached to process the
    /// current request.
    /// </summary>
    public class DataSyncServerException : Exception
    {
        #region Constructors
        //
        // Type: Constructor
        //
        // Notes: Default Constructor
        //
        public DataSyncServerException() : base() { }

        //
        // Type: Constructor
        // 
        // Params: message - The exception message.
        //
        // Notes: Exception constructor with a single message.
        //
        public DataSyncServerException(string message) : base(message) { }

        //
        // Type: Constructor
        // 
        // Params: message - The exception message.
        //         inner   - The inner exception.
        //
        // Notes: Exception constructor with a message and an inner exception.
        //
        public DataSyncServerException(string message, Exception inner) : base(message, inner) { }
        #endregion
    }
}
