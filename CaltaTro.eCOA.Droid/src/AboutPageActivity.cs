/*
 * Shows a read-only device information page whose texts all come from AboutPageVm through one-way
 * bindings. OnCreate hands the view model its unload callback, inflates the layout and only then
 * binds, because every bound view is found by id inside the inflated layout. Each label is a
 * lazily cached view property, and each binding is added to the base class's _bindings list.
 * Besides the back button, the page's only input is a click on its header.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Read-only device information: software version, connectivity, site, last sync, battery and
    /// free space, each under its title.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "AboutPageActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AboutPageActivity : CaltaTroActivity
    {
        /// <summary>
        /// Each field caches the view that its matching property below finds by id on first use; a
        /// null result is not stored, so a missing id is looked up again on every access.
        /// </summary>
        private TextView _AboutPageHeader;
        private TextView _SoftwareVersionTitle;
        private TextView _SoftwareVersionText;
        private TextView _ConnectionStatusTitle;
        private TextView _ConnectionStatus;
        private TextView _SiteAssignedTitle;
        private TextView _SiteAssigned;
        private TextView _LastSyncDateTitle;
        private TextView _LastSyncDate;
        private TextView _BatteryLevelTitle;
        private TextView _BatteryLevel;
        private TextView _FreeSpaceTitle;
        private TextView _FreeSpace;

        /// <summary>
        /// Read from the locator on every access rather than stored, so all bindings and commands
        /// below go to whatever instance the locator returns at that moment.
        /// </summary>
        private AboutPageVm Vm => App.Locator.AboutPage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Assigned before the layout and bindings, so the view model can call this screen's
            // UnloadView as soon as it holds it.
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings, since the view properties call FindViewById, which
            // finds nothing until the layout is set.
            SetContentView(Resource.Layout.AboutPage);

            SetBindings();
        }

        private void SetBindings()
        {
            // Base bindings come first; the lines below add this page's own bindings to the same
            // _bindings list.
            SetBaseBindings(this, Vm);

            // The page title goes into the shared header control from the base class rather than
            // into a view of this layout.
            _bindings.Add(this.SetBinding(() => Vm.AboutPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.AboutPageHeaderText, () => AboutPageHeader.Text, BindingMode.OneWay));

            _bindings.Add(this.SetBinding(() => Vm.SoftwareVersionTitle, () => SoftwareVersionTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SoftwareVersion, () => SoftwareVersionText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.ConnectionStatusTitle, () => ConnectionStatusTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.ConnectivityStatus, () => ConnectionStatus.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SiteAssignedTitle, () => SiteAssignedTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SiteAssigned, () => SiteAssigned.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.LastSyncDateTitle, () => LastSyncDateTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.LastSyncTime, () => LastSyncDate.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.BatteryLevelTitle, () => BatteryLevelTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.BatteryLevel, () => BatteryLevel.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.FreeSpaceTitle, () => FreeSpaceTitle.Text, BindingMode.OneWay));
            // FreeSpace is filled in later by a background task, so this binding must follow it.
            _bindings.Add(this.SetBinding(() => Vm.FreeSpace, () => FreeSpace.Text, BindingMode.OneWay));

            // Ties the back button's visibility to BackButtonVisible through the base class
            // helper, unlike the text bindings above.
            SetVisibilityBinding(() => Vm.BackButtonVisible, () => FooterControl.FooterLeftButton.Visibility);
            // The admin menu (behind its PIN) opens from the page header.
            AboutPageHeader.Click += (sender, e) => Vm.NavigateToAdminMenu();
            // The back button runs the view model's BackCommand on each click.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        /// <summary>
        /// Same cache-on-first-find pattern as every view property of this class.
        /// </summary>
        public TextView AboutPageHeader => _AboutPageHeader ?? (_AboutPageHeader = FindViewById<TextView>(Resource.Id.AboutPageHeader));

        public TextView SoftwareVersionTitle => _SoftwareVersionTitle ?? (_SoftwareVersionTitle = FindViewById<TextView>(Resource.Id.SoftwareVersionTitle));

        public TextView SoftwareVersionText => _SoftwareVersionText ?? (_SoftwareVersionText = FindViewById<TextView>(Resource.Id.SoftwareVersionText));

        public TextView ConnectionStatusTitle => _ConnectionStatusTitle ?? (_ConnectionStatusTitle = FindViewById<TextView>(Resource.Id.ConnectionStatusTitle));

        public TextView ConnectionStatus => _ConnectionStatus ?? (_ConnectionStatus = FindViewById<TextView>(Resource.Id.ConnectionStatus));

        public TextView SiteAssignedTitle => _SiteAssignedTitle ?? (_SiteAssignedTitle = FindViewById<TextView>(Resource.Id.SiteAssignedTitle));

        public TextView SiteAssigned => _SiteAssigned ?? (_SiteAssigned = FindViewById<TextView>(Resource.Id.SiteAssigned));

        public TextView LastSyncDateTitle => _LastSyncDateTitle ?? (_LastSyncDateTitle = FindViewById<TextView>(Resource.Id.LastSyncDateTitle));

        public TextView LastSyncDate => _LastSyncDate ?? (_LastSyncDate = FindViewById<TextView>(Resource.Id.LastSyncDate));

        public TextView BatteryLevelTitle => _BatteryLevelTitle ?? (_BatteryLevelTitle = FindViewById<TextView>(Resource.Id.BatteryLevelTitle));

        public TextView BatteryLevel => _BatteryLevel ?? (_BatteryLevel = FindViewById<TextView>(Resource.Id.BatteryLevel));

        public TextView FreeSpaceTitle => _FreeSpaceTitle ?? (_FreeSpaceTitle = FindViewById<TextView>(Resource.Id.FreeSpaceTitle));

        public TextView FreeSpace => _FreeSpace ?? (_FreeSpace = FindViewById<TextView>(Resource.Id.FreeSpace));
    }
}
