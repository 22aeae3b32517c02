/*
 * Collects enrollment details for one last check, then links the device to a site on confirmation.
 * LoadState calls InitializeData, which fills the site, participant and study values by mode, and
 * then copies the asset tag, environment and base address from AppHelper. SelectedSite is set by
 * that load, and ConfirmCommand needs it because it passes the site's Id to the device service.
 * After confirmation, bring-your-own-device mode goes straight to subject login, while site mode
 * runs a sync and picks the next screen from its result. Labels are looked up through the injected
 * language service each time they are read.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Mobile.Shared.Languages;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// Shows enrollment details before they are confirmed. In bring-your-own-device mode the data
    /// comes from the current patient and study custom values; otherwise the site comes in as the
    /// navigation parameter.
    /// </summary>
    public class EnrollmentSummaryVm : BaseViewModel
    {

        /// <summary>
        /// Used only by ConfirmCommand, to link the device to the site and to read the device again
        /// after a successful sync.
        /// </summary>
        private readonly IDeviceService deviceService;
        private readonly IPatientService patientService;
        /// <summary>
        /// Used only in bring-your-own-device mode, to resolve the current patient's SiteId to a
        /// Site.
        /// </summary>
        private readonly ISiteService siteService;
        /// <summary>
        /// Every label getter in this class reads through this injected instance, not through a
        /// shared one.
        /// </summary>
        private readonly ILanguageService languageService;

        /// <summary>
        /// Only the logging service goes to the base class; the other four services are kept for
        /// the commands, InitializeData and the labels.
        /// </summary>
        public EnrollmentSummaryVm(IDeviceService deviceService, IPatientService patientService, ISiteService siteService, ILanguageService languageService, ILoggingService loggingService) : base(loggingService)
        {
            this.deviceService = deviceService;
            this.patientService = patientService;
            this.siteService = siteService;
            this.languageService = languageService;
        }

        /// <summary>
        /// Each label getter looks its key up again on every read and passes the built-in resource
        /// text as the default. No change notice is raised for labels, so a view only sees new text
        /// when it reads the property again.
        /// </summary>
        public string SummaryHeader
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("EnrollmentSummary", LanguageResources.EnrollmentSummary);
            }
        }        

        public string AssetTagText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("AssetTag", LanguageResources.AssetTag);
            }
        }

        /// <summary>
        /// In site mode this value is assigned twice in one load, once in InitializeData and again
        /// in LoadState, and each assignment raises a change notice.
        /// </summary>
        private string assetTag;
        public string AssetTag
        {
            get
            {
                return assetTag;
            }
            set
            {
                assetTag = value;
                RaisePropertyChanged("AssetTag");
            }
        }

        public string AppEnvironmentText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("AppEnvironment", LanguageResources.AppEnvironment);
            }
        }
        private string appEnvironment;
        public string AppEnvironment
        {
            get
            {
                return appEnvironment;
            }
            set
            {
                appEnvironment = value;
                RaisePropertyChanged("AppEnvironment");
            }
        }

        public string StudyAPIBaseURLText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("StudyAPIBaseURL", LanguageResources.StudyAPIBaseURL);
            }
        }
        private string studyAPIBaseURL;
        public string StudyAPIBaseURL
        {
            get
            {
                return studyAPIBaseURL;
            }
            set
            {
                studyAPIBaseURL = value;
                RaisePropertyChanged("StudyAPIBaseURL");
            }
        }

        public string SiteIdText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("SiteID", LanguageResources.SiteID);
            }
        }

        /// <summary>
        /// ConfirmCommand reads SelectedSite.Id, so a confirmation before a load that set the site
        /// throws there.
        /// </summary>
        private Site selectedSite;
        public Site SelectedSite
        {
            get
            {
                return selectedSite;
            }
            set
            {
                selectedSite = value;
                RaisePropertyChanged("SelectedSite");
                // AssignSiteEnabled is raised along with the site so bindings that depend on the
                // selected site refresh.
                RaisePropertyChanged("AssignSiteEnabled");
            }
        }

        public string SponsorText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("Sponsor", LanguageResources.Sponsor);
            }
        }

        /// <summary>
        /// Sponsor, study name, number and description are only filled in bring-your-own-device
        /// mode; in site mode they keep whatever they held before, or null.
        /// </summary>
        private string sponsorName;
        public string SponsorName
        {
            get
            {
                return sponsorName;
            }
            set
            {
                sponsorName = value;
                RaisePropertyChanged("SponsorName");
            }
        }

        public string StudyNameText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("StudyName", LanguageResources.StudyName);
            }
        }

        private string studyName;
        public string StudyName
        {
            get
            {
                return studyName;
            }
            set
            {
                studyName = value;
                RaisePropertyChanged("StudyName");
            }
        }

        public string StudyNumberText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("StudyNumber", LanguageResources.StudyNumber);
            }
        }
        private string studyNumber;
        public string StudyNumber
        {
            get
            {
                return studyNumber;
            }
            set
            {
                studyNumber = value;
                RaisePropertyChanged("StudyNumber");
            }
        }


        public string StudyDescriptionText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("StudyDescription", LanguageResources.StudyDescription);
            }
        }
        private string studyDescription;
        public string StudyDescription
        {
            get
            {
                return studyDescription;
            }
            set
            {
                studyDescription = value;
                RaisePropertyChanged("StudyDescription");
            }
        }

        public string SiteNameText
        {
            get
            {
                // A colon is added after the label here only, unlike the other labels in this
                // class.
                return languageService.GetGlobalizationResourceWithDefault("SiteName", LanguageResources.SiteName) + ":";
            }
        }
        private string siteName;
        public string SiteName
        {
            get
            {
                return siteName;
            }
            set
            {
                siteName = value;
                RaisePropertyChanged("SiteName");
            }
        }

        public string ParticipantIdText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("ParticipantID", LanguageResources.ParticipantID);
            }
        }

        private string participantId;
        public string ParticipantId
        {
            get
            {
                return participantId;
            }
            set
            {
                participantId = value;
                RaisePropertyChanged("ParticipantId");
            }
        }

        public string ConfirmEnrollmentText
        {
            get
            {
                return languageService.GetGlobalizationResourceWithDefault("ConfirmEnrollment", LanguageResources.ConfirmEnrollment);
            }
        }

        /// <summary>
        /// Cached after the first read, so the view binds to one command instance that wraps the
        /// action as a single click.
        /// </summary>
        private RelayCommand backCommand;
        public RelayCommand BackCommand
        {
            get
            {
                return backCommand ?? (backCommand = new SingleClickCommand(() =>
                {
                    // In bring-your-own-device mode the device registration is reset before going
                    // back to enrollment, so the code must be entered again; otherwise it returns
                    // to site configuration and keeps the device.
                    if (AppHelper.BringYourOwnDevice)
                    {
                        ResetDevice<EnrollmentSummaryVm>();
                        Navigate<EnrollmentSummaryVm, EnrollmentVm>();
                    }
                    else
                    {
                        Navigate<EnrollmentSummaryVm, ApplicationSiteConfigurationVm>();
                    }                    
                }));
            }
        }


        private RelayCommand confirmCommand;
        public RelayCommand ConfirmCommand
        {
            get
            {
                // The device is linked to the site before either mode branch. It uses
                // CurrentDevice as it stands, so the link is made before any sync in this command
                // runs.
                return confirmCommand ?? (confirmCommand = new SingleClickCommand(async () =>
                {
                    //Associate site to device
                    deviceService.AssociateDeviceToSite(CurrentDevice, SelectedSite.Id);

                    // Set right after the link and before the mode branch, so it is already true
                    // when either navigation or the sync starts.
                    AppHelper.ApplicationInitialized = true;

                    // No sync runs here in this mode, because the enrollment screen has already
                    // synced before it navigated to this summary.
                    if (AppHelper.BringYourOwnDevice)
                    {
                        //Assigned Device, skip to subject login screen
                        Navigate<EnrollmentSummaryVm, SubjectLoginVm>();
                    }
                    else
                    {
                        // The sync here always passes true, unlike the sync confirmation screen,
                        // which passes false.
                        DataSyncResult dataSyncResult = await SyncData<EnrollmentSummaryVm>(true);
                        // When a download starts, navigation is left to that flow.
                        if (!dataSyncResult.StartDownload)
                        {
                            // Success is only checked when no download was started. A finished
                            // sync either moves on with fresh records or resets the device.
                            if (dataSyncResult.Success)
                            {
                                // Device and patient are read again after a successful sync,
                                // because the sync may have changed the stored records.
                                CurrentDevice = deviceService.GetOrCreateDevice(AppHelper.DeviceId, AppHelper.AssetTag);
                                CurrentPatient = patientService.GetPatient(AppHelper.AssociatedPatientId, AppHelper.SiteBased);

                                // The screen-report flag decides whether a successful sync opens
                                // the screen-report messages or the site user login.
                                if (AppHelper.IsScreenReport)
                                {
                                    Navigate<EnrollmentSummaryVm, ScreenReportMessagesVm>();
                                }
                                else
                                {
                                    Navigate<EnrollmentSummaryVm, SiteUserLoginVm>();
                                }
                            }
                            else
                            {
                                // A failed sync resets the device and sends the user back to
                                // enroll again rather than leaving a half-set-up device.
                                ResetDevice<EnrollmentSummaryVm>();
                                Navigate<EnrollmentSummaryVm, EnrollmentVm>();
                            }
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Set only by InitializeData, true in bring-your-own-device mode and false otherwise. It
        /// is a plain auto-property with no change notice, so a view has to read it after
        /// LoadState.
        /// </summary>
        public bool showByodData { get; set; }

        /// <summary>
        /// The type argument is ignored; the base load is always called for this class.
        /// </summary>
        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<EnrollmentSummaryVm>(navParameter, state, session);
            // InitializeData runs after the base load and before the three device values below are
            // assigned.
            InitializeData(navParameter);
            // These are assigned again after InitializeData, so both modes end up showing them
            // even though only one branch sets them.
            AssetTag = AppHelper.AssetTag;
            AppEnvironment = AppHelper.AppEnvironment;
            StudyAPIBaseURL = AppHelper.StudyAPIBaseURL;

        }

        /// <summary>
        /// Public, so it can be called without LoadState. In bring-your-own-device mode
        /// navParameter is not read at all: the enrollment screen passes the patient, but this
        /// branch uses CurrentPatient.
        /// </summary>
        public void InitializeData(object navParameter)
        {
            if (AppHelper.BringYourOwnDevice)
            {
                showByodData = true;
                // Needs CurrentPatient to be set and its SiteId to resolve to a site; a missing
                // site throws when its name is read.
                this.ParticipantId = CurrentPatient.PatientNumber;
                // The site is looked up from the patient's SiteId, and setting SelectedSite raises
                // its own change notices before SiteName is copied from it.
                this.SelectedSite = siteService.GetSiteFromId(CurrentPatient.SiteId);
                this.SiteName = this.SelectedSite.Name;
                // Each study value falls back to an empty string when it is not configured.
                this.SponsorName = StudyCustomHelper.GetStudyCustomValue<string>("StudySponsor", string.Empty);
                this.StudyName = StudyCustomHelper.GetStudyCustomValue<string>("StudyName", string.Empty);
                this.StudyNumber = StudyCustomHelper.GetStudyCustomValue<string>("Protocol", string.Empty);
                this.StudyDescription = StudyCustomHelper.GetStudyCustomValue<string>("StudyDescription", string.Empty);
            }
            else
            {
                showByodData = false;
                // A parameter that is not a Site gives null here, and reading its name then
                // throws.
                this.SelectedSite = navParameter as Site;
                // SiteName is a copy taken at load time; later changes to SelectedSite do not
                // update it.
                this.SiteName = this.SelectedSite.Name;
                // These three match what LoadState assigns right after this method returns, so in
                // site mode the same values are set twice.
                AssetTag = AppHelper.AssetTag;
                AppEnvironment = AppHelper.AppEnvironment;
                StudyAPIBaseURL = AppHelper.StudyAPIBaseURL;
            }
        }
        
        /// <summary>
        /// Empty, so nothing on this screen is refreshed through UpdateUI; values change only
        /// through LoadState and the property setters.
        /// </summary>
        public override void UpdateUI()
        {
            
        }
    }
}
