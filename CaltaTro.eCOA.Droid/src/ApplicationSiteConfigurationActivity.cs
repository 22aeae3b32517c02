using System;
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
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// The UI activity that handles displaying the screen responsible for adding a device to a site for syncing data.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "ApplicationSiteConfigurationActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.SensorPortrait)]
    public partial class ApplicationSiteConfigurationActivity : CaltaTroActivity
    {
        /// <summary>
        /// Gets the site view model.
        /// </summary>
        /// <value>The view model.</value>
        private ApplicationSiteConfigurationVm Vm => App.Locator.ApplicationSiteConfiguration;

        private SiteListAdapter SiteListAdapter;
        private TextView _ApplicationConfigurationInstructions;
        private ListView _SiteListView;
        private LargeIconButtonControl _AssignSiteButton;
        private LargeIconButtonControl backButton;

        /// <summary>
        /// This method is called when the activity is loaded. It initiates the view model, sets up the view, and binds the view to various class properties and commands.
        /// </summary>
        /// <param name="savedInstanceState">The bundle containing the saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Hands the view model a way to close this screen before any binding or command can
            // run.
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.ApplicationSiteConfigurationView);
            // Bindings need the layout loaded, because the lazy view properties below call
            // FindViewById on first use.
            SetBindings();
            LoadSitesList();
        }

        private void LoadSitesList()
        {
            SiteListAdapter = new SiteListAdapter(this, Vm.Sites);
            SiteListView.Adapter = SiteListAdapter;
            SiteListView.ItemClick += SiteListView_ItemClick;

            SiteListAdapter.Sites.CollectionChanged += Sites_CollectionChanged;
        }

        /// <summary>
        /// The list is fetched again on every resume, so it stays current after returning from
        /// another screen. The adapter picks up the results through the shared Sites collection.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            await Vm.GetSites();
        }

        /// <summary>
        /// Tapping the selected row clears the selection, and tapping any other row selects it, so
        /// at most one site is ever selected. The command gets whatever GetSelectedSite returns
        /// after the toggle, including the cleared state.
        /// </summary>
        private void SiteListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            //SelectItem represents the one that gets selected upon single tap
            if (SiteListAdapter.SelectedPosition == e.Position)
            {
                SiteListAdapter.SelectedPosition = null;
            }
            else
            {
                SiteListAdapter.SelectedPosition = e.Position;
            }
            var selectedSite = SiteListAdapter.GetSelectedSite();

            Vm.SiteSelectedCommand.Execute(selectedSite);
            // Redraws the rows so the highlight follows SelectedPosition. The adapter is not told
            // about the change any other way.
            SiteListAdapter.NotifyDataSetChanged();
        }


        /// <summary>
        /// Used to set the bindings between the view model properties/commands to the view controller.
        /// </summary>
        public void SetBindings()
        {
            // Visual Bindings
            _bindings.Add(this.SetBinding(() => Vm.ApplicationSiteConfigurationInstructions, () => ApplicationConfigurationInstructions.Text));
            _bindings.Add(this.SetBinding(() => Vm.GlobalCopyright, () => HeaderControl.HeaderTopLeftText.Text));
            _bindings.Add(this.SetBinding(() => Vm.CurrentDateTime, () => HeaderControl.HeaderTopRightText.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => Vm.SoftwareVersion, () => FooterControl.ApplicationVersion.Text));
            // Uses Invisible rather than Gone, so the button keeps its space and the layout does
            // not shift as sites are selected or cleared.
            _bindings.Add(this.SetBinding(() => Vm.IsSiteSelected, () => AssignSiteButton.Visibility, BindingMode.OneWay).ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Invisible));

            // Command Bindings
            AssignSiteButton.SetCommand("Click", Vm.AssignSiteCommand);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        /// <summary>
        /// Each view is looked up once on first access and then cached. Accessing one before
        /// SetContentView caches a null.
        /// </summary>
        public TextView ApplicationConfigurationInstructions => _ApplicationConfigurationInstructions ?? (_ApplicationConfigurationInstructions = FindViewById<TextView>(Resource.Id.ApplicationConfigurationInstructions));
        public ListView SiteListView => _SiteListView ?? (_SiteListView = FindViewById<ListView>(Resource.Id.SiteList));
        public LargeIconButtonControl AssignSiteButton => _AssignSiteButton ?? (_AssignSiteButton = FindViewById<LargeIconButtonControl>(Resource.Id.AssignSiteButton));
        public LargeIconButtonControl BackButton => backButton ?? (backButton = FindViewById<LargeIconButtonControl>(Resource.Id.BackButton));

        /// <summary>
        /// Unhooks the handlers attached in LoadSitesList. The Sites collection is reached through
        /// the adapter and can stay alive after the activity is gone, so leaving
        /// Sites_CollectionChanged attached would keep this activity referenced.
        /// </summary>
        protected override void OnDestroy()
        {
            SiteListView.ItemClick -= SiteListView_ItemClick;
            SiteListAdapter.Sites.CollectionChanged -= Sites_CollectionChanged;

            base.OnDestroy();
        }
    }
}
