/*
 * Asks the site user a yes or no question about changing the subject's status. Yes goes on to
 * PatientSelectStatusVm, where a status is picked, and No disassociates the device. LoadState
 * rebuilds the two options each time and, when the navigation parameter is a bool, preselects the
 * option with that value. PatientSelectStatusVm's back command uses this and passes true to return
 * with Yes selected.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class PatientChangeStatusVm : BaseViewModel
    {
        public PatientChangeStatusVm(ILoggingService loggingService) : base(loggingService)
        {
            
        }

        public string PatientChangeStatusText => LanguageService.GetGlobalizationResource("ChangePatientStatus");

        public string PatientChangeStatusTitleText => LanguageService.GetGlobalizationResource("ChangeSubjectStatusQuestion");

        public string YesText => LanguageService.GetGlobalizationResource("Yes");

        public string NoText => LanguageService.GetGlobalizationResource("No");

        public ChangeStatusOption SelectedChangeStatusOption { get; set; }

        public ObservableCollection<ChangeStatusOption> ChangeStatusOptions { get; set; }

        private RelayCommand patientChangeStatusCommand;
        /// <summary>
        /// The option's ChoiceValue decides the path: true leads to status selection and false to
        /// disassociating the device.
        /// </summary>
        public RelayCommand PatientChangeStatusCommand => patientChangeStatusCommand ?? (patientChangeStatusCommand = new SingleClickCommand(() =>
        {
            if (SelectedChangeStatusOption != null)
            {
                if (SelectedChangeStatusOption.ChoiceValue)
                {
                    Navigate<PatientChangeStatusVm, PatientSelectStatusVm>();
                }
                else
                {
                    DisassociateDevice<PatientChangeStatusVm>();
                }
            }
            else
            {
                // With nothing selected, the user sees a no-icon prompt and stays on the page.
                DialogService.ShowMessage(
                    LanguageService.GetGlobalizationResource("PleaseMakeSelection"),
                    LanguageService.GetGlobalizationResource("NoSelection"),
                    OkText,
                        PopupMessageType.NoIcon);
            }
        }, false, 1000));

        private RelayCommand backCommand;
        public RelayCommand BackCommand => backCommand ?? (backCommand = new SingleClickCommand(() =>
        {
            Navigate<PatientChangeStatusVm, SiteUserMenuVm>();
        }));

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<PatientChangeStatusVm>(navParameter, state, session);
            // Reset before the options are rebuilt so a choice from an earlier visit does not
            // carry over.
            SelectedChangeStatusOption = null;
            LoadChangeStatusOptions();

            //Determine if we need to highlight a previously selected choice
            if (navParameter != null && navParameter.GetType() == typeof(bool))
            {
                bool preSelectedValue = (bool)navParameter;
                // First always finds a match, because the option list always holds both a true and
                // a false choice.
                SelectedChangeStatusOption = ChangeStatusOptions.First(cso => cso.ChoiceValue == preSelectedValue);
            }
        }

        private void LoadChangeStatusOptions()
        {
            // A new collection is built on every load, with labels read from the current language
            // resources.
            ChangeStatusOptions = new ObservableCollection<ChangeStatusOption>
            {
                new ChangeStatusOption{ChoiceText = YesText, ChoiceValue=true},
                new ChangeStatusOption{ChoiceText = NoText, ChoiceValue=false}
            };
        }

        public override void UpdateUI()
        {
           
        }
    }
}
