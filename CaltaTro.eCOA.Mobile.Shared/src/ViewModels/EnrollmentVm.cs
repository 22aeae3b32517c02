/*
 * Registers the device from an entered asset tag, then routes to the next page by deployment mode.
 * EnrollCommand hides the keyboard and calls RegisterDevice. RegisterDevice runs the device
 * service's initial configuration behind a loading dialog, sets the error text and counts failed
 * activation entries. In bring-your-own-device mode a rooted device is refused and cleared.
 * Otherwise data is synced, and when the sync succeeds without starting a download, the associated
 * patient and the device are loaded and the enrollment summary is shown. Any other mode goes to
 * site configuration, and SkipCommand goes to site user login.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Resx;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class EnrollmentVm : BaseViewModel
    {
        private readonly IDeviceService deviceService;
        private readonly IPatientService patientService;

        public EnrollmentVm(IDeviceService deviceService, IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            this.deviceService = deviceService;
            this.patientService = patientService;

        }

        /// <summary>
        /// Only decides which error message is shown once FailedAttempts reaches this count.
        /// </summary>
        private const int failedAttemptThreshold = 10;
        /// <summary>
        /// Counts failed activation entries. Success resets it to 0, other kinds of failure leave
        /// it unchanged, and LoadState does not reset it.
        /// </summary>
        private int FailedAttempts { get; set; }

        private string assetTagInput;
        public string AssetTagInput
        {
            get
            {
                return assetTagInput;
            }
            set
            {
                // Input is trimmed, and null stays null. RegisterEnabled is also notified because
                // it is derived from this value.
                assetTagInput = value?.Trim();
                RaisePropertyChanged("AssetTagInput");
                RaisePropertyChanged("RegisterEnabled");

                // Any edit hides an error that is currently shown, so a stale message disappears
                // as the user retypes.
                if (showRegisterDeviceError)
                {
                    ShowRegisterDeviceError = false;
                }
            }
        }

        private string registerDeviceErrorText;
        public string RegisterDeviceErrorText
        {
            get
            {
                return registerDeviceErrorText;
            }
            set
            {
                registerDeviceErrorText = value;
                RaisePropertyChanged("RegisterDeviceErrorText");
            }
        }

        private bool showRegisterDeviceError;
        public bool ShowRegisterDeviceError
        {
            get
            {
                return showRegisterDeviceError;
            }
            set
            {
                showRegisterDeviceError = value;
                RaisePropertyChanged("ShowRegisterDeviceError");
            }
        }

        public bool RegisterEnabled
        {
            get
            {
                // Because the setter trims, a whitespace-only entry is stored as empty and keeps
                // the button disabled.
                return !string.IsNullOrWhiteSpace(AssetTagInput);
            }
            
        }

        private bool isMultiProtocol;
        public bool IsMultiProtocol
        {
            get
            {
                return isMultiProtocol;
            }
            set
            {
                isMultiProtocol = value;
                RaisePropertyChanged("IsMultiProtocol");
            }
        }

        public string AssetTagText
        {
            get
            {
                return AppResources.AssetTagText;
            }
        }

        public string RegisteringDeviceText
        {
            get
            {
                return AppResources.RegisteringDeviceText;
            }
        }

        public string RegisterButtonText
        {
            get
            {
                return AppResources.RegisterButtonText;
            }
        }

        public string EnrollmentInstructions
        {
            get
            {
                return AppResources.EnrollmentInstructions;
            }
        }

        public string WelcomeText
        {
            get
            {
                return AppResources.WelcomeText;
            }
        }

        private RelayCommand skipCommand;
        public RelayCommand SkipCommand
        {
            get
            {
                return skipCommand ?? (skipCommand = new SingleClickCommand(() =>
                {
                    Navigate<EnrollmentVm, SiteUserLoginVm>();
                }));
            }
        }


        private RelayCommand enrollCommand;
        public RelayCommand EnrollCommand
        {
            get
            {
                return enrollCommand ?? (enrollCommand = new SingleClickCommand(async () =>
                {
                    PlatformUtility.Platform.HideKeyboard();

                    if (await RegisterDevice())
                    {
                        if (AppHelper.BringYourOwnDevice)
                        {
                            if (PlatformUtility.Platform.IsRooted())
                            {
                                // After the message, the device and input are cleared, which also
                                // disables the Register button.
                                await DialogService.ShowMessage(AppResources.RootedDevice, AppResources.Error, AppResources.Ok, PopupMessageType.Error);
                                CurrentDevice = null;
                                AssetTagInput = String.Empty;
                            }
                            else
                            {
                                DataSyncResult dataSyncResult = await SyncData<EnrollmentVm>(true);
                                // If a download starts or the sync fails, the user stays on this
                                // page.
                                if (!dataSyncResult.StartDownload)
                                {
                                    if (dataSyncResult.Success)
                                    {
                                        // The patient is loaded first because it becomes the
                                        // navigation parameter for the summary page.
                                        CurrentPatient = patientService.GetPatient(AppHelper.AssociatedPatientId, AppHelper.SiteBased);
                                        CurrentDevice = deviceService.GetOrCreateDevice(AppHelper.DeviceId, AppHelper.AssetTag);

                                        Navigate<EnrollmentVm, EnrollmentSummaryVm>(CurrentPatient);
                                    }
                                }

                            }
                        }
                        else
                        {
                            Navigate<EnrollmentVm, ApplicationSiteConfigurationVm>();
                        }
                    }
                }));
            }
        }

        private async Task<bool> RegisterDevice()
        {
            // The variable is given a value up front because the real result is assigned inside
            // the loading callback and read only after ShowLoading is awaited.
            InitialDeviceConfigResult result = new InitialDeviceConfigResult();
            await DialogService.ShowLoading(RegisteringDeviceText, async () =>
            {
                result = await deviceService.InitialDeviceConfiguration(AssetTagInput);
            });

            // The error text comes from the first failing check, in this order: no internet,
            // activation rejected, configuration missing. The internet and configuration cases
            // append to the base message, while the activation case replaces it.
            ShowRegisterDeviceError = !result.Success;
            if (!result.Success)
            {
                RegisterDeviceErrorText = AppResources.RegisterDeviceFailed;
                if (!result.IsConnectedToInternet)
                {
                    RegisterDeviceErrorText += " " + AppResources.UnableVerifyInternet;
                }
                else if (!result.ActivationCodeSucceeded)
                {
                    FailedAttempts++;
                    // Example: the 9th failed entry shows the invalid-entry text, and the 10th and
                    // every later one show the maximum-attempts text.
                    RegisterDeviceErrorText = FailedAttempts >= failedAttemptThreshold ? AppResources.MaximumEntryAttemptsFailed : AppResources.InvalidEnrollmentEntry;
                }
                else if (!result.DeviceHasConfiguration)
                {
                    RegisterDeviceErrorText += " " + AppResources.ConfigurationNotFound;
                }
            }
            else
            {
                FailedAttempts = 0;
                // CurrentDevice is set only on success, and the attempt count starts over.
                CurrentDevice = result.Device;
            }

            return result.Success;

        }

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<EnrollmentVm>(navParameter, state, session);

            // Each visit to the page starts with the error hidden, while FailedAttempts carries
            // over.
            ShowRegisterDeviceError = false;
            IsMultiProtocol = AppHelper.IsMultiProtocol;
        }

        /// <summary>
        /// Nothing on this page needs refreshing.
        /// </summary>
        public override void UpdateUI()
        {
            
        }
        
    }
}
