/*
 * Shows a subject's patient visits in a list so a site user can pick one to activate, with an
 * activate button and a site-user menu button wired to view model commands. OnCreate gives the
 * view model a way to close the screen, inflates the layout, binds texts and visibilities, then
 * builds the list adapter from the view model's PatientVisits. Row taps toggle one highlighted
 * position in the adapter, limited by the view model's CanActivateVisit rule, and the chosen visit
 * is copied back to the view model. Handlers attached while loading are removed in OnDestroy.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Activity(Label = "ActivateSubjectFormsActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class ActivateSubjectFormsActivity : CaltaTroActivity, IYPrimeActivity
    {
        PatientVisitListAdapter PatientVisitListAdapter;

		private ListView _ActivateVisitsListView;
        public ListView ActivateVisitsListView
        {
            // Found in the inflated layout on first access and then cached, so it only resolves
            // after SetContentView has run; the other view properties here follow the same
            // pattern.
            get { return _ActivateVisitsListView ?? (_ActivateVisitsListView = FindViewById<ListView>(Resource.Id.activateVisitsListView)); }
        }

        private TextView _HeaderText;
        public TextView HeaderText
        {
            get { return _HeaderText ?? (_HeaderText = FindViewById<TextView>(Resource.Id.HeaderText)); }
        }

        private TextView _ActivatePatientVisitError;
        public TextView ActivatePatientVisitError
        {
            get { return _ActivatePatientVisitError ?? (_ActivatePatientVisitError = FindViewById<TextView>(Resource.Id.ActivatePatientVisitError)); }
        }

        private LargeIconButtonControl _ActivateSubjectFormsButton;
        public LargeIconButtonControl ActivateSubjectFormsButton
        {
            get { return _ActivateSubjectFormsButton ?? (_ActivateSubjectFormsButton = FindViewById<LargeIconButtonControl>(Resource.Id.activateSubjectFormsButton)); }
        }

        private LargeIconButtonControl _SiteUserMenuButton;
        public LargeIconButtonControl SiteUserMenuButton
        {
            get { return _SiteUserMenuButton ?? (_SiteUserMenuButton = FindViewById<LargeIconButtonControl>(Resource.Id.siteUserMenuButton)); }
        }

        private ActivateSubjectFormsVm Vm
        {
            get { return App.Locator.ActivateSubjectForms; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Set before the layout is inflated so the view model can call UnloadView to close
            // this screen.
            Vm.UnloadView = UnloadView;
            SetContentView(Resource.Layout.screen_activatesubjectforms);

            SetBindings();
            LoadVisits();
        }

        public void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // OneTime copies these texts once, at bind time, and later changes in the view model
            // do not reach the screen.
            _bindings.Add(this.SetBinding(() => Vm.ActivatePatientVisitErrorText, () => ActivatePatientVisitError.Text, BindingMode.OneTime));
            _bindings.Add(this.SetBinding(() => Vm.HeaderText, () => HeaderText.Text, BindingMode.OneTime));

            var errorBinding = this.SetBinding(() => Vm.ActivatePatientVisitError, () => ActivatePatientVisitError.Visibility);
            _bindings.Add(errorBinding);
            // True shows the error text, and false collapses it with Gone so it takes no layout
            // space.
            errorBinding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            var binding = this.SetBinding(() => Vm.ShowActivateSubjectForms, () => ActivateSubjectFormsButton.Visibility);
            _bindings.Add(binding);
            binding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            ActivateSubjectFormsButton.SetCommand("Click", Vm.ActivateSubjectForms);
            SiteUserMenuButton.SetCommand("Click", Vm.SiteUserMenu);

        }

        void LoadVisits()
        {
            PatientVisitListAdapter = new PatientVisitListAdapter(this, Vm.PatientVisits);

            PatientVisitListAdapter.PatientVisits.CollectionChanged += PatientVisits_CollectionChanged;
            ActivateVisitsListView.Adapter = PatientVisitListAdapter;
            ActivateVisitsListView.ItemClick += ActivateVisitsListView_ItemClick;
        }

        private void ActivateVisitsListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Tapping the highlighted row clears the selection, and tapping another row moves it
            // there only if that visit can be activated. Example: with row 2 selected, tapping 2
            // gives null, tapping an activatable row 4 gives 4, and tapping a non-activatable row
            // 5 keeps 2.
            if (PatientVisitListAdapter.SelectedPosition == e.Position)
            {
                PatientVisitListAdapter.SelectedPosition = null;
            }
            else if (CanActivateVisit(e.Position))
            {
                PatientVisitListAdapter.SelectedPosition = e.Position;
            }

            PatientVisitListAdapter.NotifyDataSetChanged();

            // Runs after every tap, so the view model gets whatever the adapter reports as
            // selected, including an unchanged selection.
            Vm.SelectedPatientVisit = PatientVisitListAdapter.GetSelectedPatientVisit();
        }

        bool CanActivateVisit(int visitIndex)
        {
            // The row position indexes Vm.PatientVisits directly, which relies on the adapter
            // showing that collection in the same order.
            return Vm.CanActivateVisit(Vm.PatientVisits[visitIndex]);
	    }

        protected override void OnDestroy()
        {
            // Detaches the handlers attached in LoadVisits so the list and the collection stop
            // calling into this activity.
            ActivateVisitsListView.ItemClick -= ActivateVisitsListView_ItemClick;
            PatientVisitListAdapter.PatientVisits.CollectionChanged -= PatientVisits_CollectionChanged;
            base.OnDestroy();
        }
    }
}
