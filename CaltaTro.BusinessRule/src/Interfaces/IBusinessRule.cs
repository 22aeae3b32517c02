/*
 * Stored rule whose definition is the JSON text in JSONBlob.
 */
using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface IBusinessRule
    {
        Guid Id { get; set; }
        string JSONBlob { get; set; }
    }
}
