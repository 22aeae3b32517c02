/*
 * Start screen where the user chooses to log in as a subject or as a caregiver, with a switch that
 * leads to site user login and a help icon for the about command. OnCreate inflates the layout and
 * then wires text bindings, button commands and the switch's CheckedChange handler, which
 * OnDestroy detaches.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Activity(Label = "SelectUserActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectUserActivity : CaltaTroActivity
    {
		private TextView _SelectUserTitle;
        public TextView SelectUserTitle
        {
            get { return _SelectUserTitle ?? (_SelectUserTitle = FindViewById<TextView>(Resource.Id.SelectUserTitle)); }
        }

        private LargeIconButtonControl _SelectSubjectButton;
        public LargeIconButtonControl SelectSubjectButton
        {
            get { return _SelectSubjectButton ?? (_SelectSubjectButton = FindViewById<LargeIconButtonControl>(Resource.Id.SelectSubjectButton)); }
        }

        private TextView _SubjectToggleText;
        public TextView SubjectToggleText
        {
            get { return _SubjectToggleText ?? (_SubjectToggleText = FindViewById<TextView>(Resource.Id.SubjectToggleText)); }
        }

		private TextView _SiteUserToggleText;
        public TextView SiteUserToggleText
        {
            get { return _SiteUserToggleText ?? (_SiteUserToggleText = FindViewById<TextView>(Resource.Id.SiteUserToggleText)); }
        }

        private LargeIconButtonControl _SelectCaregiverButton;
        public LargeIconButtonControl SelectCaregiverButton
        {
            get { return _SelectCaregiverButton ?? (_SelectCaregiverButton = FindViewById<LargeIconButtonControl>(Resource.Id.SelectCaregiverButton)); }
        }

        private TextView _HelpIcon;
        public TextView HelpIcon
        {
            get { return _HelpIcon ?? (_HelpIcon = FindViewById<TextView>(Resource.Id.HelpIcon)); }
        }

        private Switch _SubjectToggleButton;
        public Switch SubjectToggleButton
        {
            get { return _SubjectToggleButton ?? (_SubjectToggleButton = FindViewById<Switch>(Resource.Id.SubjectToggleButton)); }
        }

        private SelectUserVm Vm
        {
            get { return App.Locator.SelectUser; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The view model gets UnloadView before anything else so it can close this screen.
            Vm.UnloadView = UnloadView;
            SetContentView(Resource.Layout.screen_selectuser);

            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            // These bindings use the default one-way mode, so later text changes in the view model
            // reach the labels and button captions.
            _bindings.Add(this.SetBinding(() => Vm.SubjectToggleText, () => SubjectToggleText.Text));
            _bindings.Add(this.SetBinding(() => Vm.SiteUserToggleText, () => SiteUserToggleText.Text));
            _bindings.Add(this.SetBinding(() => Vm.SelectUserTitle, () => SelectUserTitle.Text));
            _bindings.Add(this.SetBinding(() => Vm.SelectSubjectText, () => SelectSubjectButton.ButtonLabel.Text));
            _bindings.Add(this.SetBinding(() => Vm.SelectCareGiverText, () => SelectCaregiverButton.ButtonLabel.Text));
            SelectSubjectButton.SetCommand("Click", Vm.SubjectLoginCommand);
            SelectCaregiverButton.SetCommand("Click", Vm.CaregiverLoginCommand);
            // The switch is handled through its CheckedChange event rather than SetCommand, so any
            // change of its checked state calls the handler.
            SubjectToggleButton.CheckedChange += SubjectToggleButton_CheckedChange;
            // Clicking the help icon text runs the view model's AboutButtonCommand.
            HelpIcon.SetCommand("Click", Vm.AboutButtonCommand);
        }

	    private void SubjectToggleButton_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
	    {
			// The handler does not read e.IsChecked, so switching on or off runs the same site
			// user login navigation, with no command parameter.
			Vm.NavigateToSiteUserLogin.Execute(null);
	    }

	    protected override void OnDestroy()
	    {
	        // Detaching the handler stops the switch from calling into this activity after it is
	        // destroyed.
	        SubjectToggleButton.CheckedChange -= SubjectToggleButton_CheckedChange;
	        base.OnDestroy();
	    }
	}
}
