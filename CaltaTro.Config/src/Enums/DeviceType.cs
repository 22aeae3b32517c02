/*
 * Defines three Guid-keyed device types, each with a flag for whether it is a site device; only
 * Tablet sets the flag, and Phone and BYOD do not.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class DeviceType : Enumeration<Guid>
    {
        /// <summary>
        /// Set once in the constructor from isSiteDevice.
        /// </summary>
        public bool SiteDevice { get; private set; }

        public DeviceType(Guid id, string name, bool isSiteDevice)
            : base(id, name)
        {
            SiteDevice = isSiteDevice;
        }
        
        public static readonly DeviceType Tablet = new DeviceType(Guid.Parse("B4175815-45F8-4F2F-8BC9-847C480CCED6"), "Tablet", isSiteDevice: true);
        public static readonly DeviceType Phone = new DeviceType(Guid.Parse("43B8B47A-63A5-42CB-87DB-8675D1F3248F"), "Phone", isSiteDevice: false);
        public static readonly DeviceType BYOD = new DeviceType(Guid.Parse("68DBE4F9-0362-4876-8D1C-FEC2D0F77D50"), "BYOD", isSiteDevice: false);
    }
}
