/*
 * Shows an error screen. The view model's exception message is bound to a text view, and the
 * logout button runs the view model's logout command. OnCreate gives the view model a delegate
 * that unloads this activity, inflates the layout and then wires the bindings. The layout has to
 * be inflated first because the view getters find their views with FindViewById.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using System.Diagnostics.CodeAnalysis;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "ErrorViewActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class ErrorViewActivity : CaltaTroActivity
    {
        /// <summary>
        /// Read from App.Locator on every access rather than held in a field.
        /// </summary>
        private ErrorViewVm Vm
        {
            get { return App.Locator.ErrorView; }
        }

        TextView _errorMessageText;
        LargeIconButtonControl _LogoutButton;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = () => UnloadView();
            SetContentView(Resource.Layout.ErrorView);
            SetBindings();
        }

        public void SetBindings()
        {
            SetBaseBindings(this, Vm);
            _bindings.Add(this.SetBinding(() => Vm.ExceptionMessage, () => ErrorMessageText.Text));
            LogoutButton.SetCommand(nameof(LogoutButton.Click), Vm.LogoutCommand);
        }

        public TextView ErrorMessageText
        {
            get
            {
                // The view is cached after the first lookup that finds it. A null result is not
                // cached, so a call made before SetContentView simply looks again next time.
                if (null == _errorMessageText)
                    _errorMessageText = FindViewById<TextView>(Resource.Id.errorMessageText);
                return _errorMessageText;
            }
        }

        public LargeIconButtonControl LogoutButton
        {
            get
            {
                if (null == _LogoutButton)
                    _LogoutButton = FindViewById<LargeIconButtonControl>(Resource.Id.logoutButton);
                return _LogoutButton;
            }
        }
    }
}
