/*
 * Groups site, device and patient ids, service URLs, device-mode flags, a time zone and a backup
 * kind into one object with settable properties and no logic.
 */
using Config.Enums;
using System;
using CaltaTro.Config.Enums;

namespace CaltaTro.Config.Dtos
{
    public class WebBackupParams
    {
        public Guid SiteId { get; set; }
        public Guid DeviceId { get; set; }
        public Guid PatientId { get; set; }
        public string AssetTag { get; set; }
        public string AppEnvironment { get; set; }
        public string StudyAPIBaseURL { get; set; }
        public string StudyUploadURL { get; set; }
        public bool BringYourOwnDevice { get; set; }
        public bool SiteBased { get; set; }
        public string IanaTimeZone { get; set; }
        /// <summary>
        /// Nullable, unlike the three ids above, so a caller can leave the visit unset; CaregiverId
        /// below works the same way.
        /// </summary>
        public Guid? VisitId { get; set; }
        public WebBackupType WebBackupType { get; set; }
        public Guid? CaregiverId { get; set; }
    }
}
