/*
 * Runs the subject PIN login screen by binding the layout's views to the login view model.
 * OnCreate sets the layout first and then wires bindings and commands, because every view property
 * finds its view in that layout. OnStart asks the view model to run its root check on the UI
 * thread each time the screen starts. The switch's CheckedChange handler is attached in
 * SetBindings and removed in OnDestroy. All bindings go into the shared _bindings list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics;

using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using Color = Android.Graphics.Color;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "SubjectLoginActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SubjectLoginActivity : CaltaTroActivity
    {
        /// <summary>
        /// Each view property below looks up its view by id on first access and caches it; a null
        /// result is not cached, so a lookup made before SetContentView is retried on the next
        /// access.
        /// </summary>
        private BadgeIconControl _syncDataButton;
        public BadgeIconControl SyncDataButton { get { return _syncDataButton ?? (_syncDataButton = FindViewById<BadgeIconControl>(Resource.Id.SyncDataButton)); } }
        private TextView _HeaderTopLeftText;
        public TextView HeaderTopLeftText { get { return _HeaderTopLeftText ?? (_HeaderTopLeftText = FindViewById<TextView>(Resource.Id.HeaderTopLeftText)); } }
        private TextView _HeaderTopRightText;
        public TextView HeaderTopRightText { get { return _HeaderTopRightText ?? (_HeaderTopRightText = FindViewById<TextView>(Resource.Id.HeaderTopRightText)); } }
        private TextView _SubjectLoginTitle;
        public TextView SubjectLoginTitle { get { return _SubjectLoginTitle ?? (_SubjectLoginTitle = FindViewById<TextView>(Resource.Id.SubjectLoginTitle)); } }
        private Switch _SubjectToggleButton;
        public Switch SubjectToggleButton { get { return _SubjectToggleButton ?? (_SubjectToggleButton = FindViewById<Switch>(Resource.Id.SubjectToggleButton)); } }
        private PatientPINNumericPadControl _SubjectLoginNumericPad;
        public PatientPINNumericPadControl SubjectLoginNumericPad { get { return _SubjectLoginNumericPad ?? (_SubjectLoginNumericPad = FindViewById<PatientPINNumericPadControl>(Resource.Id.SubjectLoginNumericPad)); } }
        private TextView _SubjectLoginErrorMessage;
        public TextView SubjectLoginErrorMessage { get { return _SubjectLoginErrorMessage ?? (_SubjectLoginErrorMessage = FindViewById<TextView>(Resource.Id.SubjectLoginErrorMessage)); } }
        private Button _SubjectForgotPassword;
        public Button SubjectForgotPassword { get { return _SubjectForgotPassword ?? (_SubjectForgotPassword = FindViewById<Button>(Resource.Id.SubjectForgotPassword)); } }
        private TextView _SubjectToggleText;
        public TextView SubjectToggleText { get { return _SubjectToggleText ?? (_SubjectToggleText = FindViewById<TextView>(Resource.Id.SubjectToggleText)); } }
        private TextView _SiteUserToggleText;
        public TextView SiteUserToggleText { get { return _SiteUserToggleText ?? (_SiteUserToggleText = FindViewById<TextView>(Resource.Id.SiteUserToggleText)); } }
        private LargeIconButtonControl _SwitchUserButton;
        public LargeIconButtonControl SwitchUserButton { get { return _SwitchUserButton ?? (_SwitchUserButton = FindViewById<LargeIconButtonControl>(Resource.Id.SwitchUserButton)); } }
        private LinearLayout _Footer;
        public LinearLayout Footer { get { return _Footer ?? (_Footer = FindViewById<LinearLayout>(Resource.Id.Footer)); } }
        private IconControl _HelpIcon;
        public IconControl HelpIcon { get { return _HelpIcon ?? (_HelpIcon = FindViewById<IconControl>(Resource.Id.HelpIcon)); } }

        /// <summary>
        /// Read from App.Locator on every access, so each binding and command uses whichever
        /// instance the locator returns at that moment.
        /// </summary>
        private Mobile.Shared.ViewModels.SubjectLoginVm Vm { get { return App.Locator.SubjectLogin; } }

        protected override void OnStart()
        {
            base.OnStart();
            // CheckBeginInvokeOnUI runs the lambda at once when already on the UI thread and
            // otherwise posts it there, so the async root check always starts on the UI thread,
            // after base.OnStart.
            GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI(async () =>
                {
                    await Vm.CheckRootAsync();
                });
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Assigned before the layout and bindings are set up, so the view model can already
            // call back into this activity while they are being wired.
            this.Vm.UnloadView = UnloadView;

            // Must come before both binding calls, because the lazy view properties they touch
            // call FindViewById, which searches this layout.
            SetContentView(Resource.Layout.Layout_Subject_Login);

            SetBaseBindings(this, Vm);

            SetBindings();
        }

        public void SetBindings()
        {
            // OneTime copies the title once; later changes in the view model do not reach this
            // TextView.
            _bindings.Add(this.SetBinding(() => Vm.SubjectLoginTitle, () => SubjectLoginTitle.Text, BindingMode.OneTime));

            if (AppHelper.SiteBased)
            {
                // In site-based mode the same title also feeds the header's centre text, and
                // TwoWay lets header edits flow back into Vm.SubjectLoginTitle.
                _bindings.Add(this.SetBinding(() => Vm.SubjectLoginTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.TwoWay));
            }

            // The badge is removed from layout (Gone) when there is no dirty data and shown when
            // HasDirtyData is true.
            _bindings.Add(this.SetBinding(() => Vm.HasDirtyData, () => SyncDataButton.Badge.Visibility, BindingMode.OneWay).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));

            // The sync command and enabled-state binding are wired only when the view lookup found
            // the button.
            if (SyncDataButton != null)
            {
                SyncDataButton.SetCommand("Click", Vm.SyncDataCommand);

                _bindings.Add(this.SetBinding(() => Vm.SyncEnabled, () => SyncDataButton.Enabled, BindingMode.OneWay));
            }

            // TwoWay keeps the typed PIN and Vm.UserPin in step, so clearing UserPin in the view
            // model also clears the pad.
            Binding<string, string> userPinBinding = this.SetBinding(() => Vm.UserPin, () => SubjectLoginNumericPad.NumericPadValue, BindingMode.TwoWay);
            // The pad is a custom control, so the binding is told to watch its Changed event;
            // without it nothing signals a pad edit, and entered digits would not be copied back
            // into Vm.UserPin.
            userPinBinding.ObserveTargetEvent(nameof(SubjectLoginNumericPad.Changed));
            _bindings.Add(userPinBinding);

            _bindings.Add(this.SetBinding(() => Vm.SubjectLoginError, () => SubjectLoginErrorMessage.Text, BindingMode.TwoWay));

            // Invisible rather than Gone keeps the error line's space in the layout, so showing or
            // hiding the message does not move the views around it.
            _bindings.Add(this.SetBinding(() => Vm.ShowSubjectLoginError, () => SubjectLoginErrorMessage.Visibility).ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible));

            _bindings.Add(this.SetBinding(() => Vm.ForgotPasswordButtonText, () => SubjectForgotPassword.Text, BindingMode.OneTime));

            _bindings.Add(this.SetBinding(() => Vm.ShowForgotPassword, () => SubjectForgotPassword.Visibility).ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible));
            // The bitwise OR adds underlining and keeps whatever paint flags the button already
            // had.
            SubjectForgotPassword.PaintFlags = SubjectForgotPassword.PaintFlags | PaintFlags.UnderlineText;
            SubjectForgotPassword.SetCommand("Click", Vm.ForgotPasswordCommand);

            _bindings.Add(this.SetBinding(() => Vm.SwitchUserButtonText, () => SwitchUserButton.ButtonLabel.Text, BindingMode.OneTime));

            // Unlike the Invisible bindings above, Gone removes the switch-user button from layout
            // when ShowSwitchUserButton is false.
            Binding<bool, ViewStates> switchUserBinding = this.SetBinding(() => Vm.ShowSwitchUserButton, () => SwitchUserButton.Visibility);
            _bindings.Add(switchUserBinding);
            switchUserBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            SwitchUserButton.SetCommand("Click", Vm.SwitchUserCommand);

            Binding<bool, ViewStates> showSubjectToggleText = this.SetBinding(() => Vm.ShowSubjectToggleText, () => SubjectToggleText.Visibility);
            _bindings.Add(showSubjectToggleText);
            showSubjectToggleText.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(this.SetBinding(() => Vm.SubjectToggleText, () => SubjectToggleText.Text, BindingMode.OneTime));

            Binding<bool, ViewStates> showSiteUserToggleText = this.SetBinding(() => Vm.ShowSiteUserToggleText, () => SiteUserToggleText.Visibility);
            _bindings.Add(showSiteUserToggleText);
            showSiteUserToggleText.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(this.SetBinding(() => Vm.SiteUserToggleText, () => SiteUserToggleText.Text, BindingMode.OneTime));

            Binding<bool, ViewStates> SubjectToggleButtonShown = this.SetBinding(() => Vm.ShowSubjectToggleButton, () => SubjectToggleButton.Visibility);
            _bindings.Add(SubjectToggleButtonShown);
            SubjectToggleButtonShown.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            Binding<bool, ViewStates> careGiverFooterShown = this.SetBinding(() => Vm.ShowCareGiverFooter, () => FooterControl.Visibility);
            _bindings.Add(careGiverFooterShown);
            careGiverFooterShown.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            Binding<bool, ViewStates> subjectlFooterShown = this.SetBinding(() => Vm.ShowSubjectFooter, () => Footer.Visibility);
            _bindings.Add(subjectlFooterShown);
            subjectlFooterShown.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            // No mode is given, so the library's default mode applies to the footer's left-button
            // label.
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text));

            // Any change of the switch, whether to checked or unchecked, leads to the same
            // navigation; the new checked state is not read.
            SubjectToggleButton.CheckedChange += SubjectToggleButton_CheckedChange;

            // Pressing the pad's accept button runs LoginCommand, which reads the PIN that the
            // TwoWay binding above copied into Vm.UserPin.
            SubjectLoginNumericPad.NumericPadAcceptButton.SetCommand("Click", Vm.LoginCommand);
            HelpIcon.SetCommand("Click", Vm.HelpIconCommand);

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.SelectUserCommand);
        }

        private void SubjectToggleButton_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Runs with a null parameter whatever the switch state in e.
            Vm.NavigateToSiteUserLogin.Execute(null);
        }

        protected override void OnDestroy()
        {
            // Matches the subscription made in SetBindings, and runs before base.OnDestroy.
            SubjectToggleButton.CheckedChange -= SubjectToggleButton_CheckedChange;

            base.OnDestroy();
        }
    }
}
