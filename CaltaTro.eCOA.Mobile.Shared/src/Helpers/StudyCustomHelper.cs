/*
 * Loads study configuration as string key/value pairs from IStudyCustomService and parses them
 * into typed static properties with fallbacks. Init must run before any property is read or
 * GetStudyCustomValue<T> is called, because both depend on the dictionary that Init fills.
 * AppHelper.SiteBased must already be set, since it decides which keys several settings are read
 * from. Flags count as true only for the integer 1. Settings parsed with int.Parse throw on
 * non-numeric text, while the sync interval and the device timeout fall back to defaults instead.
 */
using CommonServiceLocator;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
    public static class StudyCustomHelper
    {
        /// <summary>
        /// This stays null until Init runs, and lookups made before then throw.
        /// </summary>
        private static Dictionary<string, string> studyCustomDictionary;

        public static int DataSyncInterval { get; private set; }

        public static int DeviceTimeout { get; private set; }

        public static bool ActivateSubjectFormsEnabled { get; private set; }

        public static bool CaregiverPatientFormsEnabled { get; private set; }

        public static bool CaregiversEnabled { get; private set; }

        public static int CriticalDeviceBatteryThreshold { get; private set; }

        public static bool DaisyChainHandheldPatientForms { get; private set; }

        public static bool IgnoreVisitOrder { get; private set; }

        public static int MaxPatientLoginAttempts { get; private set; }

        public static bool PatientChangeStatusHandheldEnabled { get; private set; }

        public static bool PatientChangeStatusSiteBasedEnabled { get; private set; }

        public static bool PatientNumberIncludeSiteId { get; private set; }

        public static int PatientNumberLength { get; private set; }

        public static string PatientNumberPrefix { get; private set; }

        public static string PatientNumberPrefixSiteSeparator { get; private set; }

        public static string PatientNumberSiteSubjectNumberSeparator { get; private set; }

        public static int PatientPINLength { get; private set; }

        public static bool RemoteSubjectSetup { get; private set; }

        public static bool ShowCalculationDetails { get; private set; }

        public static bool ShowQuestionnaireProgress { get; private set; }

        public static bool ShowSiteNumberInHeader { get; private set; }

        public static bool ShowVisitQuestionnaireProgress { get; private set; }

        public static System.Guid? SQLScriptVersionId { get; private set; }

        public static string StudyID { get; private set; }

        public static string StudyType { get; private set; }

        /// <summary>
        /// Each setting reads the key named after its property unless a literal key is given. A
        /// missing key yields null, and the setting then takes its default.
        /// </summary>
        public static void Init()
        {
            studyCustomDictionary = ServiceLocator.Current.GetInstance<IStudyCustomService>().GetValueDictionary();

            StudyType = GetStudyCustomValue(nameof(StudyType));

            string patientNumberPrefix = GetStudyCustomValue(nameof(PatientNumberPrefix));
            // An absent prefix defaults to S, and the two separators below default to -.
            PatientNumberPrefix = patientNumberPrefix ?? "S";

            // The local variable has the same name as the property, so the property is reached
            // through the class name.
            string PatientNumberPrefixSiteSeparator = GetStudyCustomValue(nameof(PatientNumberPrefixSiteSeparator));
            StudyCustomHelper.PatientNumberPrefixSiteSeparator = PatientNumberPrefixSiteSeparator ?? "-";

            string PatientNumberSiteSubjectNumberSeparator = GetStudyCustomValue(nameof(PatientNumberSiteSubjectNumberSeparator));
            StudyCustomHelper.PatientNumberSiteSubjectNumberSeparator = PatientNumberSiteSubjectNumberSeparator ?? "-";

            string patientNumbersIncludeSiteId = GetStudyCustomValue(nameof(PatientNumberIncludeSiteId));
            // Flag rule used below: a missing key gives false, "1" gives true, any other integer
            // gives false, and non-numeric text makes int.Parse throw.
            PatientNumberIncludeSiteId = patientNumbersIncludeSiteId != null && int.Parse(patientNumbersIncludeSiteId) == 1;

            string maxPatientLoginAttempts = GetStudyCustomValue(nameof(MaxPatientLoginAttempts));
            // Integer defaults when the key is absent: 10 login attempts, a 3-digit patient
            // number, a 4-digit PIN and a battery threshold of 10.
            MaxPatientLoginAttempts = maxPatientLoginAttempts != null ? int.Parse(maxPatientLoginAttempts) : 10;

            string patientNumberLength = GetStudyCustomValue(nameof(PatientNumberLength));
            PatientNumberLength = patientNumberLength != null ? int.Parse(patientNumberLength) : 3;

            string patientPINLength = GetStudyCustomValue(nameof(PatientPINLength));
            PatientPINLength = patientPINLength != null ? int.Parse(patientPINLength) : 4;

            // Read from the BatteryLevelCritical key, not from the property name.
            string criticalDeviceBatteryThreshold = GetStudyCustomValue("BatteryLevelCritical");
            CriticalDeviceBatteryThreshold = criticalDeviceBatteryThreshold != null ? int.Parse(criticalDeviceBatteryThreshold) : 10;

            string visitOrder = GetStudyCustomValue(nameof(IgnoreVisitOrder));
            IgnoreVisitOrder = visitOrder != null && int.Parse(visitOrder) == 1;

            // Site-based and handheld installs read different keys for this setting.
            string remoteSubjectSetup = GetStudyCustomValue(AppHelper.SiteBased ? "RemoteSubjectSetup" : "RemoteSubjectSetupHandheld");
            RemoteSubjectSetup = remoteSubjectSetup != null && int.Parse(remoteSubjectSetup) == 1;

            string questionnaireProgress = GetStudyCustomValue(nameof(ShowQuestionnaireProgress));
            ShowQuestionnaireProgress = questionnaireProgress != null && int.Parse(questionnaireProgress) == 1;

            string visitProgress = GetStudyCustomValue(nameof(ShowVisitQuestionnaireProgress));
            ShowVisitQuestionnaireProgress = visitProgress != null && int.Parse(visitProgress) == 1;

            string caregiversEnabled = GetStudyCustomValue(nameof(CaregiversEnabled));
            CaregiversEnabled = caregiversEnabled != null && int.Parse(caregiversEnabled) == 1;

            string caregiverPatientFormsEnabled = GetStudyCustomValue(nameof(CaregiverPatientFormsEnabled));
            CaregiverPatientFormsEnabled = caregiverPatientFormsEnabled != null && int.Parse(caregiverPatientFormsEnabled) == 1;

            string showCalculationDetails = GetStudyCustomValue(nameof(ShowCalculationDetails));
            ShowCalculationDetails = showCalculationDetails != null && int.Parse(showCalculationDetails) == 1;

            string activateSubjectForms = GetStudyCustomValue("ActivateSubjectForms");
            ActivateSubjectFormsEnabled = activateSubjectForms != null && int.Parse(activateSubjectForms) == 1;

            string daisyChainSetting = GetStudyCustomValue(nameof(DaisyChainHandheldPatientForms));
            DaisyChainHandheldPatientForms = daisyChainSetting != null && int.Parse(daisyChainSetting) == 1;

            string showStatusChanges = GetStudyCustomValue(nameof(PatientChangeStatusHandheldEnabled));
            PatientChangeStatusHandheldEnabled = showStatusChanges != null && int.Parse(showStatusChanges) == 1;

            string showStatusChangesSiteBased = GetStudyCustomValue(nameof(PatientChangeStatusSiteBasedEnabled));
            PatientChangeStatusSiteBasedEnabled = showStatusChangesSiteBased != null && int.Parse(showStatusChangesSiteBased) == 1;

            string showSiteNumberInHeader = GetStudyCustomValue(nameof(ShowSiteNumberInHeader));
            // The same true-only-for-1 rule, written as a conditional.
            ShowSiteNumberInHeader = showSiteNumberInHeader != null ? int.Parse(showSiteNumberInHeader) == 1 : false;

            StudyID = GetStudyCustomValue(nameof(StudyID)) ?? string.Empty;

            int dataSyncInt;

            // TryParse means a missing or non-numeric value falls back to 60 instead of throwing;
            // for example "abc" gives 60 and "30" gives 30.
            if (!int.TryParse(GetStudyCustomValue(AppHelper.SiteBased ? "DataSyncSiteBasedInterval" : "DataSyncHandheldInterval"), out dataSyncInt))
            {
                dataSyncInt = 60;
            }

            DataSyncInterval = dataSyncInt;

            int deviceTimeout;

            // The same fallback applies here, with a default of 10.
            if (!int.TryParse(GetStudyCustomValue(AppHelper.SiteBased ? "DeviceTimeoutSiteBased" : "DeviceTimeoutHandheld"), out deviceTimeout))
            {
                deviceTimeout = 10;
            }

            DeviceTimeout = deviceTimeout;
        }

        /// <summary>
        /// Returns null for a missing key, which each caller takes as the cue to use its default.
        /// </summary>
        private static string GetStudyCustomValue(string key)
        {
            string strReturn = null;

            if (studyCustomDictionary.ContainsKey(key))
            {
                strReturn = studyCustomDictionary[key];
            }

            return strReturn;            
        }

        /// <summary>
        /// Converts the stored string with Convert.ChangeType; for example "7" with defaultValue 5
        /// returns 7. A missing key returns defaultValue unchanged, and text that cannot be
        /// converted throws.
        /// </summary>
        public static T GetStudyCustomValue<T>(string key, T defaultValue)
        {
            if (studyCustomDictionary.ContainsKey(key))
            {
                defaultValue = (T)System.Convert.ChangeType(studyCustomDictionary[key], typeof(T));
            }
            return defaultValue;

        }
    }
}
