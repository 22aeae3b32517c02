/*
 * Records a missed visit for the current patient. LoadState clears the date text, reads two study
 * custom values that decide whether a reason and a date are asked for, and refills the reason list
 * from the reason service. The view binds the list, the date text and MissedReasonSelectedCommand.
 * CloseVisitCommand checks the inputs against those two flags and, inside a loading dialog, writes
 * the reason and date onto the current visit, saves it as a closeout and reloads the patient. It
 * then returns to the visit management page, which BackCommand also does without saving.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class MissedVisitVm : BaseViewModel
    {
        /// <summary>
        /// Services come from the constructor: the reason service fills the list, and the other two
        /// save the visit and reload the patient.
        /// </summary>
        MissedVisitReasonService missedVisitReasonService;
        IPatientVisitService patientVisitService;
        readonly IPatientService patientService;

        private MissedVisitReason selectedMissedVisitReason;
        private bool showMissedDate;
        private bool showMissedReasons;

        private RelayCommand<MissedVisitReason> missedReasonSelectedCommand;
        private RelayCommand<Action> backCommand;
        private RelayCommand closeVisitCommand;

        /// <summary>
        /// Set by MissedReasonSelectedCommand and cleared after a save; it may stay null when
        /// reasons are not shown.
        /// </summary>
        public MissedVisitReason SelectedMissedVisitReason { get => selectedMissedVisitReason; set { selectedMissedVisitReason = value; RaisePropertyChanged(nameof(SelectedMissedVisitReason)); } }
        public bool ShowMissedDate { get => showMissedDate; set { showMissedDate = value; RaisePropertyChanged(nameof(ShowMissedDate)); } }
        public bool ShowMissedReasons { get => showMissedReasons; set { showMissedReasons = value; RaisePropertyChanged(nameof(ShowMissedReasons)); } }
        /// <summary>
        /// Each read builds a new DatePickerControlService from this configuration; no instance is
        /// kept between reads.
        /// </summary>
        public DatePickerControlService DatePickerControlService => new DatePickerControlService
        (
            new DatePickerConfiguration("", "{{TODAY-0d:0m:100y}}", "{{TODAY+0d:0m:100y}}")
        );

        /// <summary>
        /// The same instance is cleared and refilled on each load, so a view bound to it sees the
        /// new items.
        /// </summary>
        public ObservableCollection<MissedVisitReason> MissedVisitReasons { get; set; } = new ObservableCollection<MissedVisitReason>();
        /// <summary>
        /// Bound date text, parsed only when ShowMissedDate is true; LoadState empties it so an
        /// earlier entry is not reused.
        /// </summary>
        public string MissedVisitDate { get; set; } = "";

        public MissedVisitVm(MissedVisitReasonService missedVisitReasonService, IPatientVisitService patientVisitService,
            IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            this.missedVisitReasonService = missedVisitReasonService;
            this.patientVisitService = patientVisitService;
            this.patientService = patientService;
        }

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, AppModels.YPSession session)
        {
            base.LoadState<MissedVisitVm>(navParameter, state, session);
            MissedVisitDate = "";
            LoadStudyCustomValues();
            LoadMissedReasons();
        }

        private void LoadStudyCustomValues()
        {
            // Unless the study overrides them, reasons stay hidden and the date is shown.
            ShowMissedReasons = StudyCustomHelper.GetStudyCustomValue<bool>("ShowMissedVisitReasons", false);
            ShowMissedDate = StudyCustomHelper.GetStudyCustomValue<bool>("ShowMissedVisitDate", true);
        }

        private void LoadMissedReasons()
        {
            // Clearing first keeps repeated loads from adding the same reasons twice.
            MissedVisitReasons.Clear();
            foreach (var missedVisitReason in missedVisitReasonService.GetMissedVisitReasons().ToList())
            {
                MissedVisitReasons.Add(missedVisitReason);
            }
        }

        public RelayCommand<MissedVisitReason> MissedReasonSelectedCommand =>
            missedReasonSelectedCommand
            ?? (missedReasonSelectedCommand = new SingleClickCommand<MissedVisitReason>((missedVisitReason) =>
            {
                // Only records the choice; nothing is saved until CloseVisitCommand runs.
                SelectedMissedVisitReason = missedVisitReason;
            }));

        public RelayCommand<Action> BackCommand =>
            backCommand
            ?? (backCommand = new SingleClickCommand<Action>((callback) =>
            {
                // The callback argument is not used, and nothing is saved.
                Navigate<MissedVisitVm, ManageVisitsVm>();
            }));

        public RelayCommand CloseVisitCommand =>
            closeVisitCommand
            ?? (closeVisitCommand = new SingleClickCommand(async () =>
            {
                // MinValue is only a start value; a save happens only when validDate is true, and
                // that needs TryParse or UtcNow to have set date.
                DateTimeOffset date = DateTimeOffset.MinValue;
                bool validReason = false;
                bool validDate = false;

                // A reason passes when one is chosen or when none is asked for; for example, with
                // ShowMissedReasons false and no selection, the visit is saved with a null reason.
                if ((ShowMissedReasons && SelectedMissedVisitReason != null) || !ShowMissedReasons)
                {
                    validReason = true;
                }

                // A shown date must parse; for example, empty text fails, so validDate stays
                // false. A hidden date takes the current UTC time.
                if (ShowMissedDate && DateTimeOffset.TryParse(MissedVisitDate, out date))
                {
                    validDate = true;
                }
                else if (!ShowMissedDate)
                {
                    date = DateTimeOffset.UtcNow;
                    validDate = true;
                }
                       
                // The date is checked first, so when both inputs are invalid only the date warning
                // appears.
                if (!validDate)
                {
                    await DialogService.ShowMessage(EnterValidDate, WarningTitle, OkText);
                }
                else if (!validReason)
                {
                    await DialogService.ShowMessage(EnterValidReason, WarningTitle, OkText);
                }
                else
                  if (CurrentPatient != null && CurrentPatientVisit != null)
                {
                    await DialogService.ShowLoading(LanguageService.GetGlobalizationResource("Saving"), async () =>
                    {
                        CurrentPatientVisit.MissedVisitReason = SelectedMissedVisitReason;

                        CurrentPatientVisit.VisitDate = date;
                        // Saved as a visit closeout by the current user for the current patient.
                        patientVisitService.SavePatientVisit(CurrentPatientVisit, CurrentUser, CurrentPatient, isVisitCloseout: true);
                        // The patient is read again after the save so CurrentPatient holds the
                        // stored state.
                        CurrentPatient = patientService.GetPatientById(CurrentPatient.Id);
                        // Cleared so the next missed visit starts with no reason selected.
                        SelectedMissedVisitReason = null;
                    });

                    // Runs after the awaited loading dialog, so the save has finished before
                    // leaving.
                    Navigate<MissedVisitVm, ManageVisitsVm>();
                }
            }));


        public string MissedVisitTitleText => LanguageService.GetGlobalizationResource("MissedVisitTitle");
        public string MissedVisitDateTitleText => LanguageService.GetGlobalizationResource("MissedVisitDateTitle");
        public string MissedVisitReasonTitleText => LanguageService.GetGlobalizationResource("MissedVisitReasonTitle");
        public string EnterValidDate => LanguageService.GetGlobalizationResource("EnterValidDate");
        public string EnterValidReason => LanguageService.GetGlobalizationResource("EnterValidReason");
        public string WarningTitle => LanguageService.GetGlobalizationResource("Warning");

        public override void UpdateUI()
        {
        
        }
    }
}
