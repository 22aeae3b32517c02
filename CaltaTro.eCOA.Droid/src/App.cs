/*
 * Sets up the Android app's shared services once at startup. Initialize first hands
 * PlatformUtility an Android platform object, then builds the view model locator only if none
 * exists yet. Building it starts the MVVM Light dispatcher helper and registers one navigation
 * service in SimpleIoc that maps each view model's full type name to the activity that shows it.
 * It then registers the question control factory and creates the ViewModelLocator last, so
 * activities can only read view models through Locator after Initialize has run.
 */
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Threading;
using GalaSoft.MvvmLight.Views;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Droid.Controls.Base;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Static entry point that platform code calls to prepare navigation, dependency registrations
    /// and the view model locator.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// Stays null until InitializeViewModelLocator runs, and that null is what marks setup as
        /// not yet done; activities such as EnrollmentSummaryActivity read their view models
        /// through it.
        /// </summary>
        public static ViewModelLocator Locator { get; private set; }
        /// <summary>
        /// Creates a single NavigationService, registers it, and fills its key-to-activity table.
        /// </summary>
        private static void ConfigureNavigationBindings()
        {
            var nav = new NavigationService();

            // The factory lambda returns the captured nav instance, so every resolve of
            // INavigationService gets this same object, including the Configure calls made below
            // after registration.
            SimpleIoc.Default.Register<INavigationService>(() => nav);

            // Each key is a view model's full type name, so navigating with
            // typeof(AboutPageVm).FullName opens AboutPageActivity; shared view models can
            // navigate by key without referring to Android activity types.
            nav.Configure(typeof(AboutPageVm).FullName, typeof(AboutPageActivity));
            nav.Configure(typeof(SplashScreenVm).FullName, typeof(SplashScreenActivity));
            nav.Configure(typeof(ActivateSubjectFormsVm).FullName, typeof(ActivateSubjectFormsActivity));
            nav.Configure(typeof(AdminMenuVm).FullName, typeof(AdminMenuActivity));
            nav.Configure(typeof(AddEditCareGiverVm).FullName, typeof(AddEditCareGiverActivity));
            nav.Configure(typeof(EnrollmentVm).FullName, typeof(EnrollmentActivity));
            nav.Configure(typeof(ApplicationSiteConfigurationVm).FullName, typeof(ApplicationSiteConfigurationActivity));
            nav.Configure(typeof(EnrollmentSummaryVm).FullName, typeof(EnrollmentSummaryActivity));
            nav.Configure(typeof(ScreenReportMessagesVm).FullName, typeof(ScreenReportMessagesActivity));
            nav.Configure(typeof(AddEditSubjectVm).FullName, typeof(AddEditSubjectActivity));
            nav.Configure(typeof(CompletedDiariesVm).FullName, typeof(CompletedDiariesActivity));
            nav.Configure(typeof(DataSyncConfirmationVm).FullName, typeof(DataSyncConfirmationActivity));
            nav.Configure(typeof(DiaryEntrySummaryVm).FullName, typeof(DiaryEntrySummaryActivity));
            nav.Configure(typeof(ErrorViewVm).FullName, typeof(ErrorViewActivity));
            nav.Configure(typeof(MobileAlarmConfigurationVm).FullName, typeof(MobileAlarmConfigurationActivity));
            nav.Configure(typeof(ManageCareGiversVm).FullName, typeof(ManageCareGiversActivity));
            nav.Configure(typeof(ManageMobileAlarmsVm).FullName, typeof(ManageMobileAlarmsActivity));
            nav.Configure(typeof(ManageSubjectsVm).FullName, typeof(ManageSubjectsActivity));
            nav.Configure(typeof(ManageVisitsVm).FullName, typeof(ManageVisitsActivity));
            nav.Configure(typeof(MissedVisitVm).FullName, typeof(MissedVisitActivity));
            nav.Configure(typeof(MissedDiaryVm).FullName, typeof(MissedDiaryActivity));
            nav.Configure(typeof(PatientChangeStatusVm).FullName, typeof(PatientChangeStatusActivity));
            nav.Configure(typeof(PatientSelectStatusVm).FullName, typeof(PatientSelectStatusActivity));
            nav.Configure(typeof(ProvisionDeviceVm).FullName, typeof(ProvisionDeviceActivity));
            nav.Configure(typeof(QuestionnaireVm).FullName, typeof(QuestionnaireActivity));
            nav.Configure(typeof(QuestionnaireReviewVm).FullName, typeof(QuestionnaireReviewActivity));
            nav.Configure(typeof(QuestionnaireSummaryVm).FullName, typeof(QuestionnaireSummaryActivity));
            nav.Configure(typeof(RaterMenuVm).FullName, typeof(RaterMenuActivity));
            nav.Configure(typeof(SelectCareGiverVm).FullName, typeof(SelectCareGiverActivity));
            nav.Configure(typeof(SelectUserVm).FullName, typeof(SelectUserActivity));
            nav.Configure(typeof(SettingsMenuVm).FullName, typeof(SettingsMenuActivity));
            nav.Configure(typeof(SiteUserLoginVm).FullName, typeof(SiteUserLoginActivity));
            nav.Configure(typeof(SiteUserMenuVm).FullName, typeof(SiteUserMenuActivity));
            nav.Configure(typeof(SubjectCompletedQuestionnairesVm).FullName, typeof(SubjectCompletedQuestionnairesActivity));
            nav.Configure(typeof(SubjectEligibilityVm).FullName, typeof(SubjectEligibilityActivity));
            nav.Configure(typeof(SubjectLoginVm).FullName, typeof(SubjectLoginActivity));
            nav.Configure(typeof(SubjectMenuVm).FullName, typeof(SubjectMenuActivity));
            nav.Configure(typeof(SubjectSecurityQuestionVm).FullName, typeof(SubjectSecurityQuestionActivity));
            nav.Configure(typeof(SubjectUpdatePinVm).FullName, typeof(SubjectUpdatePinActivity));
            nav.Configure(typeof(SubjectForgotPasswordVm).FullName, typeof(SubjectForgotPasswordActivity));
            nav.Configure(typeof(MobileAlarmConfigurationVm).FullName, typeof(MobileAlarmConfigurationActivity));
            nav.Configure(typeof(ManageMobileAlarmsVm).FullName, typeof(ManageMobileAlarmsActivity));
            nav.Configure(typeof(OpenEndedMenuVm).FullName, typeof(OpenEndedMenuActivity));
            nav.Configure(typeof(ViewHistoryVm).FullName, typeof(ViewHistoryActivity));
            nav.Configure(typeof(AdaptestQuestionnaireVm).FullName, typeof(AdaptestQuestionnaireActivity));
            nav.Configure(typeof(ScheduledOSAlarmsVm).FullName, typeof(ScheduledOSAlarmsActivity));
        }

        /// <summary>
        /// Can be called more than once: the platform manager is reassigned on every call, but the
        /// locator setup is guarded and runs only the first time.
        /// </summary>
        public static void Initialize()
        {
            // Runs before InitializeViewModelLocator, so the platform manager is already assigned
            // when the locator and its registrations are created.
            PlatformUtility.AssignPlatformManager(new AndroidPlatform(null));


            InitializeViewModelLocator();
        }
        /// <summary>
        /// Guarded by the Locator null check, so dispatcher setup, navigation configuration and IoC
        /// registrations happen only once even when Initialize is called repeatedly.
        /// </summary>
        private static void InitializeViewModelLocator()
        {
            if (Locator == null)
            {
                // Prepares MVVM Light's DispatcherHelper so later code can marshal work onto the
                // UI thread.
                DispatcherHelper.Initialize();
                ConfigureNavigationBindings();

                // Registers the factory by type; SimpleIoc constructs
                // AndroidQuestionControlFactory when it is first resolved.
                SimpleIoc.Default.Register<IAndroidQuestionControlFactory, AndroidQuestionControlFactory>();

                // Assigned last, after the navigation service and factory are registered, so a
                // non-null Locator means all of this setup has finished.
                Locator = new ViewModelLocator();
            }
        }
    }
}
