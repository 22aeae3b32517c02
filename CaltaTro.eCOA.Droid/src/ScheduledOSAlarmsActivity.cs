/*
 * Lists the alarms held in the view model's MobileAlarms, with a title in the shared header and a
 * back button in the shared footer. OnCreate inflates the layout, binds the texts and the back
 * command, and then attaches the list adapter.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Activity(Label = "ScheduledOSAlarmsActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScheduledOSAlarmsActivity : CaltaTroActivity
    {
        MobileAlarmListAdapter mobileAlarmListAdapter;

		private ListView _ScheduledOSAlarmsListView;
        public ListView ScheduledOSAlarmsListView
        {
            get { return _ScheduledOSAlarmsListView ?? (_ScheduledOSAlarmsListView = FindViewById<ListView>(Resource.Id.ScheduledOSAlarmsListView)); }
        }

        private TextView _ScheduledOSAlarmsTitleText;
        public TextView ScheduledOSAlarmsTitleText
        {
            get { return _ScheduledOSAlarmsTitleText ?? (_ScheduledOSAlarmsTitleText = FindViewById<TextView>(Resource.Id.ScheduledOSAlarmsTitleText)); }
        }

        private ScheduledOSAlarmsVm Vm
        {
            get { return App.Locator.ScheduledOSAlarms; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Vm.UnloadView = UnloadView;
            SetContentView(Resource.Layout.screen_scheduledosalarms);

            SetBindings();
            LoadAlarmsList();
        }

        private void LoadAlarmsList()
        {
            // The adapter is built once over the view model's collection. Nothing is subscribed
            // here, so this class has no OnDestroy to undo it.
            mobileAlarmListAdapter = new MobileAlarmListAdapter(this, Vm.MobileAlarms);
            ScheduledOSAlarmsListView.Adapter = mobileAlarmListAdapter;
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            // These bindings use the default one-way mode, so later title or label changes in the
            // view model update the header and footer.
            _bindings.Add(this.SetBinding(() => Vm.ScheduleOSAlarmsTitleText, () => HeaderControl.HeaderTopCenterText.Text));
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text));
            // A click on the footer's left button runs the view model's BackCommand.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }
    }
}
