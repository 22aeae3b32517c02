/*
 * Site record giving its Id and the CountryId it belongs to.
 */
using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface ISite
    {
        Guid Id { get; set; }
        Guid CountryId { get; set; }
    }
}
