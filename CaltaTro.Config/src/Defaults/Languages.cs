/*
 * Makes English ("en-US") the built-in default language and puts it in a lookup by culture name
 * that ignores case, so "EN-us" also finds it.
 */
using System;
using System.Collections.Generic;

namespace CaltaTro.Config.Defaults
{
    public static class Languages
    {
        public static readonly Language English = new Language
        {
            Id = new Guid("8B55EAC8-F1A0-4DDE-BA13-B7C2E4486D18"),
            CultureName = "en-US",
            IsDefault = true
        };

        public static readonly IDictionary<string, Language> Defaults = new Dictionary<string, Language>(StringComparer.InvariantCultureIgnoreCase)
        {
            { English.CultureName, English },
        };
    }
}
