/*
 * Lets the site user pick the subject's new status from the service's status types and confirm it.
 * On confirmation the choice runs on a background task: the status is stored on the current
 * patient, the patient is saved and then reloaded. In site-based mode the page then goes to visit
 * management for an active status or to subject management otherwise; in other modes the device is
 * disassociated. Back returns to the subject edit page in site-based mode, or to the yes or no
 * question with Yes preselected.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class PatientSelectStatusVm : BaseViewModel
    {
        readonly IPatientService _patientService;

        public PatientSelectStatusVm(IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            _patientService = patientService;
        }

        public PatientStatusTypeListItem SelectedPatientStatusType { get; set; }

        public ObservableCollection<PatientStatusTypeListItem> PatientStatusTypes { get; set; }

        public string YesText => LanguageService.GetGlobalizationResource("Yes");

        public string NoText => LanguageService.GetGlobalizationResource("No");

        public string PatientSelectStatusText => LanguageService.GetGlobalizationResource("SelectStatus");

        public string PatientSelectStatusTitleText => LanguageService.GetGlobalizationResource("ChangeSubjectStatus");

        public string ChangePatientStatusButtonText => LanguageService.GetGlobalizationResource("ChangeStatus");

        public void ChangePatientStatusAndDisassociateDevice(int patientStatusTypeId)
        {
            // The order matters: the status is set, the patient is saved, and then it is read back
            // so CurrentPatient matches what was stored.
            CurrentPatient.PatientStatusTypeId = patientStatusTypeId;

            _patientService.UpdatePatient(CurrentPatient);

            CurrentPatient = _patientService.GetPatientById(CurrentPatient.Id);

            if (AppHelper.SiteBased)
            {
                // The status types are read again so the chosen type's IsActive flag can pick the
                // next page.
                var patientStatusType = _patientService.GetPatientStatusTypes().Find((x) => x.Id == patientStatusTypeId);

                if (patientStatusType.IsActive)
                {
                    Navigate<PatientSelectStatusVm, ManageVisitsVm>();
                }
                else
                {
                    Navigate<PatientSelectStatusVm, ManageSubjectsVm>();
                }

                return;
            }

            DisassociateDevice<PatientChangeStatusVm>();
        }

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<PatientSelectStatusVm>(navParameter, state, session);
            SelectedPatientStatusType = null;
            // A fresh list is loaded on every visit, and the selection is reset so no earlier
            // choice stays highlighted.
            PatientStatusTypes = new ObservableCollection<PatientStatusTypeListItem>(_patientService.GetPatientStatusTypes());
        }

        private RelayCommand<int> disassociateDeviceAndChangeStatusCommand;
        public RelayCommand<int> DisassociateDeviceAndChangeStatusCommand => disassociateDeviceAndChangeStatusCommand
            ?? (disassociateDeviceAndChangeStatusCommand = new SingleClickCommand<int>(i =>
            {
                // The status comes from SelectedPatientStatusType; the command's int argument is
                // not read.
                if (SelectedPatientStatusType != null)
                {
                    string alertMessage = LanguageService.GetGlobalizationResource("ConfirmStatusMessage");
                    string alertHeader = LanguageService.GetGlobalizationResource("ConfirmStatusHeader");

                    DialogService.ShowMessage(alertMessage, alertHeader, YesText, NoText,
                    confirm => Task.Run(() =>
                    {
                        if (confirm)
                        {
                            ChangePatientStatusAndDisassociateDevice(SelectedPatientStatusType.Id);
                        }
                    }));
                }
                else
                {
                    DialogService.ShowMessage(LanguageService.GetGlobalizationResource("SelectStatus"),
                        LanguageService.GetGlobalizationResource("NoStatusSelected"), OkText);
                }
            }));

        private RelayCommand backCommand;
        public RelayCommand BackCommand => backCommand ?? (backCommand = new SingleClickCommand(() =>
        {
            if (AppHelper.SiteBased)
            {
                // The callback stores ManageVisitsVm's full type name as the edit page's last page
                // before it opens with the current patient.
                Navigate<PatientSelectStatusVm, AddEditSubjectVm>(
                    () => { SetAddEditSubjectLastPage(typeof(ManageVisitsVm).FullName); },
                    CurrentPatient);
            }
            else
            {
                // Passing true makes PatientChangeStatusVm preselect its Yes option.
                Navigate<PatientSelectStatusVm, PatientChangeStatusVm>(true);
            }
        }));

        public override void UpdateUI()
        {
         
        }
    }
}
