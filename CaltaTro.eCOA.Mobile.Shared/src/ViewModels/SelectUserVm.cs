/*
 * Start page for choosing who signs in: the site user, the patient as subject, or a caregiver.
 * Each choice is a command created on first read that navigates to the matching login or selection
 * page. Loading the page resets the shared flags that mark a site user or a signed-in subject.
 */
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
   
namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SelectUserVm : BaseViewModel
    {
        #region Variable Declarations

        private RelayCommand aboutButtonCommand;
        private RelayCommand siteUserLoginCommand;
        private RelayCommand subjectLoginCommand;
        private RelayCommand caregiverLoginCommand;

        #endregion

        #region Constructors
        
        public SelectUserVm(ILoggingService loggingService) : base(loggingService)
        {

        }
        #endregion

        #region Bindable Properties
        
        public string SelectUserTitle => LanguageService.GetGlobalizationResource("SelectAUser");
        public string SelectSubjectText { get => LanguageService.GetGlobalizationResource("lblPatient"); }
        public string SelectCareGiverText { get => LanguageService.GetGlobalizationResource("Caregiver"); }

        #endregion

        #region Methods

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, AppModels.YPSession session)
        {
            base.LoadState<SelectUserVm>(navParameter, state, session);

            // Both flags are reset on every visit, so an earlier site user or subject sign-in does
            // not carry over to whoever picks next.
            AppHelper.IsSiteUser = false;
            SubjectLoggedIn = false;
        }
        #endregion

        #region Button Commands

        public RelayCommand AboutButtonCommand
        {
            get
            {
                // Opens the about page with no navigation parameter.
                return aboutButtonCommand ?? (aboutButtonCommand = new SingleClickCommand(() => { Navigate<SelectUserVm, AboutPageVm>(null); }));
            }
        }

        public RelayCommand NavigateToSiteUserLogin
        {
            get
            {
                return siteUserLoginCommand ?? (siteUserLoginCommand = new SingleClickCommand(() => { Navigate<SelectUserVm, SiteUserLoginVm>(null); }));
            }
        }

        public RelayCommand SubjectLoginCommand
        {
            get
            {
                // Passes the current patient as the parameter, whereas the caregiver path passes
                // null and the caregiver page loads its own list from the current patient.
                return subjectLoginCommand ?? (subjectLoginCommand = new SingleClickCommand(() => { Navigate<SelectUserVm, SubjectLoginVm>(CurrentPatient); }));
            }
        }

        public RelayCommand CaregiverLoginCommand
        {
            get
            {
                // Leads to caregiver selection, which in turn leads to subject login with the
                // chosen caregiver.
                return caregiverLoginCommand ?? (caregiverLoginCommand = new SingleClickCommand(() => { Navigate<SelectUserVm, SelectCareGiverVm>(null); }));
            }
        }
        
        #endregion

        public override void UpdateUI()
        {
            
        }
    }
	}
