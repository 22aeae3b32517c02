/*
 * Persists a named rule in the BusinessRule table under a Guid key, with its Inclusive flag, and
 * keeps the rule body as the single string JSONBlob to meet the IBusinessRule contract.
 */
using System;
using SQLite.Net.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("BusinessRule")]
    public class BusinessRule : IBusinessRule, IConfigurationModel
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool Inclusive { get; set; }

        public string JSONBlob { get; set; }
    }
}
