/*
 * Shows a two-button menu for an open-ended questionnaire, bound one way to OpenEndedMenuVm.
 * OnCreate sets the layout and binds the page title, both instruction texts and both button
 * labels. The new button starts a questionnaire through StartNewQuestionnaireCommand, the update
 * button runs ShowExistingEntries, and the footer's left button runs BackCommand.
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
    /// <summary>
    /// Two-button menu for an open-ended questionnaire: start a new entry, or view the earlier
    /// ones.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "OpenEndedMenuActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OpenEndedMenuActivity : CaltaTroActivity
    {
        /// <summary>
        /// Cached on first lookup by id, as in the other screens.
        /// </summary>
        private TextView _NewButtonInstructionText;
        private LargeIconButtonControl _NewButton;
        private TextView _UpdateButtonInstructionText;
        private LargeIconButtonControl _UpdateButton;

        private OpenEndedMenuVm Vm => App.Locator.OpenEndedMenu;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.OpenEndedMenu);

            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.OpenEndedMenuPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.NewButtonInstructions, () => NewButtonInstructionText.Text, BindingMode.OneWay));
            // Large icon buttons take their text through their ButtonLabel, not directly.
            _bindings.Add(this.SetBinding(() => Vm.NewButtonText, () => NewButton.ButtonLabel.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.UpdateButtonInstructions, () => UpdateButtonInstructionText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.UpdateButtonText, () => UpdateButton.ButtonLabel.Text, BindingMode.OneWay));

            // Each button runs its own view model command on click; neither passes a parameter.
            NewButton.SetCommand("Click", Vm.StartNewQuestionnaireCommand);
            UpdateButton.SetCommand("Click", Vm.ShowExistingEntries);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        public TextView NewButtonInstructionText => _NewButtonInstructionText ?? (_NewButtonInstructionText = FindViewById<TextView>(Resource.Id.NewButtonInstructionText));

        public LargeIconButtonControl NewButton => _NewButton ?? (_NewButton = FindViewById<LargeIconButtonControl>(Resource.Id.NewButton));

        public TextView UpdateButtonInstructionText => _UpdateButtonInstructionText ?? (_UpdateButtonInstructionText = FindViewById<TextView>(Resource.Id.UpdateButtonInstructionText));

        public LargeIconButtonControl UpdateButton => _UpdateButton ?? (_UpdateButton = FindViewById<LargeIconButtonControl>(Resource.Id.UpdateButton));
    }
}
