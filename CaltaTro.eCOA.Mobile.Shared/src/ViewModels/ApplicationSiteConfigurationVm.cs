/*
 * Lets the user pick a study site before enrollment. LoadState creates an empty Sites collection,
 * and GetSites fills it from SiteService behind a loading dialog. SiteSelectedCommand records the
 * chosen site, and AssignSiteCommand passes it on to the enrollment summary. GetSites clears and
 * refills that same collection, so LoadState must run before it. If site loading reports an error,
 * or the user presses back, the user returns to enrollment; the back path also resets the device
 * first.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using Enumerations = CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ApplicationSiteConfigurationVm : BaseViewModel
    {
        /// <summary>
        /// Created once in each LoadState. GetSites then changes its contents but never replaces
        /// the instance.
        /// </summary>
        private ObservableCollection<Site> sites;
        private Site selectedSite;
        /// <summary>
        /// Kept equal to SelectedSite != null by SiteSelectedCommand.
        /// </summary>
        private bool isSiteSelected;

        private RelayCommand assignSiteCommand;
        private RelayCommand backCommand;
        private RelayCommand<Site> siteSelectedCommand;

        public ApplicationSiteConfigurationVm(ILoggingService loggingService) : base(loggingService)
        { }

        #region Properties

        public ObservableCollection<Site> Sites
        {
            get { return sites; }
            set
            {
                sites = value;
                RaisePropertyChanged(() => Sites);
            }
        }

        public Site SelectedSite
        {
            get { return selectedSite; }
            set
            {
                selectedSite = value;
                RaisePropertyChanged(() => SelectedSite);
            }
        }

        public bool IsSiteSelected
        {
            get { return isSiteSelected; }
            set
            {
                isSiteSelected = value;
                RaisePropertyChanged(() => IsSiteSelected);
            }
        }

        /// <summary>
        /// These page texts are fixed English strings rather than LanguageService lookups.
        /// </summary>
        public string ApplicationSiteConfigurationPageTitle
        {
            get { return "Application Site Configuration"; }
        }

        public string ApplicationSiteConfigurationInstructions
        {
            // Built from AssignSiteButtonText, so a change to the button label also appears in the
            // instructions.
            get { return "Please select a site and click " + AssignSiteButtonText + " to continue."; }
        }

        public string AssignSiteButtonText
        {
            get { return "Assign Site"; }
        }

        #endregion

        #region Commands
        /// <summary>
        /// Passes the current SelectedSite as the navigation parameter to the enrollment summary.
        /// </summary>
        public RelayCommand AssignSiteCommand
        {
            get
            {
                return assignSiteCommand ?? (assignSiteCommand = new SingleClickCommand(
                    () =>
                    {
                        Navigate<ApplicationSiteConfigurationVm, EnrollmentSummaryVm>(SelectedSite);
                    }));
            }
        }

        /// <summary>
        /// Resets the device before leaving, so going back from site selection also discards device
        /// state.
        /// </summary>
        public RelayCommand BackCommand
        {
            get
            {
                return backCommand ?? (backCommand = new SingleClickCommand(
                    () =>
                    {
                        ResetDevice<ApplicationSiteConfigurationVm>();
                        Navigate<ApplicationSiteConfigurationVm, EnrollmentVm>();
                    }));
            }
        }

        /// <summary>
        /// A non-null site selects it, and null clears both the selection and the flag. This keeps
        /// the two properties consistent.
        /// </summary>
        public RelayCommand<Site> SiteSelectedCommand
        {
            get
            {
                return siteSelectedCommand ?? (siteSelectedCommand = new SingleClickCommand<Site>(
                           site =>
                           {
                               if (site != null)
                               {
                                   IsSiteSelected = true;
                                   SelectedSite = site;
                               }
                               else
                               {
                                   IsSiteSelected = false;
                                   SelectedSite = null;
                               }
                           }));
            }
        }

        #endregion
        /// <summary>
        /// Loads sites inside the loading dialog, then either replaces the list contents or reports
        /// the error and returns to enrollment.
        /// </summary>
        public async Task GetSites()
        {
            // Starts as a freshly constructed response, so the code after the try still has an
            // object to read if the dialog task is cancelled.
            PopulateSitesResponse result = new PopulateSitesResponse();
            try
            {
                await DialogService.ShowLoading("Gathering site information...", async () => result = await SiteService.PopulateSites());
            }
            catch (TaskCanceledException taskCanceledException)
            {
                // Cancellation is logged and not rethrown, so control continues to the Error check
                // below.
                loggingService.SendErrorLog(taskCanceledException, $"{nameof(GetSites)}", this, $"{taskCanceledException.Message} | {taskCanceledException.InnerException}");
            }

            // A null, empty or whitespace Error counts as success.
            if (string.IsNullOrWhiteSpace(result.Error))
            {
                // Clearing and adding to the existing collection raises change events on the
                // instance the view is already bound to, instead of swapping in a new one.
                Sites.Clear();
                foreach (Site s in result.Sites)
                {
                    Sites.Add(s);
                }
            }
            else
            {
                // Shows the raw error text to the user, then leaves this page for enrollment.
                await DialogService.ShowMessage($"Error gathering site information. Could not contact Study GetSites API. Exception: { result.Error }", "Info", "Ok", Enumerations.PopupMessageType.NoIcon);
                Navigate<ApplicationSiteConfigurationVm, EnrollmentVm>();
            }
        }
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ApplicationSiteConfigurationVm>(navParameter, state, session);
            // A new empty collection on each arrival discards any sites from an earlier visit
            // before GetSites runs.
            Sites = new ObservableCollection<Site>();
        }

        /// <summary>
        /// Nothing to refresh here; Sites updates through its collection events.
        /// </summary>
        public override void UpdateUI()
        { }
    }
}
