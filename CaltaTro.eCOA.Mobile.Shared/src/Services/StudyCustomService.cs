using System.Collections.Generic;
using SQLite.Net;
using SQLiteNetExtensions.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// Manages StudyCustom items
    /// </summary>
    public class StudyCustomService : BaseService, IStudyCustomService
    {
        public StudyCustomService(SQLiteConnectionWithLock sqliteConnection) : base(sqliteConnection) { }

        /// <summary>
        /// Returns a Dictionary mapping the keys and values of the StudyCustom table to eachother.
        /// </summary>
        /// <returns>The set of keys and values.</returns>
        public Dictionary<string, string> GetValueDictionary()
        {
            var valuesDictionary = new Dictionary<string, string>();
            // Reads every StudyCustom row with its child relations.
            var customValues = db.GetAllWithChildren<StudyCustom>();

            foreach (var i in customValues)
            {
                // Add throws on a duplicate or null key, so keys must be unique and non-null.
                valuesDictionary.Add(i.Key, i.Value);
            }

            return valuesDictionary;
        }
    }
}
