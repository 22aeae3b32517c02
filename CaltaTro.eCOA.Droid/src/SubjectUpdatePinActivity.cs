/*
 * Runs a two-step PIN change with a new-PIN pad and a confirm pad on one screen.
 * Vm.OnConfirmPinPage decides which pad is shown: false shows the new-PIN pad and true shows the
 * confirm pad. The hidden pad is set to Gone, so it takes no layout space. Both accept buttons run
 * UpdatePinNextCommand, and both footer buttons run UpdatePinBackCommand. Vm.IsRightToLeft chooses
 * which footer button is visible. Typed digits reach Vm.Pin and Vm.ConfirmPin through Changed
 * handlers, which OnDestroy removes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [SuppressMessage("ReSharper", "UnusedParameter.Local"),ExcludeFromCodeCoverage]
    [Activity(Label = "SubjectUpdatePinActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SubjectUpdatePinActivity : CaltaTroActivity
    {
        SubjectUpdatePinVm Vm => App.Locator.SubjectUpdatePin;

        private PatientPINNumericPadControl _ConfirmPinNumericPad;
        public PatientPINNumericPadControl ConfirmPinNumericPad => _ConfirmPinNumericPad ?? (_ConfirmPinNumericPad = FindViewById<PatientPINNumericPadControl>(Resource.Id.ConfirmPinNumericPad));

        private PatientPINNumericPadControl _NewPinNumericPad;
        public PatientPINNumericPadControl NewPinNumericPad => _NewPinNumericPad ?? (_NewPinNumericPad = FindViewById<PatientPINNumericPadControl>(Resource.Id.NewPinNumericPad));

        private TextView _UpdatePinText;
        public TextView UpdatePinText => _UpdatePinText ?? (_UpdatePinText = FindViewById<TextView>(Resource.Id.UpdatePinText));

        private TextView _UpdatePinErrorText;
        public TextView UpdatePinErrorText => _UpdatePinErrorText ?? (_UpdatePinErrorText = FindViewById<TextView>(Resource.Id.UpdatePinErrorText));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
          
            Vm.UnloadView = UnloadView;
            
            SetContentView(Resource.Layout.subject_update_pin);
            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // The header title is bound only when AppHelper.SiteBased is true; otherwise the
            // header text is left as the base bindings and the layout set it.
            if (AppHelper.SiteBased)
            {
                _bindings.Add(this.SetBinding(() => Vm.SubjectUpdatePinTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.TwoWay));
            }
            // Values typed on the pads reach the view model through the Changed handlers
            // subscribed below, not through these bindings alone.
            _bindings.Add(this.SetBinding(() => Vm.Pin, () => NewPinNumericPad.NumericPadValue, BindingMode.Default));
            _bindings.Add(this.SetBinding(() => Vm.ConfirmPin, () => ConfirmPinNumericPad.NumericPadValue, BindingMode.Default));
            _bindings.Add(this.SetBinding(() => Vm.UpdatePinText, () => UpdatePinText.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => Vm.UpdatePinMainErrorText, () => UpdatePinErrorText.Text, BindingMode.TwoWay));

            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text, BindingMode.Default));
            _bindings.Add(this.SetBinding(() => Vm.RightButtonText, () => FooterControl.FooterRightButton.ButtonLabel.Text, BindingMode.Default));

            // The two pad bindings use opposite converters. For example, when OnConfirmPinPage is
            // false, the new pad is Visible and the confirm pad is Gone. When it becomes true,
            // they swap, so exactly one pad is shown at a time.
            var newPintBinding = this.SetBinding(() => Vm.OnConfirmPinPage, () => NewPinNumericPad.Visibility);
            _bindings.Add(newPintBinding);
            newPintBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Gone : ViewStates.Visible);

            var confirmPinBinding = this.SetBinding(() => Vm.OnConfirmPinPage, () => ConfirmPinNumericPad.Visibility);
            _bindings.Add(confirmPinBinding);
            confirmPinBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            // The footer converters work the same way. When IsRightToLeft is true, the left button
            // is Gone and the right one is Visible, and false reverses this. Both buttons run the
            // same back command, so only the visible side changes.
            var leftButtonVisibilityBinding = this.SetBinding(()=> Vm.IsRightToLeft, () => FooterControl.FooterLeftButton.Visibility);
            _bindings.Add(leftButtonVisibilityBinding);
            leftButtonVisibilityBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Gone : ViewStates.Visible);

            var rightButtonVisibilityBinding = this.SetBinding(() => Vm.IsRightToLeft, () => FooterControl.FooterRightButton.Visibility);
            _bindings.Add(rightButtonVisibilityBinding);
            rightButtonVisibilityBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            var visibilityBinding = this.SetBinding(() => Vm.ShowMainPinError, () => UpdatePinErrorText.Visibility, BindingMode.TwoWay);

            // Invisible rather than Gone keeps the error line's space reserved, so the pads do not
            // move when the error shows or hides.
            visibilityBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible);
            _bindings.Add(visibilityBinding);

            NewPinNumericPad.Changed += NewPinNumericPadChanged;
            ConfirmPinNumericPad.Changed += ConfirmPinNumericPadChanged;
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.UpdatePinBackCommand);
            FooterControl.FooterRightButton.SetCommand("Click", Vm.UpdatePinBackCommand);
            // Both steps share UpdatePinNextCommand, so the view model's own state must tell the
            // new-PIN step from the confirm step.
            NewPinNumericPad.NumericPadAcceptButton.SetCommand("Click", Vm.UpdatePinNextCommand);
            ConfirmPinNumericPad.NumericPadAcceptButton.SetCommand("Click", Vm.UpdatePinNextCommand);
        }
        private void NewPinNumericPadChanged(object sender, EventArgs e)
        {
            // Each change copies the whole pad value into Vm.Pin; the confirm pad's handler below
            // does the same for Vm.ConfirmPin.
            Vm.Pin = NewPinNumericPad.NumericPadValue;
        }

        private void ConfirmPinNumericPadChanged(object sender, EventArgs e)
        {
            Vm.ConfirmPin = ConfirmPinNumericPad.NumericPadValue;
        }

        protected override void OnDestroy()
        {
            // Both handlers are detached so the pads' events do not keep this destroyed activity
            // referenced.
            NewPinNumericPad.Changed -= NewPinNumericPadChanged;
            ConfirmPinNumericPad.Changed -= ConfirmPinNumericPadChanged;
           
            
            base.OnDestroy();
        }
    }
}
