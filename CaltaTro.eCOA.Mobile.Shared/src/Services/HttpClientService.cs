/*
 * Gives callers a new CaltaTroClient on each call, exposed as IYPrimeClient.
 */
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Network;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class HttpClientService : IHttpClientService
    {
        public IYPrimeClient GetClient()
        {
            return new CaltaTroClient();
        }
    }
}
