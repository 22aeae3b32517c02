/*
 * Reads each text from the AppResources resources through one ResourceManager, using the
 * property's name as the key and the settable Culture as the language. LanguageResources reads the
 * same Culture, so setting it here switches both classes. Each read is a fresh lookup, so a change
 * to Culture applies to the next read.
 */
using System.Globalization;
using System.Resources;

namespace CaltaTro.eCOA.Mobile.Shared.Resx
{
    /// <summary>
    /// Texts shown before a study configuration with its translations is on the device, from
    /// AppResources.resx.
    /// </summary>
    public static class AppResources
    {
        /// <summary>
        /// Created on first use of the class. GetString returns null for a key that is not present.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(AppResources));

        /// <summary>
        /// The culture the texts are looked up in; null means the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// nameof keeps each resource key equal to its property name; renaming a property means
        /// renaming the resource entry too.
        /// </summary>
        public static string AssetTagText => ResourceManager.GetString(nameof(AssetTagText), Culture);

        public static string ConfigurationNotFound => ResourceManager.GetString(nameof(ConfigurationNotFound), Culture);

        public static string EnrollmentInstructions => ResourceManager.GetString(nameof(EnrollmentInstructions), Culture);

        /// <summary>
        /// Error and Ok are the caption and button of the error dialogs shown before a
        /// configuration exists.
        /// </summary>
        public static string Error => ResourceManager.GetString(nameof(Error), Culture);

        public static string InvalidEnrollmentEntry => ResourceManager.GetString(nameof(InvalidEnrollmentEntry), Culture);

        /// <summary>
        /// Read like every other text, in the current Culture at the time of the call.
        /// </summary>
        public static string MaximumEntryAttemptsFailed => ResourceManager.GetString(nameof(MaximumEntryAttemptsFailed), Culture);

        public static string Ok => ResourceManager.GetString(nameof(Ok), Culture);

        public static string RegisterButtonText => ResourceManager.GetString(nameof(RegisterButtonText), Culture);

        public static string RegisterDeviceFailed => ResourceManager.GetString(nameof(RegisterDeviceFailed), Culture);

        public static string RegisteringDeviceText => ResourceManager.GetString(nameof(RegisteringDeviceText), Culture);

        /// <summary>
        /// RootedDevice, UnableVerifyInternet and ConfigurationNotFound are separate keys, one per
        /// failure text.
        /// </summary>
        public static string RootedDevice => ResourceManager.GetString(nameof(RootedDevice), Culture);

        public static string SyncingDataText => ResourceManager.GetString(nameof(SyncingDataText), Culture);

        public static string UnableVerifyInternet => ResourceManager.GetString(nameof(UnableVerifyInternet), Culture);

        public static string WelcomeText => ResourceManager.GetString(nameof(WelcomeText), Culture);
    }
}
