/*
 * Reads sites from the local SQLite tables, either by site number or by id, and reads a site's
 * 24-hour-time flag from its country. It also fetches the full site list from the study API.
 * PopulateSites parses the reply with a private contract resolver that renames two JSON
 * properties. It returns the parsed sites in the response object and does not store them. Errors
 * during the request and parsing are reported in the response's Error text instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Network;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// Accesses site information stored locally and on the API
    /// </summary>
    public class SiteService : BaseService, ISiteService
    {
        public SiteService(SQLiteConnectionWithLock sqliteConnection) : base(sqliteConnection) { }

        /// <summary>
        /// Locally gets the Site given the study's site number.
        /// </summary>
        public Site GetSite(int siteNumber)
        {
            // SiteNumber is stored as a string, so the integer is converted before comparing: 7
            // matches "7" but not "007". Returns null when no row matches.
            return db.Table<Site>().FirstOrDefault(i => i.SiteNumber == siteNumber.ToString());
        }

        public Site GetSiteFromId(Guid siteId)
        {
            return db.Table<Site>().FirstOrDefault(i => i.Id == siteId);
        }

        public bool UseTwentyFourHourTime(Guid siteId)
        {
            // The flag belongs to the country, so it is reached by joining Site to Country on
            // CountryId, with siteId bound to the ? placeholder.
            return db.ExecuteScalar<bool>("SELECT c.Use24HourTime FROM Country c JOIN Site s on s.CountryId = c.Id WHERE s.Id = ? ", siteId);
        }

        /// <summary>
        /// Use the CaltaTroClient to gets a list of all sites from the API and insert it.
        /// </summary>
        public async Task<PopulateSitesResponse> PopulateSites()
        {
            var response = new PopulateSitesResponse();

            using (var client = new CaltaTroClient())
            {
                string apiUrl = AppHelper.CombineUri(AppHelper.StudyAPIBaseURL, "DeviceManagement/GetSites");

                try
                {
                    var responseText = await client.Get(apiUrl);

                    var settings = new JsonSerializerSettings
                    {
                        ContractResolver = new GetSitesContractResolver()
                    };

                    response.Sites = JsonConvert.DeserializeObject<List<Site>>(responseText, settings);

                    // An empty JSON array parses without error, so that case is flagged here as an
                    // error while Sites stays an empty list.
                    if (!response.Sites.Any())
                    {
                        response.Error = "No Sites received.";
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the request, the parsing or the empty check ends up here,
                    // and only its message is kept.
                    response.Error = ex.Message;
                }
            }

            return response;
        }

        /// <summary>
        /// Used for mapping the API response property names to the DB property names during deserialization
        /// </summary>
        private class GetSitesContractResolver : DefaultContractResolver
        {
            Dictionary<string, string> PropertyMappings { get; set; }

            public GetSitesContractResolver()
            {
                PropertyMappings = new Dictionary<string, string>
                {
                    {"Name", "SiteName"},
                    {"SiteNumber", "SiteId"}
                };
            }

            /// <summary>
            /// A name found in the mapping replaces the default, so the Site property SiteNumber is
            /// read from JSON "SiteId" and Name from "SiteName". Any other property falls back to
            /// the base resolver's naming.
            /// </summary>
            protected override string ResolvePropertyName(string propertyName)
            {
                string resolvedName;
                var resolved = PropertyMappings.TryGetValue(propertyName, out resolvedName);
                return resolved ? resolvedName : base.ResolvePropertyName(propertyName);
            }
        }
    }
}
