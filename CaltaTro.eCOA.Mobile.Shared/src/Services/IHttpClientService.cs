/*
 * Hands out an HTTP client. The returned client implements IDisposable.
 */
using CaltaTro.eCOA.Mobile.Shared.Network;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IHttpClientService
    {
        IYPrimeClient GetClient();
    }
}
