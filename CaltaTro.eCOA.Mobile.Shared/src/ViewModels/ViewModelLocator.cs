/**
  ViewModelLocator
    This class contains static references to all the view models in the
    application and provides an entry point for the bindings.
    See http://www.mvvmlight.net/documentation/locatorgen.php
*/

using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using CaltaTro.BusinessRule.Factories;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// Exposes each registered view model as a property for XAML bindings. All container setup
    /// happens once in the static constructor, which runs before the first instance is made, so
    /// every property below reads an already filled container.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Order matters here: the locator provider is set first, then the database connection is
        /// opened and registered, then services, factories and view models, and tables are created
        /// last. PlatformUtility.AssignPlatformManager must be called before this type is first
        /// used, because Platform is read here and is null until then.
        /// </summary>
        static ViewModelLocator()
        {
            // Gives ServiceLocator its provider before any registration, so lookups made through
            // ServiceLocator go to SimpleIocServiceLocator.Default.
            ServiceLocator.SetLocatorProvider(() => SimpleIocServiceLocator.Default);

            // InitDatabase is called once, here; the lambda below captures this one connection, so
            // every resolve of it returns the same object.
            var sqlConnection = PlatformUtility.Platform.InitDatabase();

            // Registered under its concrete type, SQLiteConnectionWithLock. Constructors that ask
            // for that type, such as ApplicationInitializationServiceFactory, receive this
            // connection, and the table creation at the end fetches it the same way.
            SimpleIoc.Default.Register(() => sqlConnection);

            //------------------ Services -------------------
            SimpleIoc.Default.Register<IBusinessRuleOperationFactory>(() => new BusinessRuleOperationFactory(), createInstanceImmediately: true);
            // Each interface is mapped to its implementation. SimpleIoc builds the object on the
            // first GetInstance, fills constructor parameters from these same registrations, and
            // by default returns that same instance on later calls.
            SimpleIoc.Default.Register<IDialogService, DialogService>();
            SimpleIoc.Default.Register<IRuleService, BusinessRuleService>();
            SimpleIoc.Default.Register<ICareGiverService, CareGiverService>();
            SimpleIoc.Default.Register<IDataSyncService, DataSyncService>();
            SimpleIoc.Default.Register<IDeviceService, DeviceService>();
            SimpleIoc.Default.Register<IHttpClientService, HttpClientService>();
            SimpleIoc.Default.Register<ILanguageService, LanguageService>();
            SimpleIoc.Default.Register<ILoggingService, LoggingService>();
            // Registered under its concrete type, not an interface, so it is looked up as
            // MissedVisitReasonService itself.
            SimpleIoc.Default.Register<MissedVisitReasonService, MissedVisitReasonService>();
            SimpleIoc.Default.Register<IMobileAlarmService, MobileAlarmService>();
            SimpleIoc.Default.Register<IPatientService, PatientService>();
            SimpleIoc.Default.Register<IPatientVisitService, PatientVisitService>();
            SimpleIoc.Default.Register<IQuestionService, QuestionService>();
            SimpleIoc.Default.Register<IScreenReportMessageService, ScreenReportMessageService>();
            SimpleIoc.Default.Register<ISiteService, SiteService>();
            SimpleIoc.Default.Register<IStudyCustomService, StudyCustomService>();
            SimpleIoc.Default.Register<IUploadQueueService, UploadQueueService>();
            SimpleIoc.Default.Register<IUserService, UserService>();
            //------------------ Factories -------------------
            SimpleIoc.Default.Register<IApplicationInitializationServiceFactory, ApplicationInitializationServiceFactory>();
            // Factories are resolved like the services. ApplicationInitializationServiceFactory
            // needs the device, patient, language, dialog and data sync services plus the SQLite
            // connection, all registered above.
            SimpleIoc.Default.Register<IQuestionControlFactory, QuestionControlFactory>();

            //------------------ ViewModels -------------------
            SimpleIoc.Default.Register<SiteUserLoginVm>();
            // View models are registered by concrete class, so GetInstance below and any
            // constructor injection find them by that class.
            SimpleIoc.Default.Register<SubjectLoginVm>();
            SimpleIoc.Default.Register<ManageSubjectsVm>();
            SimpleIoc.Default.Register<ActivateSubjectFormsVm>();
            SimpleIoc.Default.Register<AboutPageVm>();
            SimpleIoc.Default.Register<AddEditCareGiverVm>();
            SimpleIoc.Default.Register<AddEditSubjectVm>();
            SimpleIoc.Default.Register<AddEditVisitVm>();
            SimpleIoc.Default.Register<AdminMenuVm>();
            SimpleIoc.Default.Register<EnrollmentSummaryVm>();
            SimpleIoc.Default.Register<EnrollmentVm>();
            SimpleIoc.Default.Register<ApplicationSiteConfigurationVm>();
            SimpleIoc.Default.Register<ScreenReportMessagesVm>();
            SimpleIoc.Default.Register<CompletedDiariesVm>();
            SimpleIoc.Default.Register<DataSyncConfirmationVm>();
            SimpleIoc.Default.Register<ErrorViewVm>();
            SimpleIoc.Default.Register<ManageCareGiversVm>();
            SimpleIoc.Default.Register<ManageMobileAlarmsVm>();
            SimpleIoc.Default.Register<ManageVisitsVm>();
            SimpleIoc.Default.Register<MissedVisitVm>();
            SimpleIoc.Default.Register<MissedDiaryVm>();
            SimpleIoc.Default.Register<MobileAlarmConfigurationVm>();
            SimpleIoc.Default.Register<PatientChangeStatusVm>();
            SimpleIoc.Default.Register<PatientSelectStatusVm>();
            SimpleIoc.Default.Register<ProvisionDeviceVm>();
            SimpleIoc.Default.Register<QuestionnaireVm>();
            SimpleIoc.Default.Register<QuestionnaireSummaryVm>();
            SimpleIoc.Default.Register<QuestionnaireReviewVm>();
            SimpleIoc.Default.Register<RaterMenuVm>();
            SimpleIoc.Default.Register<SelectCareGiverVm>();
            SimpleIoc.Default.Register<SelectUserVm>();
            SimpleIoc.Default.Register<SettingsMenuVm>();
            SimpleIoc.Default.Register<SiteUserMenuVm>();
            SimpleIoc.Default.Register<SubjectCompletedQuestionnairesVm>();
            SimpleIoc.Default.Register<SubjectMenuVm>();
            SimpleIoc.Default.Register<SubjectEligibilityVm>();
            SimpleIoc.Default.Register<SubjectForgotPasswordVm>();
            SimpleIoc.Default.Register<SubjectSecurityQuestionVm>();
            SimpleIoc.Default.Register<SubjectUpdatePinVm>();
            SimpleIoc.Default.Register<OpenEndedMenuVm>();
            SimpleIoc.Default.Register<ViewHistoryVm>();
            SimpleIoc.Default.Register<DiaryEntrySummaryVm>();
            SimpleIoc.Default.Register<SplashScreenVm>();
            SimpleIoc.Default.Register<AdaptestQuestionnaireVm>();
            SimpleIoc.Default.Register<ScheduledOSAlarmsVm>();

            // Runs after every registration and before the static constructor returns, so all
            // tables exist before any locator property can hand out a view model.
            DatabaseHelper.CreateAllTables(SimpleIoc.Default.GetInstance<SQLite.Net.SQLiteConnectionWithLock>());
        }

        /// <summary>
        /// Each property resolves again on every read; with SimpleIoc's default caching a binding
        /// gets the same view model object each time, not a new one.
        /// </summary>
        public AdaptestQuestionnaireVm AdaptestQuestionnaire => GetInstance<AdaptestQuestionnaireVm>();

        public ActivateSubjectFormsVm ActivateSubjectForms => GetInstance<ActivateSubjectFormsVm>();

        public ErrorViewVm ErrorView => GetInstance<ErrorViewVm>();

        public AddEditCareGiverVm AddEditCareGiver => GetInstance<AddEditCareGiverVm>();

        public ManageCareGiversVm ManageCareGivers => GetInstance<ManageCareGiversVm>();

        public AddEditSubjectVm AddEditSubject => GetInstance<AddEditSubjectVm>();

        public AddEditVisitVm AddEditVisit => GetInstance<AddEditVisitVm>();

        public AdminMenuVm AdminMenu => GetInstance<AdminMenuVm>();

        public EnrollmentSummaryVm EnrollmentSummary => GetInstance<EnrollmentSummaryVm>();

        public EnrollmentVm Enrollment => GetInstance<EnrollmentVm>();

        public ApplicationSiteConfigurationVm ApplicationSiteConfiguration => GetInstance<ApplicationSiteConfigurationVm>();

        public CompletedDiariesVm CompletedDiaries => GetInstance<CompletedDiariesVm>();

        public DataSyncConfirmationVm DataSyncConfirmation => GetInstance<DataSyncConfirmationVm>();

        public ManageMobileAlarmsVm ManageMobileAlarms => GetInstance<ManageMobileAlarmsVm>();

        public ScheduledOSAlarmsVm ScheduledOSAlarms => GetInstance<ScheduledOSAlarmsVm>();

        public ScreenReportMessagesVm ScreenReportMessages => GetInstance<ScreenReportMessagesVm>();

        public ManageSubjectsVm ManageSubjects => GetInstance<ManageSubjectsVm>();

        public ManageVisitsVm ManageVisits => GetInstance<ManageVisitsVm>();

        public MissedVisitVm MissedVisit => GetInstance<MissedVisitVm>();

        public MissedDiaryVm MissedDiary => GetInstance<MissedDiaryVm>();

        public MobileAlarmConfigurationVm MobileAlarmConfiguration => GetInstance<MobileAlarmConfigurationVm>();

        public PatientChangeStatusVm PatientChangeStatus => GetInstance<PatientChangeStatusVm>();

        public PatientSelectStatusVm PatientSelectStatus => GetInstance<PatientSelectStatusVm>();

        public ProvisionDeviceVm ProvisionDevice => GetInstance<ProvisionDeviceVm>();

        public QuestionnaireSummaryVm QuestionnaireSummary => GetInstance<QuestionnaireSummaryVm>();

        public QuestionnaireReviewVm QuestionnaireReview => GetInstance<QuestionnaireReviewVm>();

        public QuestionnaireVm Questionnaire => GetInstance<QuestionnaireVm>();

        public RaterMenuVm RaterMenu => GetInstance<RaterMenuVm>();

        public SettingsMenuVm SettingsMenu => GetInstance<SettingsMenuVm>();

        public OpenEndedMenuVm OpenEndedMenu => GetInstance<OpenEndedMenuVm>();

        public ViewHistoryVm ViewHistory => GetInstance<ViewHistoryVm>();

        public DiaryEntrySummaryVm DiaryEntrySummary => GetInstance<DiaryEntrySummaryVm>();

        public SelectCareGiverVm SelectCareGiver => GetInstance<SelectCareGiverVm>();

        public SelectUserVm SelectUser => GetInstance<SelectUserVm>();

        public SiteUserLoginVm SiteUserLogin => GetInstance<SiteUserLoginVm>();

        public SiteUserMenuVm SiteUserMenu => GetInstance<SiteUserMenuVm>();

        public SubjectCompletedQuestionnairesVm SubjectCompletedQuestionnaires => GetInstance<SubjectCompletedQuestionnairesVm>();

        public SubjectEligibilityVm SubjectEligibility => GetInstance<SubjectEligibilityVm>();

        public SubjectLoginVm SubjectLogin => GetInstance<SubjectLoginVm>();

        public SubjectMenuVm SubjectMenu => GetInstance<SubjectMenuVm>();

        public SubjectForgotPasswordVm SubjectForgotPassword => GetInstance<SubjectForgotPasswordVm>();

        public SubjectSecurityQuestionVm SubjectSecurityQuestion => GetInstance<SubjectSecurityQuestionVm>();

        public SubjectUpdatePinVm SubjectUpdatePin => GetInstance<SubjectUpdatePinVm>();

        public AboutPageVm AboutPage => GetInstance<AboutPageVm>();

        public SplashScreenVm SplashScreen => GetInstance<SplashScreenVm>();

        /// <summary>
        /// Returns null instead of resolving when T was never registered, so a property for an
        /// unregistered type yields null. For example, AdaptestQuestionnaireVm is registered above,
        /// so AdaptestQuestionnaire returns its instance; a type left out of the static constructor
        /// skips the resolve and returns null.
        /// </summary>
        private T GetInstance<T>() where T : class
        {
            T instance = null;

            // The IsRegistered check limits the resolve to types the static constructor
            // registered.
            if (SimpleIoc.Default.IsRegistered<T>())
            {
                instance = SimpleIoc.Default.GetInstance<T>();
            }

            return instance;
        }
    }
}
