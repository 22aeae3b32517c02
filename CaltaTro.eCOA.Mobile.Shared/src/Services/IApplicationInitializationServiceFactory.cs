/*
 * Initializes the app asynchronously and yields a session. The web backup parameters are optional
 * and default to null.
 */
using System.Threading.Tasks;
using CaltaTro.Config.Dtos;
using CaltaTro.eCOA.Mobile.Shared.AppModels;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IApplicationInitializationServiceFactory
    {
        Task<YPSession> Initialize(bool isMultipleProtocol, bool scheduleDailyAlarms, string assetTag, WebBackupParams webBackupParams = null);
    }
}
