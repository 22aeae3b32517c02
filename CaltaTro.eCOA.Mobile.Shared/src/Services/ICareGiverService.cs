/*
 * Caregiver operations: create or save a caregiver, list caregivers and caregiver types for a
 * patient, and look up a caregiver type's display name by id.
 */
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface ICareGiverService
    {
        void CreateCareGiver(CareGiver careGiver);
        List<CareGiver> GetCareGivers(Guid patientId);
        List<CareGiverType> GetCareGiverTypes(Guid patientId);
        string GetCareGiverTypeDisplayName(Guid id);
        void SaveCareGiver(CareGiver careGiver);
    }
}
