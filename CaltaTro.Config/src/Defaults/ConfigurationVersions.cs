/*
 * Keeps one built-in configuration version, the working copy numbered "0.0", and a lookup from
 * version number strings to version records that ignores case.
 */
using System;
using System.Collections.Generic;

namespace CaltaTro.Config.Defaults
{
    public static class ConfigurationVersions
    {
        public static readonly ConfigurationVersion WorkingCopy = new ConfigurationVersion
        {
            Id = new Guid("D016B433-7599-4D11-B972-4A95D6AB1871"),
            ConfigurationVersionNumber = "0.0"
        };

        /// <summary>
        /// Built from WorkingCopy, which is declared above, so WorkingCopy is already set when this
        /// runs; static initializers run top to bottom, and moving this field higher would read
        /// null.
        /// </summary>
        public static readonly IDictionary<string, ConfigurationVersion> Defaults = new Dictionary<string, ConfigurationVersion>(StringComparer.InvariantCultureIgnoreCase)
        {
            { WorkingCopy.ConfigurationVersionNumber, WorkingCopy }
        };
    }

    public class ConfigurationVersion
    {
        public Guid Id { get; set; }
        public string ConfigurationVersionNumber { get; set; }
    }
}
