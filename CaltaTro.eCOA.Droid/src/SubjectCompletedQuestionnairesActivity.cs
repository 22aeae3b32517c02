/*
 * Shows the subject's completed-questionnaires title and a logout button, and sets which header
 * and footer buttons and whether the version number are visible, all from view model flags.
 * OnCreate inflates the layout, and then SetBindings wires the texts, the visibilities and the
 * logout command.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Activity(Label = "SubjectCompletedQuestionnairesActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SubjectCompletedQuestionnairesActivity : CaltaTroActivity
    {
		private TextView _SubjectCompletedQuestionnairesTitle;
        public TextView SubjectCompletedQuestionnairesTitle
        {
            get { return _SubjectCompletedQuestionnairesTitle ?? (_SubjectCompletedQuestionnairesTitle = FindViewById<TextView>(Resource.Id.SubjectCompletedQuestionnairesTitle)); }
        }

        private LargeIconButtonControl _LogOut;
        public LargeIconButtonControl LogOut
    	{
    		// Found in the layout on first use and then cached; a lookup before SetContentView
    		// would find nothing.
    		get { return _LogOut ?? (_LogOut = FindViewById<LargeIconButtonControl>(Resource.Id.LogOut)); }
    	}

        private SubjectCompletedQuestionnairesVm Vm
        {
            get { return App.Locator.SubjectCompletedQuestionnaires; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Vm.UnloadView = UnloadView;
            SetContentView(Resource.Layout.screen_subjectcompletedquestionnaires);

            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            // The site header bindings are set up on every call, with false as the argument.
            SetUpSiteBasedHeaderBindings(false);

            // OneWay keeps the title and the logout label updated when these view model texts
            // change after binding.
            _bindings.Add(this.SetBinding(() => Vm.SubjectMenuCompletedQuestionnairesText, () => SubjectCompletedQuestionnairesTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.LogoutButtonText, () => LogOut.ButtonLabel.Text, BindingMode.OneWay));

            // One variable is reused for each visibility binding, and each binding is added to
            // _bindings before the variable is reassigned, so all of them stay held.
            var visibleBinding = this.SetBinding(() => Vm.ShowFooterLeftButton, () => FooterControl.FooterLeftButton.Visibility);
            _bindings.Add(visibleBinding);
            // Each flag maps true to Visible and false to Gone, so hidden buttons take no space in
            // the header or footer.
            visibleBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            visibleBinding = this.SetBinding(() => Vm.ShowFooterRightButton, () => FooterControl.FooterRightButton.Visibility);
            _bindings.Add(visibleBinding);
            visibleBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            
            visibleBinding = this.SetBinding(() => Vm.ShowHeaderBottomLeftButton, () => HeaderControl.HeaderBottomLeftButton.Visibility);
            _bindings.Add(visibleBinding);
            visibleBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            visibleBinding = this.SetBinding(() => Vm.ShowHeaderBottomRightButton, () => HeaderControl.HeaderBottomRightButton.Visibility);
            _bindings.Add(visibleBinding);
            visibleBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            
            // The application version in the footer follows ShowVersionNumber in the same way.
            visibleBinding = this.SetBinding(() => Vm.ShowVersionNumber, () => FooterControl.ApplicationVersion.Visibility);
            _bindings.Add(visibleBinding);
            visibleBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            
            // Clicking the logout button runs the view model's LogoutCommand.
            LogOut.SetCommand("Click", Vm.LogoutCommand);
        }
    }
}
