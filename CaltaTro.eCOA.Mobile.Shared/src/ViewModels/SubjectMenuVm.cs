/*
 * Runs the main menu that lists the questionnaires open to the current patient or caregiver.
 * LoadState fills the data through InitializeData, then starts a background loop that calls
 * UpdateUI on the UI thread once a minute. UpdateUI merges a fresh list into the existing
 * collection in place rather than replacing it. UnloadState stops the loop, and sync stops it and
 * then starts a new one. Picking a questionnaire checks that it is available and then routes by
 * mode: site-based mode goes to a summary or a new entry, and otherwise the battery level and
 * questionnaire type decide.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Config.Enums;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SubjectMenuVm : BaseViewModel
    {
        private readonly IMobileAlarmService _mobileAlarmService;
        private readonly IPatientVisitService _patientVisitService;
        private readonly IPatientService _patientService;
        private readonly IQuestionService _questionService;
        #region Properties
        /// <summary>
        /// Set to true for the duration of UpdateUI's edits to Questionnaires, and false again once
        /// they finish.
        /// </summary>
        public bool UpdatingListView { get; set; }

        /// <summary>
        /// The title depends on whether the current diary taker is a caregiver.
        /// </summary>
        public string SubjectMenuTitle => DiaryTakerIsCareGiver
            ? LanguageService.GetGlobalizationResource("CaregiverMainMenu")
            : LanguageService.GetGlobalizationResource("SubjectMainMenu");

        public string TrainingButtonText => LanguageService.GetGlobalizationResource("TrainingButtonText");

        public string ManageMobileAlarmsText => LanguageService.GetGlobalizationResource("ManageMobileAlarms");

        public string SubjectMenuSubTitle => LanguageService.GetGlobalizationResource("SubjectMenuSubTitle");
        
        private ObservableCollection<Questionnaire> _questionnaires;
        public ObservableCollection<Questionnaire> Questionnaires
        {

            get => _questionnaires;
            set
            {
                _questionnaires = value;
                RaisePropertyChanged(() => Questionnaires);
            }
        }

        private bool _showTrainingButton;
        public bool ShowTrainingButton
        {
            get => _showTrainingButton;
            set
            {
                _showTrainingButton = value;
                RaisePropertyChanged(() => ShowTrainingButton);
            }
        }

        private bool showManageAlarms;
        public bool ShowManageAlarms
        {
            get => showManageAlarms;
            set
            {
                showManageAlarms = value;
                RaisePropertyChanged(() => ShowManageAlarms);
            }
        }

        #endregion Properties

        #region Constructor

        public SubjectMenuVm(IQuestionService questionService, IMobileAlarmService mobileAlarmService, IPatientVisitService patientVisitService, IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            _mobileAlarmService = mobileAlarmService;
            _patientVisitService = patientVisitService;
            _patientService = patientService;
            _questionService = questionService;
        }
        #endregion Constructor

        /// <summary>
        /// The running flag is shared by the UI thread and the background loop. Stop clears it.
        /// Start sets it and also increments the generation.
        /// </summary>
        bool RefreshQuestionnaireTaskIsRunning;
        int _refreshGeneration;
        /// <summary>
        /// Each call starts a new loop. An older loop that is still sleeping ends at its next
        /// wake-up, because each loop only runs while its generation is the current one.
        /// </summary>
        public void StartQuestionnaireRefreshTask()
        {
            RefreshQuestionnaireTaskIsRunning = true;
            // Worked trace: Start gives generation 1, Stop clears the flag, then Start sets the
            // flag again and gives generation 2. When loop 1 wakes, the flag is true but 1 is not
            // 2, so it exits without updating, and only loop 2 carries on.
            var generation = Interlocked.Increment(ref _refreshGeneration);
            Task.Run(async () =>
            {
                while (RefreshQuestionnaireTaskIsRunning && generation == Volatile.Read(ref _refreshGeneration))
                {
                    await Task.Delay(TimeSpan.FromMinutes(1));
                    // Both checks are repeated after the delay, so a stop or restart during the
                    // one-minute wait skips that update. UpdateUI edits the collection bound to
                    // the view, so it is sent to the UI thread.
                    if (RefreshQuestionnaireTaskIsRunning && generation == Volatile.Read(ref _refreshGeneration))
                        DispatcherHelper.CheckBeginInvokeOnUI(UpdateUI);
                }
            });
        }

        /// <summary>
        /// Only clears the flag; there is no cancellation. A sleeping loop exits at its next
        /// wake-up, up to a minute later.
        /// </summary>
        public void StopQuestionnaireRefreshTask()
        {
            RefreshQuestionnaireTaskIsRunning = false;
        }

        /// <summary>
        /// ShowManageAlarms is reset first, so it stays hidden when there is no patient. In that
        /// case Questionnaires is not assigned, and UpdateUI relies on it having been set here.
        /// </summary>
        public void InitializeData()
        {
            ShowManageAlarms = false;
            if (CurrentPatient != null)
            {
                ShowManageAlarms = AppHelper.WebBackupType == WebBackupType.None
                                   && _mobileAlarmService.HasConfigurableAlarms(MobileAlarmConfigurationType.Subject.Id);

                // CurrentPatientVisit is only replaced when an activated visit exists; otherwise
                // it keeps its earlier value.
                var lastActivatedVisit = _patientVisitService.GetLastActivatedPatientVisit(CurrentPatient.Id);
                if (lastActivatedVisit != null)
                {
                    CurrentPatientVisit = _patientVisitService.GetPatientVisit(lastActivatedVisit.Id);
                }

                // A new collection replaces the old one and raises a change notification. UpdateUI
                // instead edits this collection in place.
                Questionnaires = new ObservableCollection<Questionnaire>(_questionService.GetQuestionnairesForHandheld(DiaryTakerIsCareGiver, CurrentPatient, CurrentPatientVisit, StudyCustomHelper.ActivateSubjectFormsEnabled));
                ShowTrainingButton = _questionService.GetTrainingQuestionnaireId(DiaryTakerIsCareGiver, AppHelper.SiteBased).HasValue;
            }
        }

        #region Commands

        #region SyncData
        /// <summary>
        /// During a sync the refresh loop is stopped, and it is restarted afterwards. The restart
        /// increments the generation, so any loop still waiting from before exits.
        /// </summary>
        public RelayCommand SyncDataCommand
        {
            get
            {
                return new SingleClickCommand(async () =>
                {
                    StopQuestionnaireRefreshTask();
                    await SyncData<SubjectMenuVm>();
                    StartQuestionnaireRefreshTask();
                });
            }
        }

        #endregion

        #region Questionnaire Selection
        private RelayCommand<Questionnaire> questionnaireSelectedCommand;

        public RelayCommand<Questionnaire> QuestionnaireSelectedCommand => questionnaireSelectedCommand ??
                                                                           (questionnaireSelectedCommand =
                                                                               new SingleClickCommand<Questionnaire>(
                                                                                   questionnaire =>
                                                                                   {
                                                                                       // An unavailable questionnaire is ignored without
                                                                                       // any message.
                                                                                       if (_questionService.QuestionnaireIsAvailable(questionnaire, AppHelper.SiteBased))
                                                                                           StartQuestionnaire(questionnaire);
                                                                                   }));

        /// <summary>
        /// In site-based mode, CurrentPatientVisit must be set. An existing diary entry for the
        /// current visit opens its summary by id; without one, a new questionnaire starts.
        /// Otherwise, the battery level must be strictly above the threshold. For example, with a
        /// threshold of 10, a reading of 10 shows the critical-battery message with 10 filled in.
        /// </summary>
        private void StartQuestionnaire(Questionnaire questionnaire)
        {
            var questionnaireId = questionnaire.Id;
            if (AppHelper.SiteBased)
            {
                var hasExistingQuestionnaire = _patientService.GetQuestionnaireDiaryEntries(CurrentPatient.Id, questionnaire.Id)
                                               .Any(d => d.VisitId == CurrentPatientVisit.Visit.Id);
                if (hasExistingQuestionnaire)
                {
                    Navigate<SubjectMenuVm, QuestionnaireSummaryVm>(questionnaireId);
                }
                else
                {
                    var navParams = new QuestionnaireParameter()
                    {
                        QuestionnaireId = questionnaireId
                    };
                    Navigate<SubjectMenuVm, QuestionnaireVm>(navParams);
                }
            }
            else
            {
                var batteryPercentage = PlatformUtility.Platform.GetDeviceBatteryPercentage();
                if (batteryPercentage > StudyCustomHelper.CriticalDeviceBatteryThreshold)
                {
                    // Adaptest questionnaires go to their own screen with just the id and skip
                    // CheckQuestionnaireNavigation.
                    if (questionnaire.QuestionnaireTypeId == QuestionnaireType.Adaptest.Id)
                    {
                        Navigate<SubjectMenuVm, AdaptestQuestionnaireVm>(questionnaire.Id);
                        return;
                    }
                    CheckQuestionnaireNavigation<SubjectLoginVm>(questionnaire, false);                    
                }
                else
                {
                    var message = string.Format(LanguageService.GetGlobalizationResource("BatteryLevelCriticalError"), batteryPercentage);
                    DialogService.ShowMessage(message, ErrorTitleText, OkText, PopupMessageType.NoIcon);
                }

            }
        }
        #endregion

        #region ManageMobileAlarms
        private RelayCommand manageAlarmsCommand;

        public RelayCommand ManageAlarmsCommand
        {
            get
            {
                return manageAlarmsCommand ??
                        (manageAlarmsCommand = new SingleClickCommand(() =>
                        {
                            Navigate<SubjectMenuVm, ManageMobileAlarmsVm>();
                        }));
            }
        }
        #endregion ManageMobileAlarms

        #region LogOutSubject
        private RelayCommand logOutSubjectCommand;

        public RelayCommand LogOutSubjectCommand
        {
            get
            {
                return logOutSubjectCommand ??
                    (logOutSubjectCommand = new SingleClickCommand(Logout<SubjectLoginVm>));
            }
        }

        #endregion LogOutSubject
        #region TakeTrainingQuestionnaireCommand
        private RelayCommand takeTrainingQuestionnaireCommand;

        public RelayCommand TakeTrainingQuestionnaireCommand => takeTrainingQuestionnaireCommand ??
                                                                (takeTrainingQuestionnaireCommand =
                                                                    new SingleClickCommand(
                                                                        TakeTrainingQuestionnaire<SubjectLoginVm>));
        #endregion
        #endregion Commands

        #region BaseViewModel overrides

        /// <summary>
        /// The data is loaded before the loop starts, so the first UpdateUI has a collection to
        /// merge into.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<SubjectMenuVm>(navParameter, state, session);

            InitializeData();
            StartQuestionnaireRefreshTask();
        }

        /// <summary>
        /// Stopping here keeps the loop from updating a page that is no longer shown.
        /// </summary>
        public override void UnloadState()
        {
            base.UnloadState();
            StopQuestionnaireRefreshTask();
        }

        /// <summary>
        /// Items are matched by Id. Kept items are not replaced and not reordered, so changes to
        /// their other fields are not copied. Removal runs backwards so that RemoveAt does not
        /// shift indexes still to be visited. Inserting at i places new items at their position in
        /// the fresh list. For example, existing [A,B,C] with fresh [C,D] first removes B and A,
        /// leaving [C], then inserts D at index 1, giving [C,D].
        /// </summary>
        public override void UpdateUI()
        {
            UpdatingListView = true;

            var questionnaires = _questionService.GetQuestionnairesForHandheld(DiaryTakerIsCareGiver, CurrentPatient, CurrentPatientVisit, StudyCustomHelper.ActivateSubjectFormsEnabled);
            // Get rid of removed records
            for (var i = Questionnaires.Count - 1; i >= 0; i--)
            {
                if (!questionnaires.Any(q => q.Id == Questionnaires[i].Id))
                    Questionnaires.RemoveAt(i);
            }


            // Add any records that didn't previously exist [ex. pressing sync]
            for (var i = 0; i < questionnaires.Count; i++)
            {
                if (!Questionnaires.Any(q => q.Id == questionnaires[i].Id))
                    Questionnaires.Insert(i, questionnaires[i]);
            }

            UpdatingListView = false;
        }
        #endregion BaseViewModelOverrides
    }
}
