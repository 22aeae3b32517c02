/*
 * Shows the missed-visit screen, where the user picks a reason from a list and a date from a date
 * picker. OnCreate inflates the layout and binds the title texts, plus the visibility of the
 * reason and date containers, to MissedVisitVm. It then builds the date picker in code inside the
 * date container, with a two-way binding to Vm.MissedVisitDate, and fills the reason list from
 * Vm.MissedVisitReasons. Tapping a reason toggles its selection and passes the selected object to
 * the view model's command; OnDestroy detaches the list and collection handlers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "MissedVisitActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class MissedVisitActivity : CaltaTroActivity
    {
        /// <summary>
        /// Created in LoadReasonsList; it holds the selected row index that the click handler
        /// toggles.
        /// </summary>
        private ListAdapter<MissedVisitReason> MissedReasonListAdapter;
        private TextView _missedVisitTitle;
        private TextView _missedVisitReasonTitle;
        private TextView _missedVisitDateTitle;
        private ListView _missedReasonListView;
        private LinearLayout _missedReasonDateContainer;
        private LinearLayout _missedReasonContainer;
        private LargeIconButtonControl _CloseVisit;

        private MissedVisitVm Vm => App.Locator.MissedVisit;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.MissedVisitView);

            SetBindings();
            // Both calls follow SetContentView because they add to, or fill, views found in this
            // layout.
            AddDateSpinnerToLayout();
            LoadReasonsList();
        }

        private void LoadReasonsList()
        {
            MissedReasonListAdapter = new ListAdapter<MissedVisitReason>(this, Vm.MissedVisitReasons);

            MissedReasonListView.Adapter = MissedReasonListAdapter;
            MissedReasonListView.ItemClick += MissedReasonListView_ItemClick;
            // Listens for changes to the adapter's item collection; the subscription is removed in
            // OnDestroy.
            MissedReasonListAdapter.AdapterCollection.CollectionChanged += AdapterCollection_CollectionChanged;
        }

        private void MissedReasonListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Toggle: with row 2 selected, tapping row 2 clears the selection to null, while
            // tapping row 3 selects 3. The selected object is read only after the position
            // changes, so the command receives the result of this tap.
            if (MissedReasonListAdapter.SelectedPosition == e.Position)
            {
                MissedReasonListAdapter.SelectedPosition = null;
            }
            else
            {
                MissedReasonListAdapter.SelectedPosition = e.Position;
            }
            var selectedItem = MissedReasonListAdapter.GetSelectedObject();

            Vm.MissedReasonSelectedCommand.Execute(selectedItem);
            MissedReasonListAdapter.NotifyDataSetChanged();
        }

        private void SetBindings()
        {
            _bindings.Add(this.SetBinding(() => Vm.MissedVisitTitleText, () => MissedVisitTitle.Text));
            _bindings.Add(this.SetBinding(() => Vm.MissedVisitDateTitleText, () => MissedVisitDateTitle.Text));
            _bindings.Add(this.SetBinding(() => Vm.MissedVisitReasonTitleText, () => MissedVisitReasonTitle.Text));
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);

            CloseVisit.SetCommand("Click", Vm.CloseVisitCommand);

            // ShowMissedReasons controls MissedReasonContainer and ShowMissedDate controls
            // MissedReasonDateContainer. False maps to Gone, so a hidden section takes no space.
            var missedReasonDateVisibility = this.SetBinding(() => Vm.ShowMissedReasons, () => MissedReasonContainer.Visibility);
            _bindings.Add(missedReasonDateVisibility);
            missedReasonDateVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            var missedReasonVisibility = this.SetBinding(() => Vm.ShowMissedDate, () => MissedReasonDateContainer.Visibility);
            _bindings.Add(missedReasonVisibility);
            missedReasonVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
        }

        public TextView MissedVisitTitle => _missedVisitTitle ?? (_missedVisitTitle = FindViewById<TextView>(Resource.Id.MissedVisitTitle));

        public TextView MissedVisitReasonTitle => _missedVisitReasonTitle ?? (_missedVisitReasonTitle = FindViewById<TextView>(Resource.Id.MissedVisitReasonTitle));

        public TextView MissedVisitDateTitle => _missedVisitDateTitle ?? (_missedVisitDateTitle = FindViewById<TextView>(Resource.Id.MissedVisitDateTitle));

        public ListView MissedReasonListView => _missedReasonListView ?? (_missedReasonListView = FindViewById<ListView>(Resource.Id.MissedReasonListView));

        public LinearLayout MissedReasonDateContainer => _missedReasonDateContainer ?? (_missedReasonDateContainer = FindViewById<LinearLayout>(Resource.Id.MissedReasonDateContainer));

        public LinearLayout MissedReasonContainer => _missedReasonContainer ?? (_missedReasonContainer = FindViewById<LinearLayout>(Resource.Id.MissedReasonContainer));

        public LargeIconButtonControl CloseVisit => _CloseVisit ?? (_CloseVisit = FindViewById<LargeIconButtonControl>(Resource.Id.CloseVisit));

        private void AddDateSpinnerToLayout()
        {
            // The picker is built in code and placed inside a horizontal, full-width wrapper so it
            // can be centred within MissedReasonDateContainer, whose visibility follows
            // ShowMissedDate.
            var datePicker = new DatePickerControl(this, Vm.DatePickerControlService);

            var subLayout = new LinearLayout(this);
            subLayout.Orientation = Orientation.Horizontal;
            subLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            subLayout.AddView(datePicker, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
            subLayout.SetGravity(GravityFlags.Center);
            datePicker.SetGravity(GravityFlags.Center);

            MissedReasonDateContainer.AddView(subLayout);

            // Two-way: view model changes set ControlValue, and ObserveTargetEvent makes the
            // picker's Changed event copy ControlValue back to Vm.MissedVisitDate.
            var missedReasonBinding = this.SetBinding(() => Vm.MissedVisitDate, datePicker, () => datePicker.ControlValue, BindingMode.TwoWay);
            _bindings.Add(missedReasonBinding);
            missedReasonBinding.ObserveTargetEvent("Changed");
        }

        protected override void OnDestroy()
        {
            // Both handlers are removed before base.OnDestroy, so neither the list view nor the
            // adapter's collection keeps a reference to this activity.
            MissedReasonListView.ItemClick -= MissedReasonListView_ItemClick;
            MissedReasonListAdapter.AdapterCollection.CollectionChanged -= AdapterCollection_CollectionChanged;
            base.OnDestroy();
        }
    }
}
