/*
 * Chooses the language each screen displays in and resolves translated strings for it.
 * SetLanguageForViewModel sets CurrentLanguage from the view model type, its patient and any
 * culture override, and records the view model for later placeholder filling; the overloads
 * without a language id read CurrentLanguage. A lookup tries a static in-memory cache, then the
 * SQLite resource table, then a "Translation missing" text, and expands {{...}} placeholders up to
 * two levels deep from other translations or properties of the recorded view model. Date helpers
 * build day-month-year strings from the translated month and day names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using SQLiteNetExtensions.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class LanguageService : BaseService, ILanguageService
    {
        #region Properties

        public Language CurrentLanguage { get; set; } = AppHelper.DefaultLanguage;
        /// <summary>
        /// Keyed as resource key, hyphen, language Guid. It is static, so entries loaded by one
        /// instance serve every instance until ClearLoadedGlobalizationResources runs.
        /// </summary>
        private static readonly Dictionary<string, string> LoadedResources = new Dictionary<string, string>();

        /// <summary>
        /// View models that may follow the patient's language; all others use the default language,
        /// except ScreenReportMessagesVm under a culture override.
        /// </summary>
        private readonly List<string> SubjectFacingPages = new List<string>
        {
            typeof(EnrollmentSummaryVm).FullName,
            typeof(ManageMobileAlarmsVm).FullName,
            typeof(MobileAlarmConfigurationVm).FullName,
            typeof(SubjectLoginVm).FullName,
            typeof(SubjectForgotPasswordVm).FullName,
            typeof(SubjectMenuVm).FullName,
            typeof(SubjectSecurityQuestionVm).FullName,
            typeof(SubjectUpdatePinVm).FullName,
            typeof(QuestionnaireVm).FullName,
            typeof(SelectUserVm).FullName,
            typeof(SelectCareGiverVm).FullName,
            typeof(SubjectCompletedQuestionnairesVm).FullName,
            typeof(MissedDiaryVm).FullName,
            typeof(CompletedDiariesVm).FullName
        };

        /// <summary>
        /// ReplaceValue reads this view model's properties; while it is null, placeholders only
        /// lose their braces.
        /// </summary>
        private BaseViewModel CurrentVm { get; set; }

        #endregion

        #region GetLanguage

        public LanguageService(SQLite.Net.SQLiteConnectionWithLock sqliteConnection) : base(sqliteConnection) { }

        /// <summary>
        /// Clinician questionnaires, and alarm or caregiver-selection screens opened by a site
        /// user, stay on the default language even when they have a patient. Example:
        /// SelectCareGiverVm with a patient gets the patient's language for a subject user but the
        /// default for a site user.
        /// </summary>
        public void SetLanguageForViewModel(BaseViewModel vm, bool isClinicianQuestionnaire = false)
        {
            string vmName = vm.GetType().FullName;

            bool vmHasPatient = vm.CurrentPatient != null;
            bool vmIsSubject = SubjectFacingPages.Contains(vmName);
            bool vmIsManageAlarms = (vmName == typeof(ManageMobileAlarmsVm).FullName ||
                                    vmName == typeof(MobileAlarmConfigurationVm).FullName) &&
                                    AppHelper.IsSiteUser;
            bool vmIsCareGiverSelect = vmName == typeof(SelectCareGiverVm).FullName && AppHelper.IsSiteUser;
            bool cultureIsOverridden = !string.IsNullOrWhiteSpace(AppHelper.CultureOverride);

            Language viewLanguage = AppHelper.DefaultLanguage;

            if (vmIsSubject && vmHasPatient && !isClinicianQuestionnaire && !vmIsManageAlarms && !vmIsCareGiverSelect)
            {
                viewLanguage = string.IsNullOrWhiteSpace(AppHelper.CultureOverride) ? 
                   GetCurrentLanguage(vm.CurrentPatient.LanguageId) : 
                       GetCurrentLanguage(AppHelper.CultureOverride);
            }
            else if (vmName == typeof(ScreenReportMessagesVm).FullName && cultureIsOverridden)
            {
                viewLanguage = GetCurrentLanguage(AppHelper.CultureOverride);
            }
            
            CurrentVm = vm;
            // A null lookup result keeps the previous language, so an unknown override culture
            // leaves the last screen's language in place.
            CurrentLanguage = viewLanguage ?? CurrentLanguage;
        }

        /// <summary>
        /// Skips the query when the culture already matches CurrentLanguage; otherwise returns the
        /// matching row, or null when none exists. The Guid overload below works the same way on
        /// Id.
        /// </summary>
        private Language GetCurrentLanguage(string cultureName)
        {
            Language currentLanguage = null;
            if (CurrentLanguage.CultureName != cultureName)
            {
                currentLanguage = db.Table<Language>().SingleOrDefault(l => l.CultureName == cultureName);
            }
            else
            {
                currentLanguage = CurrentLanguage;
            }
            return currentLanguage;
        }

        private Language GetCurrentLanguage(Guid languageId)
        {
            Language currentLanguage = null;
            if (CurrentLanguage.Id != languageId)
            {
                currentLanguage = db.Table<Language>().SingleOrDefault(l => l.Id == languageId);
            }
            else
            {
                currentLanguage = CurrentLanguage;
            }
            return currentLanguage;
        }

        /// <summary>
        /// With no matching culture, reading .Id from the null result throws a
        /// NullReferenceException.
        /// </summary>
        public Guid GetLanguageIdForCulture(string cultureName)
        {
            return db.Table<Language>().SingleOrDefault(l => l.CultureName == cultureName).Id;
        }

        /// <summary>
        /// A null siteId matches every SiteLanguage row; a language linked to several sites is
        /// still returned once, because the filter runs over the Language table.
        /// </summary>
        public List<Language> GetLanguages(Guid? siteId = default)
        {
            var siteLanguages = db.Table<SiteLanguage>().Where(sl => siteId == null || sl.SiteId == siteId)
                .Select(l => l.LanguageId);

            return db.Table<Language>().Where(l => siteLanguages.Contains(l.Id)).ToList();
        }
        #endregion
        #region Translations

        /// <summary>
        /// Cache entries use the key as stored, while later lookups use the caller's spelling, so a
        /// different letter case misses the cache and falls through to the case-insensitive
        /// database query.
        /// </summary>
        public bool LoadGlobalizationResources(List<string> ResourceList)
        {
            var resources = db.GetAllWithChildren<ASPNET_GLOBALIZATION_RESOURCES>(r => ResourceList.Contains(r.ResourceKey) && r.LanguageId == CurrentLanguage.Id, recursive: false);

            foreach (var resource in resources)
            {
                if (!LoadedResources.ContainsKey(resource.ResourceKey + "-" + resource.LanguageId))
                {
                    LoadedResources.Add(resource.ResourceKey + "-" + resource.LanguageId, resource.ResourceValue);
                }
            }

            return true;
        }

        /// <summary>
        /// Any result containing "Translation missing", including one produced by a nested
        /// placeholder, is replaced by defaultValue.
        /// </summary>
        public string GetGlobalizationResourceWithDefault(string resourceName, string defaultValue)
        {
            String translation = GetGlobalizationResource(resourceName, 0);

            if (translation.Contains("Translation missing"))
            {
                translation = defaultValue;
            }

            return translation;
        }

        public string GetGlobalizationResource(string resourceName, int iteration = 0)
        {
            var languageId = CurrentLanguage.Id;
            return GetGlobalizationResource(resourceName, languageId, iteration);
        }

        public string GetGlobalizationResource(string resourceName, AppModels.Enumerations.ResourceType resourceType)
        {
            return GetGlobalizationResource(resourceName);
        }

        /// <summary>
        /// Placeholders are expanded only at iteration 0 and 1, and nested translations are fetched
        /// at iteration + 1, so a translation reached at the third level is inserted with its own
        /// {{...}} text unexpanded.
        /// </summary>
        public string GetGlobalizationResource(string resourceName, Guid languageId, int iteration = 0)
        {
            var stringValue = GetTranslationFromLoadedResources(resourceName, languageId)
                              ?? GetTranslationFromDB(resourceName, languageId)
                              ?? "Translation missing: " + resourceName;

            if (iteration < 2) // Check for replaces in the translation, only replace 2 times
            {
                CheckForTranslationReplaces(ref stringValue, languageId, iteration);
            }

            return stringValue;
        }

        #region ReplaceValues

        /// <summary>
        /// Example: "Hi {{FirstName}}, see {{Translation:keyHelp}}" gives two non-greedy matches.
        /// Each replace swaps every occurrence of that span, so a repeated span is already gone
        /// when its later match comes up.
        /// </summary>
        private void CheckForTranslationReplaces(ref string value, Guid languageId, int iteration = 0)
        {
            var pattern = @"{{(.*?)}}";
            var pairedBracketRegex = new Regex(pattern);
            var results = pairedBracketRegex.Matches(value);

            foreach (var match in results)
            {
                foreach (var capture in ((Match)match).Captures)
                {
                    value = Regex.Replace(value, ((Capture)capture).Value, ReplaceValue((((Capture)capture)).Value, iteration));
                }
            }
        }

        /// <summary>
        /// With no CurrentVm the inner text is returned bare, so "{{FirstName}}" becomes
        /// "FirstName".
        /// </summary>
        private string ReplaceValue(string value, int iteration = 0)
        {
            value = value.Replace("{{", "").Replace("}}", "");


            if (CurrentVm != null)
            {
                var replaceType = GetTranslationReplaceType(value);

                switch (replaceType)
                {
                    case TranslationReplaceType.QuestionAttribute:
                        // The braces are already stripped, so "{{QuestionAttribute:Size}}" ends up
                        // as "QuestionAttribute:Size".
                        return value; // Question Attribute should not be replaced in this  scenario
                    case TranslationReplaceType.Translation:
                        // Only the text between the first and second colon is the key, and the
                        // nested lookup uses CurrentLanguage, not the languageId of the outer
                        // call.
                        var parts = value.Split(':');
                        value = GetGlobalizationResource(parts[1], iteration + 1); // Get the translation value for resourceName
                        break;
                    default:
                        // A missing property or a null value leaves an empty string.
                        value = GetPropValue(CurrentVm, value)?.ToString() ?? string.Empty; // Replace value with the CurrentVm's property value
                        break;
                }
            }

            return value;
        }

        /// <summary>
        /// The prefix before the first colon is compared case-insensitively; no colon, or another
        /// prefix such as "Foo:Bar", means a property lookup of the whole text.
        /// </summary>
        private TranslationReplaceType GetTranslationReplaceType(string value)
        {
            var type = TranslationReplaceType.ObjectProperty;
            if (value.Contains(":"))
            {
                switch (value.Split(':')[0].ToLower())
                {
                    case "questionattribute":
                        type = TranslationReplaceType.QuestionAttribute;
                        break;
                    case "translation":
                        type = TranslationReplaceType.Translation;
                        break;
                    default:
                        break;
                }

            }

            return type;
        }

        public static object GetPropValue(object src, string propName)
        {
            return src.GetType().GetRuntimeProperty(propName)?.GetValue(src, null);
        }

        private enum TranslationReplaceType
        {
            ObjectProperty,
            QuestionAttribute,
            Translation
        }
        #endregion

        public void ClearLoadedGlobalizationResources()
        {
            LoadedResources.Clear();
        }

        private string GetTranslationFromLoadedResources(string resourceName, Guid languageId)
        {
            string stringValue = null;

            if (LoadedResources.ContainsKey(resourceName + "-" + languageId))
            {
                stringValue = LoadedResources[resourceName + "-" + languageId];
            }
            return stringValue;
        }

        /// <summary>
        /// Takes the first case-insensitive match and caches it under the caller's spelling; a miss
        /// caches nothing, so each request for an absent key queries again.
        /// </summary>
        private string GetTranslationFromDB(string resourceName, Guid languageId)
        {
            string stringValue = null;
            var resources = db.GetAllWithChildren<ASPNET_GLOBALIZATION_RESOURCES>(r => r.ResourceKey.ToLower() == resourceName.ToLower() && r.LanguageId == languageId, recursive: false);
            if (resources.Count > 0)
            {
                LoadedResources[resourceName + "-" + languageId] = resources.First().ResourceValue;
                stringValue = LoadedResources[resourceName + "-" + languageId];
            }

            return stringValue;
        }

        #endregion

        /// <summary>
        /// Index 0 holds January (keyMonthLong1); absent keys come back as "Translation missing:
        /// keyMonthLongN".
        /// </summary>
        public List<string> GetTranslatedMonthNames()
        {
            List<string> result = new List<string>();
            for (int month = 1; month <= 12; month++)
            {
                result.Add(GetGlobalizationResource($"keyMonthLong{month}"));
            }

            return result;
        }

        /// <summary>
        /// Example for 5 Mar 2026 14:07:09: defaults give "05-&lt;short March&gt;-2026",
        /// explicitMonthStatus false gives "05-03-2026", removeZeroBeforeDays drops the leading
        /// zero, and includeTime appends " 14:07:09" in 24-hour form at the value's own offset.
        /// </summary>
        public string GetTranslatedDateString(DateTimeOffset dateTime, bool includeTime = false,
            bool useDefaultValueForMissingTranslation = true, bool withDayOfTheWeek = false, bool explicitMonthStatus = true, bool removeZeroBeforeDays = false)
        {
            var monthShortKey = $"keyMonthShort{dateTime.Month}";
            // Without the default, a missing key puts the "Translation missing:" text into the
            // date. The lookup runs even when the numeric month is used.
            var translationValue = useDefaultValueForMissingTranslation ? 
                GetGlobalizationResourceWithDefault(monthShortKey, CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dateTime.Month)) :
                    GetGlobalizationResource(monthShortKey);


            var dateString = string.Format("{0}-{1}-{2}", removeZeroBeforeDays ? dateTime.Day.ToString() : dateTime.Day.ToString().PadLeft(2, '0'), explicitMonthStatus ? translationValue : dateTime.Month.ToString("00"), dateTime.Year);

            // The short day name comes first, for example "Mon 05-Jan-2026".
            if (withDayOfTheWeek)
            {
                // DayOfWeek numbers Sunday as 0, so the keys run from keyDayShort0 (Sunday) to
                // keyDayShort6 (Saturday).
                dateString = GetGlobalizationResourceWithDefault($"keyDayShort{(int)dateTime.DayOfWeek}", CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(dateTime.DayOfWeek)) + " " + dateString;
            }

            if (includeTime)
            {
                dateString += $" {dateTime.Hour.ToString("00")}:{dateTime.Minute.ToString("00")}:{dateTime.Second.ToString("00")}";
            }

            return dateString;
        }

        /// <summary>
        /// Unlike the SingleOrDefault lookups above, sqlite-net's Get throws when no row has this
        /// primary key.
        /// </summary>
        public string GetLanguageCultureName(Guid languageId)
        {
            var language = db.Get<Language>(languageId);

            return language.CultureName;
        }
    }
}
