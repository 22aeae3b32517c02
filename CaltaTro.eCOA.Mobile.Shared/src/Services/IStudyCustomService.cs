/*
 * Supplies study values as a dictionary mapping string keys to string values.
 */
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IStudyCustomService
    {
        Dictionary<string, string> GetValueDictionary();
    }
}
