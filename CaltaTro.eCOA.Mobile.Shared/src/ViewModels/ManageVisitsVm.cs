/*
 * Drives the visit selection screen for the current patient: LoadState fills PatientVisits from
 * the visit service and resets any selection, and UpdateUI refreshes that same collection in
 * place. Selecting a visit through PatientVisitSelectedCommand runs Load, which builds the
 * preview: visit name, dates, notes, and two dictionaries that group questionnaires by type name
 * into completed forms and forms still to take. NextCommand then decides whether the chosen visit
 * opens directly in the rater menu, needs a yes/no confirmation first, or is blocked with an
 * OK-only message. That decision rests on completion status, the visit window, visit order and the
 * visit's stop setting. CurrentPatientVisit is assigned only just before moving on to the rater
 * menu or the missed visit page.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CaltaTro.Config;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ManageVisitsVm : BaseViewModel
    {
        private readonly IPatientVisitService _patientVisitService;
        private readonly IQuestionService _questionService;
        private readonly IPatientService _patientService;
        private ObservableCollection<PatientVisit> patientVisits;
        private PatientVisit selectedPatientVisit;
        private bool showErrorVisitSelection;
        private bool isPatientVisitSelected;
        private string selectedVisitText;
        private string visitNumber;
        private string visitExpectedCompletion;
        private string visitCompletion;
        private string visitNotes;
        /// <summary>
        /// Keyed by questionnaire type display name; each list grows in the order the questionnaire
        /// service returns questionnaires during Load.
        /// </summary>
        private Dictionary<string, List<PreviewWindowItem>> completedForms;
        private Dictionary<string, List<PreviewWindowItem>> formsToComplete;
        private bool showVisitCloseout;
        private bool showFormsToCompletePanel;
        private bool showCompletedFormsPanel;
        private bool showVisitNotes;
        /// <summary>
        /// Set in LoadState and passed to the questionnaire lookup in Load, so LoadState must run
        /// before a visit is selected for this to reflect the current patient.
        /// </summary>
        private bool _patientHasCaregivers;

        public ManageVisitsVm(IPatientVisitService patientVisitService, IQuestionService questionService, IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            _patientVisitService = patientVisitService;
            _questionService = questionService;
            _patientService = patientService;
        }

        /// <summary>
        /// Status ids counted as completed by SelectedVisitIsComplete; a new list is built on every
        /// read.
        /// </summary>
        public List<int> CompletedPatientVisitStatusTypes => new List<int>() { 5, 4, 3 };

        #region Properties

        public ObservableCollection<PatientVisit> PatientVisits
        {
            get
            {
                return patientVisits;
            }

            set
            {
                patientVisits = value;

                RaisePropertyChanged(nameof(PatientVisits));
            }
        }

        public PatientVisit SelectedPatientVisit
        {
            get
            {
                return selectedPatientVisit;
            }

            set
            {
                selectedPatientVisit = value;

                RaisePropertyChanged(nameof(SelectedPatientVisit));
            }
        }

        public bool ShowErrorVisitSelection
        {
            get
            {
                return showErrorVisitSelection;
            }

            set
            {
                showErrorVisitSelection = value;

                RaisePropertyChanged(nameof(ShowErrorVisitSelection));
            }
        }

        public bool IsPatientVisitSelected
        {
            get
            {
                return isPatientVisitSelected;
            }

            set
            {
                isPatientVisitSelected = value;

                RaisePropertyChanged(nameof(IsPatientVisitSelected));
            }
        }

        public string SelectedVisitText
        {
            get
            {
                return selectedVisitText;
            }

            set
            {
                selectedVisitText = value;

                RaisePropertyChanged(nameof(SelectedVisitText));
            }
        }

        /// <summary>
        /// Recomputed on every read and raises no change notification of its own; a null
        /// CurrentUser hides the option.
        /// </summary>
        public bool ShowCreateUnscheduledVisit
        {
            get
            {
                if (CurrentUser == null)
                {
                    return false;
                }
                else
                {
                    // Both conditions are required: the user must hold one of the two listed study
                    // roles, and the visit service must return an unscheduled visit.
                    return CurrentUser.StudyUserRoles.Any(usr => (usr.StudyRole.Id == CaltaTro.Config.Defaults.StudyRoles.StudyCoordinator.Id || usr.StudyRole.Id == CaltaTro.Config.Defaults.StudyRoles.YP.Id))
                        && _patientVisitService.GetUnscheduledVisit() != null;
                }
            }
        }

        /// <summary>
        /// A visit counts as available when it is the next scheduled one, is always available, or
        /// is not a scheduled visit at all. Both helpers read SelectedPatientVisit, so they need a
        /// non-null selection.
        /// </summary>
        bool SelectedVisitIsAvailable => SelectedPatientVisit.IsNextScheduled || SelectedPatientVisit.Visit.AlwaysAvailable || !SelectedPatientVisit.Visit.IsScheduled;
        bool SelectedVisitIsComplete => CompletedPatientVisitStatusTypes.Contains(SelectedPatientVisit.PatientVisitStatusTypeId);

        /// <summary>
        /// Used by NextCommand only for stop values other than "H". Outside the window with "S",
        /// the plain soft-stop text is chosen when the visit is available or the previous visit is
        /// completed; otherwise the variant with a warning is chosen. Any other case gets the
        /// generic warning. Example: out of window, "S", not next scheduled, last completed order 3
        /// and selected order 4 gives the soft stop without the warning.
        /// </summary>
        string GetDialogMessage(string visitStopHSN)
        {
            var message = "";
            if (!_patientVisitService.IsVisitInWindow(SelectedPatientVisit)
                && visitStopHSN == "S")
            {
                message = SelectedVisitIsAvailable || IsPreviousVisitCompleted() ? ManageVisitsSoftStopMessage : ManageVisitsSoftStopMessageWithWarning;
            }
            else
            {
                message = ManageVisitsWarningMessage;
            }

            return message;
        }

        public string VisitNumber
        {
            get => visitNumber;
            set
            {
                visitNumber = value;
                RaisePropertyChanged(nameof(VisitNumber));
            }
        }

        public string VisitExpectedCompletion
        {
            get => visitExpectedCompletion;
            set
            {
                visitExpectedCompletion = value;
                RaisePropertyChanged(nameof(VisitExpectedCompletion));
            }
        }

        public string VisitCompletion
        {
            get => visitCompletion;
            set
            {
                visitCompletion = value;
                RaisePropertyChanged(nameof(VisitCompletion));
            }
        }

        public string VisitNotes
        {
            get => visitNotes;
            set
            {
                visitNotes = value;
                RaisePropertyChanged(nameof(VisitNotes));
            }
        }

        public Dictionary<string, List<PreviewWindowItem>> CompletedForms
        {
            get => completedForms;
            set
            {
                completedForms = value;
                RaisePropertyChanged(nameof(CompletedForms));
            }
        }

        public Dictionary<string, List<PreviewWindowItem>> FormsToComplete
        {
            get => formsToComplete;
            set
            {
                formsToComplete = value;
                RaisePropertyChanged(nameof(FormsToComplete));
            }
        }

        public bool ShowVisitCloseout
        {
            get => showVisitCloseout;
            set
            {
                showVisitCloseout = value;
                RaisePropertyChanged(nameof(ShowVisitCloseout));
            }
        }

        public bool ShowFormsToCompletePanel
        {
            get => showFormsToCompletePanel;
            set
            {
                showFormsToCompletePanel = value;
                RaisePropertyChanged(nameof(ShowFormsToCompletePanel));
            }
        }

        public bool ShowCompletedFormsPanel
        {
            get => showCompletedFormsPanel;
            set
            {
                showCompletedFormsPanel = value;
                RaisePropertyChanged(nameof(ShowCompletedFormsPanel));
            }
        }

        public bool ShowVisitNotes
        {
            get => showVisitNotes;
            set
            {
                showVisitNotes = value;
                RaisePropertyChanged(nameof(ShowVisitNotes));
            }
        }

        /// <summary>
        /// Environment.NewLine fills placeholder {0} and the patient number fills {1}, so
        /// CurrentPatient must be set before this is read.
        /// </summary>
        public string ReviewSubjectButtonText => string.Format(LanguageService.GetGlobalizationResource("ReviewSubjectButtonText"), Environment.NewLine, CurrentPatient.PatientNumber);

        public string ErrorVisitSelection => LanguageService.GetGlobalizationResource("PleaseSelectVisit");

        public string VisitManagementPageTitle => LanguageService.GetGlobalizationResource("VisitSelection");

        public string SelectVisitInstructions => LanguageService.GetGlobalizationResource("SelectVisit");

        public string VisitPreviewHeader => LanguageService.GetGlobalizationResource("VisitPreview");

        public string ButtonCreateVisitText => LanguageService.GetGlobalizationResource("CreateUnscheduledVisit");

        public string ManageVisitsDialogTitle => LanguageService.GetGlobalizationResource("Warning");

        public string ManageVisitsNotAvailableMessage => LanguageService.GetGlobalizationResource("PreviousVisitNotCompleted");

        public string ManageVisitsSoftStopMessageWithWarning => LanguageService.GetGlobalizationResource("ContinueCompletingVisitSoftStopWithWarning");

        public string ManageVisitsSoftStopMessage => LanguageService.GetGlobalizationResource("ContinueCompletingVisitSoftStop");

        public string ManageVisitsHardStopMessage => LanguageService.GetGlobalizationResource("ContinueCompletingVisitHardStop");

        public string ManageVisitsWarningMessage => LanguageService.GetGlobalizationResource("ContinueCompletingVisit");

        public string ManageVisitsHardStopWarningMessage => LanguageService.GetGlobalizationResource("ContinueCompletingVisitHardStopWithWarning");

        public string ManageVisitsDialogButtonNo => LanguageService.GetGlobalizationResource("keyno");

        public string ManageVisitsDialogButtonYes => LanguageService.GetGlobalizationResource("keyyes");

        public string CloseVisitText => LanguageService.GetGlobalizationResource("CloseVisitText");

        public string VisitNumberPreviewText => LanguageService.GetGlobalizationResource("VisitNumberColon");

        public string VisitExpectedCompletionPreviewText => LanguageService.GetGlobalizationResource("ExpectedCompletion");

        public string VisitCompletionPreviewText => LanguageService.GetGlobalizationResource("VisitCompletionDate");

        public string CompletedFormsPreviewText => LanguageService.GetGlobalizationResource("CompletedForms");

        public string FormsToCompletePreviewText => LanguageService.GetGlobalizationResource("FormsToComplete");

        public string VisitNotesText => LanguageService.GetGlobalizationResource("VisitNotes");

        public string VisitCloseoutButtonText => LanguageService.GetGlobalizationResource("MarkMissed");

        #endregion

        #region Commands

        RelayCommand<PatientVisit> patientVisitSelectedCommand;
        /// <summary>
        /// Created once and then reused. A non-null visit marks the selection, builds the preview
        /// through Load and clears the selection error. A null visit clears the selection and its
        /// text, but the preview properties keep the values from the last Load.
        /// </summary>
        public RelayCommand<PatientVisit> PatientVisitSelectedCommand =>
            patientVisitSelectedCommand ?? (patientVisitSelectedCommand = new SingleClickCommand<PatientVisit>(patientVisit =>
            {
                if (patientVisit != null)
                {
                    IsPatientVisitSelected = true;
                    SelectedPatientVisit = patientVisit;
                    // Load receives the visit as an argument, and the caregiver flag it uses comes
                    // from LoadState.
                    Load(CurrentPatient, SelectedPatientVisit, CurrentUser.StudyUserRoles);
                    SelectedVisitText = string.Format(LanguageService.GetGlobalizationResource("SelectedVisitText"), SelectedPatientVisit.Visit.Name);
                    ShowErrorVisitSelection = false;
                }
                else
                {
                    IsPatientVisitSelected = false;
                    SelectedPatientVisit = null;
                    SelectedVisitText = null;
                }
            }));

        RelayCommand reviewSubjectCommand;
        public RelayCommand ReviewSubjectCommand =>
            reviewSubjectCommand ?? (reviewSubjectCommand = new SingleClickCommand(() =>
            {
                // Runs SetAddEditSubjectLastPage with this view model's full type name, then opens
                // the subject editor with CurrentPatient as the navigation parameter.
                Navigate<ManageVisitsVm, AddEditSubjectVm>(() => { SetAddEditSubjectLastPage(typeof(ManageVisitsVm).FullName); }, CurrentPatient);
            }));

        RelayCommand createVisitCommand;
        public RelayCommand CreateVisitCommand =>
            createVisitCommand ?? (createVisitCommand = new SingleClickCommand(() =>
            {
                Navigate<ManageVisitsVm, AddEditVisitVm>();
            }));

        RelayCommand closeVisitCommand;
        public RelayCommand CloseVisitCommand =>
            closeVisitCommand ?? (closeVisitCommand = new SingleClickCommand(async () =>
            {
                var title = LanguageService.GetGlobalizationResource("Warning");
                var message = LanguageService.GetGlobalizationResource("SelectionMarkVisitMissed");
                var yesString = LanguageService.GetGlobalizationResource("Continue");
                var noString = LanguageService.GetGlobalizationResource("Cancel");
                try
                {
                    if (await DialogService.ShowMessage(message, title, yesString, noString,
                        (bool confirm) => Task.Run(() =>
                        {
                            if (confirm)
                            {
                                CurrentPatientVisit = SelectedPatientVisit;
                            }
                        })
                        , PopupMessageType.NoIcon))
                        Navigate<ManageVisitsVm, MissedVisitVm>();
                }
                catch (TaskCanceledException taskCanceledException)
                {
                    loggingService.SendErrorLog(taskCanceledException, nameof(CloseVisitCommand), this, $"{taskCanceledException.Message} | {taskCanceledException.InnerException}");
                }
            }));

        /// <summary>
        /// True only when the selected visit's order is exactly one past the order of the patient's
        /// last completed visit. Example: last completed order 2 and selected order 3 gives 3 - 1
        /// == 2, so true. With no completed visit, the null-conditional yields null and the
        /// comparison is false.
        /// </summary>
        public bool IsPreviousVisitCompleted()
        {
            var lastPatientVisit = _patientVisitService.GetLastCompletedPatientVisit(selectedPatientVisit.PatientId);
            return SelectedPatientVisit.Visit.VisitOrder - 1 == lastPatientVisit?.Visit?.VisitOrder;
        }

        RelayCommand nextCommand;
        public RelayCommand NextCommand =>
            nextCommand ?? (nextCommand = new SingleClickCommand(() =>
            {
                if (SelectedPatientVisit != null)
                {
                    var isVisitInWindow = _patientVisitService.IsVisitInWindow(SelectedPatientVisit);
                    // A completed visit always opens, even outside its window. Otherwise the visit
                    // must be in its window, and the study must either ignore visit order or the
                    // visit must be available. Example: in window, not next scheduled, scheduled,
                    // not always available and order not ignored falls through to the stop
                    // handling.
                    if (SelectedVisitIsComplete || (isVisitInWindow && (StudyCustomHelper.IgnoreVisitOrder || SelectedVisitIsAvailable)))
                    {
                        NavigateToRaterMenu();
                    }
                    else
                    {
                        var visitStopHSN = SelectedPatientVisit.Visit.VisitStop_HSN;
                        // "H" shows an OK-only message and never navigates. The warning variant is
                        // used when the visit is in its window but the previous visit is not
                        // completed; all other cases get the plain hard-stop message.
                        if (visitStopHSN == "H")
                        {
                            if (!(IsPreviousVisitCompleted()) && isVisitInWindow)
                                DialogService.ShowMessage(ManageVisitsHardStopWarningMessage, ManageVisitsDialogTitle, OkText, PopupMessageType.NoIcon);
                            else
                                DialogService.ShowMessage(ManageVisitsHardStopMessage, ManageVisitsDialogTitle, OkText, PopupMessageType.NoIcon);
                        }
                        else
                        {
                            // For all other stop values the user can still proceed: confirming
                            // runs NavigateToRaterMenu inside Task.Run from the dialog callback.
                            var message = GetDialogMessage(visitStopHSN);
                            DialogService.ShowMessage(message, ManageVisitsDialogTitle,
                                ManageVisitsDialogButtonYes, ManageVisitsDialogButtonNo,
                                (bool confirm) => Task.Run(() => { if (confirm) { NavigateToRaterMenu(); } })
                                , PopupMessageType.NoIcon);
                        }
                    }
                }
                else
                {
                    // PatientVisitSelectedCommand clears this flag on the next non-null selection.
                    ShowErrorVisitSelection = true;
                }
            }));

        RelayCommand backCommand;
        public RelayCommand BackCommand =>
            backCommand ?? (backCommand = new SingleClickCommand(() =>
            {
                Navigate<ManageVisitsVm, ManageSubjectsVm>();
            }));
        #endregion


        #region Methods

        /// <summary>
        /// Both dictionaries are replaced rather than cleared, so forms from a previously previewed
        /// visit never carry over and bound views get a change notification. The completion date is
        /// shown only for status id 4, and it reads VisitDate.Value in that case.
        /// </summary>
        public void Load(Patient currentPatient, PatientVisit scheduledVisit, List<StudyUserRole> studyUserRoles)
        {
            FormsToComplete = new Dictionary<string, List<PreviewWindowItem>>();
            CompletedForms = new Dictionary<string, List<PreviewWindowItem>>();
            VisitNumber = scheduledVisit.Visit.Name;
            VisitExpectedCompletion = LanguageService.GetTranslatedDateString(scheduledVisit.ProjectedDate);
            VisitNotes = scheduledVisit.Notes;
            VisitCompletion = scheduledVisit.PatientVisitStatusTypeId == 4 ? LanguageService.GetTranslatedDateString(scheduledVisit.VisitDate.Value.DateTime) : null;
            // Completed questionnaire ids come from the patient's diary entries for this visit.
            // The Where/Select filter is deferred, so it runs again for every Contains check in
            // PopulateFormDictionaries.
            var completedVisitQuestionnaireIds = _patientService.GetPatientDiaryEntries(currentPatient.Id).Where(d => d.VisitId == scheduledVisit.VisitId).Select(d => d.QuestionnaireId);
            foreach (var questionnaire in _questionService.GetAllQuestionnairesForVisitDisplay(scheduledVisit.Visit.Id, currentPatient, studyUserRoles, _patientHasCaregivers, true))
            {
                PopulateFormDictionaries(completedVisitQuestionnaireIds, questionnaire);
            }

            // The panel and notes flags are computed after the loop, so they reflect the fully
            // built dictionaries.
            ShowFormsToCompletePanel = FormsToComplete.Count > 0;
            ShowCompletedFormsPanel = CompletedForms.Count > 0;
            ShowVisitNotes = !string.IsNullOrWhiteSpace(VisitNotes);
            // The closeout button needs all three conditions: the visit allows a closeout form, at
            // least one form is still to complete, and the status id is 1 or 2.
            ShowVisitCloseout = scheduledVisit.Visit.CloseoutFormAvailable && FormsToComplete.Count > 0 && (scheduledVisit.PatientVisitStatusTypeId == 1 || scheduledVisit.PatientVisitStatusTypeId == 2);
        }

        /// <summary>
        /// Counts a questionnaire as completed only when a diary entry exists for it and it either
        /// needs no review or has been reviewed; completed items are always enabled. Everything
        /// else goes to FormsToComplete, enabled according to AvailableToTake. Example: an entry
        /// exists but review is required and not yet done, so it is listed under forms to complete.
        /// </summary>
        private void PopulateFormDictionaries(IEnumerable<Guid> completedVisitQuestionnaireIds, Questionnaire questionnaire)
        {
            var questionnaireType = Enumeration<int>.GetAll<QuestionnaireType>().SingleOrDefault(q => q.Id == questionnaire.QuestionnaireTypeId);
            // Casting both sides to object makes this a reference comparison against the Patient
            // enumeration instance. That type gets the localized "lblPatient" label; other types
            // use their Name.
            var questionnaireTypeName = (object)questionnaireType == (object)QuestionnaireType.Patient ? LanguageService.GetGlobalizationResource("lblPatient") : questionnaireType.Name;

            var prevItem = new PreviewWindowItem()
            {
                DisplayText = questionnaire.TranslatedDisplayName,
            };

            if (completedVisitQuestionnaireIds.Contains(questionnaire.Id)
                && (!questionnaire.RequiresReview || questionnaire.HasBeenReviewed))
            {
                prevItem.IsEnabled = true;
                UpdateFormDictionary(CompletedForms, questionnaireTypeName, prevItem);
            }
            else
            {
                prevItem.IsEnabled = questionnaire.AvailableToTake;
                UpdateFormDictionary(FormsToComplete, questionnaireTypeName, prevItem);
            }
        }

        /// <summary>
        /// Appends to the existing group for the key or starts a new single-item list, so items
        /// within each group keep their insertion order.
        /// </summary>
        private void UpdateFormDictionary(Dictionary<string, List<PreviewWindowItem>> formDictionary, string key, PreviewWindowItem itemToAdd)
        {
            if (formDictionary.ContainsKey(key))
            {
                formDictionary[key].Add(itemToAdd);
            }
            else
            {
                formDictionary.Add(key, new List<PreviewWindowItem>() { itemToAdd });
            }
        }

        private void NavigateToRaterMenu()
        {
            // The selection must be copied into CurrentPatientVisit before navigating, so the
            // rater menu works on the chosen visit.
            CurrentPatientVisit = SelectedPatientVisit;
            Navigate<ManageVisitsVm, RaterMenuVm>();
        }

        /// <summary>
        /// The base state is loaded first because the visit list and caregiver flag depend on
        /// CurrentPatient. Each entry to the page starts with no selection, no error and no
        /// CurrentPatientVisit.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ManageVisitsVm>(navParameter, state, session);

            PatientVisits = new ObservableCollection<PatientVisit>(_patientVisitService.GetAvailablePatientVisits(CurrentPatient));
            SelectedPatientVisit = null;
            IsPatientVisitSelected = false;
            ShowErrorVisitSelection = false;
            ShowSyncDataLogoutButtons = true;
            CurrentPatientVisit = null;
            _patientHasCaregivers = _patientService.PatientHasCaregivers(CurrentPatient.Id);
        }

        /// <summary>
        /// Clears and refills the existing collection so the bound ObservableCollection instance
        /// stays the same. It depends on LoadState having created PatientVisits, and it leaves the
        /// current selection untouched.
        /// </summary>
        public override void UpdateUI()
        {
            var availablePatientVisits = _patientVisitService.GetAvailablePatientVisits(CurrentPatient);
            PatientVisits.Clear();
            foreach (var patientVisit in availablePatientVisits)
            {
                PatientVisits.Add(patientVisit);
            }
        }

        #endregion
    }
}
