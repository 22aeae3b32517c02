/*
 * Maps a country with its names, time and unit display flags, notes and an optional LastUpdate,
 * and holds the Site rows that reference it.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("Country")]
    public class Country : IConfigurationModel
    {
        /// <summary>
        /// Site starts as an empty list, so it is not null on a newly built instance.
        /// </summary>
        public Country()
        {
            Site = new List<Site>();
        }

        [PrimaryKey]
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string ShortName { get; set; }

        public bool Use24HourTime { get; set; }

        public bool UseMetric { get; set; }

        public string Notes { get; set; }

        public DateTime? LastUpdate { get; set; }

        [OneToMany]
        public virtual List<Site> Site { get; set; }
    }
}
