/*
 * Looks up sites by number or Guid, fills the sites asynchronously, and reports each site's
 * clock-format setting.
 */
using System;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface ISiteService
    {
        Site GetSite(int siteNumber);

        Site GetSiteFromId(Guid siteId);

        /// <summary>
        /// The Task return means callers await the response.
        /// </summary>
        Task<PopulateSitesResponse> PopulateSites();

        bool UseTwentyFourHourTime(Guid siteId);
    }
}
