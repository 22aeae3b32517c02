/*
 * Holds one process-wide IPlatform: AssignPlatformManager stores it and Platform returns it, null
 * until something is assigned.
 */
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Utilities
{
    public static class PlatformUtility
    {
        private static IPlatform _platform = null;

        public static void AssignPlatformManager(IPlatform platform)
        {
            _platform = platform;
        }

        public static IPlatform Platform
        {
            get { return _platform; }
        }
    }
}
