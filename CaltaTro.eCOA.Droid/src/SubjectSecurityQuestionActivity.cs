/*
 * Lets a subject choose a security question from a list and enter a PIN on a numeric pad. The view
 * model decides which parts are visible and what the headers and footer buttons say. OnCreate sets
 * the layout, builds a ListView in code over the view model's question collection and adds it to
 * the question layout, then binds properties and commands. Selection is kept in two places, the
 * adapter's SelectedPosition for display and the view model's SelectedSecurityQuestion, and the
 * click handler keeps them in step. OnDestroy detaches the event handlers attached during setup.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using System;
using System.Diagnostics.CodeAnalysis;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "SubjectSecurityQuestionActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public partial class SubjectSecurityQuestionActivity : CaltaTroActivity
    {
        private SubjectSecurityQuestionVm Vm
        {
            get { return App.Locator.SubjectSecurityQuestion; }
        }

        /// <summary>
        /// Created in code by LoadSecurityQuestionList, not inflated from the layout.
        /// </summary>
        private ListAdapter<CaltaTro.eCOA.Mobile.Shared.Models.SecurityQuestion> SecurityQuestionListAdapter;
        private ListView SecurityQuestionListView;

        TextView _SubjectSecurityQuestionHeaderText;
        LinearLayout _SecurityQuestionLayout;
        TextView _SubjectSecurityPinPadHeaderText;
        NumericPadControl _SubjectSecurityNumericPad;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = () => UnloadView();
            SetContentView(Resource.Layout.SubjectSecurityQuestionView);
            // Both steps come after SetContentView because SecurityQuestionLayout and the other
            // view getters search the inflated layout.
            LoadSecurityQuestionList();
            SetBindings();
        }

        public void LoadSecurityQuestionList()
        {
            // The adapter is built over Vm.SecurityQuestions, so a list position indexes the same
            // collection the click handler reads from.
            SecurityQuestionListAdapter = new ListAdapter<CaltaTro.eCOA.Mobile.Shared.Models.SecurityQuestion>(this, Vm.SecurityQuestions);
            SecurityQuestionListView = new ListView(this);
            SecurityQuestionListView.Adapter = SecurityQuestionListAdapter;
            SecurityQuestionListView.ItemClick += SecurityQuestionListView_ItemClick;
            // Handlers attached here are detached again in OnDestroy.
            SecurityQuestionListAdapter.AdapterCollection.CollectionChanged += AdapterCollection_CollectionChanged;

            SecurityQuestionLayout.AddView(SecurityQuestionListView);
        }

        /// <summary>
        /// Toggles the selection. Clicking the row that is already selected clears both the
        /// adapter's SelectedPosition and the view model's question, and clicking any other row
        /// selects that row. For example, with row 2 selected, clicking row 2 leaves nothing
        /// selected, while clicking row 3 sets SelectedPosition to 3 and SelectedSecurityQuestion
        /// to Vm.SecurityQuestions[3].
        /// </summary>
        void SecurityQuestionListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // If reselecting the questions reset things
            if (SecurityQuestionListAdapter.SelectedPosition == e.Position)
            {
                // Reset the selection
                SecurityQuestionListAdapter.SelectedPosition = null;
                
                // Reset the security question
                Vm.SelectedSecurityQuestion = null;
            }
            else
            {
                // Set the selection position
                SecurityQuestionListAdapter.SelectedPosition = e.Position;
                
                // Store the selected value in the view model
                Vm.SelectedSecurityQuestion = Vm.SecurityQuestions[e.Position];
            }

            // Ensure the adapter is notified
            SecurityQuestionListAdapter.NotifyDataSetChanged();
        }

        void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // The page title is pushed into the header only in site-based mode; otherwise the
            // header text is left untouched here.
            if (AppHelper.SiteBased)
            {
                _bindings.Add(this.SetBinding(() => Vm.SubjectSecurityQuestionPageTitle, () => HeaderControl.HeaderTopCenterText.Text) as Binding);
            }
            _bindings.Add(this.SetBinding(() => Vm.PinPadInstructions, () => SubjectSecurityPinPadHeaderText.Text));
            {
                // Each visibility binding maps true to Visible and false to Gone, so hidden parts
                // take up no layout space instead of leaving a blank gap.
                var bndShowSubjectSecurityPinPadHeaderText = this.SetBinding(() => Vm.ShowSubjectSecurityPinPadHeaderText, () => SubjectSecurityPinPadHeaderText.Visibility);
                _bindings.Add(bndShowSubjectSecurityPinPadHeaderText);
                bndShowSubjectSecurityPinPadHeaderText.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            }

            // The Changed handler copies pad input into Vm.SubjectPin, and the binding below
            // copies Vm.SubjectPin back onto the pad, so the PIN flows both ways. The pad's accept
            // button runs ButtonDoneCommand.
            SubjectSecurityNumericPad.Changed += SubjectSecurityNumericPadChanged;
            _bindings.Add(this.SetBinding(() => Vm.SubjectPin, () => SubjectSecurityNumericPad.NumericPadValue));
            SubjectSecurityNumericPad.NumericPadAcceptButton.SetCommand(nameof(SubjectSecurityNumericPad.NumericPadAcceptButton.Click), Vm.ButtonDoneCommand);
            {
                var bndShowSubjectSecurityNumericPad = this.SetBinding(() => Vm.ShowSubjectSecurityNumericPad, () => SubjectSecurityNumericPad.Visibility);
                _bindings.Add(bndShowSubjectSecurityNumericPad);
                bndShowSubjectSecurityNumericPad.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            }

            _bindings.Add(this.SetBinding(() => Vm.SecurityQuestionInstructions, () => SubjectSecurityQuestionHeaderText.Text));
            {
                var bndShowSubjectSecurityQuestionHeaderText = this.SetBinding(() => Vm.ShowSubjectSecurityQuestionHeaderText, () => SubjectSecurityQuestionHeaderText.Visibility);
                _bindings.Add(bndShowSubjectSecurityQuestionHeaderText);
                bndShowSubjectSecurityQuestionHeaderText.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
                _bindings.Add(bndShowSubjectSecurityQuestionHeaderText);
            }

            {
                // Shows or hides the whole layout that holds the question list built in code.
                var bndShowSecurityQuestionLayout = this.SetBinding(() => Vm.ShowSecurityQuestionLayout, () => SecurityQuestionLayout.Visibility);
                _bindings.Add(bndShowSecurityQuestionLayout);
                bndShowSecurityQuestionLayout.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            }

            {
                // The view model controls the footer buttons' visibility and labels. The left
                // button runs BackCommand and the right button runs NextCommand.
                var bndShowLeftButton = this.SetBinding(() => Vm.ShowLeftButton, () => FooterControl.FooterLeftButton.Visibility);
                _bindings.Add(bndShowLeftButton);
                bndShowLeftButton.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            }
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text));
            FooterControl.FooterLeftButton.SetCommand(nameof(FooterControl.FooterLeftButton.Click), Vm.BackCommand);
            {
                var bndShowRightButton = this.SetBinding(() => Vm.ShowRightButton, () => FooterControl.FooterRightButton.Visibility);
                _bindings.Add(bndShowRightButton);
                bndShowRightButton.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            }
            _bindings.Add(this.SetBinding(() => Vm.RightButtonText, () => FooterControl.FooterRightButton.ButtonLabel.Text));
            FooterControl.FooterRightButton.SetCommand(nameof(FooterControl.FooterRightButton.Click), Vm.NextCommand);
        }

        void SubjectSecurityNumericPadChanged(object sender, EventArgs e)
        {
            // Reads the pad's current value rather than the event args, so each change sends the
            // full entered PIN to the view model.
            Vm.SubjectPin = SubjectSecurityNumericPad.NumericPadValue;
        }

        public TextView SubjectSecurityQuestionHeaderText
        {
            get
            {
                // Same lazy lookup as the other view getters: the result is cached only once it is
                // non-null, so these getters return null if used before SetContentView.
                if (null == _SubjectSecurityQuestionHeaderText)
                    _SubjectSecurityQuestionHeaderText = FindViewById<TextView>(Resource.Id.subjectSecurityQuestionHeaderText);
                return _SubjectSecurityQuestionHeaderText;
            }
        }

        public LinearLayout SecurityQuestionLayout
        {
            get
            {
                if (null == _SecurityQuestionLayout)
                    _SecurityQuestionLayout = FindViewById<LinearLayout>(Resource.Id.securityQuestionLayout);
                return _SecurityQuestionLayout;
            }
        }

        public TextView SubjectSecurityPinPadHeaderText
        {
            get
            {
                if (null == _SubjectSecurityPinPadHeaderText)
                    _SubjectSecurityPinPadHeaderText = FindViewById<TextView>(Resource.Id.subjectSecurityPinPadHeaderText);
                return _SubjectSecurityPinPadHeaderText;
            }
        }

        public NumericPadControl SubjectSecurityNumericPad
        {
            get
            {
                if (null == _SubjectSecurityNumericPad)
                    _SubjectSecurityNumericPad = FindViewById<NumericPadControl>(Resource.Id.subjectSecurityNumericPad);
                return _SubjectSecurityNumericPad;
            }
        }

        protected override void OnDestroy()
        {
            // Removes the three handlers attached in LoadSecurityQuestionList and SetBindings
            // before base cleanup. After this, the list view, the adapter collection and the pad
            // no longer reference this activity through those handlers.
            SecurityQuestionListView.ItemClick -= SecurityQuestionListView_ItemClick;
            SecurityQuestionListAdapter.AdapterCollection.CollectionChanged -= AdapterCollection_CollectionChanged;
            SubjectSecurityNumericPad.Changed -= SubjectSecurityNumericPadChanged;
            base.OnDestroy();
        }
    }
}
