using System.Threading.Tasks;
using CaltaTro.Config.Dtos;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Resx;
using SQLite.Net;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// Start of a web-backup session: the device comes from the web-backup parameters, the time
    /// zone is theirs, and the local data is loaded by an initial sync before the session is made.
    /// </summary>
    public class WebBackupApplicationInitializationService : ApplicationInitializationTemplate
    {
        private readonly WebBackupParams _webBackupParams;
        private readonly IDialogService _dialogService;
        private readonly SQLiteConnectionWithLock _sqlConnection;
        private readonly ILanguageService _languageService;
        private readonly IDataSyncService _dataSyncService;

        public WebBackupApplicationInitializationService(IDeviceService deviceService, IPatientService patientService,
            WebBackupParams webBackupParams, IDialogService dialogService, SQLiteConnectionWithLock sqlConnection,
            ILanguageService languageService, IDataSyncService dataSyncService) : base(deviceService, patientService)
        {
            _webBackupParams = webBackupParams;
            _dialogService = dialogService;
            _sqlConnection = sqlConnection;
            _languageService = languageService;
            _dataSyncService = dataSyncService;
        }

        protected override Device GetCurrentDevice()
        {
            return DeviceService.InitialWebBackupConfiguration(_webBackupParams);
        }

        protected override void SetTimeZone()
        {
            DateTimeHelper.SetTimeZone(_webBackupParams.IanaTimeZone);
        }

        /// <summary>
        /// After the sync the patient's language, when there is a patient, becomes the current one.
        /// </summary>
        protected override async Task PreInitialize(Device device)
        {
            var syncResult = await _dialogService.ShowLoading(AppResources.SyncingDataText, () => _dataSyncService.SyncData(device, true, false));
            // Synced, the device is set up as a confirmed enrolment leaves it, with its site now
            // in the local tables.
            if (syncResult.Success)
            {
                AppHelper.ApplicationInitialized = true;
                device.Site = _sqlConnection.Find<Site>(device.SiteId);
            }

            var patient = AppHelper.AssociatedPatientId.HasValue ? _sqlConnection.Find<Patient>(AppHelper.AssociatedPatientId.Value) : null;
            if (patient != null)
            {
                _languageService.CurrentLanguage = _sqlConnection.Find<Models.Language>(patient.LanguageId);
            }
        }
    }
}
