/*
 * Shows the settings menu screen and wires its views to the shared SettingsMenuVm through
 * MvvmLight bindings and commands. OnCreate gives the view model the UnloadView delegate, inflates
 * the layout, then binds the views and sets the icon font. The views are looked up lazily, so
 * binding must follow SetContentView. Tapping the Wi-Fi panel opens the platform's Wi-Fi network
 * picker. The Wi-Fi name and icon are refreshed from the view model on restart and on every focus
 * change, which includes coming back from that picker.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Droid.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Droid.Controls;
using Android.Graphics;
using GalaSoft.MvvmLight.Helpers;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "SettingsMenuActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SettingsMenuActivity : CaltaTroActivity, IYPrimeActivity
    {
        private SettingsMenuVm Vm => App.Locator.SettingsMenu;
        private RelayCommand _wifiCommand;
        /// <summary>
        /// Created on first use and cached; it starts the system Wi-Fi picker through the
        /// PICK_WIFI_NETWORK intent action, which opens a new activity above this screen, so coming
        /// back calls OnRestart.
        /// </summary>
        public RelayCommand WifiCommand => _wifiCommand ?? (_wifiCommand = new SingleClickCommand(() =>
                                               StartActivity(new Android.Content.Intent("android.net.wifi.PICK_WIFI_NETWORK"))));

        /// <summary>
        /// Each view property finds its view in the inflated layout on first access and caches it;
        /// a lookup that returns null is not cached and is tried again on the next access.
        /// </summary>
        private TextView _SettingsHeaderText;
        public TextView SettingsHeaderText => _SettingsHeaderText ?? (_SettingsHeaderText = FindViewById<TextView>(Resource.Id.settingsHeader));

        private LargeIconButtonControl _BackButton;
        public LargeIconButtonControl BackButton => _BackButton ?? (_BackButton = FindViewById<LargeIconButtonControl>(Resource.Id.returnIconButton));

        private BadgeIconButtonControl _SyncDataButton;
        public BadgeIconButtonControl SyncDataButton => _SyncDataButton ?? (_SyncDataButton = FindViewById<BadgeIconButtonControl>(Resource.Id.syncDataButton));

        private RelativeLayout _WifiSettingsPanel;
        public RelativeLayout WifiSettingsPanel => _WifiSettingsPanel ?? (_WifiSettingsPanel = FindViewById<RelativeLayout>(Resource.Id.wifiSettingsPanel));

        private TextView _WifiName;
        public TextView WifiName => _WifiName ?? (_WifiName = FindViewById<TextView>(Resource.Id.wifiName));

        private TextView _WifiIcon;
        public TextView WifiIcon => _WifiIcon ?? (_WifiIcon = FindViewById<TextView>(Resource.Id.wifiIcon));

        private TextView _WifiIconBackground;
        public TextView WifiIconBackground => _WifiIconBackground ?? (_WifiIconBackground = FindViewById<TextView>(Resource.Id.wifiIconBackground));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Gives the view model this activity's UnloadView method to call.
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings and SetFontTypes, because their lazy view lookups find
            // nothing until the layout is inflated.
            SetContentView(Resource.Layout.SettingsMenuView);

            SetBindings();
            SetFontTypes();
        }
        protected override void OnRestart()
        {
            base.OnRestart();
            // Refreshes the Wi-Fi values when the activity comes back from being stopped, for
            // example after the Wi-Fi picker closes.
            Vm.SetWifiConnectionValues();
        }
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Runs both when focus is gained and when it is lost; the null-conditional call skips
            // the refresh if the locator returns no view model.
            Vm?.SetWifiConnectionValues();
        }

        private void SetFontTypes()
        {
            Typeface typeFace = Typeface.CreateFromAsset(Application.Assets, "fa-solid-900.ttf");

            // Both icon views use the solid icon font from the app assets; the background's glyph
            // is fixed here, while WifiIcon's text comes from the Vm.WifiIcon binding.
            WifiIcon.SetTypeface(typeFace, TypefaceStyle.Normal);
            WifiIconBackground.SetTypeface(typeFace, TypefaceStyle.Normal);
            
            //Set Hardcoded Values
            WifiIconBackground.Text = FontAwesomeHelper.FAWifi;
        }

        public void SetBindings()
        {
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);

            _bindings.Add(this.SetBinding(() => Vm.SettingsMenuInstructions, () => SettingsHeaderText.Text));
            _bindings.Add(this.SetBinding(() => Vm.SettingsMenuPageTitle, () => HeaderControl.HeaderTopCenterText.Text));

            _bindings.Add(this.SetBinding(() => Vm.SyncDataButtonText, () => SyncDataButton.ButtonLabel.Text));
            _bindings.Add(this.SetBinding(() => Vm.ApplicationVersion, () => FooterControl.ApplicationVersion.Text));

            var hasDirtyDataBindingButton = this.SetBinding(() => Vm.HasDirtyData, () => SyncDataButton.Badge.Visibility);
            _bindings.Add(hasDirtyDataBindingButton);
            // True shows the unsynced-data badge; false uses Gone, which also removes the badge
            // from the layout.
            hasDirtyDataBindingButton.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            SyncDataButton.SetCommand("Click", Vm.SyncDataCommand);
            _bindings.Add(this.SetBinding(() => Vm.SyncEnabled, () => SyncDataButton.Enabled, BindingMode.OneWay));

            _bindings.Add(this.SetBinding(() => Vm.WifiName, () => WifiName.Text));
            _bindings.Add(this.SetBinding(() => Vm.WifiIcon, () => WifiIcon.Text));

            var setupAddBackButton = this.SetBinding(() => Vm.ShowHeaderBottomLeftButton, () => HeaderControl.HeaderBottomLeftButton.Visibility);
            _bindings.Add(setupAddBackButton);
            // Header buttons use Invisible rather than Gone, so a hidden button still keeps its
            // space in the header.
            setupAddBackButton.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Invisible);

            var showSyncDataButton = this.SetBinding(() => Vm.ShowHeaderBottomRightButton, () => HeaderControl.HeaderBottomRightButton.Visibility);
            _bindings.Add(showSyncDataButton);
            showSyncDataButton.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Invisible);

            WifiSettingsPanel.SetCommand("Click", WifiCommand);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }
    }
}
