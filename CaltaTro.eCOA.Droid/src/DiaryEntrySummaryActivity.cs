/*
 * Shows one diary entry's summary. OnCreate sets the layout, has the view model build the summary
 * text, then binds the header title, summary header and summary text one way and wires the
 * footer's left button to going back. The bindings have to come after SetContentView, because the
 * view properties below look their views up in that layout.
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
    /// Shows the summary text of one earlier diary entry, built by the view model from the
    /// questionnaire's summary questions.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "DiaryEntrySummaryActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DiaryEntrySummaryActivity : CaltaTroActivity
    {
        /// <summary>
        /// Filled on first read by the properties at the end; a read before SetContentView finds no
        /// view, so the field stays null and the next read tries again.
        /// </summary>
        private TextView _SummaryHeader;
        private TextView _SummaryText;

        /// <summary>
        /// Read from the locator on each access, not held by this screen.
        /// </summary>
        private DiaryEntrySummaryVm Vm => App.Locator.DiaryEntrySummary;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.DiaryEntrySummary);

            // The entry was handed over in LoadState; the summary text is built from it here.
            Vm.LoadDiaryEntrySummary();

            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.DiaryEntrySummaryPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SummaryHeaderText, () => SummaryHeader.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SummaryContent, () => SummaryText.Text, BindingMode.OneWay));

            // Only the left footer button gets a command on this screen.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        public TextView SummaryHeader => _SummaryHeader ?? (_SummaryHeader = FindViewById<TextView>(Resource.Id.SummaryHeader));

        public TextView SummaryText => _SummaryText ?? (_SummaryText = FindViewById<TextView>(Resource.Id.SummaryText));
    }
}
