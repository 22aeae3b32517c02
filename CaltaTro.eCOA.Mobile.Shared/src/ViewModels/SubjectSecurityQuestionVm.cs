/*
 * Drives the screen where a subject picks a security question and types a numeric answer on a pad,
 * then saves both through IPatientService and moves on to SubjectUpdatePinVm. LoadState reads
 * whether this is initial setup, clears the answer and the selection, loads the question list and
 * picks a layout. On site-based devices the question list and the pad show together; on handheld
 * devices the question step and the pad step show one after the other. NextCommand and BackCommand
 * run GoNext and GoBack, swapped when the layout is right-to-left. The Show* flags they set are
 * what the view binds to in order to hide or show each part, and ButtonDoneCommand validates the
 * choice and saves it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// SubjectSecurityQuestion ViewModel
    /// </summary>
    public class SubjectSecurityQuestionVm : BaseViewModel
    {
        /// <summary>
        /// Supplies the question list, checks the answer format and stores the chosen question with
        /// its answer.
        /// </summary>
        private IPatientService _patientService;

        private ObservableCollection<SecurityQuestion> securityQuestions;
        private SecurityQuestion selectedSecurityQuestion;
        private string subjectPin;
        /// <summary>
        /// True only when the navigation parameter given to LoadState was the bool true; otherwise
        /// false.
        /// </summary>
        private bool isInitialSetup;
        private bool showLeftButton;
        private bool showRightButton;
        /// <summary>
        /// These four flags are always set in pairs by SetQuestionLayout and SetPinLayout, so each
        /// header shows exactly when its own input area does.
        /// </summary>
        private bool showSecurityQuestionLayout;
        private bool showSubjectSecurityNumericPad;
        private bool showSubjectSecurityQuestionHeaderText;
        private bool showSubjectSecurityPinPadHeaderText;

        public SubjectSecurityQuestionVm(IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            this._patientService = patientService;
        }

        /// <summary>
        /// Gets or sets the security questions.
        /// </summary>
        /// <value>
        /// The security questions.
        /// </value>
        public ObservableCollection<SecurityQuestion> SecurityQuestions
        {
            get
            {
                return this.securityQuestions;
            }

            set
            {
                this.securityQuestions = value;
                this.RaisePropertyChanged(nameof(this.SecurityQuestions));
            }
        }

        /// <summary>
        /// Gets or sets the selected security question.
        /// </summary>
        /// <value>
        /// The selected security question.
        /// </value>
        public SecurityQuestion SelectedSecurityQuestion
        {
            get
            {
                return this.selectedSecurityQuestion;
            }

            set
            {
                // Choosing a different question clears the typed answer, so an answer entered for
                // one question is never saved against another; reselecting the same question keeps
                // it.
                if (this.selectedSecurityQuestion != value)
                {
                    this.SubjectPin = "";
                }

                this.selectedSecurityQuestion = value;
                this.RaisePropertyChanged(nameof(this.SelectedSecurityQuestion));
                // IsSecurityQuestionSelected is derived from this value and has no setter, so its
                // change is raised here for bindings on it to refresh.
                this.RaisePropertyChanged(nameof(this.IsSecurityQuestionSelected));
            }
        }

        /// <summary>
        /// Gets or sets the subject pin.
        /// </summary>
        /// <value>
        /// The subject pin.
        /// </value>
        public string SubjectPin
        {
            get
            {
                return this.subjectPin;
            }

            set
            {
                this.subjectPin = value;
                this.RaisePropertyChanged(nameof(this.SubjectPin));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is initial setup].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is initial setup]; otherwise, <c>false</c>.
        /// </value>
        public bool IsInitialSetup
        {
            get
            {
                return this.isInitialSetup;
            }

            set
            {
                this.isInitialSetup = value;
                this.RaisePropertyChanged(nameof(this.IsInitialSetup));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show left button].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show left button]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowLeftButton
        {
            get
            {
                return this.showLeftButton;
            }

            set
            {
                this.showLeftButton = value;
                this.RaisePropertyChanged(nameof(this.ShowLeftButton));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show right button].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show right button]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowRightButton
        {
            get
            {
                return this.showRightButton;
            }

            set
            {
                this.showRightButton = value;
                this.RaisePropertyChanged(nameof(this.ShowRightButton));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show security question layout].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show security question layout]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowSecurityQuestionLayout
        {
            get
            {
                return this.showSecurityQuestionLayout;
            }

            set
            {
                this.showSecurityQuestionLayout = value;
                this.RaisePropertyChanged(nameof(this.ShowSecurityQuestionLayout));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show subject security numeric pad].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show subject security numeric pad]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowSubjectSecurityNumericPad
        {
            get
            {
                return this.showSubjectSecurityNumericPad;
            }

            set
            {
                this.showSubjectSecurityNumericPad = value;
                this.RaisePropertyChanged(nameof(this.ShowSubjectSecurityNumericPad));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show subject security header text].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show subject security header text]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowSubjectSecurityQuestionHeaderText
        {
            get
            {
                return this.showSubjectSecurityQuestionHeaderText;
            }

            set
            {
                this.showSubjectSecurityQuestionHeaderText = value;
                this.RaisePropertyChanged(nameof(this.ShowSubjectSecurityQuestionHeaderText));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show subject security header pin text].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show subject security header pin text]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowSubjectSecurityPinPadHeaderText
        {
            get
            {
                return this.showSubjectSecurityPinPadHeaderText;
            }

            set
            {
                this.showSubjectSecurityPinPadHeaderText = value;
                this.RaisePropertyChanged(nameof(this.ShowSubjectSecurityPinPadHeaderText));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is security question selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is security question selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsSecurityQuestionSelected
        {
            get
            {
                // Null means no question has been chosen yet, which LoadState forces on every
                // visit to the screen.
                if (this.SelectedSecurityQuestion == null)
                {
                    return false;
                }

                return true;
            }
        }

        public string SubjectText
        {
            get
            {
                return LanguageService.GetGlobalizationResource("SubjectText");
            }
        }

        public string SubjectSecurityQuestionPageTitle
        {
            get
            {
                return LanguageService.GetGlobalizationResource("SecurityQuestion");
            }
        }

        public string SecurityQuestionInstructions
        {
            get
            {
                return LanguageService.GetGlobalizationResource("SelectSecurityQuestion");
            }
        }

        public string PinPadInstructions
        {
            get
            {
                return LanguageService.GetGlobalizationResource("Enter4DigitPin");
            }
        }

        private Guid? _SecurityQuestionId;
        public Guid? SecurityQuestionId
        {
            get { return _SecurityQuestionId; }
            set
            {
                _SecurityQuestionId = value;
                this.RaisePropertyChanged(nameof(this.SecurityQuestionId));
            }
        }

        /// <summary>
        /// Site-based layouts have a single step, so back always leaves for the login screen.
        /// Handheld layouts have two steps: from the question step back leaves for login, and from
        /// the pad step it returns to the question step and keeps the selection.
        /// </summary>
        private void GoBack()
        {
            if (AppHelper.SiteBased)
            {
                this.Navigate<SubjectSecurityQuestionVm, SubjectLoginVm>(null);
            }
            else
            {
                if (this.ShowSecurityQuestionLayout)
                {
                    this.Navigate<SubjectSecurityQuestionVm, SubjectLoginVm>(null);
                }
                else
                {
                    this.SetHandheldQuestionPage();
                }
            }
        }

        /// <summary>
        /// Moves the handheld flow from the question step to the pad step only once a question is
        /// chosen; otherwise a warning is shown and the layout stays as it is.
        /// </summary>
        private void GoNext()
        {
            if (this.SelectedSecurityQuestion == null)
            {
                this.DialogService.ShowMessage(this.LanguageService.GetGlobalizationResource("invalidSecurityQuestion"), this.LanguageService.GetGlobalizationResource("Warning"), this.LanguageService.GetGlobalizationResource("Ok"), PopupMessageType.NoIcon);
                return;
            }

            this.SetHandheldPinPage();
        }

        private RelayCommand nextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                // The command is created on first access and cached in the field, so bindings
                // always get the same instance.
                return this.nextCommand ?? (this.nextCommand = new SingleClickCommand(() =>
                {
                    // In right-to-left layouts the two commands swap targets, so Next runs GoBack
                    // and Back runs GoNext.
                    if (!IsRightToLeft)
                    {
                        this.GoNext();
                    }
                    else
                    {
                        this.GoBack();
                    }
                }));
            }
        }

        private RelayCommand backCommand;
        public RelayCommand BackCommand
        {
            get
            {
                return this.backCommand ?? (this.backCommand = new SingleClickCommand(() =>
                {
                    if (IsRightToLeft)
                    {
                        this.GoNext();
                    }
                    else
                    {
                        this.GoBack();
                    }
                }));
            }
        }

        private RelayCommand buttonDoneCommand;
        public RelayCommand ButtonDoneCommand
        {
            get
            {
                return this.buttonDoneCommand ?? (this.buttonDoneCommand = new SingleClickCommand(() =>
                {
                    string error = string.Empty;

                    // Checks run in order: with no question the question error is reported,
                    // otherwise the answer format is checked by ValidSecurityAnswer. Only the
                    // first failing check produces a message.
                    if (this.SelectedSecurityQuestion == null)
                    {
                        error = this.LanguageService.GetGlobalizationResource("invalidSecurityQuestion");
                    }
                    else if (!this._patientService.ValidSecurityAnswer(this.SubjectPin))
                    {
                        error = this.LanguageService.GetGlobalizationResource("invalidPin");
                    }

                    if (string.IsNullOrEmpty(error))
                    {
                        // The service returns the updated diary taker, which replaces
                        // CurrentDiaryTaker so the IsTempPin check below reads the saved state.
                        this.CurrentDiaryTaker = this._patientService.UpdateSecurityQuestion(this.CurrentDiaryTaker, this.SelectedSecurityQuestion.Id, this.SubjectPin);
                        // The answer is cleared only when the PIN is no longer temporary; with a
                        // temporary PIN it stays in SubjectPin.
                        if (this.CurrentDiaryTaker.IsTempPin == false)
                        {
                            this.SubjectPin = "";
                        }

                        // SubjectUpdatePinVm.LoadState parses this true and keeps its new-PIN step
                        // showing.
                        this.Navigate<SubjectSecurityQuestionVm, SubjectUpdatePinVm>(true);
                    }
                    else
                    {
                        this.DialogService.ShowMessage(error, this.LanguageService.GetGlobalizationResource("Warning"), this.OkText, PopupMessageType.NoIcon);
                    }
                }));
            }
        }

        /// <summary>
        /// The question header and the question list are always shown or hidden together; the
        /// default true shows them.
        /// </summary>
        private void SetQuestionLayout(bool showQuestionLayout = true)
        {
            this.ShowSubjectSecurityQuestionHeaderText = showQuestionLayout;
            this.ShowSecurityQuestionLayout = showQuestionLayout;
        }

        private void SetPinLayout(bool showPinPadLayout = true)
        {
            this.ShowSubjectSecurityPinPadHeaderText = showPinPadLayout;
            this.ShowSubjectSecurityNumericPad = showPinPadLayout;
        }

        /// <summary>
        /// Both arguments default to true, so a call with no arguments shows both buttons, as on
        /// the handheld question step.
        /// </summary>
        private void SetButtons(bool showLeft = true, bool showRight = true)
        {
            this.ShowLeftButton = showLeft;
            this.ShowRightButton = showRight;
        }

        /// <summary>
        /// Shows the question list and the pad at once. Only one button is shown: the left one in
        /// left-to-right layouts and the right one in right-to-left layouts.
        /// </summary>
        private void SetTabletQuestionPinPage()
        {
            this.SetQuestionLayout();
            this.SetPinLayout();
            this.SetButtons(!IsRightToLeft, IsRightToLeft);
        }

        /// <summary>
        /// First handheld step: the question list and both buttons are shown and the pad is hidden.
        /// </summary>
        private void SetHandheldQuestionPage()
        {
            this.SetQuestionLayout();
            this.SetPinLayout(false);
            this.SetButtons();
        }

        /// <summary>
        /// Second handheld step: only the pad is shown, with the same single button as the tablet
        /// layout.
        /// </summary>
        private void SetHandheldPinPage()
        {
            this.SetQuestionLayout(false);
            this.SetPinLayout();
            this.SetButtons(!IsRightToLeft, IsRightToLeft);
        }

        /// <summary>
        /// Loads the state.
        /// </summary>
        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<SubjectSecurityQuestionVm>(navParameter, state, session);

            // Only a boxed bool is accepted; null or any other type counts as false.
            // SubjectUpdatePinVm's back command passes true when the PIN is temporary.
            this.IsInitialSetup = (navParameter != null && navParameter is bool) ? (bool)navParameter : false;

            // The answer and the selection are reset on every visit so nothing carries over from a
            // previous one. The answer is cleared explicitly because clearing the selection only
            // clears it when a question was set.
            this.SubjectPin = "";
            this.SelectedSecurityQuestion = null;

            // The list is rebuilt from the service on each visit rather than kept between visits.
            this.SecurityQuestions = new ObservableCollection<SecurityQuestion>(this._patientService.GetSecurityQuestions());

            // AppHelper.SiteBased picks the one-step tablet layout; otherwise the handheld flow
            // starts on its question step.
            if (AppHelper.SiteBased)
            {
                this.SetTabletQuestionPinPage();
            }
            else
            {
                this.SetHandheldQuestionPage();
            }

            if (this.SecurityQuestions.Any() && !this.IsInitialSetup)
            {
                this.SelectedSecurityQuestion = null;
            }
        }

        /// <summary>
        /// Left empty; all view state here is set by LoadState and the commands.
        /// </summary>
        public override void UpdateUI()
        {
        }
    }
}
