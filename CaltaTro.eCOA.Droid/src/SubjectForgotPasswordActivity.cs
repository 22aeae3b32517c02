/*
 * Shows the subject their security question and takes a numeric answer on a pad. OnCreate
 * registers UnloadView, inflates the layout and calls Vm.SetUpData before SetBindings. This order
 * matters because the OneTime bindings read the view model only once and see only the state it
 * leaves. Every change on the pad copies the typed value into Vm.SubjectPin and hides the error.
 * The pad's accept button runs SubmitAnswerCommand. The Changed handler added in SetBindings is
 * removed again in OnDestroy.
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
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [SuppressMessage("ReSharper", "UnusedParameter.Local"), ExcludeFromCodeCoverage]
    [Activity(Label = "SubjectForgotPasswordActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SubjectForgotPasswordActivity : CaltaTroActivity
    {
        SubjectForgotPasswordVm Vm => App.Locator.SubjectForgotPassword;

        private TextView _SubjectForgotPasswordQuestion;
        public TextView SubjectForgotPasswordQuestion => _SubjectForgotPasswordQuestion ?? (_SubjectForgotPasswordQuestion = FindViewById<TextView>(Resource.Id.SubjectForgotPasswordQuestion));

        private NumericPadControl _SubjectForgotPasswordQuestionAnswer;
        public NumericPadControl SubjectForgotPasswordQuestionAnswer => _SubjectForgotPasswordQuestionAnswer ?? (_SubjectForgotPasswordQuestionAnswer = FindViewById<NumericPadControl>(Resource.Id.SubjectForgotPasswordQuestionAnswer));

        private TextView _IncorrectAnswerError;
        public TextView IncorrectAnswerError => _IncorrectAnswerError ?? (_IncorrectAnswerError = FindViewById<TextView>(Resource.Id.IncorrectAnswerError));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.subject_forgot_password);
            Vm.SetUpData();
            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // With OneTime, the question text is read once here; later changes to
            // SecurityQuestionDisplay never reach the view.
            _bindings.Add(this.SetBinding(() => Vm.SecurityQuestionDisplay, () => SubjectForgotPasswordQuestion.Text, BindingMode.OneTime));

            // The error text is also fixed at bind time; only its visibility, bound at the end of
            // this method, follows the view model.
            _bindings.Add(this.SetBinding(() => Vm.IncorrectAnswerError, () => IncorrectAnswerError.Text, BindingMode.OneTime));
            SubjectForgotPasswordQuestionAnswer.NumericPadAcceptButton.SetCommand("Click", Vm.SubmitAnswerCommand);
            SubjectForgotPasswordQuestionAnswer.Changed += SubjectForgotPasswordQuestionAnswerChanged;
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text, BindingMode.OneTime));
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);

            var binding = this.SetBinding(() => Vm.ShowIncorrectAnswerError, () => IncorrectAnswerError.Visibility, BindingMode.OneWay);

            // true maps to Visible and false to Invisible. Invisible keeps the view's space, so
            // the layout does not shift when the error appears.
            binding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible);

            _bindings.Add(binding);
        }

        private void SubjectForgotPasswordQuestionAnswerChanged(object sender, EventArgs e)
        {
            // This handler copies the pad's whole current value on every change. Clearing
            // ShowIncorrectAnswerError hides the error through the visibility binding as soon as
            // the subject edits the answer.
            Vm.SubjectPin = SubjectForgotPasswordQuestionAnswer.NumericPadValue;
            Vm.ShowIncorrectAnswerError = false;
        }

        protected override void OnDestroy()
        {
            // Removing the handler stops the pad's event from holding a reference to this activity
            // after it is destroyed.
            SubjectForgotPasswordQuestionAnswer.Changed -= SubjectForgotPasswordQuestionAnswerChanged;
            base.OnDestroy();
        }
    }
}
