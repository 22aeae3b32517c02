/*
 * Marker interfaces for validation outcomes. A result's kind is shown by the interface it
 * implements: success, failure with error messages, or warning with warning messages.
 */
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public interface IValidationResult { }

    public interface ISuccessfulValidationResult : IValidationResult { }

    public interface IFailedValidationResult : IValidationResult
    {
        IEnumerable<string> ErrorMessages { get; }
    }

    public interface IWarningValidationResult : IValidationResult
    {
        IEnumerable<string> WarningMessages { get; }
    }
}
