/*
 * Shows the subject menu: it binds button labels, visibility, enabled state and commands from
 * SubjectMenuVm, then fills a list of questionnaires from Vm.Questionnaires when not site-based.
 * OnCreate sets the view model's UnloadView, loads the layout, binds, and loads the list, in that
 * order. A tap on a list row runs the selection command only when that questionnaire is available
 * to take and the view model is not updating the list. OnDestroy removes the list's item-click and
 * collection-change handlers, guarding each against the view or adapter being null.
 */
using Android.App;
using Android.OS;
using Android.Util;
using Android.Views;
using CaltaTro.eCOA.Droid.Interfaces;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "SubjectMenuActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public partial class SubjectMenuActivity : CaltaTroActivity, IYPrimeActivity
    {
        /// <summary>
        /// Stays null when the list is not loaded, that is in site-based mode or when
        /// Vm.Questionnaires is null; OnDestroy checks for that.
        /// </summary>
        private QuestionnaireListAdapter QuestionnaireListAdapter;
        private ListView _QuestionnaireListView;
        public ListView QuestionnaireListView { get { return _QuestionnaireListView ?? (_QuestionnaireListView = FindViewById<ListView>(Resource.Id.QuestionnaireListView)); } }
        private LargeIconButtonControl _ManageMobileAlarms;
        public LargeIconButtonControl ManageMobileAlarms { get { return _ManageMobileAlarms ?? (_ManageMobileAlarms = FindViewById<LargeIconButtonControl>(Resource.Id.ManageMobileAlarms)); } }
        private LargeIconButtonControl _LogOutSubjectButton;
        public LargeIconButtonControl LogOutSubjectButton { get { return _LogOutSubjectButton ?? (_LogOutSubjectButton = FindViewById<LargeIconButtonControl>(Resource.Id.LogOutSubject_Button)); } }
        private LargeIconButtonControl _TrackGoogleFitButton;
        public LargeIconButtonControl TrackGoogleFitButton { get { return _TrackGoogleFitButton ?? (_TrackGoogleFitButton = FindViewById<LargeIconButtonControl>(Resource.Id.track_google_fit_button)); } }
        private BadgeIconButtonControl _SyncDataButton;
        public BadgeIconButtonControl SyncDataButton { get { return _SyncDataButton ?? (_SyncDataButton = FindViewById<BadgeIconButtonControl>(Resource.Id.SyncDataButton)); } }
        private LargeIconButtonControl _TakeTraining;
        public LargeIconButtonControl TakeTraining { get { return _TakeTraining ?? (_TakeTraining = FindViewById<LargeIconButtonControl>(Resource.Id.TakeTraining)); } }
        private TextView _SubjectMenuSubTitle;
        public TextView SubjectMenuSubTitle { get { return _SubjectMenuSubTitle ?? (_SubjectMenuSubTitle = FindViewById<TextView>(Resource.Id.SubjectMenuSubTitle)); } }
        /// <summary>
        /// Read from App.Locator on every access rather than stored.
        /// </summary>
        private SubjectMenuVm Vm { get { return App.Locator.SubjectMenu; } }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            this.Vm.UnloadView = UnloadView;

            // Setting up our view here.
            SetContentView(Resource.Layout.Layout_Subject_Menu);

            SetBindings();

            // Runs after the layout is set, since QuestionnaireListView is found by id in it.
            LoadQuestionnaireList();
        }

        private void LoadQuestionnaireList()
        {
            // Bypass this for sitebased
            if (!AppHelper.SiteBased && Vm.Questionnaires != null)
            {
                // Our list
                QuestionnaireListAdapter = new QuestionnaireListAdapter(this, Vm.Questionnaires);
                QuestionnaireListView.Adapter = QuestionnaireListAdapter;
                // Both handlers attached here are detached in OnDestroy.
                QuestionnaireListView.ItemClick += QuestionnaireListView_ItemClick;

                // The handler is attached to the adapter's Questionnaires collection, not to
                // Vm.Questionnaires directly.
                QuestionnaireListAdapter.Questionnaires.CollectionChanged += QuestionnaireCollectionChanged;
            }
        }

        private void QuestionnaireListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Taps that arrive while the view model reports the list as updating are dropped
            // entirely, and the selection is left unchanged.
            if (!Vm.UpdatingListView)
            {
                // The tapped row becomes the adapter's selection before the questionnaire is read
                // back; it stays selected even when the questionnaire is not available, in which
                // case no command runs.
                QuestionnaireListAdapter.SelectedPosition = e.Position;
                var questionnaire = QuestionnaireListAdapter.GetSelectedQuestionnaire();
                if (questionnaire.AvailableToTake)
                {
                    Vm.QuestionnaireSelectedCommand.Execute(questionnaire);
                }
            }
        }

        public void SetBindings()
        {
            // Here the base bindings are set inside SetBindings, after SetContentView has run in
            // OnCreate.
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.SubjectMenuTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.TrainingButtonText, () => TakeTraining.ButtonLabel.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SubjectMenuSubTitle, () => SubjectMenuSubTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.LogoutButtonText, () => LogOutSubjectButton.ButtonLabel.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.ManageMobileAlarmsText, () => ManageMobileAlarms.ButtonLabel.Text, BindingMode.OneWay));

            SetVisibilityBinding(() => Vm.ShowManageAlarms, () => ManageMobileAlarms.Visibility, false);

            ManageMobileAlarms.SetCommand("Click", Vm.ManageAlarmsCommand);

            _bindings.Add(this.SetBinding(() => Vm.SyncDataButtonText, () => SyncDataButton.ButtonLabel.Text));
            // The sync badge shows only while the view model reports dirty data and is removed
            // from layout otherwise.
            Binding<bool, ViewStates> showSyncBadge = this.SetBinding(() => Vm.HasDirtyData, () => SyncDataButton.Badge.Visibility);
            _bindings.Add(showSyncBadge);
            showSyncBadge.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            SyncDataButton.SetCommand("Click", Vm.SyncDataCommand);

            // Sync button enabled state follows Vm.SyncEnabled in one direction only.
            _bindings.Add(this.SetBinding(() => Vm.SyncEnabled, () => SyncDataButton.Enabled, BindingMode.OneWay));

            SetVisibilityBinding(() => Vm.ShowTrainingButton, () => TakeTraining.Visibility, false);
            TakeTraining.SetCommand("Click", Vm.TakeTrainingQuestionnaireCommand);

            // 110, kill Google fit.
            TrackGoogleFitButton.Visibility = ViewStates.Gone;

            // Log-out runs LogOutSubjectCommand on click; the Google Fit button above is hidden
            // unconditionally and given no command.
            LogOutSubjectButton.SetCommand("Click", Vm.LogOutSubjectCommand);
        }

        protected override void OnDestroy()
        {
            // The view lookup can return null, so the handler is removed only when the list view
            // was found.
            if (QuestionnaireListView != null)
            {
                QuestionnaireListView.ItemClick -= QuestionnaireListView_ItemClick;
            }

            // The null-conditional covers the case where the list was never loaded, leaving the
            // adapter null.
            if (QuestionnaireListAdapter?.Questionnaires != null)
            {
                QuestionnaireListAdapter.Questionnaires.CollectionChanged -= QuestionnaireCollectionChanged;
            }

            base.OnDestroy();
        }
    }
}
