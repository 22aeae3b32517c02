/*
 * Drives a two-step PIN change. The subject types a new PIN, which is checked for length, runs of
 * three consecutive digits and adjacent repeated digits, and then must type the same PIN again
 * before IPatientService stores it. OnConfirmPinPage records which step is showing and also
 * switches the prompt text. UpdatePinNextCommand advances, rejects or saves, and
 * UpdatePinBackCommand steps back or leaves the screen. ValidatePIN sets UpdatePinErrorText as a
 * side effect, which the next command then copies into the main error text; after saving, a
 * success message is shown and the base class's login check action, if any, runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// Class SubjectUpdatePinVm.
    /// </summary>
    public class SubjectUpdatePinVm : BaseViewModel
    {
        private IPatientService _patientService;

        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        /// <value>The pin.</value>
        private string pin;
        public string Pin
        {
            get
            {
                return this.pin;
            }
            set
            {
                pin = value;
                this.RaisePropertyChanged(nameof(this.Pin));
            }
        }

        private string confirmPin;
        public string ConfirmPin
        {
            get { return confirmPin; }
            set
            {
                confirmPin = value;
                RaisePropertyChanged(nameof(ConfirmPin));
            }
        }

        private bool showPinError;
        public bool ShowPinError
        {
            get { return showPinError; }
            set
            {
                showPinError = value;
                // Also writes showMainPinError directly without raising ShowMainPinError, which is
                // why the command handlers set ShowMainPinError right after this to refresh that
                // binding.
                showMainPinError = value;
                RaisePropertyChanged(nameof(ShowPinError));
            }
        }

        private bool showMainPinError;
        public bool ShowMainPinError
        {
            get { return showMainPinError; }
            set
            {
                showMainPinError = value;
                RaisePropertyChanged(nameof(ShowMainPinError));
            }
        }

        private bool _OnConfirmPinPage;
        public bool OnConfirmPinPage
        {
            get { return _OnConfirmPinPage; }
            set
            {
                _OnConfirmPinPage = value;
                // Entering the confirm step swaps the prompt to the confirm text and leaving it
                // swaps it back, so the prompt always follows the current step.
                UpdatePinText = value ? ConfirmPinPlaceholderText : NewPinPlaceholderText;
                RaisePropertyChanged(nameof(OnConfirmPinPage));
            }
        }

        private string updatePinErrorText;
        public string UpdatePinErrorText
        {
            get { return updatePinErrorText; }
            set
            {
                updatePinErrorText = value;
                RaisePropertyChanged(nameof(UpdatePinErrorText));
            }
        }

        private string _UpdatePinMainErrorText;
        public string UpdatePinMainErrorText
        {
            get { return _UpdatePinMainErrorText; }
            set
            {
                _UpdatePinMainErrorText = value;
                RaisePropertyChanged(nameof(UpdatePinMainErrorText));
            }
        }

        public string SuccessText
        {
            get
            {
                return LanguageService.GetGlobalizationResource("Success");
            }
        }

        public string SubjectText
        {
            get
            {
                return LanguageService.GetGlobalizationResource("SubjectText");
            }
        }

        public string PinErrorText
        {
            get
            {
                return LanguageService.GetGlobalizationResource("PleaseEnterPin");
            }
        }

        public string PinSequentialDigitsErrorText
        {
            get
            {
                // Any PIN length other than 4 gets the six-digit wording.
                if (StudyCustomHelper.PatientPINLength == 4)
                {
                    return LanguageService.GetGlobalizationResource("PinSequentialDigitsError");
                }

                return LanguageService.GetGlobalizationResource("PinSequentialSixDigitsError");
            }
        }

        public string PinRepeatingDigitsErrorText
        {
            get
            {
                if (StudyCustomHelper.PatientPINLength == 4)
                {
                    return LanguageService.GetGlobalizationResource("PinRepeatingDigitsError");
                }

                return LanguageService.GetGlobalizationResource("PinRepeatingSixDigitsError");
            }
        }

        public string PinMustMatchErrorText
        {
            get
            {
                return LanguageService.GetGlobalizationResource("PINMustMatch");
            }
        }

        public string SubjectUpdatePinTitle
        {
            get
            {
                return LanguageService.GetGlobalizationResource("UpdatePin");
            }
        }

        public string NewPinPlaceholderText
        {
            get
            {
                return LanguageService.GetGlobalizationResource("NewPin");
            }
        }

        public string ConfirmPinPlaceholderText
        {
            get
            {
                return LanguageService.GetGlobalizationResource("ConfirmPin");
            }
        }

        private string _UpdatePinText;
        public string UpdatePinText
        {
            get
            {
                return this._UpdatePinText;
            }
            set
            {
                this._UpdatePinText = value;
                this.RaisePropertyChanged(nameof(this.UpdatePinText));
            }
        }

        public string PinUpdatedSuccessMessage
        {
            get
            {
                return LanguageService.GetGlobalizationResource("PinUpdatedSuccessfully");
            }
        }

        private RelayCommand updatePinNextCommand;
        public RelayCommand UpdatePinNextCommand
        {
            get
            {
                return this.updatePinNextCommand ?? (this.updatePinNextCommand = new SingleClickCommand(async () =>
                {
                    // On the confirm step, a mismatch wipes both entries, reports it and returns
                    // to the new-PIN step so the subject starts over; a match saves.
                    if (OnConfirmPinPage)
                    {
                        if (Pin != ConfirmPin)
                        {
                            Pin = null;
                            ConfirmPin = null;
                            UpdatePinErrorText = PinMustMatchErrorText;
                            // The mismatch message is set first and then copied, so both error
                            // labels show the same text.
                            UpdatePinMainErrorText = UpdatePinErrorText;
                            OnConfirmPinPage = false;
                            ShowPinError = true;
                            ShowMainPinError = true;
                        }
                        else
                        {
                            await this.SavePinAsync();
                        }

                    }
                    else
                    {
                        // On the new-PIN step, ValidatePIN has already written the specific error
                        // text, which is copied to the main label. Both fields are cleared so no
                        // rejected PIN stays typed.
                        if (!ValidatePIN(Pin))
                        {
                            Pin = null;
                            ConfirmPin = null;
                            UpdatePinMainErrorText = UpdatePinErrorText;
                            ShowPinError = true;
                            ShowMainPinError = true;
                        }
                        else
                        {
                            // A valid PIN hides earlier errors and moves to the confirm step,
                            // keeping Pin for the later comparison.
                            ShowMainPinError = false;
                            ShowPinError = false;
                            OnConfirmPinPage = true;
                        }
                    }
                }));
            }
        }

        private RelayCommand updatePinBackCommand;
        public RelayCommand UpdatePinBackCommand
        {
            get
            {
                return this.updatePinBackCommand ?? (this.updatePinBackCommand = new SingleClickCommand(() =>
                {
                    // Back from the new-PIN step leaves the screen. With a temporary PIN it
                    // returns to the security question screen with true, which sets that screen's
                    // IsInitialSetup; otherwise it goes to login. Back from the confirm step only
                    // returns to the new-PIN step.
                    if (!OnConfirmPinPage)
                    {
                        if (this.CurrentDiaryTaker.IsTempPin)
                        {
                            this.Navigate<SubjectUpdatePinVm, SubjectSecurityQuestionVm>(true);
                        }
                        else
                        {
                            this.Navigate<SubjectUpdatePinVm, SubjectLoginVm>(null);
                        }
                    }

                    // Runs in both cases, so the prompt and the error flag are reset even when
                    // leaving the screen.
                    OnConfirmPinPage = false;
                    ShowPinError = false;
                }));
            }
        }

        public SubjectUpdatePinVm(IPatientService patientService, ICareGiverService careGiverService, ILoggingService loggingService) : base(loggingService)
        {
            _patientService = patientService;
        }

        private async Task SavePinAsync()
        {
            // ConfirmPin equals Pin here because this is only reached after the match check; the
            // diary taker returned by the service replaces the current one.
            CurrentDiaryTaker = _patientService.UpdatePin(CurrentDiaryTaker, ConfirmPin);

            try
            {
                // The message is awaited, so the login check action runs only after the dialog
                // completes. If the dialog task is cancelled, the error is logged and that action
                // is skipped.
                await DialogService.ShowMessage(PinUpdatedSuccessMessage, SuccessText, OkText, async () =>
                {
                    await Task.Run(() => { });
                }, PopupMessageType.NoIcon);
                this.GetPatientLoginCheckAction<SubjectUpdatePinVm>()?.Invoke();
            }
            catch (TaskCanceledException taskCanceledException)
            {
                loggingService.SendErrorLog(taskCanceledException, nameof(SavePinAsync), this, $"{taskCanceledException.Message} | {taskCanceledException.InnerException}");
            }
        }

        private bool ValidatePIN(string p)
        {
            bool validLength;
            bool validSequence = false;
            bool validUnique = false;
            // A null PIN, or one whose length differs from StudyCustomHelper.PatientPINLength,
            // fails at once with the generic error. The content checks are then skipped, which
            // also keeps them from reading past the end of the string.
            validLength = p != null && p.Length == StudyCustomHelper.PatientPINLength;

            if (validLength)
            {
                validSequence = ValidateSequence(p);
                validUnique = ValidateRepeatingDigits(p);

                // Both content checks run, but only one message is kept and sequence errors take
                // precedence over repeats. For example, with length 4, 1234 reports the sequence
                // error and 1124 reports the repeat error.
                if (!validSequence)
                {
                    UpdatePinErrorText = PinSequentialDigitsErrorText;
                }
                else if (!validUnique)
                {
                    UpdatePinErrorText = PinRepeatingDigitsErrorText;
                }

            }
            else
            {
                UpdatePinErrorText = PinErrorText;
            }

            return (validLength && validSequence && validUnique);
        }

        private bool ValidateRepeatingDigits(string p)
        {
            char[] arr = p.ToCharArray();
            int? lastVal = null;

            // Only neighbouring characters are compared, by character code. For example, 1124
            // fails at the second 1, while 1214 passes because no two equal digits touch.
            for (int i = 0; i < arr.Length; ++i)
            {
                int currentVal = arr[i];
                if (currentVal == lastVal)
                    return false;
                else
                    lastVal = currentVal;
            }

            return true;
        }

        private bool ValidateSequence(string p)
        {
            bool validSequence = true;
            string sequentialNumbersAscending = "0123456789";
            string sequentialNumbersDescending = "9876543210";
            int currentDigitCheck = 2;

            // Test if its sequential for 3 characters at a time until last 2 characters
            //  ex. 12345 goes to 123, 234, 345
            //  ex. 54321 goes to 543, 432, 321
            for (int i = 0, l = StudyCustomHelper.PatientPINLength - currentDigitCheck; i < l; i++)
            {
                string currentSequence = p.Substring(i, currentDigitCheck + 1);

                if (sequentialNumbersAscending.Contains(currentSequence) || 
                    sequentialNumbersDescending.Contains(currentSequence))
                {
                    validSequence = false;
                    break;
                }
            }

            return validSequence;
        }

        /// <summary>
        /// Loads the state.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<SubjectUpdatePinVm>(navParameter, state, session);

            // Both entries and the step are reset on every visit; setting OnConfirmPinPage also
            // restores the new-PIN prompt.
            Pin = null;
            ConfirmPin = null;
            OnConfirmPinPage = false;

            //goingback
            bool isGoingBack = false;
            // A parameter of true, as sent by SubjectSecurityQuestionVm, keeps the new-PIN step;
            // any other value leaves the state already set above.
            if (bool.TryParse(navParameter.ToString(), out isGoingBack) && isGoingBack)
            {
                OnConfirmPinPage = false;
            }
        }

        public override void UpdateUI()
        {
        }
    }
}
