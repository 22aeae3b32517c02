/*
 * Holds a culture name with its id and a default flag.
 */
using System;

namespace CaltaTro.Config.Defaults
{
    public class Language
    {
        public Guid Id { get; set; }
        public string CultureName { get; set; }
        public bool IsDefault { get; set; }
    }
}
