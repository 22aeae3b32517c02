/*
 * Returns either an error text or a sequence of sites; Sites starts out null.
 */
using CaltaTro.eCOA.Mobile.Shared.Models;
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
	public class PopulateSitesResponse
    {
        public string Error { get; set; }
        public IEnumerable<Site> Sites { get; set; } = null;
    }
}
