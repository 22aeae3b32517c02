using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface ILanguageService
    {
        /// <summary>
        /// Clears the cached resources, so the next lookup loads them again.
        /// </summary>
        void ClearLoadedGlobalizationResources();

        CaltaTro.eCOA.Mobile.Shared.Models.Language CurrentLanguage { get; set; }

        /// <summary>
        /// The iteration parameter defaults to 0.
        /// </summary>
        string GetGlobalizationResource(string resourceName, int iteration = 0);

        string GetGlobalizationResource(string resourceName, Guid languageId, int iteration = 0);

        string GetGlobalizationResource(string resourceName, AppModels.Enumerations.ResourceType resourceType);

        /// <summary>
        /// The default value is returned when the resource cannot be found.
        /// </summary>
        string GetGlobalizationResourceWithDefault(string resourceName, string defaultValue);

        /// <summary>
        /// A null siteId is allowed and is the default.
        /// </summary>
        List<CaltaTro.eCOA.Mobile.Shared.Models.Language> GetLanguages(Guid? siteId = null);

        /// <summary>
        /// By default a missing translation falls back to a default value; set the flag to false to
        /// change that. withDayOfTheWeek puts the short day name first, explicitMonthStatus false
        /// writes the month as a number and removeZeroBeforeDays drops the day's leading zero.
        /// </summary>
        string GetTranslatedDateString(DateTimeOffset dateTime, bool includeTime = false, bool useDefaultValueForMissingTranslation = true, bool withDayOfTheWeek = false, bool explicitMonthStatus = true, bool removeZeroBeforeDays = false);

        bool LoadGlobalizationResources(List<string> ResourceList);

        /// <summary>
        /// The clinician flag changes which language is applied to the view model.
        /// </summary>
        void SetLanguageForViewModel(BaseViewModel vm, bool isClinicianQuestionnaire = false);

        /// <summary>
        /// The month names come back translated.
        /// </summary>
        List<string> GetTranslatedMonthNames();
    }
}
