/*
 * Asks the user whether to sync data now or later. LoadState builds the prompt from a patient
 * number, and whether a current patient is set chooses between the assign and unassign wording.
 * Confirming runs SyncData and returns to the site user menu, unless the result reports that a
 * download should start. Declining goes straight to the menu.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Resx;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Languages;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class DataSyncConfirmationVm : BaseViewModel
    {
        public DataSyncConfirmationVm(ILoggingService loggingService) : base(loggingService) { }

        /// <summary>
        /// LoadState writes this field directly, bypassing the setter, so no PropertyChanged is
        /// raised for that write.
        /// </summary>
        private string _DataSyncConfirmationText;
        public string DataSyncConfirmationText
        {
            get { return _DataSyncConfirmationText; }
            set
            {
                _DataSyncConfirmationText = value;
                RaisePropertyChanged("DataSyncConfirmationText");
            }
        }

        public string DataSyncConfirmationTitleText
        {
            get { return LanguageService.GetGlobalizationResourceWithDefault("SyncDataQuestion", LanguageResources.SyncDataQuestion); }
        }

        public string DataSyncYesText
        {
            get { return LanguageService.GetGlobalizationResourceWithDefault("SyncDataNow", LanguageResources.SyncDataNow); }
        }

        public string DataSyncNoText
        {
            get { return LanguageService.GetGlobalizationResourceWithDefault("SyncDataLater", LanguageResources.SyncDataLater); }
        }

        private RelayCommand<bool> dataSyncConfirmationCommand;
        public RelayCommand<bool> DataSyncConfirmationCommand
        {
            get
            {
                // Created lazily and cached. The bool is the user's answer, true for syncing now.
                return dataSyncConfirmationCommand ?? (dataSyncConfirmationCommand = new SingleClickCommand<bool>(
                    async confirmed =>
                    {
                        if (confirmed)
                        {
                            DataSyncResult dataSyncResult = await SyncData<DataSyncConfirmationVm>(false);
                            // When StartDownload is true, no navigation happens here and the page
                            // stays where it is.
                            if (!dataSyncResult.StartDownload)
                            {
                                Navigate<DataSyncConfirmationVm, SiteUserMenuVm>();
                            }
                        }
                        else
                        {
                            Navigate<DataSyncConfirmationVm, SiteUserMenuVm>();
                        }
                    }));
            }
        }

        public override void UpdateUI()
        {
        }

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<DataSyncConfirmationVm>(navParameter, state, session);


            string modifiedPatientNumber;
            // The type must be exactly string. Otherwise the number comes from CurrentPatient, and
            // is null when no patient is set.
            if (navParameter != null && navParameter.GetType() == typeof(string))
            {
                modifiedPatientNumber = (string)navParameter;
            }
            else
            {
                modifiedPatientNumber = CurrentPatient?.PatientNumber;
            }

            // The resource key and its fallback are both chosen by whether CurrentPatient is null,
            // and the patient number is the first format argument. Example: a navigation parameter
            // "P-001" with no current patient gives the unassign text formatted with "P-001".
            _DataSyncConfirmationText = string.Format(LanguageService.GetGlobalizationResourceWithDefault(CurrentPatient != null ? "DataSyncConfirmationAssign" : "DataSyncConfirmationUnAssign", 
                CurrentPatient != null ? LanguageResources.DataSyncConfirmationAssign : LanguageResources.DataSyncConfirmationUnAssign),modifiedPatientNumber);
        }
    }
}
