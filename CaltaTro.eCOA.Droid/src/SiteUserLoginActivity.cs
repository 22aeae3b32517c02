/*
 * Shows the site user login screen and connects its views to the shared SiteUserLoginVm. OnCreate
 * gives the view model the UnloadView delegate, inflates the layout, then runs SetBindings.
 * SetBindings binds labels and visibility flags one way, binds email and password both ways so
 * typing updates the view model, and routes button taps to view model commands. Only site-based
 * builds give the switch-protocol button a visibility binding and a command. Flipping the subject
 * toggle in either direction goes to the handheld start page, and OnDestroy detaches that handler.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "SiteUserActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SiteUserLoginActivity : CaltaTroActivity
    {
        private SiteUserLoginVm Vm => App.Locator.SiteUserLogin;

        /// <summary>
        /// Like the other view properties, this control is found in the inflated layout on first
        /// access and then cached, so none of these properties may be read before SetContentView.
        /// </summary>
        private BadgeIconControl _syncDataButton;
        public BadgeIconControl SyncDataButton => _syncDataButton ?? (_syncDataButton = FindViewById<BadgeIconControl>(Resource.Id.siteSyncDataButton));

        private TextView _DoctorIcon;
        public TextView DoctorIcon => _DoctorIcon ?? (_DoctorIcon = FindViewById<TextView>(Resource.Id.doctorIcon));

        private IconInputControl _EmailInput;
        public IconInputControl EmailInput => _EmailInput ?? (_EmailInput = FindViewById<IconInputControl>(Resource.Id.emailInput));

        private IconInputControl _PasswordInput;
        public IconInputControl PasswordInput => _PasswordInput ?? (_PasswordInput = FindViewById<IconInputControl>(Resource.Id.passwordInput));

        private LargeIconButtonControl _LoginButton;
        public LargeIconButtonControl LoginButton => _LoginButton ?? (_LoginButton = FindViewById<LargeIconButtonControl>(Resource.Id.loginButton));

        private LargeIconButtonControl _LoginButtonDisabled;
        public LargeIconButtonControl LoginButtonDisabled => _LoginButtonDisabled ?? (_LoginButtonDisabled = FindViewById<LargeIconButtonControl>(Resource.Id.loginButtonDisabled));

        private LargeIconButtonControl _SwitchProtocolButton;
        public LargeIconButtonControl SwitchProtocolButton => _SwitchProtocolButton ?? (_SwitchProtocolButton = FindViewById<LargeIconButtonControl>(Resource.Id.switchProtocolButtonControl));

        private TextView _LoginProtocolText;
        public TextView LoginProtocolText => _LoginProtocolText ?? (_LoginProtocolText = FindViewById<TextView>(Resource.Id.loginProtocolText));

        private TextView _LoginErrorText;
        public TextView LoginErrorText => _LoginErrorText ?? (_LoginErrorText = FindViewById<TextView>(Resource.Id.loginErrorText));

        private TextView _SettingsIcon;
        public TextView SettingsIcon => _SettingsIcon ?? (_SettingsIcon = FindViewById<TextView>(Resource.Id.settingsIcon));

        private TextView _HelpIcon;
        public TextView HelpIcon => _HelpIcon ?? (_HelpIcon = FindViewById<TextView>(Resource.Id.helpIcon));

        private Switch _SubjectToggleButton;
        public Switch SubjectToggleButton => _SubjectToggleButton ?? (_SubjectToggleButton = FindViewById<Switch>(Resource.Id.subjectUserToggleSwitch));

        private TextView _SubjectToggleText;
        public TextView SubjectToggleText => _SubjectToggleText ?? (_SubjectToggleText = FindViewById<TextView>(Resource.Id.subjectToggleText));

        private TextView _SiteUserToggleText;
        public TextView SiteUserToggleText => _SiteUserToggleText ?? (_SiteUserToggleText = FindViewById<TextView>(Resource.Id.siteUserToggleText));

        private TextView _LoginDisclaimerText;
        public TextView LoginDisclaimerText => _LoginDisclaimerText ?? (_LoginDisclaimerText = FindViewById<TextView>(Resource.Id.siteloginDisclaimer));


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Set before the layout and bindings, so the view model already holds this activity's
            // UnloadView method.
            Vm.UnloadView = UnloadView;

            // SetBindings reads the lazy view properties, so it must run after this inflation.
            SetContentView(Resource.Layout.SiteUserLoginView);

            SetBindings();
        }
        private void SetBindings()
        {
            //Manual set the font as the auto for the type to work was not behaving correctly
            DoctorIcon.Typeface = FontAwesomeHelper.FontFamily(Assets);

            _bindings.Add(this.SetBinding(() => Vm.SubjectToggleText, () => SubjectToggleText.Text));
            _bindings.Add(this.SetBinding(() => Vm.SiteUserToggleText, () => SiteUserToggleText.Text));
            _bindings.Add(this.SetBinding(() => Vm.LoginDisclaimerText, () => LoginDisclaimerText.Text));
            _bindings.Add(this.SetBinding(() => Vm.LoginErrorText, () => LoginErrorText.Text));
            _bindings.Add(this.SetBinding(() => Vm.CurrentProtocolName, () => LoginProtocolText.Text));
            // Enabled follows LoginButtonEnabled on its own, apart from the AllowLoginAttempt
            // visibility bindings below.
            _bindings.Add(this.SetBinding(() => Vm.LoginButtonEnabled, () => LoginButton.Enabled));

            // One way only: the badge shows while HasDirtyData is true and is Gone otherwise; the
            // chained ConvertSourceToTarget returns the same binding, and that is the object
            // stored.
            _bindings.Add(this.SetBinding(() => Vm.HasDirtyData, () => SyncDataButton.Badge.Visibility, BindingMode.OneWay).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));

            // Two-way binding keeps Vm.Email and Vm.Password in step with the input fields, so the
            // view model holds what the user types as they type it.
            _bindings.Add(this.SetBinding(() => Vm.Email, () => EmailInput.Input.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => Vm.Password, () => PasswordInput.Input.Text, BindingMode.TwoWay));


            var showLoginErrorBinding = this.SetBinding(() => Vm.ShowLoginError, () => LoginErrorText.Visibility);
            // Invisible rather than Gone keeps the error line's space reserved, so showing or
            // hiding an error does not move the other views.
            showLoginErrorBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible);
            _bindings.Add(showLoginErrorBinding);

            // LoginButton and LoginButtonDisabled are driven by the same AllowLoginAttempt flag
            // with opposite converters, so one of them is visible at a time: true shows
            // LoginButton, false shows LoginButtonDisabled.
            var showLoginButtonBinding = this.SetBinding(() => Vm.AllowLoginAttempt, () => LoginButton.Visibility, BindingMode.OneWay);
            showLoginButtonBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(showLoginButtonBinding);

            var showLoginButtonDisabledBinding = this.SetBinding(() => Vm.AllowLoginAttempt, () => LoginButtonDisabled.Visibility);
            showLoginButtonDisabledBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Gone : ViewStates.Visible);
            _bindings.Add(showLoginButtonDisabledBinding);

            var showSubjectToggle = this.SetBinding(() => Vm.ShowSubjectToggleButton, () => SubjectToggleButton.Visibility);
            _bindings.Add(showSubjectToggle);
            showSubjectToggle.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            var showSubjectToggleText= this.SetBinding(() => Vm.ShowSubjectToggleText, () => SubjectToggleText.Visibility);
            _bindings.Add(showSubjectToggleText);
            showSubjectToggleText.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            // A second binding on the same text in OneTime mode copies the current value once; the
            // earlier default-mode binding for SubjectToggleText also stays registered.
            _bindings.Add(this.SetBinding(() => Vm.SubjectToggleText, () => SubjectToggleText.Text, BindingMode.OneTime));

            var showSiteUserToggleText= this.SetBinding(() => Vm.ShowSiteUserToggleText, () => SiteUserToggleText.Visibility);
            _bindings.Add(showSiteUserToggleText);
            showSiteUserToggleText.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            // Same pattern as above: a OneTime copy of SiteUserToggleText added beside the earlier
            // default-mode binding.
            _bindings.Add(this.SetBinding(() => Vm.SiteUserToggleText, () => SiteUserToggleText.Text, BindingMode.OneTime));

            var helpIconShow = this.SetBinding(() => Vm.ShowHelpIcon, () => HelpIcon.Visibility);
            _bindings.Add(helpIconShow);
            helpIconShow.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            // When AppHelper.SiteBased is false, the switch-protocol button keeps the visibility
            // set in the layout and gets no click command.
            if (AppHelper.SiteBased)
            {
                // Hide switch protocol button so if MultiProtocol=0 call the user still logs in with subject login.
                var showSwitchProtocolButton = this.SetBinding(() => Vm.IsMultiProtocol, () => SwitchProtocolButton.Visibility);
                showSwitchProtocolButton.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
                _bindings.Add(showSwitchProtocolButton);

                //Switch Protocol button command
                SwitchProtocolButton.SetCommand("Click", SwitchProtocol());
            }

            // A plain event handler rather than a binding, so it has to be removed by hand in
            // OnDestroy.
            SubjectToggleButton.CheckedChange += SubjectToggleButton_CheckedChange;

            // Taps on login, settings and help go straight to view model commands.
            LoginButton.SetCommand("Click", Vm.LoginCommand);
            SettingsIcon.SetCommand("Click", Vm.SettingsMenuCommand);
            HelpIcon.SetCommand("Click", Vm.AboutButtonCommand);

            SyncDataButton.SetCommand("Click", Vm.SyncDataCommand);
            _bindings.Add(this.SetBinding(() => Vm.SyncEnabled, () => SyncDataButton.Enabled, BindingMode.OneWay));
        }

        void SubjectToggleButton_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Runs on every checked change, so toggling either way navigates; the sender and the
            // new checked state are ignored, and the command gets a null parameter.
            Vm.NavigateToHandheldStartPage.Execute(null);
        }

        protected override void OnDestroy()
        {
            // Unsubscribed before the base teardown, so the switch no longer holds a reference
            // back to this activity once it is destroyed.
            SubjectToggleButton.CheckedChange -= SubjectToggleButton_CheckedChange;
            base.OnDestroy();
        }

        
    }
}
