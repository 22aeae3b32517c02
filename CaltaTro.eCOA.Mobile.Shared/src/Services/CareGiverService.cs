/*
 * Reads and writes a patient's caregivers on the base service's connection, filling display names
 * from the language service by translation key. Reads attach each caregiver's type, and the type
 * list offers only types the patient does not already use. Writes go through audit-recording
 * insert and update extensions, and a save marks the record dirty first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.Exceptions;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class CareGiverService : BaseService, ICareGiverService
    {
        private ILanguageService _languageService;

        public CareGiverService(SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService) : base(sqliteConnection)
        {
            _languageService = languageService;
        }

        public List<CareGiver> GetCareGivers(Guid patientId)
        {
            // get the caregivers for the patient
            List<CareGiver> careGivers = db.Table<CareGiver>().Where(c => c.PatientId == patientId).ToList();

            // then get their types
            var careGiverTypeIds = careGivers.Select(c => c.CareGiverTypeId).Distinct();
            // Loads only the types the patient's caregivers reference, so the loop below can match
            // each caregiver in memory.
            var careGiverTypes = db.Table<CareGiverType>().Where(c => careGiverTypeIds.Contains(c.Id)).ToList();

            // then map the types back into our list
            foreach (var caregiver in careGivers)
            {
                // Single throws if a caregiver's type id has no matching type row; caregivers
                // sharing a type receive the same type object, so its name is simply set again.
                caregiver.CareGiverType = careGiverTypes.Single(c => c.Id == caregiver.CareGiverTypeId);
                caregiver.CareGiverType.TranslatedName = _languageService.GetGlobalizationResource(caregiver.CareGiverType.TranslationKey);
            }

            return careGivers.ToList();
        }

        public List<CareGiverType> GetCareGiverTypes(Guid patientId)
        {
            // get types that the patient hasn't already added
            var caregiverTypeIds = db.Table<CareGiver>().Where(c => c.PatientId == patientId).Select(c => c.CareGiverTypeId).Distinct().ToList();
            // Example: caregivers of types A, A and B give the id set {A, B}, and every type
            // except A and B is returned.
            var result = db.Table<CareGiverType>().Where(c => !caregiverTypeIds.Contains(c.Id)).ToList();
            foreach (var careGiverType in result)
            {
                careGiverType.TranslatedName = _languageService.GetGlobalizationResource(careGiverType.TranslationKey);
            }

            return result;
        }

        public string GetCareGiverTypeDisplayName(Guid id)
        {
            // Get throws when no type has this id instead of returning null.
            var careGiverType = db.Get<CareGiverType>(id);
            var name = _languageService.GetGlobalizationResource(careGiverType.TranslationKey);
            return name;
        }

        public void CreateCareGiver(CareGiver careGiver)
        {
            db.InsertWithAudit(careGiver);
        }

        public void SaveCareGiver(CareGiver careGiver)
        {
            // The flag is set before the update so the stored row carries it.
            careGiver.IsDirty = true;
            db.UpdateWithAudit(careGiver);
        }
    }
}
