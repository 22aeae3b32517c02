/*
 * Carries an asset tag, a multi-protocol flag and web backup parameters.
 */
using CaltaTro.Config.Dtos;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class SplashScreenParams
    {
        public string AssetTag { get; set; }
        public bool IsMultiProtocol { get; set; }
        public WebBackupParams WebBackupParams { get; set; }

        /// <summary>
        /// The empty constructor leaves the values at their defaults, null and false, for callers
        /// that set properties afterwards; the other constructor sets all three at once.
        /// </summary>
        public SplashScreenParams()
        {
        }

        public SplashScreenParams(string assetTag, bool isMultiProtocol, WebBackupParams webBackupParams)
        {
            AssetTag = assetTag;
            IsMultiProtocol = isMultiProtocol;
            WebBackupParams = webBackupParams;
        }
    }
}
