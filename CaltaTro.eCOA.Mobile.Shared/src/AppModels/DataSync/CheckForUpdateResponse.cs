using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync
{
    /// <summary>
    /// The object received from the Builder API when checking for updates.
    /// </summary>
    public class CheckForUpdateResponse
    {
        /// <summary>
        /// The path to the main app package
        /// </summary>
        public string PackagePath { get; set; }

        /// <summary>
        /// The current package server
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Whether support for priority files only is going to be turned on.
        /// </summary>
        public bool Priority { get; set; }

        /// <summary>
        /// The new content delivery node for config data
        /// </summary>
        public string ConfigCDNUrl { get; set; }

        /// <summary>
        /// Whether to run the SQL script sent in
        /// </summary>
        public bool RunSQL { get; set; }

        /// <summary>
        /// The list of files to be deleted
        /// </summary>
        public List<string> DeleteFiles { get; set; }

        /// <summary>
        /// An error message received if unable to check for updates
        /// </summary>
        public string Message { get; set; }
    }
}
