/*
 * Defines seven built-in country records, each with a fixed Id, a two-letter short name, a region
 * number and flags for patient recording and units, and puts them in a lookup by full name that
 * ignores case. Each LastUpdate takes the local clock time when the class is first initialized, so
 * it differs from run to run. Properties that no initializer sets (Use24HourTime,
 * PatientDobFormat, RecordPatientDob) keep their defaults of false or null in every entry.
 */
using System;
using System.Collections.Generic;

namespace CaltaTro.Config.Defaults
{
    public static class Countries
    {
        /// <summary>
        /// ShortName is "CN" here. Region values are 1, 2 or 3 across these entries.
        /// </summary>
        public static readonly Country China = new Country
        {
            Id = new Guid("38c09bd2-0c35-4100-af85-0560a9592cbc"),
            ShortName = "CN",
            Name = "China",
            Notes = null,
            LastUpdate = DateTime.Now,
            Region = 3,
            RecordPatientInitials = true,
            UseSubjectCode = false,
            RecordPatientGender = true,
            UseMetric = true,
        };

        /// <summary>
        /// Germany is the only entry with both RecordPatientInitials and RecordPatientGender false;
        /// every other country sets both to true.
        /// </summary>
        public static readonly Country Germany = new Country
        {
            Id = new Guid("b7e84b2d-a577-4b38-ad11-f5b88c4a255d"),
            ShortName = "DE",
            Name = "Germany",
            Notes = null,
            LastUpdate = DateTime.Now,
            Region = 2,
            RecordPatientInitials = false,
            UseSubjectCode = false,
            RecordPatientGender = false,
            UseMetric = true,
        };

        public static readonly Country France = new Country
        {
            Id = new Guid("F6BB18CA-151A-4588-AEC5-86999EA16D8D"),
            ShortName = "FR",
            Name = "France",
            Notes = null,
            LastUpdate = DateTime.Now,
            Region = 2,
            RecordPatientInitials = true,
            UseSubjectCode = false,
            RecordPatientGender = true,
            UseMetric = true,
        };

        /// <summary>
        /// The lookup below is keyed by Name, so this record is found under "United Kingdom" or
        /// "united kingdom", never under its ShortName "GB".
        /// </summary>
        public static readonly Country UnitedKingdom = new Country
        {
            Id = new Guid("E72605A4-758B-46E0-B9DA-1DDFD69C28B2"),
            ShortName = "GB",
            Name = "United Kingdom",
            Notes = null,
            LastUpdate = DateTime.Now,
            Region = 2,
            RecordPatientInitials = true,
            UseSubjectCode = false,
            RecordPatientGender = true,
            UseMetric = true,
        };

        /// <summary>
        /// India and China are the two entries in region 3.
        /// </summary>
        public static readonly Country India = new Country
        {
            Id = new Guid("D5F5C250-FEBC-4F89-BDFA-CD840C321760"),
            ShortName = "IN",
            Name = "India",
            Notes = null,
            LastUpdate = DateTime.Now,
            Region = 3,
            RecordPatientInitials = true,
            UseSubjectCode = false,
            RecordPatientGender = true,
            UseMetric = true,
        };

        /// <summary>
        /// The only entry with UseMetric false; Canada is also in region 1 but keeps metric units.
        /// </summary>
        public static readonly Country UnitedStates = new Country
        {
            Id = new Guid("50E847B7-C81E-43F6-9E07-30FB675232DC"),
            ShortName = "US",
            Name = "United States",
            Notes = null,
            LastUpdate = DateTime.Now,
            Region = 1,
            RecordPatientInitials = true,
            UseSubjectCode = false,
            RecordPatientGender = true,
            UseMetric = false,
        };

        public static readonly Country Canada = new Country
        {
            Id = new Guid("87EB6E9C-E037-4FB3-9232-0D7EDA80BD62"),
            ShortName = "CA",
            Name = "Canada",
            Notes = null,
            LastUpdate = DateTime.Now,
            Region = 1,
            RecordPatientInitials = true,
            UseSubjectCode = false,
            RecordPatientGender = true,
            UseMetric = true,
        };

        /// <summary>
        /// Keyed by Name, not ShortName: Defaults["germany"] finds Germany through the
        /// case-insensitive comparer, while Defaults["DE"] throws KeyNotFoundException. The entries
        /// are added in a different order from the field declarations (India after UnitedStates),
        /// which does not affect lookups. This field must stay below the country fields, or it
        /// reads them before they are set.
        /// </summary>
        public static readonly IDictionary<string, Country> Defaults = new Dictionary<string, Country>(StringComparer.InvariantCultureIgnoreCase)
        {
            { China.Name, China },
            { Germany.Name, Germany },
            { France.Name, France },
            { UnitedKingdom.Name, UnitedKingdom },
            { UnitedStates.Name, UnitedStates },
            { India.Name, India },
            { Canada.Name, Canada }
        };
    }

    /// <summary>
    /// The Countries fields each hold one shared instance, so changing a property on one of them is
    /// visible to every reader of that field and of Countries.Defaults.
    /// </summary>
    public class Country
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// No default entry sets this, so it is false for all of them.
        /// </summary>
        public bool Use24HourTime { get; set; }
        public bool UseMetric { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Nullable, but every default entry fills it with DateTime.Now, which is local time and
        /// not UTC.
        /// </summary>
        public DateTime? LastUpdate { get; set; }
        public int? Region { get; set; }
        /// <summary>
        /// Nullable and left null by every default entry.
        /// </summary>
        public int? PatientDobFormat { get; set; }
        public bool RecordPatientInitials { get; set; }
        public bool UseSubjectCode { get; set; }
        public bool RecordPatientGender { get; set; }
        /// <summary>
        /// No default entry sets this, so it is false for all of them, even where the initials and
        /// gender flags are true.
        /// </summary>
        public bool RecordPatientDob { get; set; }
    }
}
