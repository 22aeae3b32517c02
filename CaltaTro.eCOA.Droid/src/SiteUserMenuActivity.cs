/*
 * Builds the site user's handheld menu from SiteUserMenuVm. OnCreate inflates the layout, and
 * SetBindings then wires every control in one pass. Each button gets a one-way label binding and a
 * click command, and most also get a visibility flag. The sync button additionally binds its
 * enabled state and a badge that shows while HasDirtyData is true. Controls are found lazily and
 * cached, so none may be touched before SetContentView.
 */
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
    /// <summary>
    /// The site user's menu on a handheld: the subject assigned to the device, assigning or
    /// unassigning a subject, visits, sync, about and logout.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "SiteUserMenuActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SiteUserMenuActivity : CaltaTroActivity
    {
        /// <summary>
        /// Container whose visibility is bound, so hiding it also hides every view inside it.
        /// </summary>
        private LinearLayout _MainInnerLayoutTop;
        private ListItemControl _AssociatedPatientListItem;
        private LargeIconButtonControl _DisassociateDevice;
        private LargeIconButtonControl _ProvisionDevice;
        private LargeIconButtonControl _ManageVisits;
        private BadgeIconButtonControl _SyncData;
        private LargeIconButtonControl _AboutButton;
        private LargeIconButtonControl _SiteUserLogOut;

        /// <summary>
        /// Read from App.Locator on each access.
        /// </summary>
        private SiteUserMenuVm Vm => App.Locator.SiteUserMenu;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Hands the view model this activity's UnloadView method for it to invoke later.
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings, which resolves every control through FindViewById.
            SetContentView(Resource.Layout.SiteUserMenu);

            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);

            _bindings.Add(this.SetBinding(() => Vm.SiteUserMenuTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));

            // The assigned subject and the unassign button show only while a subject is assigned.
            SetVisibilityBinding(() => Vm.ShowMainInnerLayoutTop, () => MainInnerLayoutTop.Visibility);
            _bindings.Add(this.SetBinding(() => Vm.AssociatedSubjectHeaderText, () => AssociatedPatientListItem.LeftHeaderText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.AssociatedSubjectText, () => AssociatedPatientListItem.LeftText.Text, BindingMode.OneWay));
            // Tapping the assigned-subject row runs ViewPatientCommand with no parameter, so the
            // view model alone decides which subject to open.
            AssociatedPatientListItem.SetCommand("Click", Vm.ViewPatientCommand);

            _bindings.Add(this.SetBinding(() => Vm.DisassociateDeviceButtonText, () => DisassociateDevice.ButtonLabel.Text, BindingMode.OneWay));
            // The unassign and assign buttons each have their own Show flag, so the view model
            // decides on its own which of them appears.
            SetVisibilityBinding(() => Vm.ShowDisassociateDevice, () => DisassociateDevice.Visibility);
            DisassociateDevice.SetCommand("Click", Vm.DisassociateDeviceCommand);

            _bindings.Add(this.SetBinding(() => Vm.ProvisionDeviceButtonText, () => ProvisionDevice.ButtonLabel.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowProvisionDevice, () => ProvisionDevice.Visibility);
            ProvisionDevice.SetCommand("Click", Vm.ProvisionDeviceCommand);

            _bindings.Add(this.SetBinding(() => Vm.ManageVisitButtonText, () => ManageVisits.ButtonLabel.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowManageVisitsButton, () => ManageVisits.Visibility);
            ManageVisits.SetCommand("Click", Vm.ManageVisitsCommand);

            _bindings.Add(this.SetBinding(() => Vm.SendDataButtonText, () => SyncData.ButtonLabel.Text, BindingMode.OneWay));
            // No binding mode is given here. The converter maps a true HasDirtyData to Visible and
            // false to Gone, so with no such data the badge takes up no space in the layout
            // instead of leaving a gap.
            var showSyncBadge = this.SetBinding(() => Vm.HasDirtyData, () => SyncData.Badge.Visibility);
            showSyncBadge.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(showSyncBadge);
            // SyncEnabled is bound separately from the badge, so the badge can still show on a
            // disabled sync button.
            _bindings.Add(this.SetBinding(() => Vm.SyncEnabled, () => SyncData.Enabled, BindingMode.OneWay));
            SyncData.SetCommand("Click", Vm.SyncDataCommand);

            // The about and logout buttons have no visibility binding and stay as the layout shows
            // them.
            _bindings.Add(this.SetBinding(() => Vm.AboutButtonText, () => AboutButton.ButtonLabel.Text, BindingMode.OneWay));
            AboutButton.SetCommand("Click", Vm.AboutButtonUserTypeCommand);

            _bindings.Add(this.SetBinding(() => Vm.SiteUserLogOutButtonText, () => SiteUserLogOut.ButtonLabel.Text, BindingMode.OneWay));
            SiteUserLogOut.SetCommand("Click", Vm.LogOutSiteUserCommand);
        }

        /// <summary>
        /// Each view property caches its first non-null FindViewById result in its backing field. A
        /// null result is looked up again on the next access.
        /// </summary>
        public LinearLayout MainInnerLayoutTop => _MainInnerLayoutTop ?? (_MainInnerLayoutTop = FindViewById<LinearLayout>(Resource.Id.MainInnerLayoutTop));

        public ListItemControl AssociatedPatientListItem => _AssociatedPatientListItem ?? (_AssociatedPatientListItem = FindViewById<ListItemControl>(Resource.Id.AssociatedPatientListItem));

        public LargeIconButtonControl DisassociateDevice => _DisassociateDevice ?? (_DisassociateDevice = FindViewById<LargeIconButtonControl>(Resource.Id.DisassociateDevice));

        public LargeIconButtonControl ProvisionDevice => _ProvisionDevice ?? (_ProvisionDevice = FindViewById<LargeIconButtonControl>(Resource.Id.ProvisionDevice));

        public LargeIconButtonControl ManageVisits => _ManageVisits ?? (_ManageVisits = FindViewById<LargeIconButtonControl>(Resource.Id.ManageVisits));

        public BadgeIconButtonControl SyncData => _SyncData ?? (_SyncData = FindViewById<BadgeIconButtonControl>(Resource.Id.SyncData));

        public LargeIconButtonControl AboutButton => _AboutButton ?? (_AboutButton = FindViewById<LargeIconButtonControl>(Resource.Id.AboutButton));

        public LargeIconButtonControl SiteUserLogOut => _SiteUserLogOut ?? (_SiteUserLogOut = FindViewById<LargeIconButtonControl>(Resource.Id.SiteUserLogOut));
    }
}
