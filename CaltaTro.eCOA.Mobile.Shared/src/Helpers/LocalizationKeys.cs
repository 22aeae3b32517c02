/*
 * Holds, as string constants, the translation keys used by the admin and visit screens. Each value
 * equals its constant's name. A key that differs from the configured translation by even one
 * character finds nothing.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
    /// <summary>
    /// Translation keys of the admin and visit screens.
    /// </summary>
    public static class LocalizationKeys
    {
        /// <summary>
        /// Keys of the admin PIN prompt and of its wrong-PIN message.
        /// </summary>
        public const string AdminEnterPIN = "AdminEnterPIN";
        public const string AdminInvalidPIN = "AdminInvalidPIN";
        public const string AdminSelectActions = "AdminSelectActions";
        public const string AdminTitle = "AdminTitle";
        public const string AdminViewScheduledOSAlarms = "AdminViewScheduledOSAlarms";
        /// <summary>
        /// Cancel, Confirm and ConfirmQuestion are general dialog texts that the admin actions
        /// share.
        /// </summary>
        public const string Cancel = "Cancel";
        public const string ChangeEnvironment = "ChangeEnvironment";
        public const string ConfigModeNote = "ConfigModeNote";
        public const string Confirm = "Confirm";
        public const string ConfirmQuestion = "ConfirmQuestion";
        public const string EnableConfigMode = "EnableConfigMode";
        /// <summary>
        /// The visit keys start here; Unscheduled sits among them alphabetically rather than by
        /// screen.
        /// </summary>
        public const string EnterVisitDetails = "EnterVisitDetails";
        public const string FailedSaveVisit = "FailedSaveVisit";
        /// <summary>
        /// ResetDevice, ResetDeviceWarning and SureResetDevice are separate keys, so each of the
        /// three texts is translated on its own.
        /// </summary>
        public const string ResetDevice = "ResetDevice";
        public const string ResetDeviceWarning = "ResetDeviceWarning";
        public const string SureResetDevice = "SureResetDevice";
        public const string UnassignSubject = "UnassignSubject";
        public const string Unscheduled = "Unscheduled";
        public const string UpdateConfiguration = "UpdateConfiguration";
        public const string VisitDate = "VisitDate";
        public const string VisitDetails = "VisitDetails";
        public const string VisitForms = "VisitForms";
        public const string VisitNotes = "VisitNotes";
        public const string VisitSetup = "VisitSetup";
        public const string VisitType = "VisitType";
    }
}
