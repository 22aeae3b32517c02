/*
 * Lets a user pick one of the current patient's caregivers and continue to the subject login page,
 * passing that caregiver as the navigation parameter. Each time the page loads, LoadState clears
 * the previous selection. When a current patient exists, it refills the caregiver list from the
 * caregiver service, and it decides from the web backup type whether the back button shows. The
 * left and right header buttons swap roles with reading direction, so one proceeds and the other
 * goes back. Going back returns to the user selection page, or logs out when the app is site
 * based.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Config.Enums;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using Enumerations = CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SelectCareGiverVm : BaseViewModel
    {
        #region Variable Declarations

        /// <summary>
        /// Supplies the caregivers for a patient id and is read only in LoadState.
        /// </summary>
        private readonly ICareGiverService _careGiverService;

        /// <summary>
        /// Backing list for the caregiver picker. LoadState replaces the whole instance rather than
        /// editing it, then raises PatientsCareGivers itself.
        /// </summary>
        private ObservableCollection<CareGiver> patientsCareGivers = new ObservableCollection<CareGiver>();
        
        private bool showBackButton;

        #region Commands (RelayCommands)

        private RelayCommand _leftClickCommand;
        private RelayCommand _rightClickCommand;
        private RelayCommand _startQuestionnaires;

        #endregion

        #endregion

        #region Constructors

        public SelectCareGiverVm(ICareGiverService careGiverService, ILoggingService loggingService) : base(loggingService)
        {
            _careGiverService = careGiverService;
        }

        #endregion

        #region Bindable Properties
        public ObservableCollection<CareGiver> PatientsCareGivers { 
            get => patientsCareGivers;
            set => patientsCareGivers = value; 
        }
        public string SelectCaregiverPageTitle => LanguageService.GetGlobalizationResource("SelectCareGiver");

        public CareGiver SelectedCareGiver { get; set; }

        public string StartQuestionnairesButtonText => LanguageService.GetGlobalizationResource("StartQuestionnaires");

        public bool ShowBackButton
        {
            get => showBackButton;
            set
            {
                showBackButton = value;
                RaisePropertyChanged("ShowBackButton");
            }
        }

        #endregion

        #region Button Commands
        
        public RelayCommand LeftClickCommand
        {
            // Created on first read and cached, so every binding gets the same command. In a
            // right-to-left layout this left button proceeds with the selection, and otherwise it
            // goes back, mirroring RightClickCommand.
            get { return _leftClickCommand ?? (_leftClickCommand = new SingleClickCommand(() =>
            {
                if (IsRightToLeft)
                    LoginCareGiver();
                else
                    GoBack();
            })); }
        }

        public RelayCommand RightClickCommand
        {
            get { return _rightClickCommand ?? (_rightClickCommand = new SingleClickCommand(() =>
            {
                if (!IsRightToLeft)
                    LoginCareGiver();
                else
                    GoBack();
            })); }
        }

        /// <summary>
        /// Outside site-based mode the previous page is the user selection page, so it navigates
        /// there. In site-based mode backing out ends the session through Logout instead.
        /// </summary>
        private void GoBack()
        {
            if (!AppHelper.SiteBased)
            {
                Navigate<SelectCareGiverVm, SelectUserVm>(null);
            }
            else
            {
                Logout<SelectCareGiverVm>();
            }
        }

        /// <summary>
        /// Proceeds only with a selection, passing the chosen caregiver as the parameter to subject
        /// login. With none, a localized info popup asks the user to pick one and nothing
        /// navigates.
        /// </summary>
        private void LoginCareGiver()
        {
            if (SelectedCareGiver != null)
                Navigate<SelectCareGiverVm, SubjectLoginVm>(SelectedCareGiver);
            else
                DialogService.ShowMessage(
                        LanguageService.GetGlobalizationResource("PleaseSelectCaregiver"),
                        LanguageService.GetGlobalizationResource("Info"), OkText,
                        Enumerations.PopupMessageType.NoIcon);
        }

        public RelayCommand StartQuestionnaires
        {
            get
            {
                // Same selection check and navigation as LoginCareGiver, bound to the start
                // questionnaires button.
                return _startQuestionnaires ?? (_startQuestionnaires = new SingleClickCommand(() =>
                {
                    if (SelectedCareGiver != null)
                        Navigate<SelectCareGiverVm, SubjectLoginVm>(SelectedCareGiver);
                    else
                        DialogService.ShowMessage(
                            LanguageService.GetGlobalizationResource("PleaseSelectCaregiver"),
                            LanguageService.GetGlobalizationResource("Info"), OkText,
                            Enumerations.PopupMessageType.NoIcon);
                }));
            }
        }
        #endregion

        #region Methods

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<SelectCareGiverVm>(navParameter, state, session);

            // Cleared on every load, so a caregiver picked on an earlier visit is not carried into
            // the next login.
            SelectedCareGiver = null;

            // With no current patient, the list from an earlier load stays as it is.
            if (CurrentPatient != null)
            {
                patientsCareGivers = new ObservableCollection<CareGiver>(_careGiverService.GetCareGivers(CurrentPatient.Id));
                RaisePropertyChanged("PatientsCareGivers");
            }

            // The back button is hidden when the web backup type is WebService or Database, and
            // shown for any other value.
            ShowBackButton = AppHelper.WebBackupType != WebBackupType.WebService &&
                             AppHelper.WebBackupType != WebBackupType.Database;
		}

        public override void UpdateUI()
        {
            
		}

        #endregion
    }
}
