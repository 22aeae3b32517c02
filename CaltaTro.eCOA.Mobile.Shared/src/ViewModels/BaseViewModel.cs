/*
 * Base class for the app's page view models, holding shared session state and navigation rules.
 * Each view model keeps a YPSession that Navigate hands to the next view model's LoadState, so
 * device, user, patient, diary taker and visit travel from page to page. Services are resolved
 * from the service locator on each access. When a view model is loaded it starts a background loop
 * that refreshes the clock every second and logs the user out after inactivity. The loop ends when
 * StopTask clears its flag or the session's current page type changes. SyncData pauses this loop,
 * runs the sync, reloads the session entities and then restarts the loop.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CommonServiceLocator;
using Config.Enums;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Threading;
using GalaSoft.MvvmLight.Views;
using SQLite.Net;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Resx;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using IDialogService = CaltaTro.eCOA.Mobile.Shared.Interfaces.IDialogService;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// Subclasses implement UpdateUI, which SyncData calls after a successful sync so the page can
    /// re-read the refreshed session data.
    /// </summary>
    public abstract class BaseViewModel : ViewModelBase
    {
        /// <summary>
        /// Name of the system action a user must hold for ShowCreateSubject to be true; it is
        /// compared by exact string equality.
        /// </summary>
        private const string createSubjectPermissionName = "CanCreatePatient";
        /// <summary>
        /// Event name passed to loggingService when SyncData catches a TaskCanceledException.
        /// </summary>
        public const string taskCanceledException = "Task Canceled Exception";
        public const string loggedEcoaException = "Logged eCOA Exception";
        /// <summary>
        /// Supplied by the subclass constructor; used for the cancellation log in SyncData and the
        /// culture error log in GetTranslatedDateTime.
        /// </summary>
        protected readonly ILoggingService loggingService;

        private bool showSyncDataLogoutButtons;
        private string currentDateTime;

        public abstract void UpdateUI();

        public bool ShowSyncDataLogoutButtons
        {
            get => showSyncDataLogoutButtons;
            set
            {
                showSyncDataLogoutButtons = value;
                RaisePropertyChanged(nameof(ShowSyncDataLogoutButtons));
            }
        }

        public bool ShowCreateSubject
        {
            get
            {
                // True only when a user is logged in, the study enables remote subject setup and
                // the user holds the permission; short-circuiting keeps SystemActions from being
                // read when CurrentUser is null.
                return CurrentUser != null && StudyCustomHelper.RemoteSubjectSetup
                      && CurrentUser.SystemActions.Any(sa => sa.Name == createSubjectPermissionName);
            }
        }

        public string CurrentUserEmail => CurrentUser == null ? "" : CurrentUser.Email;

        public string ConnectionTypeIconCode
        {
            get
            {
                // Wi-Fi is checked before cellular, so a device reporting both gets the Wi-Fi
                // code; with neither, the result is an empty string.
                var iconCode = "";

                if (PlatformUtility.Platform.IsWiFi())
                {
                    iconCode = "\uF1EB";
                }
                else if (PlatformUtility.Platform.IsCellular())
                {
                    iconCode = "\uF012";
                }

                return iconCode;
            }
        }

        /// <summary>
        /// Any diary taker that is not a Patient counts as a caregiver; a null diary taker yields
        /// false.
        /// </summary>
        public bool DiaryTakerIsCareGiver => CurrentDiaryTaker != null && !(CurrentDiaryTaker is Patient);
        /// <summary>
        /// Configuration mode suppresses the dirty-data flag whatever AppHelper reports.
        /// </summary>
        public virtual bool HasDirtyData => AppHelper.HasDirtyData && !AppHelper.IsInConfigMode;

        public bool SyncEnabled => !AppHelper.IsInConfigMode;

        public string OkText => LanguageService.GetGlobalizationResource("Ok");

        /// <summary>
        /// Set from the current language in LoadState; it swaps the Back and Next labels of the
        /// left and right buttons.
        /// </summary>
        public bool IsRightToLeft { get; set; } = false;

        /// <summary>
        /// Each access calls the service locator again instead of caching, so these properties
        /// return whatever instance is registered at call time.
        /// </summary>
        protected SQLiteConnectionWithLock SQLiteConnection => ServiceLocator.Current.GetInstance<SQLiteConnectionWithLock>();
        protected INavigationService NavigationService => ServiceLocator.Current.GetInstance<INavigationService>();
        protected IDialogService DialogService => ServiceLocator.Current.GetInstance<IDialogService>();
        protected ILanguageService LanguageService => ServiceLocator.Current.GetInstance<ILanguageService>();
        protected ISiteService SiteService => ServiceLocator.Current.GetInstance<ISiteService>();
        protected IPatientService PatientService => ServiceLocator.Current.GetInstance<IPatientService>();
        protected IDeviceService DeviceService => ServiceLocator.Current.GetInstance<IDeviceService>();
        protected IDataSyncService DataSyncService => ServiceLocator.Current.GetInstance<IDataSyncService>();

        /// <summary>
        /// Replaced in LoadState by the session that Navigate passes in, so the same session object
        /// is handed from page to page.
        /// </summary>
        public YPSession Session { get; private set; } = new YPSession();

        protected BaseViewModel(ILoggingService loggingService)
        {
            this.loggingService = loggingService;
        }

        /// <summary>
        /// Returns the device to an unconfigured state: it cancels scheduled syncs, deletes study
        /// files, clears AppHelper's initialization, configuration, device, URL and association
        /// settings, drops the diary taker and loaded translations, and resets the resource
        /// culture.
        /// </summary>
        protected void ResetDevice<T>() where T : BaseViewModel
        {
            PlatformUtility.Platform.CancelDataSyncSchedule();

            SimpleIoc.Default.GetInstance<IQuestionService>().DeleteAllStudyFiles();

            AppHelper.ApplicationInitialized = false;
            AppHelper.ConfigurationVersion = AppHelper.DefaultConfigVersion;
            AppHelper.DeviceId = null;
            AppHelper.IsInConfigMode = false;
            AppHelper.StudyAPIBaseURL = null;
            AppHelper.StudyUploadURL = null;
            AppHelper.AssociatedPatientId = null;

            CurrentDiaryTaker = null;
            LanguageService.ClearLoadedGlobalizationResources();

            // With the loaded translations cleared, resource lookups fall back to the installed UI
            // culture.
            AppResources.Culture = CultureInfo.InstalledUICulture;
        }

        public void DisassociateDevice<T>() where T : BaseViewModel
        {
            // The patient number is captured first because CurrentPatient is reloaded below; it
            // becomes the argument for DataSyncConfirmationVm.
            var patientNumber = CurrentPatient.PatientNumber;
            AppHelper.AssociatedPatientId = null;
            SimpleIoc.Default.GetInstance<IMobileAlarmService>().ClearScheduledAlarms(true, true);

            // Passing null as the patient detaches the device, and the returned device replaces
            // the one held in the session.
            CurrentDevice = DeviceService.AssociateDeviceToPatient(CurrentDevice, null);
            // AssociatedPatientId was cleared above, so this lookup runs with a null id.
            CurrentPatient = PatientService.GetPatient(AppHelper.AssociatedPatientId, AppHelper.SiteBased);
            Navigate<T, DataSyncConfirmationVm>(patientNumber);
        }

        /// <summary>
        /// Picks where a newly logged-in diary taker goes and returns that choice as a deferred
        /// action instead of navigating at once. A temporary PIN goes first to the security
        /// question page. Otherwise incomplete training leads to the training questionnaire when
        /// one exists, using the handheld flag off site and the tablet flag on site. Failing that,
        /// a mode-specific destination is chosen. CurrentDiaryTaker must be set.
        /// </summary>
        protected Action GetPatientLoginCheckAction<T>()where T : BaseViewModel
        {
            Action action = null;
            if (CurrentDiaryTaker.IsTempPin)
            {
                action = () =>
                {
                    Navigate<T, SubjectSecurityQuestionVm>();
                };
            }
            else
            {
                var questionService = ServiceLocator.Current.GetInstance<IQuestionService>();
                var siteBased = AppHelper.SiteBased;
                if (!siteBased)
                {
                    if (!CurrentDiaryTaker.IsHandheldTrainingComplete)
                    {
                        // When no training questionnaire exists for this taker type and mode,
                        // training is skipped and action stays null for the next step.
                        if (questionService.GetTrainingQuestionnaireId(DiaryTakerIsCareGiver, siteBased).HasValue)
                        {
                            action = () =>
                            {
                                TakeTrainingQuestionnaire<T>();
                            };
                        }
                    }
                    if (action == null)
                    {
                        var mobileAlarmService = ServiceLocator.Current.GetInstance<IMobileAlarmService>();
                        // Alarm setup is offered only when there is no web backup and a
                        // subject-configurable alarm exists; MobileAlarm is left null in the
                        // parameter passed to the alarm page.
                        if (AppHelper.WebBackupType == WebBackupType.None && mobileAlarmService.GetFirstConfigurableAlarm(MobileAlarmConfigurationType.Subject.Id) != null)
                        {
                            var MobileAlarmConfiguration = new MobileAlarmConfiguration
                            {
                                MobileAlarm = null,
                                MobileAlarmConfigurationType = MobileAlarmConfigurationType.Subject
                            };
                            action = () =>
                            {
                                Navigate<T, MobileAlarmConfigurationVm>(MobileAlarmConfiguration);
                            };

                        }
                        else
                        {
                            action = () =>
                            {
                                Navigate<T, SubjectMenuVm>();
                            };


                        }

                    }
                }
                else
                {
                    if (!CurrentDiaryTaker.IsTabletTrainingComplete)
                    {
                        if (questionService.GetTrainingQuestionnaireId(DiaryTakerIsCareGiver, siteBased).HasValue)
                        {
                            action = () =>
                            {
                                TakeTrainingQuestionnaire<T>();
                            };
                        }
                    }
                    if (action == null)
                    {
                        Guid? questionnaireId;
                        // Caregivers get observer forms, plus patient forms when the study enables
                        // caregiver patient forms; patients get patient forms only.
                        // CurrentPatientVisit must be set here.
                        if (CurrentDiaryTaker is CareGiver)
                        {
                            var types = new List<int> { QuestionnaireType.Observer.Id };
                            if (StudyCustomHelper.CaregiverPatientFormsEnabled)
                            {
                                types.Add(QuestionnaireType.Patient.Id);
                            }

                            questionnaireId = questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, types);
                        }
                        else
                        {
                            questionnaireId = questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, new List<int> { QuestionnaireType.Patient.Id });
                        }

                        // With no next questionnaire for the visit, QuestionnaireVm is opened with
                        // no argument.
                        if (questionnaireId != null)
                        {
                            action = () =>
                            {
                                Navigate<T, QuestionnaireVm>(new QuestionnaireParameter { QuestionnaireId = (Guid)questionnaireId });
                            };
                        }

                        else
                        {
                            action = () =>
                            {
                                Navigate<T, QuestionnaireVm>();
                            };
                        }
                    }

                }
            }
            // Every branch above assigns action, so the result is never null.
            return action;
        }

        /// <summary>
        /// Open-ended questionnaires go to OpenEndedMenuVm and the rest go to QuestionnaireVm; both
        /// receive the same parameter carrying the entry being edited and the default diary date.
        /// </summary>
        public void StartQuestionnaire<T>(Guid questionnaireId, bool isOpenEnded, DiaryEntry diaryEntry, DateTimeOffset? diaryDate) where T : BaseViewModel
        {
            if (isOpenEnded)
            {
                Navigate<T, OpenEndedMenuVm>(
                    new QuestionnaireParameter
                    {
                        QuestionnaireId = questionnaireId,
                        DiaryEntry = diaryEntry,
                        DefaultDiaryDate = diaryDate
                    });
            }
            else
            {
                Navigate<T, QuestionnaireVm>(
                    new QuestionnaireParameter
                    {
                        QuestionnaireId = questionnaireId,
                        DiaryEntry = diaryEntry,
                        DefaultDiaryDate = diaryDate
                    });
            }
        }

        /// <summary>
        /// On a device that is not site based, a questionnaire that allows entries for previous
        /// days first has its diary history checked. Compliant entries lead to completed diaries,
        /// and a next diary date other than today leads to the missed-diary list. Otherwise,
        /// makeTodayDisplay opens today's missed-diary view without the missed list, and without it
        /// the questionnaire starts directly.
        /// </summary>
        public void CheckQuestionnaireNavigation<T>(Questionnaire questionnaire, bool makeTodayDisplay) where T : BaseViewModel
        {
            var patientService = SimpleIoc.Default.GetInstance<IPatientService>();

            if (!AppHelper.SiteBased && questionnaire.PreviousDaysEntry > 0)
            {
                // Example: PreviousDaysEntry 3, entries not compliant, next diary date yesterday;
                // the dates differ, so MissedDiaryVm opens with ShowMissedDiary true. If the next
                // date were today, this block would be skipped.
                if (patientService.DiaryEntriesAreCompliant(CurrentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id) ||
                    patientService.NextDiaryDate(CurrentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id).Date != DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date)
                {
                    // Compliance is queried again to tell which of the two conditions above
                    // entered the block.
                    if (patientService.DiaryEntriesAreCompliant(CurrentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id))
                    {
                        Navigate<T, CompletedDiariesVm>(questionnaire.Id);
                    }
                    else
                    {
                        Navigate<T, MissedDiaryVm>(new MissedDiaryParameter
                        {
                            QuestionnaireId = questionnaire.Id,
                            ShowMissedDiary = true
                        });
                    }
                    return;
                }
            }

            if (makeTodayDisplay)
            {
                Navigate<T, MissedDiaryVm>(new MissedDiaryParameter
                {
                    QuestionnaireId = questionnaire.Id,
                    ShowMissedDiary = false
                });
            }
            else
            {
                // A questionnaire with an open-ended business rule id is treated as open-ended; no
                // diary entry or default date is passed.
                StartQuestionnaire<T>(questionnaire.Id, questionnaire.OpenEndedBusinessRuleId != null, null, null);
            }
        }

        /// <summary>
        /// Precondition: a training questionnaire exists for this taker type and mode, since the
        /// nullable id is cast to Guid. GetPatientLoginCheckAction checks HasValue before calling
        /// this.
        /// </summary>
        public void TakeTrainingQuestionnaire<T>() where T : BaseViewModel
        {
            var questionnaireId = SimpleIoc.Default.GetInstance<IQuestionService>().GetTrainingQuestionnaireId(DiaryTakerIsCareGiver, AppHelper.SiteBased);
            Navigate<T, QuestionnaireVm>(new QuestionnaireParameter { QuestionnaireId = (Guid)questionnaireId });
        }

        public void SetAddEditSubjectLastPage(string modelType)
        {
            // Sets ReturnPage on the AddEditSubjectVm instance resolved from the locator.
            var addEditSubjectViewModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<AddEditSubjectVm>();
            addEditSubjectViewModel.ReturnPage = modelType;
        }

        public bool SubjectLoggedIn
        {
            // The read falls back to false when Session is null.
            get => Session?.SubjectLoggedIn ?? false;
            set => Session.SubjectLoggedIn = value;
        }

        public Device CurrentDevice
        {
            // The session-backed properties write through to Session and raise change
            // notification, so any view model holding the same session sees the new value on its
            // next read.
            get => Session.Device;
            set
            {
                Session.Device = value;
                RaisePropertyChanged(nameof(CurrentDevice));
            }
        }

        public StudyUser CurrentUser
        {
            get => Session.CurrentUser;
            set
            {
                Session.CurrentUser = value;
                RaisePropertyChanged(nameof(CurrentUser));
            }
        }

        public Patient CurrentPatient
        {
            get => Session.CurrentPatient;
            set
            {
                Session.CurrentPatient = value;
                RaisePropertyChanged(nameof(CurrentPatient));
            }
        }

        public IDiaryTaker CurrentDiaryTaker
        {
            get => Session.DiaryTaker;
            set
            {
                Session.DiaryTaker = value;
                RaisePropertyChanged(nameof(CurrentDiaryTaker));
            }
        }

        public PatientVisit CurrentPatientVisit
        {
            get => Session.CurrentPatientVisit;
            set
            {
                Session.CurrentPatientVisit = value;
                RaisePropertyChanged(nameof(CurrentPatientVisit));
            }
        }

        public bool DeviceAssociatedToPatient => AppHelper.AssociatedPatientId != null;

        /// <summary>
        /// Joins the app, configuration and SRD versions with hyphens; for example, app 2.1, config
        /// 5 and SRD 3 give "2.1-5-3".
        /// </summary>
        public string ApplicationVersion => $"{PlatformUtility.Platform.GetAppVersion()}-{AppHelper.ConfigurationVersion}-{AppHelper.SRDVersion}";

        public string SoftwareVersion => PlatformUtility.Platform.GetAppVersion();

        /// <summary>
        /// The header shows the protocol only when the study custom value Protocol is non-empty; a
        /// missing value defaults to empty.
        /// </summary>
        public bool ShowProtocolNameInHeader => !string.IsNullOrEmpty(CurrentProtocolName);

        public string CurrentProtocolName => StudyCustomHelper.GetStudyCustomValue("Protocol", string.Empty);

        public bool ShowSiteNumberInHeader => StudyCustomHelper.ShowSiteNumberInHeader;

        /// <summary>
        /// Requires CurrentDevice and its Site to be set.
        /// </summary>
        public string CurrentSiteNumber => CurrentDevice.Site.SiteNumber;

        public string CurrentUserName => CurrentUser?.UserName;

        public string CurrentDateTime
        {
            get => currentDateTime;
            set
            {
                currentDateTime = value;
                RaisePropertyChanged(nameof(CurrentDateTime));
            }
        }

        /// <summary>
        /// Math.Round uses banker's rounding at midpoints, so 42.5 gives "42%" and 43.5 gives
        /// "44%".
        /// </summary>
        public string CurrentBatteryPercent => Math.Round(PlatformUtility.Platform.GetDeviceBatteryPercentage()) + "%";

        public string GlobalCopyright => $"{ConversionUtil.HexToChar("00A9")} CaltaTro {DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Year}";

        public string SyncDataButtonText => LanguageService.GetGlobalizationResource("SyncData");

        public string LeftButtonText
        {
            // The setters ignore the value and only raise change notification, so assigning
            // anything refreshes the label after IsRightToLeft or the language changes. In
            // right-to-left layouts the left button reads Next and the right reads Back.
            get => LanguageService.GetGlobalizationResource(IsRightToLeft ? "Next" : "Back");
            set => RaisePropertyChanged(nameof(LeftButtonText));
        }

        public string RightButtonText
        {
            get => LanguageService.GetGlobalizationResource(IsRightToLeft ? "Back" : "Next");
            set => RaisePropertyChanged(nameof(RightButtonText));
        }

        public string LogoutButtonText => LanguageService.GetGlobalizationResource("LogOut");

        public string SubjectToggleText => LanguageService.GetGlobalizationResource("lblPatient");

        public string SiteUserToggleText => LanguageService.GetGlobalizationResource("SiteUser");

        public string ErrorTitleText => LanguageService.GetGlobalizationResource("Error");

        public void NavigateToErrorPage<T>(Exception ex) where T : BaseViewModel
        {
            // The exception itself is the navigation argument for ErrorViewVm.
            Navigate<T, ErrorViewVm>(ex);
        }

        /// <summary>
        /// Clears the logged-in user, diary taker and visit while keeping CurrentPatient and
        /// CurrentDevice, then picks the login page. Site-based devices and site users go to
        /// SiteUserLoginVm, a patient with caregivers goes to SelectUserVm, and everyone else goes
        /// to SubjectLoginVm.
        /// </summary>
        public void Logout<T>() where T : BaseViewModel
        {
            CurrentUser = null;
            CurrentDiaryTaker = null;
            CurrentPatientVisit = null;
            SubjectLoggedIn = false;

            // Closes any dialog still open before leaving the page.
            DialogService.DisposeDialog();

            if (AppHelper.SiteBased
                || AppHelper.IsSiteUser)
            {
                Navigate<T, SiteUserLoginVm>();
                return;
            }

            if (CurrentPatient != null &&
                SimpleIoc.Default.GetInstance<IPatientService>().PatientHasCaregivers(CurrentPatient.Id))
            {
                Navigate<T, SelectUserVm>();
                return;
            }

            Navigate<T, SubjectLoginVm>();
        }

        /// <summary>
        /// Moves from U to R. It stops this view model's loop, unregisters U, navigates to the page
        /// keyed by R's full name and runs UnloadView. It then registers and resolves R, records R
        /// as the session's page type and hands R the argument, the state (an empty dictionary when
        /// null) and the shared Session. The page type is set before LoadState, so R's loop, which
        /// runs only while the page type equals R, passes its first check.
        /// </summary>
        public void Navigate<U, R>(object argument = null, Dictionary<string, object> state = null) where U : BaseViewModel where R : BaseViewModel
        {
            UnloadState();

            SimpleIoc.Default.Unregister<U>();
            NavigationService.NavigateTo(typeof(R).FullName, argument);

            UnloadView?.Invoke();

            SimpleIoc.Default.Register<R>();
            var model = CommonServiceLocator.ServiceLocator.Current.GetInstance<R>();
            Session.CurrentPageType = typeof(R);

            (model as BaseViewModel)?.LoadState<R>(argument, state ?? new Dictionary<string, object>(), Session);
        }

        /// <summary>
        /// The callback runs after R's LoadState has returned.
        /// </summary>
        public void Navigate<U, R>(Action initializationCallback, object argument = null, Dictionary<string, object> state = null) where U : BaseViewModel where R : BaseViewModel
        {
            Navigate<U, R>(argument, state);
            initializationCallback?.Invoke();
        }

        /// <summary>
        /// Invoked by Navigate after the platform navigation and before the target view model is
        /// registered.
        /// </summary>
        public Action UnloadView { get; set; }
        
        /// <summary>
        /// Flag read by the StartTask loop. StopTask clears it, which ends the loop after its
        /// current one-second wait.
        /// </summary>
        private bool IsMainTaskRunning { get; set; }

        /// <summary>
        /// Pauses the inactivity loop so no timeout logout fires during the sync, then runs the
        /// sync behind a loading dialog. On success it refreshes the session entities and the UI,
        /// and then it resumes the loop. In the foreground it prompts for an available app update
        /// or shows the sync message; background syncs show neither. A TaskCanceledException is
        /// logged, and the result held so far is returned.
        /// </summary>
        public async Task<DataSyncResult> SyncData<T>(bool initialSync = false, bool isBackground = false) where T : BaseViewModel
        {
            StopTask();

            var dataSyncResult = new DataSyncResult();
            try
            {
                var checkForUpdates = !isBackground;
                // Before the application is initialized, the built-in resource text is used
                // instead of a translation lookup.
                var message = AppHelper.ApplicationInitialized ?
                    LanguageService.GetGlobalizationResourceWithDefault("SyncingData", AppResources.SyncingDataText) : AppResources.SyncingDataText;
                // The lambda assigns the outer dataSyncResult, so the object created above is
                // replaced by the service's result once the dialog's work completes.
                await DialogService.ShowLoading(message, async () =>
                    dataSyncResult = await DataSyncService.SyncData(CurrentDevice, initialSync, checkForUpdates));

                if (dataSyncResult.Success)
                {
                    RefreshGlobalProperties();
                    UpdateUI();
                }

                if (!isBackground)
                {
                    if (dataSyncResult.UpdateAvailable)
                    {
                        await PlatformUtility.Platform.PromptAndUpdateApplication(dataSyncResult, DialogService);
                    }
                    else if (dataSyncResult.Success == false || this is EnrollmentVm == false)
                    {
                        await DialogService.ShowMessage(dataSyncResult.Message, LanguageService.GetGlobalizationResourceWithDefault("Info", "Info"), LanguageService.GetGlobalizationResourceWithDefault("Ok", "Ok"), PopupMessageType.NoIcon);
                    }
                }

                // Raised whether or not the sync succeeded.
                RaisePropertyChanged(nameof(HasDirtyData));
            }
            catch (TaskCanceledException ex)
            {
                loggingService.SendLogEvent(taskCanceledException, nameof(SyncData), this, $"{ex.Message} | {ex.InnerException}");
            }

            // Also reached after a caught cancellation, so the page gets its clock and timeout
            // loop back.
            StartTask<T>();

            return dataSyncResult;
        }

        /// <summary>
        /// Adopts the session passed by Navigate, applies the current language to this view model
        /// and sets IsRightToLeft from it, then starts the loop for T. An override that skips this
        /// base call leaves the loop stopped and keeps the previous session.
        /// </summary>
        public virtual void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session) where T : BaseViewModel
        {
            Session = session;

            LanguageService.SetLanguageForViewModel(this, false);
            IsRightToLeft = LanguageService.CurrentLanguage.IsRightToLeft;

            StartTask<T>();
        }

        public virtual void UnloadState()
        {
            StopTask();
        }

        /// <summary>
        /// Returns defaultValue when the state is null, the key is absent, the stored value is null
        /// or it is not a T. For example, state {"Count": "5"} read as int gives defaultValue
        /// because a string is not an int.
        /// </summary>
        protected virtual T RestoreStateItem<T>(Dictionary<string, object> state, string stateKey, T defaultValue = default)
        {
            if (state == null ||
                !state.ContainsKey(stateKey) ||
                state[stateKey] == null ||
                !(state[stateKey] is T))
            {
                return defaultValue;
            }

            return (T)state[stateKey];
        }

        /// <summary>
        /// Re-reads each session entity so the session holds the synced versions: the device by id
        /// and asset tag, then the user, patient and visit where set. Requires CurrentDevice.
        /// </summary>
        private void RefreshGlobalProperties()
        {
            var deviceService = SimpleIoc.Default.GetInstance<IDeviceService>();
            CurrentDevice = deviceService.GetOrCreateDevice(CurrentDevice.Id.ToString(), CurrentDevice.AssetTag);

            if (CurrentUser != null)
            {
                var userService = SimpleIoc.Default.GetInstance<IUserService>();
                CurrentUser = userService.GetUserByUserName(CurrentUser.UserName);
            }

            if (CurrentPatient != null)
            {
                var patientService = SimpleIoc.Default.GetInstance<IPatientService>();
                CurrentPatient = patientService.GetPatientById(CurrentPatient.Id);
            }

            if (CurrentPatientVisit != null)
            {
                var visitService = SimpleIoc.Default.GetInstance<IPatientVisitService>();
                CurrentPatientVisit = visitService.GetPatientVisit(CurrentPatientVisit.Id);
            }

            // A patient diary taker is pointed at the reloaded CurrentPatient so both references
            // match; a caregiver is kept as it was.
            if (CurrentDiaryTaker is Patient)
            {
                CurrentDiaryTaker = CurrentPatient;
            }

            StudyCustomHelper.Init();
        }

        /// <summary>
        /// Runs a loop on a thread-pool task. Once a second it posts the translated date and time
        /// to the UI thread. It also posts a logout when a user or subject is logged in and the
        /// last interaction is older than the study timeout in minutes. For example, with a timeout
        /// of 5 and a last interaction at 10:00, the check first passes at 10:05:01.
        /// </summary>
        public void StartTask<T>() where T : BaseViewModel
        {
            IsMainTaskRunning = true;
            Task.Run(async () =>
            {
                var page = typeof(T);

                // The timeout is read once per StartTask, so a changed study setting applies only
                // to the next loop.
                var inactivityTimeout = StudyCustomHelper.DeviceTimeout;

                while (IsMainTaskRunning && page == Session.CurrentPageType)
                {
                    if (IsMainTaskRunning)
                    {
                        DispatcherHelper.CheckBeginInvokeOnUI(() => { CurrentDateTime = GetTranslatedDateTime(); });
                        if ((CurrentUser != null || SubjectLoggedIn))
                        {
                            if (AppHelper.LastInteractionTime.AddMinutes(inactivityTimeout) < DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now))
                            {
                                // Logout navigates away from T; that calls StopTask and changes
                                // the page type, which ends this loop.
                                DispatcherHelper.CheckBeginInvokeOnUI(() => { Logout<T>(); });
                            }
                        }
                    }

                    await Task.Delay(1000);
                }
            });
        }

        public void StopTask()
        {
            // Clearing the flag ends the loop at its next check, up to a second later; any open
            // dialog is also closed.
            IsMainTaskRunning = false;
            DialogService.DisposeDialog();
        }

        /// <summary>
        /// Formats the current time in the current language's culture, passing "|" to the date
        /// helper. If the culture name is unknown, the error is logged and the language service
        /// formats the time from GetLocalTimeByTimeZone instead.
        /// </summary>
        private string GetTranslatedDateTime()
        {
            var languageService = CommonServiceLocator.ServiceLocator.Current.GetInstance<ILanguageService>();

            try
            {
                var cultureInfo = new CultureInfo(languageService.CurrentLanguage.CultureName);

                return DateTimeHelper.GetLocalDateTimeString(DateTime.Now, cultureInfo, "|");
            }
            catch (CultureNotFoundException ex)
            {
                loggingService.SendErrorLog(ex, nameof(GetTranslatedDateTime), this, "languageService.CurrentLanguage.CultureName is not supported");

                var now = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);

                return languageService.GetTranslatedDateString(now, true, false);
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
