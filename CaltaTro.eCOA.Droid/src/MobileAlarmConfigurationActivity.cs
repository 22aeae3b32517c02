/*
 * Shows the settings screen for one alarm's time, with every text from MobileAlarmConfigurationVm
 * bound one way. OnCreate binds the header, title, information and available-hours texts, ties
 * both footer buttons' visibility to the view model, and wires them to its back and next commands.
 * Only after that is the time picker built in code over Vm.TimePickerControlService and added to
 * its container, so the picker and the next command share that one service object.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Sets the time of one alarm with a time picker; the picker writes straight into the view
    /// model's TimePickerControlService, which Next reads when saving.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "MobileAlarmConfigurationActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MobileAlarmConfigurationActivity : CaltaTroActivity
    {
        private TextView _MobileAlarmTitleText;
        private TextView _MobileAlarmInformationText;
        private TextView _MobileAlarmAvailableText;
        private LinearLayout _MobileAlarmTimePickerContainer;

        /// <summary>
        /// Looked up from the locator on every access; the picker is built from whichever instance
        /// it returns during OnCreate.
        /// </summary>
        private MobileAlarmConfigurationVm Vm => App.Locator.MobileAlarmConfiguration;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.MobileAlarmConfiguration);

            SetBindings();
            // Runs after SetContentView, since the container it fills is found by id in the
            // layout.
            AddTimePickerToLayout();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.MobileAlarmConfigurationTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.MobileAlarmTitle, () => MobileAlarmTitleText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.MobileAlarmInformationText, () => MobileAlarmInformationText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.AvailableMobileAlarmHoursText, () => MobileAlarmAvailableText.Text, BindingMode.OneWay));

            // Each footer button's visibility follows its own flag, so either may be hidden while
            // the other shows.
            SetVisibilityBinding(() => Vm.ShowLeftButton, () => FooterControl.FooterLeftButton.Visibility);
            SetVisibilityBinding(() => Vm.ShowRightButton, () => FooterControl.FooterRightButton.Visibility);

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
            FooterControl.FooterRightButton.SetCommand("Click", Vm.NextCommand);
        }

        private void AddTimePickerToLayout()
        {
            // Built in code, like the missed visit date picker, because it needs the view model's
            // service for the alarm loaded in LoadState.
            var timePicker = new TimePickerControl(this, Vm.TimePickerControlService);
            // Centered inside the picker control's own bounds.
            timePicker.SetGravity(GravityFlags.Center);
            // Added at full container width and only as tall as it needs.
            MobileAlarmTimePickerContainer.AddView(timePicker, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
        }

        public TextView MobileAlarmTitleText => _MobileAlarmTitleText ?? (_MobileAlarmTitleText = FindViewById<TextView>(Resource.Id.MobileAlarmTitleText));

        public TextView MobileAlarmInformationText => _MobileAlarmInformationText ?? (_MobileAlarmInformationText = FindViewById<TextView>(Resource.Id.MobileAlarmInformationText));

        public TextView MobileAlarmAvailableText => _MobileAlarmAvailableText ?? (_MobileAlarmAvailableText = FindViewById<TextView>(Resource.Id.MobileAlarmAvailableText));

        /// <summary>
        /// The empty container in the layout that receives the picker built in code.
        /// </summary>
        public LinearLayout MobileAlarmTimePickerContainer => _MobileAlarmTimePickerContainer ?? (_MobileAlarmTimePickerContainer = FindViewById<LinearLayout>(Resource.Id.MobileAlarmTimePickerContainer));
    }
}
