/*
 * Portrait screen that asks whether to sync data, built on CaltaTroActivity. OnCreate hands the
 * view model its UnloadView callback, sets the layout, and then binds the header, the message, the
 * button labels, the dirty-data badge and the enabled state to DataSyncConfirmationVm. Both
 * buttons run the same DataSyncConfirmationCommand, with the parameter true for yes and false for
 * no.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "DataSyncConfirmationActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DataSyncConfirmationActivity : CaltaTroActivity
    {
        /// <summary>
        /// Read from App.Locator on every access rather than cached in a field.
        /// </summary>
        DataSyncConfirmationVm Vm => App.Locator.DataSyncConfirmation;


        TextView _DataSyncConfirmationText;

        BadgeIconButtonControl _DataSyncYes;

        LargeIconButtonControl _DataSyncNo;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Lets the view model close this screen, because UnloadView calls Finish.
			Vm.UnloadView = UnloadView;

			// The layout must be set before SetBindings, because every control property below is
			// resolved lazily with FindViewById.
			SetContentView(Resource.Layout.screen_datasync_confirm);

			SetBindings();
		}

		public void SetBindings()
		{
            // Stores the same view model in VmBase and binds the shared header and footer.
            SetBaseBindings(this, Vm);

			// OneTime reads the message once; later changes to the property do not update the
			// text.
			_bindings.Add(this.SetBinding(() => Vm.DataSyncConfirmationText, () => DataSyncConfirmationText.Text, BindingMode.OneTime));

			_bindings.Add(this.SetBinding(() => Vm.DataSyncConfirmationTitleText, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));

			_bindings.Add(this.SetBinding(() => Vm.DataSyncYesText, () => DataSyncYes.ButtonLabel.Text, BindingMode.OneWay));

			_bindings.Add(this.SetBinding(() => Vm.DataSyncNoText, () => DataSyncNo.ButtonLabel.Text, BindingMode.OneWay));

			// The badge on the yes button is shown only while HasDirtyData is true.
			var syncVisibility = this.SetBinding(() => Vm.HasDirtyData, () => DataSyncYes.Badge.Visibility);
			_bindings.Add(syncVisibility);
			syncVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

			// The yes button passes true to the shared confirmation command.
			DataSyncYes.SetCommand(nameof(DataSyncYes.Click), Vm.DataSyncConfirmationCommand, true);

			_bindings.Add(this.SetBinding(() => Vm.SyncEnabled, () => DataSyncYes.Enabled, BindingMode.OneWay));

            // The no button passes false to the same command, so the view model branches on the
            // parameter.
            DataSyncNo.SetCommand(nameof(DataSyncNo.Click), Vm.DataSyncConfirmationCommand, false);
		}

		public TextView DataSyncConfirmationText => _DataSyncConfirmationText ?? (_DataSyncConfirmationText = FindViewById<TextView>(Resource.Id.dataSyncConfirmationText));

        public BadgeIconButtonControl DataSyncYes => _DataSyncYes ?? (_DataSyncYes = FindViewById<BadgeIconButtonControl>(Resource.Id.dataSyncYes));

        public LargeIconButtonControl DataSyncNo => _DataSyncNo ?? (_DataSyncNo = FindViewById<LargeIconButtonControl>(Resource.Id.dataSyncNo));
	}
}
