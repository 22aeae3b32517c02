/*
 * Holds one device configuration: environment name, study API base and upload URLs, package name,
 * and flags for site-based and bring-your-own-device use.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    // This class matches the global.database.GlobalDeviceConfiguration table
    public class GlobalDeviceConfiguration
    {
        public Guid Id { get; set; }
        public string EnvironmentName { get; set; }
        public string StudyAPIBaseURL { get; set; }
        public string StudyUploadURL { get; set; }
        public bool SiteBased { get; set; }
        public string PackageName { get; set; }
        public bool BringYourOwnDevice { get; set; }
    }
}
