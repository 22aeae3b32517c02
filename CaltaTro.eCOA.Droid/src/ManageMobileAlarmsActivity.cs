/*
 * Lists the scheduled alarms from ManageMobileAlarmsVm and lets the user toggle one as selected
 * before going on with Next. OnCreate binds the title, the instructions and the footer's back and
 * next commands, and then builds the alarm adapter. Each row tap updates the adapter's selected
 * position, passes the adapter's selected alarm to MobileAlarmSelectedCommand and redraws the
 * list.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Lists the scheduled alarms; the user picks one and moves on to configure its time.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "ManageMobileAlarmsActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ManageMobileAlarmsActivity : CaltaTroActivity
    {
        /// <summary>
        /// Holds the selected position that a tap toggles.
        /// </summary>
        MobileAlarmListAdapter mobileAlarmListAdapter;

        private TextView _ManageAlarmsInstructionText;
        private ListView _MobileAlarmListView;

        private ManageMobileAlarmsVm Vm => App.Locator.ManageMobileAlarms;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.ManageMobileAlarms);

            SetBindings();
            LoadAlarmsList();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.ManageAlarmsTitleText, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.ManageAlarmsInstructionText, () => ManageAlarmsInstructionText.Text, BindingMode.OneWay));

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
            // The right footer button moves on with Next; which alarm it uses comes from the
            // selection command below.
            FooterControl.FooterRightButton.SetCommand("Click", Vm.NextCommand);
        }

        private void LoadAlarmsList()
        {
            // Built after the bindings, over the view model's MobileAlarms collection.
            mobileAlarmListAdapter = new MobileAlarmListAdapter(this, Vm.MobileAlarms);
            MobileAlarmListView.Adapter = mobileAlarmListAdapter;
            MobileAlarmListView.ItemClick += MobileAlarmListView_ItemClick;
        }

        private void MobileAlarmListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A second tap on the selected row clears the selection, and the view model then holds
            // no alarm.
            mobileAlarmListAdapter.SelectedPosition = mobileAlarmListAdapter.SelectedPosition == e.Position ? (int?)null : e.Position;
            // Runs after the position is updated, so the command gets the alarm for the new
            // selection.
            Vm.MobileAlarmSelectedCommand.Execute(mobileAlarmListAdapter.GetSelectedMobileAlarm());
            // Redraws every row, so the previous selection's highlight also goes away.
            mobileAlarmListAdapter.NotifyDataSetChanged();
        }

        protected override void OnDestroy()
        {
            // Removes the handler added in LoadAlarmsList.
            MobileAlarmListView.ItemClick -= MobileAlarmListView_ItemClick;
            base.OnDestroy();
        }

        public TextView ManageAlarmsInstructionText => _ManageAlarmsInstructionText ?? (_ManageAlarmsInstructionText = FindViewById<TextView>(Resource.Id.ManageAlarmsInstructionText));

        public ListView MobileAlarmListView => _MobileAlarmListView ?? (_MobileAlarmListView = FindViewById<ListView>(Resource.Id.MobileAlarmListView));
    }
}
