/*
 * Drives one adaptive questionnaire screen. It inflates the questionnaire layout, binds the
 * question text one-way to the AdaptestQuestionnaireVm from App.Locator, binds the visibility of
 * the save button, footer buttons and choice list the same way, and shows Vm.Choices in a
 * ChoicesListAdapter. Tapping a choice reports it to the view model and highlights that row. The
 * right footer button advances only when the view model says the current answer is valid, and it
 * clears the highlight first. Views are found lazily through cached properties, so SetContentView
 * must run before SetBindings or LoadChoicesList touches them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "AdaptestQuestionnaireActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AdaptestQuestionnaireActivity : CaltaTroActivity
    {
        private TextView _questionText;
        private LargeIconButtonControl _saveButton;
        private ListView _AdaptestQuestionsListView;
        private ChoicesListAdapter _choicesListAdapter;
        private ObservableCollection<Question> _Questions;

        /// <summary>
        /// Every registered callback sees every activity result whatever its request code, so each
        /// callback must check requestCode itself; they run in list order.
        /// </summary>
        public List<Action<int, Result, Intent>> OnActivityResultCallbacks { get; set; } = new List<Action<int, Result, Intent>>();

        /// <summary>
        /// Resolved through App.Locator on each access rather than stored in a field, so the
        /// activity works with whatever instance the locator returns at that moment.
        /// </summary>
        private AdaptestQuestionnaireVm Vm => App.Locator.AdaptestQuestionnaire;

        public ObservableCollection<Question> Questions
        {
            get => _Questions;
            set
            {
                _Questions = value;
            }
        }

        #region Setup

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings and LoadChoicesList, because the lazy view properties
            // call FindViewById, which finds nothing until this layout is inflated.
            SetContentView(Resource.Layout.QuestionnaireView);

            SetBindings();
            LoadChoicesList();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            //Evaluate the callbacks if there is any needed for the activity that just opened
            if (OnActivityResultCallbacks.Any())
            {
                OnActivityResultCallbacks.ForEach(callback => callback.Invoke(requestCode, resultCode, data));
            }
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            SetUpSiteBasedHeaderBindings(false);

            _bindings.Add(this.SetBinding(() => Vm.QuestionText, () => QuestionText.Text, BindingMode.OneWay));

            var _rightFooterButtonBinding = this.SetBinding(() => Vm.ButtonRightIsVisible, () => FooterControl.FooterRightButton.Visibility, BindingMode.OneWay);
            // Hidden footer buttons become Invisible rather than Gone, so they keep their space
            // and the footer does not reflow when one appears or disappears.
            _rightFooterButtonBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible);
            _bindings.Add(_rightFooterButtonBinding);

            var _questionTextBinding = this.SetBinding(() => Vm.ShowQuestionText, () => QuestionText.Visibility, BindingMode.OneWay);
            _questionTextBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible);
            _bindings.Add(_questionTextBinding);

            var _saveButtonBinding = this.SetBinding(() => Vm.ShowSaveButton, () => SaveButton.Visibility, BindingMode.OneWay);
            _saveButtonBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible);
            _bindings.Add(_saveButtonBinding);

            var _leftFooterButtonBinding = this.SetBinding(() => Vm.ButtonLeftIsVisible, () => FooterControl.FooterLeftButton.Visibility, BindingMode.OneWay);
            _leftFooterButtonBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible);
            _bindings.Add(_leftFooterButtonBinding);

            var _choiceListBinding = this.SetBinding(() => Vm.ShowChoiceList, () => AdaptestQuestionsListView.Visibility, BindingMode.OneWay);
            // Unlike the other visibility bindings this one maps false to Gone, so a hidden choice
            // list takes no space in the layout.
            _choiceListBinding.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(_choiceListBinding);

            SaveButton.SetCommand("Click", SaveData());

            FooterControl.FooterRightButton.SetCommand("Click", RightFooterButtonClicked());
        }

        private RelayCommand<QuestionnaireLoadCallback> SaveData()
        {
            // The command parameter is ignored; a click simply asks the view model to save.
            return new SingleClickCommand<QuestionnaireLoadCallback>(commandCallback =>
            {
                Vm.SaveData();
            });
        }

        private void DisableFooterButtons()
        {
            FooterControl.FooterRightButton.Enabled = false;
            FooterControl.FooterLeftButton.Enabled = false;
        }

        private void Vm_ButtonClickCompleted(object sender, EventArgs e)
        {
            FooterControl.FooterRightButton.Enabled = true;
            FooterControl.FooterLeftButton.Enabled = true;
        }

        private RelayCommand<QuestionnaireLoadCallback> RightFooterButtonClicked()
        {
            return new SingleClickCommand<QuestionnaireLoadCallback>(commandCallback =>
            {
                // An invalid answer leaves the screen unchanged. On success the highlight is
                // cleared before moving on, so the row index chosen for this question is not shown
                // against the next question's choices, and only then is the adapter told to
                // redraw.
                if (Vm.IsValid())
                {
                    _choicesListAdapter.SelectedPosition = null;
                    Vm.MoveNextQuestion();
                    _choicesListAdapter.NotifyDataSetChanged();
                }
            });
        }

        /// <summary>
        /// Each view property looks its view up once and caches it. If FindViewById returns null,
        /// the null is not kept, so a later access tries again.
        /// </summary>
        public TextView QuestionText => _questionText ?? (_questionText = FindViewById<TextView>(Resource.Id.QuestionText));

        public LargeIconButtonControl SaveButton => _saveButton ?? (_saveButton = FindViewById<LargeIconButtonControl>(Resource.Id.SaveButton));

        public ListView AdaptestQuestionsListView => _AdaptestQuestionsListView ?? (_AdaptestQuestionsListView = FindViewById<ListView>(Resource.Id.AdaptestQuestionsListView));

        private void LoadChoicesList()
        {
            // The adapter wraps the Vm.Choices instance present at this point and is not rebuilt
            // when the question changes, so later redraws depend on that same collection.
            _choicesListAdapter = new ChoicesListAdapter(this, Vm.Choices);

            AdaptestQuestionsListView.Adapter = _choicesListAdapter;
            AdaptestQuestionsListView.ItemClick += AdaptestQuestionsListView_ItemClick;
        }

        private void AdaptestQuestionsListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes the adapter's Collection directly. The view model is updated
            // first, then the row highlight, then the list is redrawn so the new highlight shows.
            // Tapping an already selected row keeps it selected.
            var selectedItem = _choicesListAdapter.Collection[e.Position];
            Vm.SetSelectedChoice(selectedItem);
            _choicesListAdapter.SelectedPosition = e.Position;
            _choicesListAdapter.NotifyDataSetChanged();
        }

        protected override void OnDestroy()
        {
            // Detaches the click handler so the list view no longer references this activity's
            // method after destruction.
            AdaptestQuestionsListView.ItemClick -= AdaptestQuestionsListView_ItemClick;
            base.OnDestroy();
        }

        #endregion Setup
    }
}
