/*
 * Stores one Settings string under a Guid primary key.
 */
using System;
using SQLite.Net.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public class AdaptestSettingsFile
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        public string Settings { get; set; }
    }
}
