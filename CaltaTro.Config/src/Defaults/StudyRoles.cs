/*
 * Defines six built-in study roles as static read-only fields and indexes them in Defaults by
 * Description, compared case-insensitively. Every role uses LandingPage.AtAGlance.Id as its
 * landing page and leaves Notes null. Each LastUpdate holds the local time read once when the
 * class first initializes its static fields, so it stays fixed for the process's lifetime rather
 * than recording a real edit time.
 */
using System;
using System.Collections.Generic;
using CaltaTro.Config.Enums;

namespace CaltaTro.Config.Defaults
{
    public static class StudyRoles
    {

        /// <summary>
        /// AutoAssignNewSites is true for this role, Sponsor and YP; Investigator, StudyCoordinator
        /// and SubInvestigator set it false.
        /// </summary>
        public static readonly StudyRole ClinicalResearchAssociate = new StudyRole
        {
            Id = Guid.Parse("CF84A2A4-1BF2-E611-80D8-000D3A1029A9"),
            ShortName = "CRA",
            Description = "Clinical Research Associate",
            AutoAssignNewSites = true,
            Notes = null,
            LastUpdate = DateTime.Now,
            LandingPage = LandingPage.AtAGlance.Id
        };

        public static readonly StudyRole Investigator = new StudyRole
        {
            Id = Guid.Parse("D284A2A4-1BF2-E611-80D8-000D3A1029A9"),
            ShortName = "IV",
            Description = "Investigator",
            AutoAssignNewSites = false,
            Notes = null,
            LastUpdate = DateTime.Now,
            LandingPage = LandingPage.AtAGlance.Id
        };

        public static readonly StudyRole StudyCoordinator = new StudyRole
        {
            Id = Guid.Parse("D884A2A4-1BF2-E611-80D8-000D3A1029A9"),
            ShortName = "SC",
            Description = "Study Coordinator",
            AutoAssignNewSites = false,
            Notes = null,
            LastUpdate = DateTime.Now,
            LandingPage = LandingPage.AtAGlance.Id
        };

        public static readonly StudyRole SubInvestigator = new StudyRole
        {
            Id = Guid.Parse("D984A2A4-1BF2-E611-80D8-000D3A1029A9"),
            ShortName = "Sub-I",
            Description = "Sub-Investigator",
            AutoAssignNewSites = false,
            Notes = null,
            LastUpdate = DateTime.Now,
            LandingPage = LandingPage.AtAGlance.Id
        };

        public static readonly StudyRole Sponsor = new StudyRole
        {
            Id = Guid.Parse("DA84A2A4-1BF2-E611-80D8-000D3A1029A9"),
            ShortName = "SP",
            Description = "Sponsor",
            AutoAssignNewSites = true,
            Notes = null,
            LastUpdate = DateTime.Now,
            LandingPage = LandingPage.AtAGlance.Id
        };

        /// <summary>
        /// The dictionary key is Description, so this role is looked up as "CaltaTro", not by
        /// ShortName or field name.
        /// </summary>
        public static readonly StudyRole YP = new StudyRole
        {
            Id = Guid.Parse("DF84A2A4-1BF2-E611-80D8-000D3A1029A9"),
            ShortName = "YP",
            Description = "CaltaTro",
            AutoAssignNewSites = true,
            Notes = null,
            LastUpdate = DateTime.Now,
            LandingPage = LandingPage.AtAGlance.Id
        };

        /// <summary>
        /// Must stay after the six roles: static field initializers run in textual order, so placed
        /// above them it would read null roles and throw on Description. Lookups ignore case under
        /// the invariant culture, e.g. "sponsor" finds Sponsor; two roles sharing a Description
        /// would make this initializer throw.
        /// </summary>
        public static IDictionary<string, StudyRole> Defaults = new Dictionary<string, StudyRole>(StringComparer.InvariantCultureIgnoreCase) { { ClinicalResearchAssociate.Description, ClinicalResearchAssociate }, { Investigator.Description, Investigator }, { StudyCoordinator.Description, StudyCoordinator }, { SubInvestigator.Description, SubInvestigator }, { Sponsor.Description, Sponsor }, { YP.Description, YP } };
    }
}
