using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using System.Collections.ObjectModel;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// View model for assigning this device to a patient; the device is only associated once a
    /// patient has been selected and the provision command runs.
    /// </summary>
    public class ProvisionDeviceVm : BaseViewModel
    {
        #region Private
        IDeviceService _deviceService;
        IMobileAlarmService _mobileAlarmService;
        IPatientService _patientService;
        private ObservableCollection<Patient> patients;
        private Patient selectedPatient;
        private bool isSubjectSelected;
        #endregion

        public ProvisionDeviceVm(
            IDeviceService deviceService,
            IMobileAlarmService mobileAlarmService,
            IPatientService patientService,
            ILoggingService loggingService
         ) : base(loggingService)
        {
            _deviceService = deviceService;
            _mobileAlarmService = mobileAlarmService;
            _patientService = patientService;
        }

        #region Bindable properties

        /// <summary>
        /// Rebuilt from the active patient list on every LoadState, so patients added on the
        /// subject creation screen appear when returning here.
        /// </summary>
        public ObservableCollection<Patient> Patients
        {
            get => patients;
            set
            {
                patients = value;
                RaisePropertyChanged(() => Patients);
            }
        }

        public Patient SelectedPatient
        {
            get => selectedPatient;
            set
            {
                selectedPatient = value;
                RaisePropertyChanged(() => SelectedPatient);
            }
        }

        /// <summary>
        /// Has a subject been selected
        /// </summary>
        public bool IsPatientSelected
        {
            // Kept in step with SelectedPatient by the selection command and LoadState; the
            // provision command checks only this flag, so setting SelectedPatient alone won't
            // enable provisioning.
            get => isSubjectSelected;
            set
            {
                isSubjectSelected = value;
                RaisePropertyChanged(() => IsPatientSelected);
            }
        }

        #endregion

        #region Labels

        public string ProvisionDeviceInstructions => LanguageService.GetGlobalizationResource(EResource.PleaseSelectSubject);
        public string ProvisionDeviceTitleText => LanguageService.GetGlobalizationResource(EResource.SubjectAssignment);
        public string CreateNewSubjectText => LanguageService.GetGlobalizationResource(EResource.CreateNewSubject);
        public string AssignmentSuccessfulMessage => LanguageService.GetGlobalizationResource(EResource.DeviceAssigned);
        #endregion

        #region Commands

        private RelayCommand<Patient> patientSelectedCommand;
        /// <summary>
        /// Command to trigger when a subject is tapped. The subject will be bound as the command param.
        /// </summary>
        public RelayCommand<Patient> PatientSelectedCommand => patientSelectedCommand
            ?? (patientSelectedCommand = new SingleClickCommand<Patient>(patient =>
            {
                // A null parameter clears the selection rather than being ignored, so both the
                // flag and the selected patient fall back to the unselected state.
                if (patient != null)
                {
                    IsPatientSelected = true;
                    SelectedPatient = patient;
                } else {
                    IsPatientSelected = false;
                    SelectedPatient = null;
                }
            }));

        /// <summary>
        /// Command to trigger the subject creation screen
        /// </summary>
        private RelayCommand createNewSubjectCommand;
        public RelayCommand CreateNewSubjectCommand => createNewSubjectCommand
            ?? (createNewSubjectCommand = new SingleClickCommand(() =>
            {
                Navigate<ProvisionDeviceVm, AddEditSubjectVm>(null, null);
            }));

        private RelayCommand provisionDeviceCommand;
        public RelayCommand ProvisionDeviceCommand => provisionDeviceCommand
            ?? (provisionDeviceCommand = new SingleClickCommand(() =>
            {
                // Without a selection the user gets a message instead, so ProvisionDevice never
                // receives a null patient from this command.
                if (IsPatientSelected)
                {
                    ProvisionDevice(SelectedPatient);
                }
                else
                {
                    DialogService.ShowMessage(LanguageService.GetGlobalizationResource(EResource.PleaseSelectSubject),
                    LanguageService.GetGlobalizationResource(EResource.Invalid),
                    OkText,
                    PopupMessageType.NoIcon
                    );
                }
            }));
        #endregion

        #region Navigation Commands

        private RelayCommand backCommand;
        public RelayCommand BackCommand => backCommand
            ?? (backCommand = new SingleClickCommand(() =>
            {
                Navigate<ProvisionDeviceVm, SiteUserMenuVm>(null, null);
            }));

        /// <summary>
        /// Public and called with any patient; the patient must be non-null because its Id is read
        /// before anything else.
        /// </summary>
        public void ProvisionDevice(Patient patient)
        {
            // Set first because the patient lookup below reads the associated id from AppHelper
            // rather than from the parameter.
            AppHelper.AssociatedPatientId = patient.Id;

            // Normally, we don't cancel patient alarms when provisioning a device. However, scheduled alarms are mixed together for all patients
            // All scheduled alarms are cancelled when deprovisioning the device, therefore we need to re-schedule all alarms when provisioned
            _mobileAlarmService.UpdateAlarms();

            // Replaces CurrentDevice with the device returned by the association, so later screens
            // see the device as tied to this patient.
            CurrentDevice = _deviceService.AssociateDeviceToPatient(Session.Device, patient.Id);
            CurrentPatient = _patientService.GetPatient(AppHelper.AssociatedPatientId, AppHelper.SiteBased);

            // Clears the global alarms' schedules after the full reschedule above, then sets them up
            // again, in the language of the patient now associated.
            _mobileAlarmService.ClearScheduledAlarms(true, false);
            // Setup all of the alarms for a newly provisioned device
            _mobileAlarmService.SetupGlobalAlarms();

            // If there are other alarms to be configured for this user, be sure to go
            // through those alarm configurations before continuing to the diary.
            if (_mobileAlarmService.GetFirstConfigurableAlarm(MobileAlarmConfigurationType.SiteUser.Id) != null)
            {
                // Starts the configuration screen with no alarm chosen and the site user type;
                // that screen works through the configurable alarms itself.
                MobileAlarmConfiguration mobileAlarmConfiguration = new MobileAlarmConfiguration()
                {
                    MobileAlarm = null,
                    MobileAlarmConfigurationType = MobileAlarmConfigurationType.SiteUser
                };

                Navigate<ProvisionDeviceVm, MobileAlarmConfigurationVm>(mobileAlarmConfiguration, null);
            }
            else
            {
                // With no site user alarms left to configure, setup goes straight to data sync
                // confirmation.
                Navigate<ProvisionDeviceVm, DataSyncConfirmationVm>(null, null);
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Description: Load state will usually be used to load in values from a navigation parameter
        /// such as the TranslationSetId or a boolean indicating the this view model is a redirect from a 
        /// prior visit.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ProvisionDeviceVm>(navParameter, state, session);

            // Copied into a new collection so the bound list is replaced as a whole and raises a
            // change for the Patients property.
            Patients = new ObservableCollection<Patient>(_patientService.GetAllActivePatients(null));

            //always clear selected patient
            IsPatientSelected = false;
            // Any selection from an earlier visit is dropped so a stale patient can't be
            // provisioned on return.
            SelectedPatient = null;
        }

        /// <summary>
        /// Description: This method is used to update the UI, it is called in HandleNavigation when 
        /// revisiting a view model to prevent redundant calls to SaveState and LoadState.
        /// </summary>
        public override void UpdateUI()
        {
        }
        #endregion
    }
}
