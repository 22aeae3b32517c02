/*
 * Lists the view model's diary entries and keeps the view model's selected entry in step with the
 * row the user taps. OnCreate sets the layout, then binds the header title and instruction text
 * one way from the view model, wires the footer's left and right buttons to its back and next
 * commands, and builds the list adapter over the view model's collection. A tap toggles the
 * adapter's selected position and copies the adapter's selected object into the view model.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Lists the earlier entries of an open-ended questionnaire by date; Next opens the summary of
    /// the selected entry.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "ViewHistoryActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ViewHistoryActivity : CaltaTroActivity
    {
        /// <summary>
        /// Created once in LoadDiaryEntriesList; it holds the selected position that the tap
        /// handler toggles.
        /// </summary>
        ListAdapter<DiaryEntry> DiaryEntriesListAdapter;

        /// <summary>
        /// Backing fields for the lazily looked-up views declared at the end of the class.
        /// </summary>
        private TextView _ViewHistoryInstructionText;
        private ListView _CompletedDiariesListView;

        /// <summary>
        /// Read from App.Locator on every access; the activity keeps no reference of its own.
        /// </summary>
        private ViewHistoryVm Vm => App.Locator.ViewHistory;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Gives the view model this activity's UnloadView to call.
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings and LoadDiaryEntriesList; before it, FindViewById finds
            // no views and the lazy properties would return null.
            SetContentView(Resource.Layout.ViewHistory);

            SetBindings();
            LoadDiaryEntriesList();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // One way only: changes to the view model's text update the header and the
            // instruction, and nothing flows back.
            _bindings.Add(this.SetBinding(() => Vm.ViewHistoryTitleText, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.ViewHistoryInstructionText, () => ViewHistoryInstructionText.Text, BindingMode.OneWay));

            // The left button runs the back command and the right button the next command.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
            FooterControl.FooterRightButton.SetCommand("Click", Vm.NextCommand);
        }

        private void LoadDiaryEntriesList()
        {
            // Built over Vm.DiaryEntries as it is when OnCreate runs.
            DiaryEntriesListAdapter = new ListAdapter<DiaryEntry>(this, Vm.DiaryEntries);
            CompletedDiariesListView.Adapter = DiaryEntriesListAdapter;
            // Removed again in OnDestroy.
            CompletedDiariesListView.ItemClick += CompletedDiariesListView_ItemClick;
        }

        private void CompletedDiariesListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A second tap on the selected row clears it, so Next then asks for a selection.
            DiaryEntriesListAdapter.SelectedPosition = DiaryEntriesListAdapter.SelectedPosition == e.Position ? (int?)null : e.Position;
            // Read back after the toggle. Tapping row 2 sets position 2 and stores that row's
            // entry; tapping row 2 again sets null and stores whatever the adapter returns with no
            // selection.
            Vm.SelectedDiaryEntry = DiaryEntriesListAdapter.GetSelectedObject();
            // Redraws the rows so the list shows the new selected position.
            DiaryEntriesListAdapter.NotifyDataSetChanged();
        }

        protected override void OnDestroy()
        {
            // Matches the subscription in LoadDiaryEntriesList.
            CompletedDiariesListView.ItemClick -= CompletedDiariesListView_ItemClick;
            base.OnDestroy();
        }

        /// <summary>
        /// Looked up once and cached. A null result is not cached, so a lookup made before the
        /// layout was set is retried on the next access.
        /// </summary>
        public TextView ViewHistoryInstructionText => _ViewHistoryInstructionText ?? (_ViewHistoryInstructionText = FindViewById<TextView>(Resource.Id.ViewHistoryInstructionText));

        public ListView CompletedDiariesListView => _CompletedDiariesListView ?? (_CompletedDiariesListView = FindViewById<ListView>(Resource.Id.CompletedDiariesListView));
    }
}
