/*
 * Shows the enrollment summary screen for EnrollmentSummaryVm and binds its text and commands to
 * the layout's views. OnCreate gives the view model this activity's UnloadView callback, inflates
 * the layout and then calls SetBindings, because the view getters depend on FindViewById. The text
 * views fall into two groups. Vm.showByodData is read once during binding to decide which group is
 * made visible and bound, while the other group is set to Gone and left unbound. Views are looked
 * up lazily and cached in private fields, and every binding goes into the inherited _bindings
 * list.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using System.Diagnostics.CodeAnalysis;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Portrait-only activity whose binding list, base bindings and footer control come from
    /// CaltaTroActivity.
    /// </summary>
    [ExcludeFromCodeCoverage] // can't unit test Android code
    [Activity(Label = "EnrollmentSummaryActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MainTheme")]
    public class EnrollmentSummaryActivity : CaltaTroActivity
    {
        /// <summary>
        /// Backing fields for the lazy view getters at the end of the class; each is null until its
        /// getter first finds the view.
        /// </summary>
        TextView summaryHeader;
        TextView assetTagText;
        TextView assetTagLabel;
        TextView appEnvironmentText;
        TextView appEnvironmentLabel;
        TextView studyAPIBaseUrlText;
        TextView studyAPIBaseUrlLabel;
        TextView siteIdText;
        TextView siteIdLabel;
        TextView sponsorText;
        TextView sponsorLabel;
        TextView studyNameText;
        TextView studyNameLabel;
        TextView studyNumberText;
        TextView studyNumberLabel;
        TextView studyDescriptionText;
        TextView studyDescriptionLabel;
        TextView siteNameText;
        TextView siteNameLabel;
        TextView participantIdText;
        TextView participantIdLabel;
        private LargeIconButtonControl confirmButton;
        private LargeIconButtonControl backButton;
        /// <summary>
        /// Views shown only when showByodData is false; filled in SetBindings.
        /// </summary>
        private List<TextView> NonByodFields { get; set; }
        /// <summary>
        /// Views shown only when showByodData is true; filled in SetBindings.
        /// </summary>
        private List<TextView> ByodFields { get; set; }

        /// <summary>
        /// Resolved through App.Locator on every access, so App.Initialize must have run before
        /// this activity is created.
        /// </summary>
        private EnrollmentSummaryVm Vm => App.Locator.EnrollmentSummary;

        /// <summary>
        /// Order matters: the base setup runs first, the view model gets its UnloadView callback,
        /// and the layout is inflated before SetBindings because FindViewById cannot find views
        /// until SetContentView has run.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.EnrollmentSummaryView);
            SetBindings();
        }

        public void SetBindings()
        {
            // Base bindings are set up before this screen's own bindings are added to the shared
            // _bindings list.
            SetBaseBindings(this, Vm);

            // Uses the default one-way mode, so header text flows from the view model to the view.
            _bindings.Add(this.SetBinding(() => Vm.SummaryHeader, () => SummaryHeader.Text));


            // Building these lists calls each lazy getter, so this is where all twenty field views
            // are looked up and cached.
            NonByodFields = new List<TextView> {
                AssetTagText,
                AssetTagLabel,
                AppEnvironmentText,
                AppEnvironmentLabel,
                StudyAPIBaseUrlText,
                StudyAPIBaseUrlLabel,
                SiteIdText,
                SiteIdLabel
            };

            ByodFields = new List<TextView>
            {
                SponsorText,
                SponsorLabel,
                StudyNameText,
                StudyNameLabel,
                StudyNumberText,
                StudyNumberLabel,
                StudyDescriptionText,
                StudyDescriptionLabel,
                SiteNameText,
                SiteNameLabel,
                ParticipantIdText,
                ParticipantIdLabel
            };

            // Applies visibility before binding; because showByodData is read only here and in the
            // check below, a later change to it does not switch groups.
            ConditionallyShowAndHideFields();

            // Only the visible group is bound. When showByodData is true, the 12 Byod views are
            // visible, the 8 other views are Gone, and 12 two-way bindings are added. When it is
            // false, the 8 other views are visible and bound one-way.
            if (Vm.showByodData)
            {
                // Properties ending in Text bind to the views named ...Text, and the plain-named
                // properties just below bind to the matching ...Label views.
                _bindings.Add(this.SetBinding(() => Vm.SponsorText, () => SponsorText.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.StudyNameText, () => StudyNameText.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.StudyNumberText, () => StudyNumberText.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.StudyDescriptionText, () => StudyDescriptionText.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.SiteNameText, () => SiteNameText.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.ParticipantIdText, () => ParticipantIdText.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.SponsorName, () => SponsorLabel.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.StudyName, () => StudyNameLabel.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.StudyNumber, () => StudyNumberLabel.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.StudyDescription, () => StudyDescriptionLabel.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.SiteName, () => SiteNameLabel.Text, BindingMode.TwoWay));
                _bindings.Add(this.SetBinding(() => Vm.ParticipantId, () => ParticipantIdLabel.Text, BindingMode.TwoWay));
            }
            else
            {
                _bindings.Add(this.SetBinding(() => Vm.AssetTagText, () => AssetTagText.Text));
                _bindings.Add(this.SetBinding(() => Vm.AppEnvironmentText, () => AppEnvironmentText.Text));
                _bindings.Add(this.SetBinding(() => Vm.StudyAPIBaseURLText, () => StudyAPIBaseUrlText.Text));
                _bindings.Add(this.SetBinding(() => Vm.SiteIdText, () => SiteIdText.Text));
                _bindings.Add(this.SetBinding(() => Vm.AssetTag, () => AssetTagLabel.Text));
                _bindings.Add(this.SetBinding(() => Vm.AppEnvironment, () => AppEnvironmentLabel.Text));
                _bindings.Add(this.SetBinding(() => Vm.StudyAPIBaseURL, () => StudyAPIBaseUrlLabel.Text));
                // Binds through the nested path SelectedSite.Name instead of a direct view model
                // property.
                _bindings.Add(this.SetBinding(() => Vm.SelectedSite.Name, () => SiteIdLabel.Text));
            }

            // The confirm button's label comes from the view model, like the other text on this
            // screen.
            _bindings.Add(this.SetBinding(() => Vm.ConfirmEnrollmentText, () => ConfirmButton.ButtonLabel.Text));
            // Runs ConfirmCommand when the button raises its Click event.
            ConfirmButton.SetCommand("Click", Vm.ConfirmCommand);
            // Back goes through the footer's left button from the base class, not through the
            // BackButton property below.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);



        }

        /// <summary>
        /// Must run after both lists are built. Gone removes a view from layout entirely, so the
        /// hidden group leaves no blank space. For example, when showByodData is false, the 12 Byod
        /// views collapse and the 8 other views show.
        /// </summary>
        void ConditionallyShowAndHideFields()
        {
            if (Vm.showByodData)
            {
                foreach (var field in NonByodFields)
                    field.Visibility = ViewStates.Gone;

                foreach (var field in ByodFields)
                    field.Visibility = ViewStates.Visible;
            }
            else
            {
                foreach (var field in ByodFields)
                    field.Visibility = ViewStates.Gone;

                foreach (var field in NonByodFields)
                    field.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Each getter looks up its view once by resource id and caches it. If the lookup returns
        /// null, the field stays null and the next access searches again.
        /// </summary>
        public TextView SummaryHeader => summaryHeader ?? (summaryHeader = FindViewById<TextView>(Resource.Id.summaryHeaderTxt));
        public TextView AssetTagText => assetTagText ?? (assetTagText = FindViewById<TextView>(Resource.Id.assetTagTxt));
        public TextView AssetTagLabel => assetTagLabel ?? (assetTagLabel = FindViewById<TextView>(Resource.Id.assetTagLabelTxt));
        public TextView AppEnvironmentText => appEnvironmentText ?? (appEnvironmentText = FindViewById<TextView>(Resource.Id.appEnvironmentTxt));
        public TextView AppEnvironmentLabel => appEnvironmentLabel ?? (appEnvironmentLabel = FindViewById<TextView>(Resource.Id.appEnvironmentLabelTxt));
        public TextView StudyAPIBaseUrlText => studyAPIBaseUrlText ?? (studyAPIBaseUrlText = FindViewById<TextView>(Resource.Id.studyAPIBaseUrlTxt));
        public TextView StudyAPIBaseUrlLabel => studyAPIBaseUrlLabel ?? (studyAPIBaseUrlLabel = FindViewById<TextView>(Resource.Id.studyAPIBaseUrlLabelTxt));
        public TextView SiteIdText => siteIdText ?? (siteIdText = FindViewById<TextView>(Resource.Id.siteIdTxt));
        public TextView SiteIdLabel => siteIdLabel ?? (siteIdLabel = FindViewById<TextView>(Resource.Id.siteIdLabelTxt));
        public TextView SponsorText => sponsorText ?? (sponsorText = FindViewById<TextView>(Resource.Id.sponsorTxt));
        public TextView SponsorLabel => sponsorLabel ?? (sponsorLabel = FindViewById<TextView>(Resource.Id.sponsorLabelTxt));
        public TextView StudyNameText => studyNameText ?? (studyNameText = FindViewById<TextView>(Resource.Id.studyNameTxt));
        public TextView StudyNameLabel => studyNameLabel ?? (studyNameLabel = FindViewById<TextView>(Resource.Id.studyNameLabelTxt));
        public TextView StudyNumberText => studyNumberText ?? (studyNumberText = FindViewById<TextView>(Resource.Id.studyNumberTxt));
        public TextView StudyNumberLabel => studyNumberLabel ?? (studyNumberLabel = FindViewById<TextView>(Resource.Id.studyNumberLabelTxt));
        public TextView StudyDescriptionText => studyDescriptionText ?? (studyDescriptionText = FindViewById<TextView>(Resource.Id.studyDescriptionTxt));
        public TextView StudyDescriptionLabel => studyDescriptionLabel ?? (studyDescriptionLabel = FindViewById<TextView>(Resource.Id.studyDescriptionLabelTxt));
        public TextView SiteNameText => siteNameText ?? (siteNameText = FindViewById<TextView>(Resource.Id.siteNameTxt));
        public TextView SiteNameLabel => siteNameLabel ?? (siteNameLabel = FindViewById<TextView>(Resource.Id.siteNameLabelTxt));
        public TextView ParticipantIdText => participantIdText ?? (participantIdText = FindViewById<TextView>(Resource.Id.participantIdTxt));
        public TextView ParticipantIdLabel => participantIdLabel ?? (participantIdLabel = FindViewById<TextView>(Resource.Id.participantIdLabelTxt));
        /// <summary>
        /// Typed as LargeIconButtonControl so callers can reach ButtonLabel and attach commands.
        /// </summary>
        public LargeIconButtonControl ConfirmButton => confirmButton ?? (confirmButton = FindViewById<LargeIconButtonControl>(Resource.Id.confirmBtn));
        public LargeIconButtonControl BackButton => backButton ?? (backButton = FindViewById<LargeIconButtonControl>(Resource.Id.backBtn));
    }
}
