using System;
using System.Collections.Generic;
using System.Linq;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    /// <summary>
    /// Contains the entity, exceptions and form errors that occur during a repository transaction.
    /// </summary>
    public class TransactionObject
    {
        /// <summary>
        /// The entity saved/updated/deleted as a result of the transaction.
        /// </summary>
        public object Entity { get; private set; }

        /// <summary>
        /// Exceptions that occurred during the transaction.
        /// </summary>
        public List<Exception> Exceptions { get; set; }

        /// <summary>
        /// Errors from the form associated with a transaction.
        /// </summary>
        public Dictionary<string, List<string>> FormErrors { get; set; }

        /// <summary>
        /// Starts with empty collections. Both have public setters and IsValid reads them, so they
        /// must not be set to null.
        /// </summary>
        public TransactionObject(object entity)
        {
            Entity = entity;
            Exceptions = new List<Exception>();
            FormErrors = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// Clears the form errors, exceptions and checks for failed validation
        /// in conjunction with the repository transaction.
        /// </summary>
        /// <returns>Returns true if transaction is valid, otherwise false.</returns>
        public bool IsValid()
        {
            // Valid only when Entity is non-null, no exception was recorded and every form-error
            // list is empty. A key with an empty list does not count as an error.
            if (Entity != default(object) && Exceptions.Count == default(int))
            {
                if (!FormErrors.Any(f => f.Value.Count > default(int)))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
