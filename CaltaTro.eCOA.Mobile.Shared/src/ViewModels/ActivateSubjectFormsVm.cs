/*
 * Lets a user pick one of the current patient's available visits and activate it. LoadState fills
 * PatientVisits from the visit service, and the ActivateSubjectForms command validates the
 * selection. A success or warning result opens a dialog whose callback activates the visit on the
 * UI thread, refreshes the list through UpdateUI and clears AppHelper.IsSiteUser, after which the
 * session is logged out. A failed validation only lists its error messages, and running the
 * command with nothing selected only raises ActivatePatientVisitError.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ActivateSubjectFormsVm : BaseViewModel
    {
        /// <summary>
        /// Supplies the visit list and does both the validation and the activation for the current
        /// patient.
        /// </summary>
        private readonly IPatientVisitService _patientVisitService;

        private PatientVisit selectedPatientVisit;

        private ObservableCollection<PatientVisit> patientVisits;
        private bool activatePatientVisitError;

        private bool showActivateSubjectForms;

        public ActivateSubjectFormsVm(IPatientVisitService patientVisitService,
            ILoggingService loggingService) : base(loggingService)
        {
            _patientVisitService = patientVisitService;
        }

        public override void LoadState<TParameter>(object navParameter,
            System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ActivateSubjectFormsVm>(navParameter, state, session);

            // Cleared on every load so a previous missing-selection message does not carry over.
            ActivatePatientVisitError = false;
            // A new collection is assigned here so the setter notifies bindings; later refreshes
            // in UpdateUI change this same instance in place.
            PatientVisits = new ObservableCollection<PatientVisit>(GetAvailablePatientVisits());

            ShowActivateSubjectForms = true;
        }

        private IEnumerable<PatientVisit> GetAvailablePatientVisits()
        {
            return _patientVisitService.GetAvailablePatientVisits(CurrentPatient);
        }

        public string HeaderText =>
            LanguageService.GetGlobalizationResource("ActivateSubjectFormsHeaderText");

        public string ActivatePatientVisitErrorText =>
            LanguageService.GetGlobalizationResource("PleaseSelectVisit");

        public PatientVisit SelectedPatientVisit
        {
            get { return selectedPatientVisit; }
            set
            {
                selectedPatientVisit = value;
                RaisePropertyChanged(nameof(SelectedPatientVisit));
            }
        }

        public ObservableCollection<PatientVisit> PatientVisits
        {
            get { return patientVisits; }
            set
            {
                patientVisits = value;
                RaisePropertyChanged(nameof(PatientVisits));
            }
        }

        public bool ActivatePatientVisitError
        {
            get { return activatePatientVisitError; }
            set
            {
                activatePatientVisitError = value;
                RaisePropertyChanged(nameof(ActivatePatientVisitError));
            }
        }

        public bool ShowActivateSubjectForms
        {
            get => showActivateSubjectForms;
            set
            {
                showActivateSubjectForms = value;
                RaisePropertyChanged(nameof(ShowActivateSubjectForms));
            }
        }

        public RelayCommand ActivateSubjectForms
        {
            get
            {
                // Created once and cached in activateSubjectForms; the async lambda lets the
                // dialogs be awaited inside the command.
                return activateSubjectForms ?? (activateSubjectForms = new SingleClickCommand(async () =>
                {
                    // With nothing selected, only the error flag is set, with no validation and no
                    // dialog.
                    if (SelectedPatientVisit != null)
                    {
                        // The result's type picks the branch: successful, warning, and anything
                        // else is handled as a failure.
                        var result = _patientVisitService.ValidatePatientVisitActivation(CurrentPatient,
                            SelectedPatientVisit);

                        string msg = LanguageService.GetGlobalizationResource("SubjectFormsActive");
                        string okBtnText = LanguageService.GetGlobalizationResource("Ok");

                        if (result is ISuccessfulValidationResult)
                        {
                            try
                            {
                                // Activation runs through ActivatePatientVisitCommand as the
                                // dialog's OK callback, which the dialog awaits until it has run.
                                // Logout follows once the awaited dialog returns.
                                await DialogService.ShowMessage(msg, "", okBtnText, ActivatePatientVisitCommand,
                                    PopupMessageType.NoIcon);
                                Logout<ActivateSubjectFormsVm>();
                            }
                            catch (TaskCanceledException ex)
                            {
                                loggingService.SendLogEvent(taskCanceledException, "ActivateSubjectForms",
                                    this, $"{ex.Message} | {ex.InnerException}");
                            }
                        }
                        else if (result is IWarningValidationResult)
                        {
                            // The warning text is each warning on its own line, then a blank line,
                            // then the same confirmation message the success path shows.
                            var warningResult = result as IWarningValidationResult;
                            var builder = new StringBuilder();

                            foreach (string message in warningResult.WarningMessages)
                            {
                                builder.AppendLine(message);
                            }

                            builder.AppendLine().AppendLine(msg);

                            var cancelText =
                                LanguageService.GetGlobalizationResource("Cancel");

                            try
                            {
                                // The user's choice reaches HandleActivationWarning as its flag,
                                // and logout follows only when the dialog returns true.
                                var shouldProceedWithActivation = await DialogService.ShowMessage(
                                    builder.ToString(),
                                    "", okBtnText,
                                    cancelText,
                                    HandleActivationWarning, PopupMessageType.NoIcon);
                                if (shouldProceedWithActivation)
                                {
                                    Logout<ActivateSubjectFormsVm>();
                                }
                            }
                            catch (TaskCanceledException ex)
                            {
                                loggingService.SendLogEvent(taskCanceledException, "ActivateSubjectForms",
                                    this, $"{ex.Message} | {ex.InnerException}");
                            }
                        }
                        else
                        {
                            // On the failure path, the error messages are listed one per line and
                            // shown with a single OK button; there is no activation and no logout.
                            var failedResult = result as IFailedValidationResult;
                            var builder = new StringBuilder();

                            foreach (string message in failedResult.ErrorMessages)
                            {
                                builder.AppendLine(message);
                            }

                            await DialogService.ShowMessage(builder.ToString(), "",
                                OkText,
                                PopupMessageType.NoIcon);
                        }
                    }
                    else
                    {
                        ActivatePatientVisitError = true;
                    }
                }));
            }
        }

        /// <summary>
        /// Activation only happens when the user proceeds. It has run on the UI thread before the
        /// awaited dialog returns, so it is done ahead of the logout that follows.
        /// </summary>
        private Func<bool, Task> HandleActivationWarning => new Func<bool, Task>(proceedWithActivation => Task.Run(async () =>
        {
            // When the flag is false, nothing runs and the visit stays as it was.
            if (proceedWithActivation)
            {
                await ActivatePatientVisitCommand.Invoke();
            }
        }));

        /// <summary>
        /// Activation and the list refresh are marshalled to the UI thread, because UpdateUI
        /// mutates the bound ObservableCollection. SelectedPatientVisit is read when this runs, not
        /// when the dialog opened. The returned task completes once they have run there.
        /// </summary>
        private Func<Task> ActivatePatientVisitCommand => new Func<Task>(() => Task.Run(() =>
        {
            // The thread-pool task returns this source's task, so awaiting the command waits for
            // the UI-thread block below and not just for the dispatch.
            var activated = new TaskCompletionSource<bool>();
            // CheckBeginInvokeOnUI runs the block at once when already on the UI thread, and
            // otherwise queues it there.
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                _patientVisitService.ActivatePatientVisit(CurrentPatient, SelectedPatientVisit, true);
                UpdateUI();

                // IsSiteUser is cleared only after the activation call, before the logout that
                // follows the dialog.
                AppHelper.IsSiteUser = false;
                activated.SetResult(true);
            });
            return activated.Task;
        }));

        public RelayCommand SiteUserMenu
        {
            get
            {
                // Cached like the activation command; it returns to the site user menu without
                // activating anything.
                return siteUserMenu ?? (siteUserMenu = new SingleClickCommand(() =>
                {
                    Navigate<ActivateSubjectFormsVm, SiteUserMenuVm>();
                }));
            }
        }

        private RelayCommand activateSubjectForms;

        private RelayCommand siteUserMenu;

        /// <summary>
        /// Re-queries the service and refills the bound collection in place, so the list shows
        /// whatever the service now returns; SelectedPatientVisit is not cleared.
        /// </summary>
        public override void UpdateUI()
        {
            var visits = GetAvailablePatientVisits();
            PatientVisits.Clear();

            foreach (var visit in visits)
            {
                PatientVisits.Add(visit);
            }
        }

        /// <summary>
        /// Reads the visit's numeric status id, so a null visit throws.
        /// </summary>
        public bool CanActivateVisit(PatientVisit visit)
        {
            // Only visits in the Inactive (not started) status can be activated.
            return visit.PatientVisitStatusTypeId == (int)PatientVisitStatusTypeEnum.NotStarted;
        }
    }
}
