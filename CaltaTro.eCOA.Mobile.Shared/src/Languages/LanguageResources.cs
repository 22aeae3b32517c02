/*
 * Reads each text from the LanguageResources resources through one ResourceManager, using the
 * property's own name as the key. The culture is whatever AppResources.Culture holds at the moment
 * of the call. Every property performs a fresh lookup, so changing AppResources.Culture switches
 * all later reads here as well.
 */
using System.Globalization;
using System.Resources;
using CaltaTro.eCOA.Mobile.Shared.Resx;

namespace CaltaTro.eCOA.Mobile.Shared.Languages
{
    /// <summary>
    /// Fallback texts for translation keys the configuration may lack, from LanguageResources.resx,
    /// in the culture of AppResources.
    /// </summary>
    public static class LanguageResources
    {
        /// <summary>
        /// Created on first use of the class. typeof(LanguageResources) makes it look for resources
        /// named after this type in its assembly. GetString returns null for a key that is not
        /// found.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(LanguageResources));

        /// <summary>
        /// Shares the culture of AppResources instead of keeping its own. A null culture means the
        /// current UI culture.
        /// </summary>
        private static CultureInfo Culture => AppResources.Culture;

        /// <summary>
        /// nameof keeps the resource key equal to the property name, so renaming a property also
        /// changes the key it reads.
        /// </summary>
        public static string AppEnvironment => ResourceManager.GetString(nameof(AppEnvironment), Culture);

        public static string AssetTag => ResourceManager.GetString(nameof(AssetTag), Culture);

        public static string CompletedDiariesTitle => ResourceManager.GetString(nameof(CompletedDiariesTitle), Culture);

        public static string ConfirmEnrollment => ResourceManager.GetString(nameof(ConfirmEnrollment), Culture);

        /// <summary>
        /// The assign and unassign confirmations are separate keys, so each can be worded on its
        /// own.
        /// </summary>
        public static string DataSyncConfirmationAssign => ResourceManager.GetString(nameof(DataSyncConfirmationAssign), Culture);

        public static string DataSyncConfirmationUnAssign => ResourceManager.GetString(nameof(DataSyncConfirmationUnAssign), Culture);

        public static string DiaryEntrySummaryHeaderText => ResourceManager.GetString(nameof(DiaryEntrySummaryHeaderText), Culture);

        public static string DiaryEntrySummaryTitle => ResourceManager.GetString(nameof(DiaryEntrySummaryTitle), Culture);

        public static string DiaryUpdateButtonText => ResourceManager.GetString(nameof(DiaryUpdateButtonText), Culture);

        public static string EnrollmentSummary => ResourceManager.GetString(nameof(EnrollmentSummary), Culture);

        public static string ParticipantID => ResourceManager.GetString(nameof(ParticipantID), Culture);

        public static string SiteID => ResourceManager.GetString(nameof(SiteID), Culture);

        public static string SiteName => ResourceManager.GetString(nameof(SiteName), Culture);

        public static string Sponsor => ResourceManager.GetString(nameof(Sponsor), Culture);

        /// <summary>
        /// Read through the same culture lookup as the display texts, so a culture-specific
        /// resource file could give this value too.
        /// </summary>
        public static string StudyAPIBaseURL => ResourceManager.GetString(nameof(StudyAPIBaseURL), Culture);

        public static string StudyDescription => ResourceManager.GetString(nameof(StudyDescription), Culture);

        public static string StudyName => ResourceManager.GetString(nameof(StudyName), Culture);

        public static string StudyNumber => ResourceManager.GetString(nameof(StudyNumber), Culture);

        /// <summary>
        /// SyncDataLater, SyncDataNow and SyncDataQuestion are read separately, one key each.
        /// </summary>
        public static string SyncDataLater => ResourceManager.GetString(nameof(SyncDataLater), Culture);

        public static string SyncDataNow => ResourceManager.GetString(nameof(SyncDataNow), Culture);

        public static string SyncDataQuestion => ResourceManager.GetString(nameof(SyncDataQuestion), Culture);
    }
}
