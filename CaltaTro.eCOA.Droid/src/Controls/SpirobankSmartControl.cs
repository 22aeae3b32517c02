/*
 * Runs a spirometry question on Android: it inflates a layout, binds the shared question control's
 * texts, visibility flags and progress values to the views, and relays device-manager and device
 * events back to that control. Patient attributes from the question's input-field results are
 * turned into an SDK Patient, which is needed to turn flow updates into predicted and actual
 * percentages. With no device connected, the action button starts discovery and found devices fill
 * a list; picking one stops discovery and connects, and the connection handler attaches a device
 * callback. With a device connected, the action button starts an FVC test. Its results are saved
 * as answers and redrawn as grids grouped by answer order. Event handlers subscribed during setup
 * are removed when the view leaves the window.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Java.Lang;
using Java.Text;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Sdk;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using Com.Spirometry.Spirobanksmartsdk;
using Device = Com.Spirometry.Spirobanksmartsdk.Device;
using Patient = Com.Spirometry.Spirobanksmartsdk.Patient;

namespace CaltaTro.eCOA.Droid.Controls
{
    /// <summary>
    /// Screen state lives on Control and reaches the views through one-way bindings, so this class
    /// mostly forwards clicks and SDK events and rebuilds the results grids.
    /// </summary>
    public class SpirobankSmartControl : LinearLayout
    {
        /// <summary>
        /// The cast requires the shared SpirobankSmartControl; another IQuestionControl type fails
        /// here with InvalidCastException. Initialize runs after Control is set because every setup
        /// step reads it.
        /// </summary>
        public SpirobankSmartControl(Context context, IQuestionControl control) : base(context)
        {
            Control = (CaltaTro.eCOA.Mobile.Shared.Controls.SpirobankSmartControl)control;
            Initialize();
        }

        /// <summary>
        /// Backs the device list adapter; adding or clearing entries refreshes the ListView through
        /// the CollectionChanged handler set in InitializeDeviceList.
        /// </summary>
        private ObservableCollection<DeviceInfoDisplay> DiscoveredDevices { get; set; } = new ObservableCollection<DeviceInfoDisplay>();
        /// <summary>
        /// Holds a reference to every binding made in SetBindings; MvvmLight bindings that nothing
        /// references can be garbage-collected and stop updating.
        /// </summary>
        private readonly List<Binding> _bindings = new List<Binding>();
        /// <summary>
        /// Obtained through DeviceManager.GetInstance, so the same manager can already hold a
        /// connected device when this view is built.
        /// </summary>
        private DeviceManager DeviceManager { get; set; }
        private DeviceCallback DeviceCallback { get; set; }
        private DeviceManagerCallback DeviceManagerCallback { get; set; }
        private ListAdapter<DeviceInfoDisplay> DeviceListAdapter { get; set; }
        private CaltaTro.eCOA.Mobile.Shared.Controls.SpirobankSmartControl Control { get; set; }
        /// <summary>
        /// Stays null unless all five patient attributes resolve; while null, no percentages or
        /// quality messages are computed.
        /// </summary>
        private Patient SpirobankPatient { get; set; }

        /// <summary>
        /// Inflation comes first because the bindings and device list look their views up with
        /// FindViewById. The device manager must exist before Control.Initialize, which is told
        /// whether a device is already connected.
        /// </summary>
        private void Initialize()
        {
            LayoutInflater inflater = (LayoutInflater)Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.SpirobankSmartLayout, this, true);

            InitializeDeviceManager();
            InitializeSpirobankPatient();
            InitializeDeviceList();
            SetBindings();

            // The null-conditional turns a missing manager into false rather than an exception.
            Control.Initialize(DeviceManager?.DeviceConnected != null);

            // After the minimum or all attempts are done, earlier results are redrawn from saved
            // answers instead of starting on an empty results area.
            if (Control.HasCompletedMinOrAllAttempts)
            {
                ReloadResultsGrid();
            }

            // A device callback is otherwise attached only in the connection handler, so a device
            // that was connected before this view existed would send its test events nowhere.
            if (Control.DeviceIsConnected)
            {
                SetDeviceCallback(DeviceManager.DeviceConnected);
            }
        }

        private void SetBindings()
        {
            // The status text is HTML turned into spanned text in legacy mode; a null source
            // becomes an empty Java string so TextFormatted never receives null.
            var statusTextBinding = this.SetBinding(() => Control.StatusText, () => StatusText.TextFormatted, BindingMode.OneWay);
            statusTextBinding.ConvertSourceToTarget(text =>
            {
                return text == null ? (ICharSequence)new Java.Lang.String("") : Html.FromHtml(text, FromHtmlOptions.ModeLegacy);
            });
            _bindings.Add(statusTextBinding);

            var actionButtonText = this.SetBinding(() => Control.ActionButtonText, () => ActionButton.Text, BindingMode.OneWay);
            _bindings.Add(actionButtonText);

            var actionButtonVisibility = this.SetBinding(() => Control.ShowActionButton, () => ActionButton.Visibility, BindingMode.OneWay);
            // Each Show flag maps true to Visible and false to Gone, so hidden parts take no
            // layout space.
            actionButtonVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(actionButtonVisibility);

            var actionProgressVisibility = this.SetBinding(() => Control.ShowActionProgress, () => ActionProgressBar.Visibility, BindingMode.OneWay);
            actionProgressVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(actionProgressVisibility);

            var deviceListVisibility = this.SetBinding(() => Control.ShowDeviceList, () => DeviceListViewContainer.Visibility, BindingMode.OneWay);
            deviceListVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(deviceListVisibility);

            var connectScreenVisibility = this.SetBinding(() => Control.ShowActionScreen, () => ConnectScreen.Visibility, BindingMode.OneWay);
            connectScreenVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(connectScreenVisibility);

            var testScreenVisibility = this.SetBinding(() =>
                Control.ShowTestScreen, () => TestScreen.Visibility, BindingMode.OneWay);
            testScreenVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(testScreenVisibility);

            var testProgressVisibility = this.SetBinding(() => Control.ShowTestProgress, () => TestProgressBar.Visibility, BindingMode.OneWay);
            testProgressVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(testProgressVisibility);

            // Fed by the rounded actual percentage passed to Control.FlowUpdated.
            var actualProgressValue = this.SetBinding(() => Control.ActualProgress, () => ActualProgressBar.Progress, BindingMode.OneWay);
            _bindings.Add(actualProgressValue);

            var actualProgressVisibility = this.SetBinding(() => Control.ShowActualProgress, () => ActualProgressBarContainer.Visibility, BindingMode.OneWay);
            actualProgressVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(actualProgressVisibility);

            // Fed by the rounded predicted percentage passed to Control.FlowUpdated.
            var predictedProgressValue = this.SetBinding(() => Control.PredictedProgress, () => PredictedProgressBar.Progress, BindingMode.OneWay);
            _bindings.Add(predictedProgressValue);

            var predictedProgressVisibility = this.SetBinding(() => Control.ShowPredictedProgress, () => PredictedProgressBarContainer.Visibility, BindingMode.OneWay);
            predictedProgressVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(predictedProgressVisibility);

            var resultsScreenVisibility = this.SetBinding(() => Control.ShowResultsScreen, () => ResultsScreen.Visibility, BindingMode.OneWay);
            resultsScreenVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(resultsScreenVisibility);

            var resultsTextBinding = this.SetBinding(() => Control.ResultsStatusText, () => ResultsStatusText.TextFormatted, BindingMode.OneWay);
            resultsTextBinding.ConvertSourceToTarget(text => { return text == null ? (ICharSequence)new Java.Lang.String("") : Html.FromHtml(text, FromHtmlOptions.ModeLegacy); });
            _bindings.Add(resultsTextBinding);

            // OneTime reads the text once, when the binding is made; later changes to YesText are
            // not shown.
            var yesText = this.SetBinding(() => Control.YesText, () => YesButton.Text, BindingMode.OneTime);
            _bindings.Add(yesText);

            // Enabled state stays one-way, so the control can lock or free the button while the
            // view is alive.
            var yesEnabled = this.SetBinding(() => Control.YesButtonEnabled, () => YesButton.Enabled, BindingMode.OneWay);
            _bindings.Add(yesEnabled);

            var noText = this.SetBinding(() => Control.NoText, () => NoButton.Text, BindingMode.OneTime);
            _bindings.Add(noText);

            var noEnabled = this.SetBinding(() => Control.NoButtonEnabled, () => NoButton.Enabled, BindingMode.OneWay);
            _bindings.Add(noEnabled);

            var yourValueText = this.SetBinding(() => Control.YourValueText, () => YourValueText.Text, BindingMode.OneTime);
            _bindings.Add(yourValueText);

            var targetValueText = this.SetBinding(() => Control.TargetValueText, () => TargetValueText.Text, BindingMode.OneTime);
            _bindings.Add(targetValueText);

            // These subscriptions are removed in OnDetachedFromWindow.
            ActionButton.Click += ActionButton_Click;
            YesButton.Click += YesButton_Click;
            NoButton.Click += NoButton_Click;
        }

        private void InitializeDeviceManager()
        {
            // The callback receives the control's error texts; its DeviceError event goes to
            // DeviceError, which clears the device list and passes the text on.
            DeviceManagerCallback = new DeviceManagerCallback(
                Control.DeviceManagerCoarseLocationError,
                Control.DeviceManagerBluetoothOffError,
                Control.DeviceManagerBluetoothLowError,
                Control.DeviceManagerConnectionError,
                Control.DeviceManagerDisconnectedError);

            DeviceManagerCallback.DiscoveredDevice += DeviceManagerCallback_DiscoveredDevice;
            DeviceManagerCallback.ConnectedDevice += DeviceManagerCallback_ConnectedDevice;
            DeviceManagerCallback.DeviceError += DeviceError;

            // Handlers are subscribed above before the callback is given to the manager.
            DeviceManager = DeviceManager.GetInstance(Context);
            DeviceManager.SetDeviceManagerCallback(DeviceManagerCallback);
        }

        private void InitializeDeviceList()
        {
            // The Context is cast to Activity, so this view must be created with an Activity
            // context.
            this.DeviceListAdapter = new ListAdapter<DeviceInfoDisplay>((Android.App.Activity)Context, this.DiscoveredDevices);
            this.DeviceListView.Adapter = this.DeviceListAdapter;
            this.DeviceListView.ItemClick += DeviceListView_ItemClick;

            // Any change to the adapter's collection calls NotifyDataSetChanged so the ListView
            // redraws its rows.
            this.DeviceListAdapter.AdapterCollection.CollectionChanged += (sender, args) =>
            {
                this.DeviceListAdapter.NotifyDataSetChanged();
            };
        }

        /// <summary>
        /// Collects birth date, height, weight, gender and ethnicity from patient-attribute input
        /// fields and builds the SDK Patient only when every one of them has a value.
        /// </summary>
        private void InitializeSpirobankPatient()
        {
            Date birthDate = null;
            float? height = null;
            float? weight = null;
            int? gender = null;
            int? ethnicity = null;

            foreach (var inputFieldTypeResult in Control.QuestionInputFieldTypeResults.Where(i => i.InputFieldTypeResult.IsPatientAttribute == true).Select(i => i.InputFieldTypeResult))
            {
                // SingleOrDefault yields null when no attribute matches and throws when two share
                // the detail id.
                PatientAttribute patientAttribute = Control.PatientAttributes.SingleOrDefault(pa => pa.PatientAttributeConfigurationDetailId ==
                    inputFieldTypeResult.PatientAttributeConfigurationDetailId);
                string attributeValue = patientAttribute?.AttributeValue;

                // handle choice translations
                if (attributeValue != null && patientAttribute != null && patientAttribute.PatientAttributeConfigurationDetail.PatientAttributeConfigurationDetailChoices.Any())
                {
                    // For choice attributes the stored value is a translation key. It is replaced
                    // by the matching choice's Text, or by null when no choice matches, which
                    // leaves that field unset.
                    List<PatientAttributeConfigurationDetailChoice> configChoices =
                        patientAttribute.PatientAttributeConfigurationDetail.PatientAttributeConfigurationDetailChoices;
                    attributeValue = configChoices.SingleOrDefault(c =>
                        c.TranslationKey == attributeValue)?.Text;
                }

                // The input field's Description picks the patient field; descriptions not listed
                // here are ignored.
                switch (inputFieldTypeResult.Description)
                {
                    case "Birth Date":
                        // The date is parsed from the raw AttributeValue with the configured
                        // pattern, not from the translated text.
                        birthDate = attributeValue == null ? null : ParseDateFromAttribute(patientAttribute);
                        break;
                    case "Height":
                        // float.Parse uses the invariant culture, so the stored value is read
                        // with a dot decimal separator whatever the device locale.
                        height = attributeValue == null ? (float?)null : float.Parse(attributeValue, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Weight":
                        // Parsed like height, with the invariant culture, so "72.5" reads as 72.5
                        // on every device locale.
                        weight = attributeValue == null ? (float?)null : float.Parse(attributeValue, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Gender":
                        // An unrecognised gender gives null, which alone keeps SpirobankPatient
                        // null.
                        gender = GetGenderCode(attributeValue);
                        break;
                    case "Ethnicity":
                        // GetEthnicityCode returns a code for any input, so this field is null
                        // only when no Ethnicity field is configured.
                        ethnicity = GetEthnicityCode(attributeValue);
                        break;
                }
            }

            // With any of the five missing, SpirobankPatient stays null and the test runs without
            // target percentages.
            if (birthDate != null && height != null && weight != null && gender != null && ethnicity != null)
            {
                SpirobankPatient = new Patient(birthDate, (float)height, (float)weight, (int)gender, (int)ethnicity);
            }
        }

        /// <summary>
        /// The work is handed to Control.ActionClicked as a callback. When that callback runs, a
        /// connected device starts an FVC test; otherwise discovery begins.
        /// </summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            Control.ActionClicked(() =>
            {
                if (Control.DeviceIsConnected)
                {
                    DeviceManager.DeviceConnected.StartTest(Context, Device.TestType.Fvc);
                }
                else
                {
                    DeviceManager.StartDiscovery(Context);
                }
            });
        }

        /// <summary>
        /// Discovery is stopped before connecting. The DeviceInfo is read by list position before
        /// the list is cleared, because clearing first would lose the tapped entry.
        /// </summary>
        private void DeviceListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Control.DeviceClicked();

            DeviceManager.StopDiscovery();
            DeviceManager.Connect(Context, DiscoveredDevices[e.Position].DeviceInfo);
            DiscoveredDevices.Clear();
        }

        /// <summary>
        /// The sender is the SDK DeviceInfo, wrapped so the list can show its name and serial. No
        /// duplicate check is made, so a device reported twice is listed twice.
        /// </summary>
        private void DeviceManagerCallback_DiscoveredDevice(object sender, EventArgs e)
        {
            var deviceInfo = new DeviceInfoDisplay((DeviceInfo)sender);
            this.DiscoveredDevices.Add(deviceInfo);

            Control.DeviceDiscovered();
        }

        /// <summary>
        /// The device callback is attached before the control is told, so test events from the new
        /// device already have handlers.
        /// </summary>
        private void DeviceManagerCallback_ConnectedDevice(object sender, EventArgs e)
        {
            SetDeviceCallback((Device)sender);
            Control.DeviceConnected();
        }

        /// <summary>
        /// Each call builds a new DeviceCallback and replaces the field. OnDetachedFromWindow
        /// unsubscribes only from the one held at that time.
        /// </summary>
        private void SetDeviceCallback(Device device)
        {
            DeviceCallback = new DeviceCallback(
                Control.SoftwareMessageUpdating,
                Control.SoftwareMessageComplete,
                Control.SoftwareMessageError);

            DeviceCallback.DeviceTestStarted += DeviceCallback_DeviceTestStarted;
            DeviceCallback.DeviceTestRestarted += DeviceCallback_DeviceTestRestarted;
            DeviceCallback.DeviceTestStopped += DeviceCallback_DeviceTestStopped;
            DeviceCallback.DeviceFlowUpdated += DeviceCallback_DeviceFlowUpdated;
            // FVC results are routed to the handler that saves answers and rebuilds the grid.
            DeviceCallback.ResultsFvcUpdated += DeviceCallback_ResultsPefFev1Updated;
            DeviceCallback.DeviceError += DeviceError;

            device.SetDeviceCallback(DeviceCallback);
        }

        /// <summary>
        /// The test screen is told whether a patient exists, because the predicted and actual bars
        /// need one.
        /// </summary>
        private void DeviceCallback_DeviceTestStarted(object sender, EventArgs e)
        {
            var isPatientSet = SpirobankPatient != null;
            Control.SetTestScreen(isPatientSet);
        }

        /// <summary>
        /// A restart is answered by stopping the test on the device that raised the event.
        /// </summary>
        private void DeviceCallback_DeviceTestRestarted(object sender, EventArgs e)
        {
            ((Device)sender).StopTest(Context);
        }

        private void DeviceCallback_DeviceTestStopped(object sender, EventArgs e)
        {
            Control.TestStopped();
        }

        /// <summary>
        /// Both percentages stay null without a patient. With one, SDK values are rounded with
        /// Math.Round's default to-even rule, e.g. 72.6 becomes 73 and 72.5 becomes 72.
        /// </summary>
        private void DeviceCallback_DeviceFlowUpdated(object sender, DeviceCallback.DeviceFlowEventArgs e)
        {
            int? predictedPercentage = null;
            int? actualPercentage = null;
            if (SpirobankPatient != null)
            {
                predictedPercentage =
                    (int)System.Math.Round((double)SpirobankPatient.PredictedPercentageOfTargetWithFlow(e.Flow, e.StepVolume, e.IsFirstPackage));
                actualPercentage =
                    (int)System.Math.Round((double)SpirobankPatient.ActualPercentageOfTargetWithFlow(e.Flow, e.StepVolume, e.IsFirstPackage));
            }

            Control.FlowUpdated(predictedPercentage, actualPercentage);
        }

        /// <summary>
        /// The sender is the FVC result. Results are saved and the grid is rebuilt before the
        /// results screen is set, so the new attempt is shown. The quality message is null when no
        /// patient is set.
        /// </summary>
        private void DeviceCallback_ResultsPefFev1Updated(object sender, EventArgs e)
        {
            ResultsFvc resultsFvc = (ResultsFvc)sender;
            var qualityMessageTranslation = SpirobankPatient != null
                ? GetQualityMessageTranslation(SpirobankPatient.GetQualityMessage(resultsFvc))
                : null;

            SaveResults(resultsFvc);
            ReloadResultsGrid();

            Control.SetResultsScreen(qualityMessageTranslation);
        }

        /// <summary>
        /// A device-manager or device error empties the discovered list, so stale entries cannot be
        /// tapped.
        /// </summary>
        private void DeviceError(object sender, TextEventArgs e)
        {
            this.DiscoveredDevices.Clear();
            Control.DeviceError(e.Text);
        }

        /// <summary>
        /// Records the attempt, then saves one timestamp answer with a null choice and one answer
        /// for each non-patient input field.
        /// </summary>
        private void SaveResults(ResultsFvc resultsFvc)
        {
            // The attempt is recorded before any answers for it are saved.
            Control.RecordAttempt();

            // save timestamp answer
            Control.SaveAnswer(null, DateTimeHelper.GetLocalTimeByTimeZone(System.DateTime.Now).ToString("dd-MMM-yyyy hh:mm:ss tt"),
                true, true);

            // save results answers
            var inputFieldTypeResults = Control.QuestionInputFieldTypeResults
                .Where(i => i.InputFieldTypeResult.IsPatientAttribute == false);

            // Each result field is saved under its own Choice, with its DisplayInApp and
            // SaveInPortal flags.
            foreach (var inputFieldTypeResult in inputFieldTypeResults)
            {
                var answerValue = ConvertCltoL(inputFieldTypeResult, resultsFvc);

                Control.SaveAnswer(inputFieldTypeResult.Choice, answerValue, inputFieldTypeResult.DisplayInApp, inputFieldTypeResult.SaveInPortal);
            }
        }

        /// <summary>
        /// Reads the FVC property named by the field's Description through PropertyHelper and
        /// divides it by 100. For a raw 345, units "l" and "lps" give "3.45", and "lpm" gives 3.45
        /// × 60 = "207.0". Any other unit returns the raw "345" unchanged. Parsing and formatting
        /// here use the current culture.
        /// </summary>
        private string ConvertCltoL(QuestionInputFieldTypeResult questionInputFieldTypeResult, ResultsFvc resultsFvc)
        {
            string path = questionInputFieldTypeResult.InputFieldTypeResult.Description;
            var unitOfMeasure = questionInputFieldTypeResult.InputFieldTypeResult.UnitOfMeasure;

            string resultValue = Helpers.PropertyHelper
                .GetPropertyValue(resultsFvc, path).ToString();
            var liters = decimal.Parse(resultValue) / 100;

            if ("l".Equals(unitOfMeasure) || "lps".Equals(unitOfMeasure))
            {
                resultValue = liters.ToString("0.00");
            }
            else if ("lpm".Equals(unitOfMeasure))
            {
                liters *= 60;
                resultValue = liters.ToString("0.0");
            }

            return resultValue;
        }

        /// <summary>
        /// Old grids are removed first so repeated reloads do not stack copies. Answers that share
        /// an AnswerOrder form one grid.
        /// </summary>
        private void ReloadResultsGrid()
        {
            ResultsContainer.RemoveAllViews();

            foreach (var answerGrid in Control.GetAnswersToDisplay().GroupBy(a => a.AnswerOrder))
            {
                var answerGridLayout = CreateResultsGrid(answerGrid.ToList());
                ResultsContainer.AddView(answerGridLayout);
            }
        }

        /// <summary>
        /// Builds one bordered grid: a header row titled by the answer with no choice, then a
        /// horizontal row with one column for each answer that has a ChoiceId.
        /// </summary>
        private LinearLayout CreateResultsGrid(List<Answer> answers)
        {
            LinearLayout stackLayout = new LinearLayout(Context)
            {
                LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1,
                    BottomMargin = 10
                },
                Orientation = Orientation.Vertical
            };
            stackLayout.SetBackgroundResource(Resource.Drawable.Anorexiad_Assessment_Grid);

            LinearLayout titleLayout = new LinearLayout(Context)
            {
                LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            titleLayout.SetBackgroundResource(Resource.Drawable.Anorexiad_Assessment_Grid_Headers);

            // The title comes from the answer saved without a choice, which SaveResults writes as
            // the timestamp.
            string titleLayoutText = answers.SingleOrDefault(a => a.Choice == null).FreeTextAnswer;

            TextView titleTextView = CreateTextView(titleLayoutText, GravityFlags.Left);
            titleLayout.AddView(titleTextView);

            LinearLayout resultsLayout = new LinearLayout(Context)
            {
                LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                },
                Orientation = Orientation.Horizontal
            };

            // The input field is found by ChoiceId to supply the column's result code and unit;
            // the answer gives the value.
            var inputFieldTypeResults = answers.Where(a => a.ChoiceId != null);
            foreach (var answer in inputFieldTypeResults)
            {
                var inputFieldTypeResult = Control.QuestionInputFieldTypeResults.SingleOrDefault(a => a.ChoiceId == answer.ChoiceId).InputFieldTypeResult;
                resultsLayout.AddView(CreateResultColumn(inputFieldTypeResult.ResultCode,
                    answer.FreeTextAnswer, inputFieldTypeResult.UnitOfMeasure));
            }

            stackLayout.AddView(titleLayout);
            stackLayout.AddView(resultsLayout);

            return stackLayout;
        }

        /// <summary>
        /// The No button finishes the question by clicking the footer's right button, so the
        /// Context must be a CaltaTroActivity.
        /// </summary>
        private void NoButton_Click(object sender, EventArgs e)
        {
            //finish the question through the footer's right button
            ((CaltaTroActivity)Context).FooterControl.FooterRightButton.PerformClick();
        }

        private void YesButton_Click(object sender, EventArgs e)
        {
            Control.SetActionScreen(Control.PleaseSelectStartText, Control.StartTestText, null);
        }

        /// <summary>
        /// Width 0 with a layout weight makes the columns share the row width in proportion to
        /// weight, so with the default of 1 every column is equally wide.
        /// </summary>
        private LinearLayout CreateResultColumn(string header, string value, string footer, float weight = 1)
        {
            LinearLayout result = new LinearLayout(Context)
            {
                LayoutParameters = new LayoutParams(0, ViewGroup.LayoutParams.MatchParent)
                {
                    Weight = weight
                },
                Orientation = Orientation.Vertical
            };
            result.SetBackgroundResource(Resource.Drawable.Anorexiad_Assessment_Grid_Content);

            TextView headerTextView = CreateTextView(header);
            TextView valueTextView = CreateTextView(value);
            TextView footerTextView = CreateTextView(footer);

            result.AddView(headerTextView);
            result.AddView(valueTextView);
            result.AddView(footerTextView);

            return result;
        }

        /// <summary>
        /// Builds a full-width white label with 5-pixel padding, centred unless a gravity is
        /// passed; grid titles pass Left.
        /// </summary>
        private TextView CreateTextView(string text, GravityFlags gravity = GravityFlags.Center)
        {
            TextView textView = new TextView(Context)
            {
                LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                Gravity = gravity,
                Text = text
            };
            textView.SetTextColor(Context.Resources.GetColor(Resource.Color.CaltaTroWhite));
            textView.SetPadding(5, 5, 5, 5);

            return textView;
        }

        /// <summary>
        /// Matches without regard to case, so "Male" gives 0 and "FEMALE" gives 1. Null or any
        /// other text gives null.
        /// </summary>
        private int? GetGenderCode(string gender)
        {
            int? genderCode = null;
            switch (gender?.ToLower())
            {
                case "male":
                    genderCode = 0;
                    break;
                case "female":
                    genderCode = 1;
                    break;
            }

            return genderCode;
        }

        /// <summary>
        /// Matches without regard to case; two spellings map to the same code, and null or unknown
        /// text falls to the default code.
        /// </summary>
        private int GetEthnicityCode(string ethnicity)
        {
            switch (ethnicity?.ToLower())
            {
                case "caucasian":
                    return 18;
                case "arican american":
                case "african american":
                    return 19;
                case "northeast asian":
                    return 20;
                case "southeast asian":
                    return 21;
                case "other":
                    return 22;
                default:
                    return 23;
            }
        }

        /// <summary>
        /// SimpleDateFormat uses the pattern stored on the attribute's configuration; a value that
        /// does not match makes Parse throw.
        /// </summary>
        private Date ParseDateFromAttribute(PatientAttribute patientAttribute)
        {
            return new SimpleDateFormat(patientAttribute.PatientAttributeConfigurationDetail.DateFormat).Parse(patientAttribute.AttributeValue);
        }

        /// <summary>
        /// Maps the SDK quality message number to the control's translated text; any number not
        /// listed returns null.
        /// </summary>
        private string GetQualityMessageTranslation(int qualityMessageEnum)
        {
            string qualityMessageTranslation = null;

            switch (qualityMessageEnum)
            {
                case 0: // DONT_HESITATE
                    qualityMessageTranslation = Control.QualityMessageDontEsitateText;
                    break;
                case 1: // BLOW_OUT_FASTER
                    qualityMessageTranslation = Control.QualityMessageBlowOutFasterText;
                    break;
                case 2: // BLOW_OUT_LONGER
                    qualityMessageTranslation = Control.QualityMessageBlowOutLongerText;
                    break;
                case 3: // ABRUPT_END
                    qualityMessageTranslation = Control.QualityMessageAbruptEndText;
                    break;
                case 4: // GOOD_BLOW
                    qualityMessageTranslation = Control.QualityMessageGoodBlowText;
                    break;
                case 5: // DONT_START_TOO_EARLY
                    qualityMessageTranslation = Control.QualityMessageDontStartTooEarlyText;
                    break;
                case 6: // AVOID_COUGHING
                    qualityMessageTranslation = Control.QualityMessageAvoidCoughingText;
                    break;
            }

            return qualityMessageTranslation;
        }

        /// <summary>
        /// List row wrapper whose DisplayText is the device name, a space, then its serial number.
        /// </summary>
        public class DeviceInfoDisplay : IDisplayText
        {
            public DeviceInfoDisplay(DeviceInfo deviceInfo)
            {
                DeviceInfo = deviceInfo;
            }

            public DeviceInfo DeviceInfo { get; set; }

            public string DisplayText
            {
                get { return DeviceInfo.Name + " " + DeviceInfo.SerialNumber; }
            }
        }

        public delegate void TextEventHandler(object sender, TextEventArgs e);
        /// <summary>
        /// Carries the error text passed to DeviceError and on to Control.DeviceError.
        /// </summary>
        public class TextEventArgs : EventArgs
        {
            public string Text { get; set; }
        }

        #region FindViewById

        /// <summary>
        /// Each view property looks its view up on first access and caches it, so it must not be
        /// read before the layout is inflated.
        /// </summary>
        public TextView StatusText
        {
            get { return _StatusText ?? (_StatusText = FindViewById<TextView>(Resource.Id.SpirobankSmartStatusText)); }
        }

        private TextView _StatusText;

        public LinearLayout ConnectScreen
        {
            get { return _ConnectScreen ?? (_ConnectScreen = FindViewById<LinearLayout>(Resource.Id.SpirobankSmartConnectScreen)); }
        }

        private LinearLayout _ConnectScreen;

        public LinearLayout DeviceListViewContainer
        {
            get { return _DeviceListViewContainer ?? (_DeviceListViewContainer = FindViewById<LinearLayout>(Resource.Id.SpirobankSmartDeviceListViewContainer)); }
        }

        private LinearLayout _DeviceListViewContainer;

        public ListView DeviceListView
        {
            get { return _DeviceListView ?? (_DeviceListView = FindViewById<ListView>(Resource.Id.SpirobankSmartDeviceListView)); }
        }

        private ListView _DeviceListView;

        public ProgressBar ActionProgressBar
        {
            get { return _ActionProgressBar ?? (_ActionProgressBar = FindViewById<ProgressBar>(Resource.Id.SpirobankSmartActionProgressBar)); }
        }

        private ProgressBar _ActionProgressBar;

        public TextView ActionButton
        {
            get { return _ActionButton ?? (_ActionButton = FindViewById<TextView>(Resource.Id.SpirobankSmartActionButton)); }
        }

        private TextView _ActionButton;

        public LinearLayout TestScreen
        {
            get { return _TestScreen ?? (_TestScreen = FindViewById<LinearLayout>(Resource.Id.SpirobankSmartTestScreen)); }
        }

        private LinearLayout _TestScreen;

        public ProgressBar PredictedProgressBar
        {
            get { return _PredictedProgressBar ?? (_PredictedProgressBar = FindViewById<ProgressBar>(Resource.Id.SpirobankSmartPredictedProgressBar)); }
        }

        private ProgressBar _PredictedProgressBar;

        public LinearLayout PredictedProgressBarContainer
        {
            get { return _PredictedProgressBarContainer ?? (_PredictedProgressBarContainer = FindViewById<LinearLayout>(Resource.Id.SpirobankSmartPredictedProgressBarContainer)); }
        }

        private LinearLayout _PredictedProgressBarContainer;

        public TextView TargetValueText
        {
            get { return _TargetValueText ?? (_TargetValueText = FindViewById<TextView>(Resource.Id.SpirobankSmartTargetValueText)); }
        }

        private TextView _TargetValueText;

        public ProgressBar TestProgressBar
        {
            get { return _TestProgressBar ?? (_TestProgressBar = FindViewById<ProgressBar>(Resource.Id.SpirobankSmartTestProgressBar)); }
        }

        private ProgressBar _TestProgressBar;

        public LinearLayout ActualProgressBarContainer
        {
            get { return _ActualProgressBarContainer ?? (_ActualProgressBarContainer = FindViewById<LinearLayout>(Resource.Id.SpirobankSmartActualProgressBarContainer)); }
        }

        private LinearLayout _ActualProgressBarContainer;

        public TextView YourValueText
        {
            get { return _YourValueText ?? (_YourValueText = FindViewById<TextView>(Resource.Id.SpirobankSmartYourValueText)); }
        }

        private TextView _YourValueText;

        public ProgressBar ActualProgressBar
        {
            get { return _ActualProgressBar ?? (_ActualProgressBar = FindViewById<ProgressBar>(Resource.Id.SpirobankSmartActualProgressBar)); }
        }

        private ProgressBar _ActualProgressBar;

        public LinearLayout ResultsScreen
        {
            get { return _ResultsScreen ?? (_ResultsScreen = FindViewById<LinearLayout>(Resource.Id.SpirobankSmartResultsScreen)); }
        }

        private LinearLayout _ResultsScreen;

        public LinearLayout ResultsContainer
        {
            get { return _ResultsContainer ?? (_ResultsContainer = FindViewById<LinearLayout>(Resource.Id.SpirobankSmartResultsContainer)); }
        }

        private LinearLayout _ResultsContainer;

        public TextView ResultsStatusText
        {
            get { return _ResultsStatusText ?? (_ResultsStatusText = FindViewById<TextView>(Resource.Id.SpirobankSmartResultsStatusText)); }
        }

        private TextView _ResultsStatusText;

        public TextView YesButton
        {
            get { return _YesButton ?? (_YesButton = FindViewById<TextView>(Resource.Id.SpirobankSmartYesButton)); }
        }

        private TextView _YesButton;

        public TextView NoButton
        {
            get { return _NoButton ?? (_NoButton = FindViewById<TextView>(Resource.Id.SpirobankSmartNoButton)); }
        }

        private TextView _NoButton;

        #endregion

        /// <summary>
        /// Removes the handlers so the shared device manager and the device callback no longer call
        /// into a detached view. DeviceCallback is checked for null because it exists only after a
        /// connection.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            DeviceManagerCallback.DiscoveredDevice -= DeviceManagerCallback_DiscoveredDevice;
            DeviceManagerCallback.ConnectedDevice -= DeviceManagerCallback_ConnectedDevice;
            DeviceManagerCallback.DeviceError -= DeviceError;

            if (DeviceCallback != null)
            {
                DeviceCallback.DeviceTestStarted -= DeviceCallback_DeviceTestStarted;
                DeviceCallback.DeviceTestRestarted -= DeviceCallback_DeviceTestRestarted;
                DeviceCallback.DeviceTestStopped -= DeviceCallback_DeviceTestStopped;
                DeviceCallback.DeviceFlowUpdated -= DeviceCallback_DeviceFlowUpdated;
                DeviceCallback.ResultsFvcUpdated -= DeviceCallback_ResultsPefFev1Updated;
                DeviceCallback.DeviceError -= DeviceError;
            }

            ActionButton.Click -= ActionButton_Click;
            YesButton.Click -= YesButton_Click;
            NoButton.Click -= NoButton_Click;

            base.OnDetachedFromWindow();
        }
    }
}
