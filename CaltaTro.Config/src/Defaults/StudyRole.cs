/*
 * Holds one study role as plain settable data: a Guid id, short name, description, notes, optional
 * last update, auto-assign flag and integer landing page.
 */
using System;

namespace CaltaTro.Config.Defaults
{
    public class StudyRole
    {
        public Guid Id { get; set; }
        public string ShortName { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public DateTime? LastUpdate { get; set; }
        public bool AutoAssignNewSites { get; set; }
        public int LandingPage { get; set; }
    }
}
