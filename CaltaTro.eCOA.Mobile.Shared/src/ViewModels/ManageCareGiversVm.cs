/*
 * Drives a caregiver selection page for the current patient. LoadState resets the selection state
 * and fills the caregiver list from the caregiver service, keyed by patient id. Assigning
 * SelectedCareGiver then updates the selected flag, hides the selection error and builds a new
 * preview view model for the chosen caregiver. Two commands navigate away, either to caregiver
 * creation or back to the subject editor, and both pass CurrentPatient along.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ManageCareGiversVm : BaseViewModel
    {
        private readonly ICareGiverService _careGiverService;

        public ManageCareGiversVm(ICareGiverService careGiverService, ILoggingService loggingService) : base(loggingService)
        {
            _careGiverService = careGiverService;
        }

        private ObservableCollection<CareGiver> careGivers;

        public ObservableCollection<CareGiver> CareGivers
        {
            get { return careGivers; }
            set
            {
                careGivers = value;
                RaisePropertyChanged(nameof(CareGivers));
            }
        }

        private CareGiver selectedCareGiver;

        public CareGiver SelectedCareGiver
        {
            get { return selectedCareGiver; }
            set
            {
                selectedCareGiver = value;
                // Only a non-null assignment marks a caregiver as selected, so
                // SelectedCareGiverText never dereferences a null SelectedCareGiver.
                IsCareGiverSelected = value != null;
                ShowErrorCareGiverSelection = false;
                // The preview view model is rebuilt on every assignment, including null, so the
                // preview matches whatever is currently selected.
                SelectedCareGiverPreviewViewModel = new ManageCareGiversPreviewVm(selectedCareGiver);
                RaisePropertyChanged(nameof(SelectedCareGiver));
            }
        }

        private ManageCareGiversPreviewVm selectedCareGiverPreviewViewModel;
        public ManageCareGiversPreviewVm SelectedCareGiverPreviewViewModel
        {
            get { return selectedCareGiverPreviewViewModel; }
            set
            {
                selectedCareGiverPreviewViewModel = value;
                RaisePropertyChanged(nameof(SelectedCareGiverPreviewViewModel));
            }
        }

        private bool showErrorCareGiverSelection;

        public bool ShowErrorCareGiverSelection
        {
            get { return showErrorCareGiverSelection; }
            set
            {
                showErrorCareGiverSelection = value;
                RaisePropertyChanged(nameof(ShowErrorCareGiverSelection));
            }
        }

        private bool isCareGiverSelected;

        public bool IsCareGiverSelected
        {
            get { return isCareGiverSelected; }
            set
            {
                isCareGiverSelected = value;
                RaisePropertyChanged(nameof(IsCareGiverSelected));
                // SelectedCareGiverText is computed from this flag, so its change is announced
                // here; within this class, this setter is the only place that announces it.
                RaisePropertyChanged(nameof(SelectedCareGiverText));
            }
        }

        /// <summary>
        /// Returns null when nothing is selected; otherwise it formats the caregiver type name. For
        /// example, a type named Parent gives "Caregiver Parent is selected".
        /// </summary>
        public string SelectedCareGiverText => !IsCareGiverSelected
            ? (string)null
            : string.Format("Caregiver {0} is selected", SelectedCareGiver.CareGiverType.TypeName);

        public string SelectedCareGiverErrorText => "Please select a Caregiver.";
        public string CaregiverManagementPageTitle => "Caregiver Selection";
        public string ManageCaregiverInstructions => "Manage Caregivers";
        public string CareGiverPreviewHeader => "Caregiver Preview";
        public string ButtonCreateCareGiverText => "Create New Caregiver";

        private RelayCommand _createCareGiverCommand;

        public RelayCommand CreateCareGiverCommand
        {
            get
            {
                // The command is created on first access and cached in the field, so every binding
                // gets the same instance. It passes CurrentPatient to the caregiver add/edit page.
                return _createCareGiverCommand ?? (_createCareGiverCommand = new SingleClickCommand(() => Navigate<ManageCareGiversVm, AddEditCareGiverVm>(CurrentPatient)));
            }
        }

        private RelayCommand backCommand;

        public RelayCommand BackCommand
        {
            get { return backCommand ?? (backCommand = new SingleClickCommand(() => Navigate<ManageCareGiversVm, AddEditSubjectVm>(CurrentPatient))); }
        }

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ManageCareGiversVm>(navParameter, state, session);
            // These backing fields are set directly rather than through the setters, so no change
            // notifications are raised for the reset values.
            showErrorCareGiverSelection = false;
            isCareGiverSelected = false;
            selectedCareGiver = null;
            selectedCareGiverPreviewViewModel = null;
            LoadCareGivers();
        }

        public void LoadCareGivers()
        {
            // Without a current patient the list is set to an empty collection rather than null,
            // so bindings to CareGivers get a usable collection after loading.
            if (CurrentPatient != null)
            {
                // The service result is copied into a new observable collection and assigned to
                // the field, without raising a CareGivers change notification.
                careGivers = new ObservableCollection<CareGiver>(_careGiverService.GetCareGivers(CurrentPatient.Id));
            }
            else
            {
                careGivers = new ObservableCollection<CareGiver>();
            }
        }

        public override void UpdateUI()
        {

        }
    }
}
