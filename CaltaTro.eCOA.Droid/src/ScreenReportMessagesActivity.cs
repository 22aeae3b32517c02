/*
 * Presents a screen with two buttons: one runs the view model's show-report command and the other
 * runs its exit-report command. OnCreate gives the view model a delegate that unloads this
 * activity, then sets the layout, and only then binds. The binding has to wait because both button
 * getters search the inflated layout.
 */
using Android.App;
using Android.OS;
using GalaSoft.MvvmLight.Helpers;
using System.Diagnostics.CodeAnalysis;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "ScreenReportMessagesActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class ScreenReportMessagesActivity : CaltaTroActivity
    {
        private ScreenReportMessagesVm Vm
        {
            get { return App.Locator.ScreenReportMessages; }
        }

        LargeIconButtonControl _ShowReportButton;
        LargeIconButtonControl _ExitReportButton;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The lambda captures this activity, so the view model can close the screen it is
            // driving.
            Vm.UnloadView = () => UnloadView();
            SetContentView(Resource.Layout.ScreenReportMessagesView);
            SetBindings();
        }

        public void SetBindings()
        {
            // Base bindings are set up first. The buttons are then wired with MvvmLight's
            // SetCommand, so a Click on each button executes the matching view model command.
            SetBaseBindings(this, Vm);
            ShowReportButton.SetCommand(nameof(ShowReportButton.Click), Vm.ShowReportCommand);
            ExitReportButton.SetCommand(nameof(ExitReportButton.Click), Vm.ExitReportCommand);
        }

        public LargeIconButtonControl ShowReportButton
        {
            get
            {
                if (null == _ShowReportButton)
                    _ShowReportButton = FindViewById<LargeIconButtonControl>(Resource.Id.showReportButton);
                return _ShowReportButton;
            }
        }

        public LargeIconButtonControl ExitReportButton
        {
            get
            {
                if (null == _ExitReportButton)
                    _ExitReportButton = FindViewById<LargeIconButtonControl>(Resource.Id.exitReportButton);
                return _ExitReportButton;
            }
        }
    }
}
