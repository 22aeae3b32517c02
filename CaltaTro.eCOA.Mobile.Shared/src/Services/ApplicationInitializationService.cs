/*
 * Builds the session the app starts with: the factory picks an initialization path and the
 * template runs it. When web backup parameters are given, the factory creates the web backup
 * service with the wider set of services and forces daily alarm scheduling off. Otherwise it
 * creates the default service with only the device and patient services. Either way the work goes
 * through ApplicationInitializationTemplate.Initialize. That method sets the time zone, asks the
 * subclass for the current device, awaits the subclass's pre-initialization with that device, and
 * only then builds the YPSession. It attaches the associated patient when the app is not
 * site-based, then initializes StudyCustomHelper and AppHelper.
 */
using System;
using System.Threading.Tasks;
using CaltaTro.Config.Dtos;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using SQLite.Net;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class ApplicationInitializationServiceFactory : IApplicationInitializationServiceFactory
    {
        private readonly IDeviceService _deviceService;
        private readonly IPatientService _patientService;
        private readonly ILanguageService _languageService;
        private readonly IDialogService _dialogService;
        private readonly IDataSyncService _dataSyncService;
        /// <summary>
        /// The shared SQLite connection goes only to the web backup path; the default path is built
        /// without it.
        /// </summary>
        private readonly SQLiteConnectionWithLock _sqlConnection;

        public ApplicationInitializationServiceFactory(IDeviceService deviceService, IPatientService patientService, 
            ILanguageService languageService, Interfaces.IDialogService dialogService, IDataSyncService dataSyncService,
            SQLiteConnectionWithLock sqlConnection)
        {
            _deviceService = deviceService;
            _patientService = patientService;
            _languageService = languageService;
            _dialogService = dialogService;
            _dataSyncService = dataSyncService;
            _sqlConnection = sqlConnection;
        }

        public async Task<YPSession> Initialize(bool isMultipleProtocol, bool scheduleDailyAlarms, string assetTag, WebBackupParams webBackupParams = null)
        {
            ApplicationInitializationTemplate initializationService;
            // A non-null webBackupParams selects the web backup path; null, the parameter's
            // default, selects the default path.
            if (webBackupParams != null)
            {
                // Overwrites the caller's flag, so the web backup path never passes true to
                // AppHelper.Init, whatever the caller asked for.
                scheduleDailyAlarms = false;
                initializationService = new WebBackupApplicationInitializationService(_deviceService, _patientService, webBackupParams, _dialogService, _sqlConnection, _languageService, _dataSyncService);
            }else
                initializationService = new DefaultAppliationInitializationService(_deviceService, _patientService);

           return await initializationService.Initialize(isMultipleProtocol, scheduleDailyAlarms, assetTag);
        }
    }

    public abstract class ApplicationInitializationTemplate
    {
        /// <summary>
        /// Each subclass supplies the device; it is read once per Initialize call and stored on the
        /// returned session.
        /// </summary>
        protected abstract Device GetCurrentDevice();

        protected IDeviceService DeviceService { get; private set; }
        protected IPatientService PatientService { get; private set; }

        protected ApplicationInitializationTemplate(IDeviceService deviceService, IPatientService patientService)
        {
            DeviceService = deviceService;
            PatientService = patientService;            
        }

        public async Task<YPSession> Initialize(bool isMultipleProtocol, bool scheduleDailyAlarms, string assetTag)
        {
            SetTimeZone();

            var device = GetCurrentDevice();
            // Awaited before the session is created, so any work a subclass does with the device
            // finishes first.
            await PreInitialize(device);

            var caltaTroSession = new YPSession()
            {
                Device = device
            };

            // The patient is looked up only when the app is not site-based and an associated
            // patient id has a value; in every other case CurrentPatient is left unset.
            if (!AppHelper.SiteBased)
            {
                if (AppHelper.AssociatedPatientId.HasValue)
                {
                    caltaTroSession.CurrentPatient = PatientService.GetPatientById(AppHelper.AssociatedPatientId.Value);                    
                }
            }
            // AppHelper.SiteBased and AssociatedPatientId are read above, before AppHelper.Init
            // runs here with the three values passed to Initialize.
            StudyCustomHelper.Init();
            AppHelper.Init(isMultipleProtocol, scheduleDailyAlarms, assetTag);

            return caltaTroSession;
        }

        /// <summary>
        /// The default does nothing and completes at once; subclasses override it to work with the
        /// device before the session exists.
        /// </summary>
        protected virtual Task PreInitialize(Device device)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The default is a no-op; it is the first step of Initialize.
        /// </summary>
        protected virtual void SetTimeZone() { }
    }
}
