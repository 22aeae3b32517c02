/*
 * Shows a subject's eligibility screen and routes its buttons to view-model commands. OnCreate
 * first hands the view model the base UnloadView method, then inflates the layout, then calls
 * SetBindings. The bindings push view-model text into the header, the labels and the button
 * captions. The screen-fail, move-to-treatment and footer back buttons run the matching view-model
 * commands. All view properties find their widget lazily, so they only work once SetContentView
 * has run.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [SuppressMessage("ReSharper", "UnusedParameter.Local"), ExcludeFromCodeCoverage]
    [Activity(Label = "AddEditSubjectActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SubjectEligibilityActivity : CaltaTroActivity
    {
        private LinearLayout _mainInnerLayout;
        /// <summary>
        /// Each view property looks up its widget on first access and caches it in the backing
        /// field. Because of the ?? check, a null lookup, such as one made before SetContentView,
        /// is repeated on the next access instead of being cached.
        /// </summary>
        public LinearLayout MainInnerLayout => _mainInnerLayout ?? (_mainInnerLayout = FindViewById<LinearLayout>(Resource.Id.mainInnerLayout));

        private TextView _addSubjectHeaderText;
        public TextView AddSubjectHeaderText => _addSubjectHeaderText ?? (_addSubjectHeaderText = FindViewById<TextView>(Resource.Id.addSubjectHeaderText));

        private TextView _MeanScoreText;
        public TextView MeanScoreText => _MeanScoreText ?? (_MeanScoreText = FindViewById<TextView>(Resource.Id.MeanScoreText));

        private TextView _CalculatedMeanScore;
        public TextView CalculatedMeanScore => _CalculatedMeanScore ?? (_CalculatedMeanScore = FindViewById<TextView>(Resource.Id.CalculatedMeanScore));

        private TextView _CalculatedCompliance;
        public TextView CalculatedCompliance => _CalculatedCompliance ?? (_CalculatedCompliance = FindViewById<TextView>(Resource.Id.CalculatedCompliance));

        private TextView _ComplianceText;
        public TextView ComplianceText => _ComplianceText ?? (_ComplianceText = FindViewById<TextView>(Resource.Id.ComplianceText));

        private TextView _CalculatedStatusText;
        public TextView CalculatedStatusText => _CalculatedStatusText ?? (_CalculatedStatusText = FindViewById<TextView>(Resource.Id.CalculatedStatusText));

        private LargeIconButtonControl _MoveToTreatmentButton;
        public LargeIconButtonControl MoveToTreatmentButton => _MoveToTreatmentButton ?? (_MoveToTreatmentButton = FindViewById<LargeIconButtonControl>(Resource.Id.MoveToTreatmentButton));

        private LargeIconButtonControl _ScreenFailButton;
        public LargeIconButtonControl ScreenFailButton => _ScreenFailButton ?? (_ScreenFailButton = FindViewById<LargeIconButtonControl>(Resource.Id.ScreenFailButton));

        /// <summary>
        /// Vm asks the shared locator on every access instead of storing a reference, so every
        /// binding and command below targets whatever instance the locator returns at that moment.
        /// </summary>
        private SubjectEligibilityVm Vm => App.Locator.SubjectEligibility;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // This must be set before any view-model command can run, so that view-model logic can
            // call the base activity's UnloadView to close this screen.
            Vm.UnloadView = UnloadView;
            // This must come before SetBindings, because the bindings resolve their views through
            // FindViewById, which finds nothing until the layout is inflated.
            SetContentView(Resource.Layout.subject_eligibility);
            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // Storing each binding in _bindings keeps a strong reference to it. An MVVM Light
            // binding that nothing references can be garbage collected and then silently stops
            // updating.
            _bindings.Add(this.SetBinding(() => Vm.SubjectEligibilityTitleText, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));

            // OneWay means changes in the view model update the label, but nothing flows back from
            // the view.
            _bindings.Add(this.SetBinding(() => Vm.NumberEventsText,()=> MeanScoreText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.NumberEventsLabel, () => CalculatedMeanScore.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.NumberCompletionsText, () => ComplianceText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.NumberCompletionsLabel, () => CalculatedCompliance.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.CalculatedStatusText, () => CalculatedStatusText.Text, BindingMode.OneWay));

            _bindings.Add(this.SetBinding(() => Vm.ScreenFailButtonText, () => ScreenFailButton.ButtonLabel.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.TreatmentButtonText, () => MoveToTreatmentButton.ButtonLabel.Text, BindingMode.OneWay));

            ScreenFailButton.SetCommand("Click", Vm.ScreenFailCommand);
            MoveToTreatmentButton.SetCommand("Click", Vm.MoveToTreatmentCommand);
            SetNextButtons();
        }

        private void SetNextButtons()
        {
            // Unlike the other bindings here, the footer caption is bound TwoWay.
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text, BindingMode.TwoWay));
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }
    }
}
