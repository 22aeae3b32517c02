using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    /// <summary>
    /// Spirobank Smart device: https://www.vitalograph.com/Products/Spirobank-Smart/
    /// </summary>
    public class SpirobankSmartControl : QuestionControl
    {
        // Constructor & non-public members.

        private QuestionnaireVm QuestionnaireVm;
        private Question Question;

        /// <summary>
        /// Takes the questionnaire view model so the device wait can lock and unlock navigation and
        /// scrolling; the attempt limits come from the question's Min and Max values.
        /// </summary>
        public SpirobankSmartControl
        (
            QuestionnaireVm questionnaireVm,
            ILanguageService languageService,
            Question question,
            List<QuestionInputFieldTypeResult> inputFieldTypeResults,
            List<PatientAttribute> patientAttributes
        )
        {
            QuestionnaireVm = questionnaireVm;
            Question = question;
            QuestionInputFieldTypeResults = inputFieldTypeResults;
            SetTranslations(languageService);
            // int.Parse throws on a non-numeric Min or Max, so the control can't be built from a
            // badly set-up question. A null value means 0.
            MinAttempts = question.MinValue != null ? int.Parse(question.MinValue) : 0;
            // With MaxAttempts at 0 and MinAttempts at 0, HasCompletedMinOrAllAttempts is already
            // true, so Initialize goes straight to the results screen.
            MaxAttempts = question.MaxValue != null ? int.Parse(question.MaxValue) : 0;
            PatientAttributes = patientAttributes;
        }

        /// <summary>
        /// Set the translations for every public enum used in the control.
        /// </summary>
        /// <param name="languageService"></param>
        private void SetTranslations(ILanguageService languageService)
        {
            // Device Choice.
            PleaseConnectText = languageService.GetGlobalizationResource("SpirobankSmartConnect");
            SearchingForDeviceText = languageService.GetGlobalizationResource("SearchingForDevice");
            ConnectText = languageService.GetGlobalizationResource("Connect");
            PleaseSelectDevice = languageService.GetGlobalizationResource("SpirobankSmartSelectDevice");
            PairingDeviceText = languageService.GetGlobalizationResource("PairingDevice");

            // Test Choice.
            TestNotCompletedText = languageService.GetGlobalizationResource("SpirobankSmartTestNotCompleted");
            PleaseSelectStartText = languageService.GetGlobalizationResource("SpirobankSmartStartTest");
            StartTestText = languageService.GetGlobalizationResource("StartTest");
            TestInProgressText = languageService.GetGlobalizationResource("SpirobankSmartTestInProgress");
            TargetValueText = languageService.GetGlobalizationResource("TargetValue");
            YourValueText = languageService.GetGlobalizationResource("YourValue");

            // Results Choice.
            SpirobankSmartYouHaveCompleted = languageService.GetGlobalizationResource("SpirobankSmartYouHaveCompleted");
            SpirobankSmartYouMayTake = languageService.GetGlobalizationResource("SpirobankSmartYouMayTake");
            DoAnotherTestText = languageService.GetGlobalizationResource("SpirobankSmartDoAnotherTest");
            YesText = languageService.GetGlobalizationResource("Yes");
            NoText = languageService.GetGlobalizationResource("No");

            // Quality messages.
            QualityMessageDontEsitateText = languageService.GetGlobalizationResource("SpirobankSmartDontEsitateText");
            QualityMessageBlowOutFasterText = languageService.GetGlobalizationResource("SpirobankSmartBlowOutFasterText");
            QualityMessageBlowOutLongerText = languageService.GetGlobalizationResource("SpirobankSmartBlowOutLongerText");
            QualityMessageAbruptEndText = languageService.GetGlobalizationResource("SpirobankSmartAbruptEndText");
            QualityMessageGoodBlowText = languageService.GetGlobalizationResource("SpirobankSmartGoodBlowText");
            QualityMessageDontStartTooEarlyText = languageService.GetGlobalizationResource("SpirobankSmartDontStartTooEarlyText");
            QualityMessageAvoidCoughingText = languageService.GetGlobalizationResource("SpirobankSmartAvoidCoughingText");

            // Device Manager Events.
            DeviceManagerCoarseLocationError = languageService.GetGlobalizationResource("SpirobankSmartCoarseLocationError");
            DeviceManagerBluetoothOffError = languageService.GetGlobalizationResource("SpirobankSmartBluetoothOffError");
            DeviceManagerBluetoothLowError = languageService.GetGlobalizationResource("SpirobankSmartBluetoothLowError");
            DeviceManagerConnectionError = languageService.GetGlobalizationResource("SpirobankSmartConnectionError");
            DeviceManagerDisconnectedError = languageService.GetGlobalizationResource("SpirobankSmartDisconnectedError");
            SoftwareMessageUpdating = languageService.GetGlobalizationResource("SpirobankSmartSoftwareUpdating");
            SoftwareMessageComplete = languageService.GetGlobalizationResource("SpirobankSmartSoftwareUpdateComplete");
            SoftwareMessageError = languageService.GetGlobalizationResource("SpirobankSmartSoftwareUpdateError");
        }

        // Used for validating test results.
        private bool TestIsValid { get; set; }

        // Used for enabling/disabling the navigation buttons (Prev/Next).
        private bool WaitingForDevice { get; set; }

        /// <summary>
        /// Set after the translations and limits, and not read anywhere in this control.
        /// </summary>
        public List<PatientAttribute> PatientAttributes { get; set; }

        /// <summary>
        /// Track the number of test attempts.
        /// </summary>
        public int AttemptCount { get; private set; }
        
        /// <summary>
        /// MinAttempts is using the "Min" value on the question.
        /// Suggested test attempts are 3.
        /// </summary>
        public int MinAttempts { get; private set; }

        /// <summary>
        /// MaxAttempts is using the "Max" value on the question.
        /// Suggested test attempts are 8.
        /// </summary>
        public int MaxAttempts { get; private set; }

        /// <summary>
        /// Track if the device is connected.
        /// The flow is different if it's not connected.
        /// </summary>
        public bool DeviceIsConnected { get; private set; }

        /// <summary>
        /// Track the click of the Action Button.
        /// </summary>
        public bool ActionIsClicked { get; private set; }

        /// <summary>
        /// True when all attempts are done or the min attempts were reached.
        /// </summary>
        public bool HasCompletedMinOrAllAttempts => AttemptCount == MaxAttempts || AttemptCount >= MinAttempts;

        // Status text.
        private string statusText;
        /// <summary>
        /// Each setter raises PropertyChanged even when the value is unchanged, so bound views
        /// refresh on every assignment.
        /// </summary>
        public string StatusText
        {
            get => statusText;
            set
            {
                statusText = value;
                RaisePropertyChanged(() => StatusText);
            }
        }

        // Action button text.
        private string actionButtonText;
        public string ActionButtonText
        {
            get => actionButtonText;
            set
            {
                actionButtonText = value;
                RaisePropertyChanged(() => ActionButtonText);
            }
        }

        // Action button.
        private bool showActionButton;
        public bool ShowActionButton
        {
            get => showActionButton;
            set
            {
                showActionButton = value;
                RaisePropertyChanged(() => ShowActionButton);
            }
        }

        // Action progress.
        private bool showActionProgress;
        public bool ShowActionProgress
        {
            get => showActionProgress;
            set
            {
                showActionProgress = value;
                RaisePropertyChanged(() => ShowActionProgress);
            }
        }

        // Discovered device list.
        private bool showDeviceList;
        public bool ShowDeviceList
        {
            get => showDeviceList;
            set
            {
                showDeviceList = value;
                RaisePropertyChanged(() => ShowDeviceList);
            }
        }

        // Action state.
        private bool showActionScreen;
        public bool ShowActionScreen
        {
            get => showActionScreen;
            set
            {
                showActionScreen = value;
                RaisePropertyChanged(() => ShowActionScreen);
            }
        }

        // Test state.
        private bool showTestScreen;
        public bool ShowTestScreen
        {
            get => showTestScreen;
            set
            {
                showTestScreen = value;
                RaisePropertyChanged(() => ShowTestScreen);
            }
        }

        // Test progress spinner.
        private bool showTestProgress;
        public bool ShowTestProgress
        {
            get => showTestProgress;
            set
            {
                showTestProgress = value;
                RaisePropertyChanged(() => ShowTestProgress);
            }
        }

        // Progress (0-100).
        private int actualProgress;
        /// <summary>
        /// ActualProgress and PredictedProgress only change through SetTestProgressBars, which
        /// skips the update unless both values are present.
        /// </summary>
        public int ActualProgress
        {
            get => actualProgress;
            set
            {
                actualProgress = value;
                RaisePropertyChanged(() => ActualProgress);
            }
        }

        // Actual progress visibility.
        private bool showActualProgress;
        public bool ShowActualProgress
        {
            get => showActualProgress;
            set
            {
                showActualProgress = value;
                RaisePropertyChanged(() => ShowActualProgress);
            }
        }


        // Progress (0-100).
        private int predictedProgress;
        public int PredictedProgress
        {
            get => predictedProgress;
            set
            {
                predictedProgress = value;
                RaisePropertyChanged(() => PredictedProgress);
            }
        }

        // Predicted progress visibility.
        private bool showPredictedProgress;
        public bool ShowPredictedProgress
        {
            get => showPredictedProgress;
            set
            {
                showPredictedProgress = value;
                RaisePropertyChanged(() => ShowPredictedProgress);
            }
        }


        // Results state.
        private bool showResultsScreen;
        public bool ShowResultsScreen
        {
            get => showResultsScreen;
            set
            {
                showResultsScreen = value;
                RaisePropertyChanged(() => ShowResultsScreen);
            }
        }

        // Yes button state (if attempts not reached).
        private bool yesButtonEnabled;
        public bool YesButtonEnabled
        {
            get => yesButtonEnabled;
            set
            {
                yesButtonEnabled = value;
                RaisePropertyChanged(() => YesButtonEnabled);
            }
        }

        // No button state (if min attempts not reached).
        private bool noButtonEnabled;
        public bool NoButtonEnabled
        {
            get => noButtonEnabled;
            set
            {
                noButtonEnabled = value;
                RaisePropertyChanged(() => NoButtonEnabled);
            }
        }

        // Results status text.
        private string resultsStatusText;
        public string ResultsStatusText
        {
            get => resultsStatusText;
            set
            {
                resultsStatusText = value;
                RaisePropertyChanged(() => ResultsStatusText);
            }
        }

        // Translations.
        public string PleaseConnectText { get; set; }
        public string SearchingForDeviceText { get; set; }
        public string ConnectText { get; set; }
        public string PleaseSelectDevice { get; set; }
        public string PairingDeviceText { get; set; }

        public string TestNotCompletedText { get; set; }
        public string PleaseSelectStartText { get; set; }
        public string StartTestText { get; set; }
        public string TestInProgressText { get; set; }
        public string TargetValueText { get; set; }
        public string YourValueText { get; set; }

        public string SpirobankSmartYouHaveCompleted { get; set; }
        public string SpirobankSmartYouMayTake { get; set; }
        public string DoAnotherTestText { get; set; }
        public string YesText { get; set; }
        public string NoText { get; set; }
        public string QualityMessageDontEsitateText { get; set; }
        public string QualityMessageBlowOutFasterText { get; set; }
        public string QualityMessageBlowOutLongerText { get; set; }
        public string QualityMessageAbruptEndText { get; set; }
        public string QualityMessageGoodBlowText { get; set; }
        public string QualityMessageDontStartTooEarlyText { get; set; }
        public string QualityMessageAvoidCoughingText { get; set; }

        public string DeviceManagerCoarseLocationError { get; set; }
        public string DeviceManagerBluetoothOffError { get; set; }
        public string DeviceManagerBluetoothLowError { get; set; }
        public string DeviceManagerConnectionError { get; set; }
        public string DeviceManagerDisconnectedError { get; set; }
        public string SoftwareMessageUpdating { get; set; }
        public string SoftwareMessageComplete { get; set; }
        public string SoftwareMessageError { get; set; }

        /// <summary>
        /// The result of each test question input fields. Used for data entry.
        /// </summary>
        public List<QuestionInputFieldTypeResult> QuestionInputFieldTypeResults { get; private set; } = new List<QuestionInputFieldTypeResult>();

        // To be used when the tests results are displayed and/or saved.
        private List<Answer> AnswersToDisplay = new List<Answer>();
        private List<Answer> AnswersToSave = new List<Answer>();

        /// <summary>
        /// Called by the QuestionView, when the Device List has loaded.
        /// </summary>
        /// <param name="deviceIsConnected"></param>
        public void Initialize(bool deviceIsConnected)
        {
            // The order of the checks below matters: finished attempts win over a live connection,
            // so a patient who reached the minimum sees results even while the device is paired.
            DeviceIsConnected = deviceIsConnected;

            // If all attempts are done or the min was reached, show the results.
            if (HasCompletedMinOrAllAttempts)
            {
                SetResultsScreen();
                return;
            }
            
            // If a test is ready to take, show the action screen.
            if (!HasCompletedMinOrAllAttempts && DeviceIsConnected)
            {
                SetActionScreen(PleaseSelectStartText, StartTestText);
                return;
            }

            // Otherwise, reset the device list and ask to connect.
            HideDiscoveredDevicesList();
            // HideDiscoveredDevicesList turns the spinner on, but SetActionScreen turns it off
            // again right after, leaving the connect button visible.
            SetActionScreen(PleaseConnectText, ConnectText);
        }

        /// <summary>
        /// Called when the device fires the "DeviceConnectedEvent".
        /// </summary>
        public void DeviceConnected()
        {
            DeviceIsConnected = true;

            SetActionScreen(PleaseSelectStartText, StartTestText);
            // Clears WaitingForDevice, which also ends the timeout loop in WaitForDeviceResponse
            // before it can report a connection error.
            ToggleWaitingForDevice(false);
        }

        /// <summary>
        /// Called when the device fires the "DeviceErrorEvent" or ShowActionScreen.
        /// </summary>
        public void DeviceError(string error)
        {
            // Also called on timeout from WaitForDeviceResponse, so a silent device falls back to
            // the connect screen in the same way as a reported error.
            DeviceIsConnected = false;
            ShowDeviceList = false;

            // Show the action screen with the connect button.
            SetActionScreen(PleaseConnectText, ConnectText, error);
            ToggleWaitingForDevice(false);
        }

        /// <summary>
        /// Called when the device fires the "OnFlowUpdate" event.
        /// </summary>
        public void FlowUpdated(int? predictedProgress, int? actualProgress)
        {
            // Null progress values leave the bars as they are but still mark the test valid.
            SetTestProgressBars(predictedProgress, actualProgress);

            // TestIsValid is reset only in SetTestScreen, so any flow update after a start counts
            // the test as valid until the next start.
            if (!TestIsValid)
            {
                // We now know that this test is valid. Response code will fire.
                TestIsValid = true;
            }
        }

        /// <summary>
        /// Called when the device fires the "TestStopped" event.
        /// This will also be fired when the device auto stops (while being valid).
        /// This is to catch the edge case for when a test is: NotValid, StartTest, FailTest
        /// </summary>
        public void TestStopped()
        {
            // If the test wasn't valid, show the action screen.
            if (!TestIsValid)
            {
                // A valid test that stops is left alone; a later result call is expected to move
                // the screen on. An invalid one returns to the start button with a not-completed
                // message.
                SetActionScreen(PleaseSelectStartText, StartTestText, TestNotCompletedText);
                ToggleWaitingForDevice(false);
            }
        }

        /// <summary>
        /// Called by QuestionView when the device is clicked.
        /// </summary>
        public void DeviceClicked()
        {
            // Shows the pairing spinner before the wait starts, so the pairing text is on screen
            // while navigation is locked.
            HideDiscoveredDevicesList();

            // Start the wait to re-enable the control & device. Must be after the status is set.
            WaitForDeviceResponse();
        }

        /// <summary>
        /// Called by QuestionView when the device is done discovering devices.
        /// </summary>
        public void DeviceDiscovered()
        {
            // Hide the progress, set the device list state.
            ToggleProgressSpinner(false);
            StatusText = PleaseSelectDevice;
            ShowDeviceList = true;
            ToggleWaitingForDevice(false);
        }

        /// <summary>
        /// Called by QuestionView when the main button is clicked.
        /// </summary>
        public void ActionClicked(Action actionCallback)
        {
            // Don't double-click this button. It could mess up the device.
            if (!ActionIsClicked)
            {
                // The flag is cleared only by SetActionScreen, so the button stays ignored until
                // some path shows the action screen again.
                ActionIsClicked = true;

                // When the device is already connected no timeout is started here. The callback
                // runs in both cases, after the spinner and the wait are set up.
                if (!DeviceIsConnected)
                {
                    ToggleProgressSpinner(true, SearchingForDeviceText);

                    // Start the wait to re-enable the control & device.
                    WaitForDeviceResponse();
                }

                actionCallback();
            }
        }

        /// <summary>
        /// Show or hide the "action" container. Has either a paring or start button.
        /// </summary>
        public void SetActionScreen
        (
            string statusText,
            string buttonText,
            string errorText = null
        )
        {
            // Hide the progress bar before setting other states.
            ToggleProgressSpinner(false);

            // Always re-enable the action button.
            ActionButtonText = buttonText;

            // ActionIsClicked is cleared here, which is what lets ActionClicked run again.
            ShowActionScreen = true;
            ShowTestScreen = false;
            ActionIsClicked = false;
            ShowResultsScreen = false;

            // Top-level status text.
            StatusText = errorText == null ? statusText ?? "" : errorText + "<br>" + statusText;
        }

        /// <summary>
        /// Show or hide the "test" container. It has a cancel button.
        /// </summary>
        public void SetTestScreen(bool showPredictedProgress)
        {
            // This will be re-enabled once the last response value is received.
            ToggleWaitingForDevice(true);

            // Test is not valid yet.
            TestIsValid = false;

            // Initial state.
            SetTestProgressBars(0, 0);

            // Marks the test invalid and zeroes both bars before showing the screen, so a new
            // attempt can't carry over state from the last one.
            ShowActionScreen = false;
            ShowTestScreen = true;
            ShowResultsScreen = false;

            // Top-level status text.
            StatusText = TestInProgressText;

            // Shows either the plain spinner or the two progress bars, never both.
            ShowTestProgress = !showPredictedProgress;
            ShowActualProgress = ShowPredictedProgress = showPredictedProgress;
        }

        /// <summary>
        /// Show or hide the "result" container. It has the test result and yes/no buttons.
        /// </summary>
        public void SetResultsScreen(string qualityMessage = null)
        {
            // Top-level status text.
            var statusText1 = SpirobankSmartYouHaveCompleted
                .Replace("{AttemptsCount}", AttemptCount.ToString())
                .Replace("{MinAttempts}", MinAttempts.ToString());

            var statusText2 = SpirobankSmartYouMayTake
                .Replace("{MaxAttempts}", MaxAttempts.ToString());

            // When min and max are equal, the "you may take" part adds nothing and is dropped. For
            // example, min 3 and max 8 after 3 attempts shows both sentences.
            var statusText = MinAttempts == MaxAttempts ? statusText1 : statusText1 + " " + statusText2;

            if (qualityMessage != null)
            {
                statusText += "<br>" + qualityMessage;
            }

            StatusText = statusText;

            // Results label
            ResultsStatusText = DoAnotherTestText;

            // What can we eventually show?
            ShowActionScreen = false;
            ShowTestScreen = false;
            ShowResultsScreen = true;

            // Can we stop here?
            YesButtonEnabled = AttemptCount < MaxAttempts;
            // If MinAttempts is greater than MaxAttempts, both buttons can be off at once.
            NoButtonEnabled = AttemptCount >= MinAttempts;

            ToggleWaitingForDevice(false);
        }

        public void ToggleProgressSpinner(bool showSpinner, string statusText = null)
        {
            // Set top-level status text.
            if (statusText != null)
            {
                StatusText = statusText;
            }

            // Show/Hide device action progress.
            ShowActionProgress = showSpinner;
            // The spinner and the action button are exclusive: one is always hidden when the other
            // shows.
            ShowActionButton = !showSpinner;
        }

        // Validation.
        public override bool IsValid()
        {
            // They have to complete all their attempts and can't go over max.
            return AttemptCount >= MinAttempts && AttemptCount <= MaxAttempts;
        }

        /// <summary>
        /// Get the "saved" answers to persist in the repo.
        /// </summary>
        public override List<Answer> GetAnswers()
        {
            // Returns the live list, not a copy, so callers see answers added later.
            return AnswersToSave;
        }

        /// <summary>
        /// Get the "display" answers for the current test.
        /// </summary>
        public List<Answer> GetAnswersToDisplay()
        {
            return AnswersToDisplay;
        }

        // Not used by this control.
        public override void SetAnswers(List<Answer> answers)
        {
            
        }

        /// <summary>
        /// Called when a trial is run on the device. We need to keep track of the trials.
        /// </summary>
        public void RecordAttempt()
        {
            // Not capped at MaxAttempts. The limit is applied only through the Yes button and
            // IsValid.
            AttemptCount++;
        }

        /// <summary>
        /// Change the text from the data entry page to a valid Choice record.
        /// </summary>
        public void SaveAnswer(Choice choice, string freeTextAnswer, bool display, bool save)
        {
            // AnswerOrder takes the current AttemptCount, so answers saved before and after
            // RecordAttempt get different order values.
            var answerToSave = new Answer()
            {
                Id = Guid.NewGuid(),
                SyncVersion = 0,
                IsDirty = true,
                QuestionId = Question.Id,
                Question = Question,
                ChoiceId = choice?.Id,
                Choice = choice,
                FreeTextAnswer = freeTextAnswer,
                AnswerOrder = AttemptCount,
                ConfigurationId = AppHelper.ConfigurationId
            };

            // One Answer instance can go into both lists, so a change made through one list shows
            // in the other.
            if (display)
            {
                AnswersToDisplay.Add(answerToSave);
            }

            if (save)
            {
                AnswersToSave.Add(answerToSave);
            }
        }

        /// <summary>
        /// Update progress bars.
        /// </summary>
        private void SetTestProgressBars(int? target, int? actual)
        {
            if (target != null && actual != null)
            {
                PredictedProgress = target.Value;
                ActualProgress = actual.Value;
            }
        }

        /// <summary>
        /// Used every time the list is hidden.
        /// </summary>
        private void HideDiscoveredDevicesList()
        {
            ToggleProgressSpinner(true, PairingDeviceText);
            ShowDeviceList = false;
        }

        /// <summary>
        /// Start a timer for the "timeout", and disable nav buttons.
        /// </summary>
        private const int DeviceTimeoutMilliSeconds = 10000;
        /// <summary>
        /// Busy-waits on a worker thread, with no delay between checks, until the wait flag clears
        /// or 10000 ms pass. The timeout error is sent back to the UI thread.
        /// </summary>
        private void WaitForDeviceResponse()
        {
            ToggleWaitingForDevice(true);
            // Passing the token to Task.Run as well means the task never starts if the token is
            // already cancelled when it is scheduled.
            var timeoutToken = new CancellationTokenSource(DeviceTimeoutMilliSeconds).Token;

            // Is not cancelled if WaitingForDevice is set back to false.
            Task.Run(() =>
            {
                // Kill this loop when our timeout expires. Or when WaitingForDevice is set back to false.
                while (WaitingForDevice)
                {
                    // Timed out, show error.
                    if (timeoutToken.IsCancellationRequested)
                    {
                        PlatformUtility.Platform.CheckBeginInvokeOnUI(() => DeviceError(DeviceManagerConnectionError));
                        break;
                    }
                }
            }, timeoutToken);
        }

        /// <summary>
        /// Keeps WaitingForDevice in step with questionnaire navigation and scrolling. Every true
        /// must be followed by a false on some path, or the questionnaire stays locked.
        /// </summary>
        private void ToggleWaitingForDevice(bool toggle)
        {
            if (toggle)
            {
                WaitingForDevice = true;

                // Disable the Nav buttons & swipes.
                QuestionnaireVm.DisableNavigation();
                QuestionnaireVm.CheckForScroll = false;
            }
            else
            {
                WaitingForDevice = false;

                // Enable the Nav buttons & swipes.
                QuestionnaireVm.EnableNavigation();
                QuestionnaireVm.CheckForScroll = true;
            }
        }
    }
}
