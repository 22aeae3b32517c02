/*
 * Shows one questionnaire's editable entries for the subject, reading the title, name, entries and
 * questions from CompletedDiariesVm. OnCreate binds the two texts and then builds the list adapter
 * over the view model's collections. A row tap records the tapped position in the adapter, asks it
 * for the entry at that position and hands that entry to the edit command. The item click handler
 * added in LoadDiariesList is removed again in OnDestroy.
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
    /// Lists the subject's editable entries of one questionnaire, one row per entry with its answers;
    /// tapping a row reopens that entry for editing.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "CompletedDiariesActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CompletedDiariesActivity : CaltaTroActivity
    {
        /// <summary>
        /// Kept as a field because the click handler sets the selection on it and reads the
        /// selected entry back.
        /// </summary>
        CompletedDiariesListAdapter completedDiariesListAdapter;

        private TextView _CompletedDiariesTitle;
        private TextView _CompletedDiaryName;
        private ListView _CompletedDiariesListView;

        private CompletedDiariesVm Vm => App.Locator.CompletedDiaries;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.CompletedDiaries);

            SetBindings();
            // The list is built after the bindings, once the layout is set.
            LoadDiariesList();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.CompletedDiariesTitle, () => CompletedDiariesTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.CompletedDiaryName, () => CompletedDiaryName.Text, BindingMode.OneWay));

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        private void LoadDiariesList()
        {
            // The adapter gets the view model's entries and questions as they are, so each row can
            // show an entry's answers.
            completedDiariesListAdapter = new CompletedDiariesListAdapter(this, Vm.DiaryEntries, Vm.Questions);
            CompletedDiariesListView.Adapter = completedDiariesListAdapter;
            CompletedDiariesListView.ItemClick += CompletedDiariesListView_ItemClick;
        }

        private void CompletedDiariesListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The view model ignores entries older than the questionnaire's edit window.
            completedDiariesListAdapter.SelectedPosition = e.Position;
            // The position is set first, so GetSelectedDiaryEntry returns the entry of the row
            // just tapped.
            Vm.EditQuestionnaireCommand.Execute(completedDiariesListAdapter.GetSelectedDiaryEntry());
        }

        protected override void OnDestroy()
        {
            // Removes the handler added in LoadDiariesList before the base teardown.
            CompletedDiariesListView.ItemClick -= CompletedDiariesListView_ItemClick;
            base.OnDestroy();
        }

        public TextView CompletedDiariesTitle => _CompletedDiariesTitle ?? (_CompletedDiariesTitle = FindViewById<TextView>(Resource.Id.CompletedDiariesTitle));

        public TextView CompletedDiaryName => _CompletedDiaryName ?? (_CompletedDiaryName = FindViewById<TextView>(Resource.Id.CompletedDiaryName));

        /// <summary>
        /// Found and cached on first use, like the two text views above.
        /// </summary>
        public ListView CompletedDiariesListView => _CompletedDiariesListView ?? (_CompletedDiariesListView = FindViewById<ListView>(Resource.Id.CompletedDiariesListView));
    }
}
