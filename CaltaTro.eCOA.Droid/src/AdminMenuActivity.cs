/*
 * Runs the portrait admin menu screen and connects its views to the shared admin menu view model.
 * On creation it gives the view model the screen's unload callback, resets the admin login,
 * inflates the layout and then wires every binding. Text bindings fill labels and button captions.
 * The PIN field is bound both ways to the password. Boolean flags decide, through a Visible/Gone
 * conversion, whether the admin area, the PIN area, the update configuration button and the
 * configuration note are shown. Buttons and the footer's left button run view model commands.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Activity(
         Label = "AdminMenuActivity",
         Theme = "@style/MainTheme",
         ScreenOrientation = ScreenOrientation.Portrait)]
    public class AdminMenuActivity : CaltaTroActivity, IYPrimeActivity
    {
        /// <summary>
        /// Backing caches for the lazily looked-up view properties at the end of the class; each
        /// stays null until its property is first read.
        /// </summary>
        private TextView _adminMenuHeaderText;
        private LargeIconButtonControl _resetDeviceButton;
        private LargeIconButtonControl _updateConfigurationButton;
        private LargeIconButtonControl _viewScheduledOSAlarmsButton;
        private LargeIconButtonControl _loginAdminButton;
        private LinearLayout _adminInnerLayout;
        private LinearLayout _pinInnerLayout;
        private EditText _adminPin;
        private TextView _configModeNote;

        /// <summary>
        /// Read from the shared locator on every access rather than stored, so this screen always
        /// talks to whatever instance the locator holds.
        /// </summary>
        private AdminMenuVm Vm => App.Locator.AdminMenu;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Gives the view model this screen's unload method before anything else runs, so its
            // commands can close the screen.
            Vm.UnloadView = UnloadView;
            Vm.ResetAdminLogin();

            // Must come before SetBindings: the view properties use FindViewById, which finds
            // nothing until the layout is inflated.
            SetContentView(Resource.Layout.AdminMenu);
            SetBindings();
        }

        /// <summary>
        /// set the data and command bindings for all applicable controllers
        /// </summary>
        public void SetBindings()
        {
            // common bindings
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);
            // Runs after the base and header bindings. It adds the scheduled alarm button's label
            // and command only for non-site-based use.
            SetScheduledAlarmBindings();

            _bindings.Add(this.SetBinding(
                () => Vm.AdminMenuInstructions,
                () => AdminMenuHeaderText.Text, BindingMode.TwoWay));

            _bindings.Add(this.SetBinding(
                () => Vm.AdminMenuPageTitle,
                () => this.HeaderControl.HeaderTopCenterText.Text));

            // Two-way, so each edit in the PIN field is written to Vm.Password, and clearing
            // Password in the view model empties the field.
            _bindings.Add(this.SetBinding(
                () => Vm.Password,
                () => AdminPin.Text, BindingMode.TwoWay));

            _bindings.Add(this.SetBinding(
                () => Vm.ResetDeviceButtonText,
                () => ResetDeviceButton.ButtonLabel.Text));

            _bindings.Add(this.SetBinding(
                () => Vm.UpdateConfigurationButtonText,
                () => UpdateConfigurationButton.ButtonLabel.Text));

            _bindings.Add(this.SetBinding(
                () => Vm.ConfigModeNoteText,
                () => ConfigModeNote.Text));

            // Data Visibility Bindings
            // make sure that the boolean value trips the correct button to display
            var adminMenuBinding = this.SetBinding(
                () => Vm.ShowAdminMenu,
                () => AdminInnerLayout.Visibility,
                BindingMode.TwoWay,
                false,
                false);

            // Maps the flag to a view state, for example true gives Visible and false gives Gone.
            // Gone also frees the layout space the admin area would take.
            adminMenuBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(adminMenuBinding);

            var pinMenuBinding = this.SetBinding(
                    () => Vm.ShowAdminPin,
                    () => PinInnerLayout.Visibility,
                    BindingMode.TwoWay,
                    false,
                    false);

            pinMenuBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(pinMenuBinding);

            // Despite its variable name, this binding controls whether the update configuration
            // button is shown.
            var resetDeviceBinding = this.SetBinding(
                    () => Vm.ShowUpdateConfiguration,
                    () => UpdateConfigurationButton.Visibility,
                    BindingMode.TwoWay,
                    false,
                    false);

            resetDeviceBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(resetDeviceBinding);

            var configModeNoteBinding = this.SetBinding(
                    () => Vm.ShowConfigModeNote,
                    () => ConfigModeNote.Visibility,
                    BindingMode.TwoWay,
                    false,
                    false);

            configModeNoteBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(configModeNoteBinding);

            // command bindings
            ResetDeviceButton.SetCommand(
                "Click",
                Vm.ResetDeviceCommand);

            UpdateConfigurationButton.SetCommand(
                "Click",
                Vm.UpdateConfigurationCommand);

            // The typed PIN reaches the view model through the two-way Password binding above, so
            // GoCommand can read it from Vm.Password.
            LoginAdminButton.SetCommand(
               "Click",
               Vm.GoCommand);

            (AdminPin as TextView).SetTextColor(Color.White);

            // Footer Bindings
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        /// <summary>
        /// When AppHelper.SiteBased is true, nothing is bound here, so the scheduled alarms button
        /// keeps its layout caption and has no click command.
        /// </summary>
        private void SetScheduledAlarmBindings()
        {
            if (AppHelper.SiteBased == false)
            {
                _bindings.Add(this.SetBinding(
                    () => Vm.ViewScheduledOSAlarmsButtonText,
                    () => ViewScheduledOSAlarmsButton.ButtonLabel.Text));
                
                ViewScheduledOSAlarmsButton.SetCommand(
                    "Click",
                    Vm.ViewScheduledOSAlarmsCommand);
            }
        }

        /// <summary>
        /// Each property looks up its view once and caches it in the matching field. A null lookup
        /// result is stored as null, so the next read tries again.
        /// </summary>
        public TextView AdminMenuHeaderText => _adminMenuHeaderText ?? (_adminMenuHeaderText = FindViewById<TextView>(Resource.Id.TxtAdminMenuHeader));
        public LargeIconButtonControl ResetDeviceButton => _resetDeviceButton ?? (_resetDeviceButton = FindViewById<LargeIconButtonControl>(Resource.Id.BtnResetDevice));
        public LargeIconButtonControl UpdateConfigurationButton => _updateConfigurationButton ?? (_updateConfigurationButton = FindViewById<LargeIconButtonControl>(Resource.Id.BtnUpdateConfiguration));
        public LargeIconButtonControl ViewScheduledOSAlarmsButton => _viewScheduledOSAlarmsButton ?? (_viewScheduledOSAlarmsButton = FindViewById<LargeIconButtonControl>(Resource.Id.BtnViewScheduledOSAlarms));
        public LargeIconButtonControl LoginAdminButton => _loginAdminButton ?? (_loginAdminButton = FindViewById<LargeIconButtonControl>(Resource.Id.BtnLoginAdmin));
        public LinearLayout AdminInnerLayout => _adminInnerLayout ?? (_adminInnerLayout = FindViewById<LinearLayout>(Resource.Id.adminMenuInnerLayout));
        public LinearLayout PinInnerLayout => _pinInnerLayout ?? (_pinInnerLayout = FindViewById<LinearLayout>(Resource.Id.pinInnerLayout));
        public EditText AdminPin => _adminPin ?? (_adminPin = FindViewById<EditText>(Resource.Id.AdminPin));
        public TextView ConfigModeNote => _configModeNote ?? (_configModeNote = FindViewById<TextView>(Resource.Id.configModeNote));
    }
}
