/*
 * View model for adding a caregiver to the current patient. LoadState clears any earlier type
 * selection, loads the caregiver types offered for the current patient and enables saving.
 * SaveCommand then builds a caregiver with a temporary encrypted default PIN, stores it through
 * the caregiver service, refreshes the patient and navigates to the caregiver management view. If
 * no type is selected, a dialog asks the user to pick one and the screen stays open.
 */
using System;
using System.Collections.ObjectModel;
using System.Resources;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class AddEditCareGiverVm : BaseViewModel
    {
        readonly IPatientService _patientService;
        readonly ICareGiverService _careGiverService;

        ObservableCollection<CareGiverType> careGiversTypes;
        CareGiverType selectedCareGiverType;

        /// <summary>
        /// Bound to the save button; SaveCareGiver turns it off while it runs and back on when it
        /// finishes.
        /// </summary>
        bool saveCareGiverButtonEnabled;

        public AddEditCareGiverVm(IPatientService patientService, ICareGiverService careGiverService, ILoggingService loggingService) : base(loggingService) 
        {
            _patientService = patientService;
            _careGiverService = careGiverService;
        }

        public ObservableCollection<CareGiverType> CareGiverTypes
        {
            get => careGiversTypes;
            set
            {
                careGiversTypes = value;
                RaisePropertyChanged(nameof(CareGiverTypes));
            }
        }

        public CareGiverType SelectedCareGiverType
        {
            get => selectedCareGiverType;
            set
            {
                selectedCareGiverType = value;
                RaisePropertyChanged(nameof(SelectedCareGiverType));
            }
        }

        public bool SaveCareGiverButtonEnabled
        {
            get => saveCareGiverButtonEnabled;
            set
            {
                saveCareGiverButtonEnabled = value;
                RaisePropertyChanged(nameof(SaveCareGiverButtonEnabled));
            }
        }

        public string SaveCareGiverButtonText { get => LanguageService.GetGlobalizationResource("Save"); }
        /// <summary>
        /// Uses the four-digit PIN message when the study PIN length is exactly 4, and the
        /// six-digit message for any other length.
        /// </summary>
        public string PinText { get => StudyCustomHelper.PatientPINLength == 4 ? LanguageService.GetGlobalizationResource("CaregiverPinDefault") : LanguageService.GetGlobalizationResource("CaregiverPinDefaultSixDigit"); }
        public string ManageCareGiversText { get => LanguageService.GetGlobalizationResource("CaregiverManagement"); }
        public string InfoText { get => LanguageService.GetGlobalizationResource("Info"); }
        public string SelectCareGiverTypeText { get => LanguageService.GetGlobalizationResource("PleaseSelectCareGiverType"); }

        void SaveCareGiver()
        {
            // Disabling first keeps a second save from starting while this one runs.
            SaveCareGiverButtonEnabled = false;

            if(SelectedCareGiverType != null)
            {
                // The id is set here because the default PIN below is encrypted with this id.
                CareGiver careGiver = new CareGiver()
                {
                    Id = Guid.NewGuid()
                };
                careGiver.PatientId = CurrentPatient.Id;
                careGiver.CareGiverTypeId = SelectedCareGiverType.Id;
                // A new record starts dirty at sync version 0, with a temporary PIN and no login
                // attempts.
                careGiver.IsDirty = true;
                careGiver.SyncVersion = 0;
                careGiver.IsTempPin = true;
                careGiver.Pin = _patientService.GetDefaultPINEncrypted(careGiver.Id.ToString());
                careGiver.LoginAttempts = 0;
                _careGiverService.CreateCareGiver(careGiver);

                // CurrentPatient is replaced with a copy read again from the patient service after
                // the insert.
                CurrentPatient = _patientService.GetPatientById(CurrentPatient.Id);
                Navigate<AddEditCareGiverVm, ManageCareGiversVm>();
            }
            else
            {
                // With no type chosen, nothing is stored and the view stays where it is.
                DialogService.ShowMessage(SelectCareGiverTypeText, InfoText, OkText, PopupMessageType.NoIcon);
            }

            // Runs on both paths, including after navigation has been requested.
            SaveCareGiverButtonEnabled = true;
        }

        RelayCommand backCommand;
        public RelayCommand BackCommand
        {
            get
            {
                // The command is built once on first access and reused; back navigates without
                // saving.
                return backCommand ?? (backCommand = new SingleClickCommand(() =>
                {
                    Navigate<AddEditCareGiverVm, ManageCareGiversVm>();
                }));
            }
        }

        RelayCommand saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return saveCommand ?? (saveCommand = new SingleClickCommand(() =>
                {
                    SaveCareGiver();
                }));
            }
        }
        /// <summary>
        /// The base call always uses AddEditCareGiverVm whatever T is, and the selection is cleared
        /// so a reopened screen starts with no type chosen.
        /// </summary>
        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<AddEditCareGiverVm>(navParameter, state, session);
            SelectedCareGiverType = null;
            // Reads CurrentPatient.Id, so it runs after the base state is loaded.
            LoadCareGiverTypes();
            SaveCareGiverButtonEnabled = true;
        }

        public void LoadCareGiverTypes()
        {
            // The service is asked only for the types for this patient's id, and the result is
            // wrapped in a new collection.
            CareGiverTypes = new ObservableCollection<CareGiverType>(_careGiverService.GetCareGiverTypes(CurrentPatient.Id));
        }

        public override void UpdateUI()
        {
        }
    }
}
