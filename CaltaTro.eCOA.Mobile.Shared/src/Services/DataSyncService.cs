/*
 * Runs the device's data synchronization with the study server and stores what comes back in the
 * local SQLite database. SyncData is the entry point and runs the steps in order: an update check,
 * a client-data exchange, file uploads, a configuration download, and resource files on the first
 * sync. On the first sync the local client tables are rebuilt from a full server pull. On later
 * syncs dirty rows and audit rows are pushed, and the tables the server returns are merged back.
 * Configuration JSON is spread into tables by reflection with hand-built INSERT statements.
 * AppHelper is the shared state: SyncData reads and sets its flags, and the initial pull stores
 * the builder settings that config-mode downloads read later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Config.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SQLite.Net;
using SQLite.Net.Interop;
using SQLiteNetExtensions.Extensions;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.Converters;
using CaltaTro.eCOA.Mobile.Shared.Exceptions;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Network;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.EncryptionLibrary;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// Stateless apart from the injected services and the inherited db connection; all per-sync
    /// data travels through method parameters and AppHelper.
    /// </summary>
    public class DataSyncService : BaseService, IDataSyncService
    {
        /// <summary>
        /// Relative path segments joined onto AppHelper.StudyAPIBaseURL with AppHelper.CombineUri;
        /// the builder endpoint is instead concatenated straight onto BuilderApiBaseUrl.
        /// </summary>
        private const string DataSyncApiPath = "DataSync";
        private const string StudyFileUrlPath = "studyfile";
        private const string ClientInitialSyncApiPath = "SyncInitialClientData";
        private const string ClientSyncApiPath = "SyncClientData";
        private const string CheckForUpdatesEndpoint = "CheckForUpdates";
        private const string WorkingCopyConfigEndpoint = "Versions/Blob";

        private readonly ILanguageService _languageService;
        private readonly IMobileAlarmService _mobileAlarmService;
        private readonly IHttpClientService _httpClientService;

        public DataSyncService(SQLiteConnectionWithLock sqliteConnection,
                               ILanguageService languageService,
                               IMobileAlarmService mobileAlarmService,
                               IHttpClientService httpClientService)
            : base(sqliteConnection)
        {
            _languageService = languageService;
            _mobileAlarmService = mobileAlarmService;
            _httpClientService = httpClientService;
        }

        /// <summary>
        /// Always returns a result instead of throwing for failures inside the main try: every
        /// exception there becomes a failed result with a localized message. The only exception is
        /// a resource-file failure, which still counts as success. isInitialSync chooses between a
        /// full rebuild and an incremental exchange. checkForUpdates only controls whether update
        /// text is attached to the result.
        /// </summary>
        public async Task<DataSyncResult> SyncData(Device currentDevice, bool isInitialSync, bool checkForUpdates = true)
        {
            var baseUrl = AppHelper.CombineUri(AppHelper.StudyAPIBaseURL, DataSyncApiPath);
            var appVersion = PlatformUtility.Platform.GetAppVersion();
            var client = _httpClientService.GetClient();

            // Screen-report mode allows only initial syncs, and it returns before IsSyncingData is
            // set, so the flag is untouched on this path.
            if (AppHelper.IsScreenReport && !isInitialSync)
            {
                return new DataSyncResult
                {
                    Success = false,
                    Message = "Data Sync Is Currently Disabled"
                };
            }

            var syncResult = new DataSyncResult
            {
                Success = false
            };

            // Reset to false after the catch blocks, so it stays true only while the steps below
            // run.
            AppHelper.IsSyncingData = true;

            try
            {
                // Runs first and also in config mode; its response supplies ConfigCDNUrl for the
                // configuration download below, and a network failure here ends the sync with the
                // no-internet message.
                var updateInfo = await CheckForUpdates(client, currentDevice, baseUrl, appVersion);

                // Config mode skips both the client-data exchange and file uploads, so only the
                // configuration is refreshed.
                if (!AppHelper.IsInConfigMode)
                {
                    if (isInitialSync)
                    {
                        // Alarms are cleared before the initial sync drops and recreates the
                        // transactional and app tables.
                        _mobileAlarmService.ClearRunningAlarms();
                        await SyncInitialClientData(client, currentDevice, baseUrl, appVersion);
                    }
                    else
                    {
                        await SyncIncrementalClientData(client, currentDevice, baseUrl, appVersion);
                        // Uploads run after the incremental exchange; any failure surfaces as
                        // SyncUploadFileException and reaches the general catch, which reports the
                        // whole sync as failed.
                        await UploadFiles(client, baseUrl);
                    }
                }

                // Runs after the client data is saved, so in config mode it can read StudyID and
                // the builder settings stored by an earlier initial sync.
                await UpdateConfigurationData(isInitialSync, client, updateInfo);

                if (isInitialSync)
                {
                    // Only the initial sync fetches resource files; later syncs leave files still
                    // flagged as not downloaded until the next initial sync.
                    await DownloadResourceFiles(client);
                }

                syncResult.Success = true;

                syncResult.Message = _languageService.GetGlobalizationResourceWithDefault(
                    "DataSyncSuccess",
                    "Data Sync successful.");

                syncResult.Message += Environment.NewLine;
                syncResult.Message += Environment.NewLine;

                // Update text is attached only for provisioned devices without web backup;
                // otherwise the message ends with the two blank lines appended above.
                if (checkForUpdates &&
                    !AppHelper.BringYourOwnDevice &&
                    AppHelper.WebBackupType == WebBackupType.None)
                {
                    syncResult.UpdateInfo = updateInfo;
                    syncResult.Message += syncResult.UpdateInfo.Message;
                }
            }
            catch (SyncDownloadResourceFileException)
            {
                // This could happen if there are issues with downloading the files or storing them
                // we don't want to stop users from proceeding, but they won't have a config to work with
                // so the next data sync that is successful will include them and the app will function normally from here.
                syncResult.Success = true;
                // The configuration and client data were already stored by this point, so only the
                // resource files are incomplete; UpdateInfo is not set on this path.
                syncResult.Message = _languageService.GetGlobalizationResourceWithDefault(
                    "DataSyncSuccess",
                    "Data Sync successful.");
            }
            catch (HttpRequestException)
            {
                // Raised by any HTTP step, including the update check, uploads and downloads that
                // let it through, so partial work done before it stays in the database.
                syncResult.Message = _languageService.GetGlobalizationResourceWithDefault(
                    "DataSyncNoInternet",
                    "Please connect to the internet before trying to sync data.");
            }
            catch (DataSyncServerException)
            {
                // A server-side rejection and any other error produce the same generic failure
                // text.
                syncResult.Message = GetDataSyncErrorMessage();
            }
            catch (Exception)
            {
                syncResult.Message = GetDataSyncErrorMessage();
            }

            // These follow-up steps run outside the try, so they only happen after a successful or
            // resource-file-tolerant sync.
            if (syncResult.Success)
            {
                // Drops cached strings, so later lookups read the newly saved configuration tables
                // instead of what was loaded before the sync.
                _languageService.ClearLoadedGlobalizationResources();

                StudyCustomHelper.Init();

                AppHelper.ScheduleAutoSync();

                AppHelper.HasDirtyData = false;

                // Alarms are rebuilt from the new data only when web backup is off, mirroring the
                // update-info condition above.
                if (AppHelper.WebBackupType == WebBackupType.None)
                {
                    _mobileAlarmService.UpdateAlarms(false);
                }
            }

            AppHelper.IsSyncingData = false;

            return syncResult;
        }

        /// <summary>
        /// Does nothing when no configuration JSON is returned, leaving the stored tables, config
        /// file and AppHelper version values as they were. Otherwise the JSON is written to tables
        /// first, then to a file named by the first VersionInformation row's Id, and that row's Id
        /// and version numbers are copied into AppHelper.
        /// </summary>
        private async Task UpdateConfigurationData(bool isInitialSync, IYPrimeClient client, CheckForUpdateResponse updateResponse)
        {
            var resultJson = await GetConfigResponse(client, updateResponse);

            if (!string.IsNullOrWhiteSpace(resultJson))
            {
                // Store the config in the database
                SaveConfigurationData(isInitialSync, resultJson);

                var latestVersion = db.Table<VersionInformation>()
                    .FirstOrDefault();

                if (latestVersion != null)
                {
                    // Store the config in a file for speedier loading with the engine for things
                    // like diaries and globalization
                    await PlatformUtility.Platform.WriteConfigFile(latestVersion.Id, resultJson);

                    AppHelper.ConfigurationId = latestVersion.Id;
                    AppHelper.ConfigurationVersion = latestVersion.ConfigurationVersionNumber;
                    AppHelper.SRDVersion = latestVersion.SRDVersion;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when there is nothing to download and throws
        /// DataSyncServerException when a download should have happened but could not. Config mode
        /// pulls the working copy from the builder API. Otherwise the CDN URL from the update check
        /// is used.
        /// </summary>
        private async Task<string> GetConfigResponse(IYPrimeClient client, CheckForUpdateResponse updateResponse)
        {
            string resultJson = string.Empty;

            if (AppHelper.IsInConfigMode)
            {
                // All three values come from the initial sync response, which stores missing ones
                // as empty strings, so any of them missing fails here.
                var hasAllBuilderInfo = !string.IsNullOrWhiteSpace(AppHelper.BuilderApiBaseUrl) &&
                                        !string.IsNullOrWhiteSpace(AppHelper.BuilderApiKey) &&
                                        !string.IsNullOrWhiteSpace(AppHelper.ExternalBuilderApiKey);

                if (!hasAllBuilderInfo)
                {
                    throw new DataSyncServerException();
                }

                // Plain concatenation, so the base URL must already end with a separator for the
                // path to be well formed.
                var configUrl = AppHelper.BuilderApiBaseUrl + WorkingCopyConfigEndpoint;
                var studyId = GetStudyCustomValue("StudyID").ToLower();

                resultJson = await client.GetFromBuilderApi(configUrl, studyId, AppHelper.Environment, AppHelper.BuilderApiKey, AppHelper.ExternalBuilderApiKey);
            }
            else
            {
                // A blank CDN URL means the server offered no configuration, for example when the
                // update check returned nothing.
                if (string.IsNullOrWhiteSpace(updateResponse.ConfigCDNUrl))
                {
                    return resultJson;
                }

                resultJson = await client.Get(updateResponse.ConfigCDNUrl);

                if (string.IsNullOrWhiteSpace(resultJson))
                {
                    throw new DataSyncServerException();
                }
            }

            return resultJson;
        }

        /// <summary>
        /// Rewrites every configuration table from one ConfigurationData object. On an initial sync
        /// the tables are dropped first. Then they are always created and truncated, so each exists
        /// and starts empty before the inserts. Each public property becomes one table load: list
        /// properties are used as they are, a non-null single object is wrapped in a one-element
        /// list of its own type, and a null single object is skipped.
        /// </summary>
        private void SaveConfigurationData(bool isInitialSync, string configJson)
        {
            var configTableData = JsonConvert.DeserializeObject<ConfigurationData>(configJson, new ConfigModelConverter());

            if (isInitialSync)
            {
                DatabaseHelper.DropConfigurationTables(db);
            }
            
            DatabaseHelper.CreateConfigurationTables(db);
            DatabaseHelper.TruncateConfigurationTables(db);

            foreach (var configDataProperty in configTableData.GetType().GetProperties())
            {
                IList configObjects;

                var objectType = configDataProperty.PropertyType;

                if (objectType.IsGenericType &&
                  (objectType.GetGenericTypeDefinition() == typeof(List<>) ||
                   objectType.GetGenericTypeDefinition() == typeof(IList<>)))
                {
                    configObjects = (IList)configDataProperty.GetValue(configTableData, null);
                }
                else
                {
                    var obj = configDataProperty.GetValue(configTableData, null);

                    if (obj == null)
                    {
                        continue;
                    }

                    // For a property typed Foo holding one object, this builds a List<Foo> with
                    // that object, so InsertConfigData sees one list shape for every property.
                    var list = (IList)Activator.CreateInstance(typeof(List<>)
                        .MakeGenericType(objectType));

                    list.Add(obj);
                    configObjects = list;
                }

                InsertConfigData(configDataProperty, configObjects);
            }
        }

        /// <summary>
        /// Builds one parameterized INSERT for the property's element type and runs it once per
        /// object. Columns come from the SQLite-Net mapping, kept only where a property of that
        /// name exists, and values are read in the same order. For a mapped type Foo with
        /// properties Id and Name the text is INSERT INTO "Foo" ("Id","Name")VALUES (?,?). The
        /// table name is the type's Name, not a mapping override. An empty list inserts nothing.
        /// </summary>
        private void InsertConfigData(PropertyInfo configDataProperty, IList configObjects)
        {
            if (configObjects.Count == 0)
            {
                return;
            }

            Type objectType = configDataProperty.PropertyType;

            // List<T> implements the non-generic IList, so for a List<Foo> property the element
            // type Foo is mapped rather than the list type.
            if (objectType.IsGenericType &&
              objectType.GetInterfaces().Contains(typeof(IList)))
            {
                objectType = objectType.GetGenericArguments()[0];
            }

            TableMapping tableMapping = db.GetMapping(objectType, CreateFlags.None);

            StringBuilder commandColumns = new StringBuilder();
            List<PropertyInfo> properties = new List<PropertyInfo>();
            foreach (var column in tableMapping.InsertColumns)
            {
                var prop = objectType.GetRuntimeProperty(column.PropertyName);
                if (prop != null)
                {
                    commandColumns.Append("\"" + column.Name + "\",");
                    properties.Add(prop);
                }
            }
            string validColumns = commandColumns.ToString().TrimEnd(',');
            StringBuilder commandValues = new StringBuilder();
            commandValues.Append("INSERT INTO \"" + objectType.Name + "\" (");
            commandValues.Append(validColumns);
            commandValues.Append(")");
            commandValues.Append("VALUES (");
            commandValues.Append(string.Join(",", properties.Select(v => { return "?"; })));
            commandValues.Append(")");

            foreach (var obj in configObjects)
            {
                List<object> values = new List<object>();
                foreach (var prop in properties)
                {
                    values.Add(prop.GetValue(obj, null));
                }
                var insertCommand = commandValues.ToString();
                db.CreateCommand(insertCommand, values.ToArray()).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Wipes the local transactional and app tables before the pull, so every client row the
        /// device held is replaced by what the server sends; the catch rethrows unchanged, letting
        /// SyncData's handlers classify the failure.
        /// </summary>
        private async Task SyncInitialClientData(IYPrimeClient client, Device currentDevice, string baseUrl, string appVersion)
        {
            try
            {
                DatabaseHelper.DropTransactionalTables(db);
                DatabaseHelper.CreateTransactionalTables(db);
                DatabaseHelper.DropAppTables(db);
                DatabaseHelper.CreateAppTables(db);

                string syncUrl = AppHelper.CombineUri(baseUrl, ClientInitialSyncApiPath);

                this.UpdateStatus("Data Sync: Collecting Configuration Data");

                // Table names only; PerformInitialSync sends them with no rows, so the server
                // returns full contents for each.
                IEnumerable<string> tables = GetInitialSyncTableList();

                await PerformInitialSync(client, tables, currentDevice, appVersion, syncUrl);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one request covering every table in GetSyncTableList. IDataSyncObject tables send
        /// their dirty rows in full and only identity and version for clean rows. Audit rows go in
        /// a separate list. The request is posted with a fresh token. On success the audit tables
        /// are cleared and the returned tables are merged. An empty or unsuccessful reply throws
        /// before anything is saved.
        /// </summary>
        private async Task SyncIncrementalClientData(IYPrimeClient client, Device currentDevice, string baseUrl, string appVersion)
        {
            IEnumerable<string> tables = GetSyncTableList();

            string syncUrl = AppHelper.CombineUri(baseUrl, ClientSyncApiPath);

            var dataSyncRequest = new DataSyncRequest
            {
                DeviceId = currentDevice.Id,
                SoftwareVersion = appVersion,
                PatientId = currentDevice?.PatientId,
                AssetTag = currentDevice.AssetTag,
                DeviceTypeId = GetDeviceTypeId(),
                ConfigurationVersion = AppHelper.ConfigurationVersion
            };

            foreach (string Tablename in tables)
            {
                // Get Dirty Records
                SyncRequestTableRows clientEntry = new SyncRequestTableRows
                {
                    TableName = Tablename
                };

                // Resolves the model type from the name; a name with no matching type yields null,
                // and Activator.CreateInstance then throws, which SyncData reports as a general
                // failure.
                Type type = GetTypeFromTableName(Tablename);
                object instance = Activator.CreateInstance(type);

                // Only tables of data sync objects send their rows
                if (instance is IDataSyncObject)
                {
                    List<object> syncObjects = new List<object>();
                    TableMapping mapping = db.GetMapping(type, CreateFlags.None);

                    var dirtyRows = db.Query(mapping, "select * From " + Tablename + " where IsDirty = 1");

                    syncObjects.AddRange(dirtyRows);

                    // Only Id and SyncVersion are selected, so the server gets a compact list of
                    // clean rows with their versions; IsDirty is not selected and keeps whatever
                    // value a freshly created row object holds.
                    var nonDirtyRows = db.Query(mapping, "select Id, SyncVersion From " + Tablename + " where IsDirty = 0")
                        .Select(u => new
                        {
                            ((IDataSyncObject)u).Id,
                            ((IDataSyncObject)u).SyncVersion,
                            ((IDataSyncObject)u).IsDirty
                        });

                    syncObjects.AddRange(nonDirtyRows);

                    clientEntry.Rows = syncObjects;
                    dataSyncRequest.ClientEntries.Add(clientEntry);
                }
                else if (Tablename.StartsWith("ECC") || Tablename.Equals("Device"))
                {
                    clientEntry.Rows = new List<object>();
                    dataSyncRequest.ClientEntries.Add(clientEntry);
                }

                // Audit rows are filed under the parent table's name rather than the audit
                // table's, and an entry is added only when the audit table has rows.
                if (AuditHelper.IsAuditModel(type))
                {
                    var auditType = AuditHelper.GetAuditType(type);

                    if (auditType != null)
                    {
                        TableMapping mapping = db.GetMapping(auditType, CreateFlags.None);

                        var auditRows = db.Query(mapping, "SELECT * FROM " + auditType.Name);

                        if (auditRows.Any())
                        {
                            var auditClientEntry = new SyncRequestTableRows
                            {
                                TableName = Tablename,
                                Rows = auditRows
                            };

                            dataSyncRequest.AuditEntries.Add(auditClientEntry);
                        }
                    }
                }
            }

            // Dates are serialized with DateTimeHelper.timeZoneInfo; the initial sync request
            // passes null here instead.
            string serializedData = JSONHelper.SerializeObject(
                dataSyncRequest,
                Formatting.None,
                null,
                DateTimeHelper.timeZoneInfo);

            // Only the incremental post carries a token; the initial sync, update check and
            // uploads send an empty one.
            string token = await GetSyncToken(client, currentDevice, baseUrl);

            string dataSyncResult = await client.PostAndReturnData(serializedData, syncUrl, token);

            if (string.IsNullOrWhiteSpace(dataSyncResult))
            {
                throw new DataSyncServerException();
            }

            var response = JSONHelper.DeserializeObject<DataSyncResponse>(dataSyncResult);

            // Audit rows are removed only after the server accepts the batch; on failure they stay
            // and are sent again on the next sync.
            if (response.Success)
            {
                AuditHelper.CleanUpAuditData(db);
            }
            else
            {
                throw new DataSyncServerException(response.Message);
            }

            // Runs after audit cleanup, so server rows merged here are not mixed with audit rows
            // already sent.
            SaveTableData(response.Tables);
        }

        /// <summary>
        /// Sends only table names, plus SiteId, which the incremental request does not carry, and
        /// no PatientId. A null or unsuccessful response throws, carrying the server message when
        /// there is one. After that the builder and environment settings are stored, and the
        /// returned tables are saved.
        /// </summary>
        private async Task PerformInitialSync(IYPrimeClient client, IEnumerable<string> syncTableList, Device currentDevice, string appVersion, string syncUrl)
        {
            var clientInitialSync = new DataSyncRequest
            {
                DeviceId = currentDevice.Id,
                SiteId = currentDevice.SiteId,
                SoftwareVersion = appVersion,
                AssetTag = currentDevice.AssetTag,
                DeviceTypeId = GetDeviceTypeId(),
                ConfigurationVersion = AppHelper.ConfigurationVersion
            };

            foreach (string tablename in syncTableList)
            {
                SyncRequestTableRows clientEntry = new SyncRequestTableRows
                {
                    TableName = tablename
                };

                clientInitialSync.ClientEntries.Add(clientEntry);
            }

            string serializedData = JSONHelper.SerializeObject(
                clientInitialSync,
                Formatting.None,
                null,
                null);
            this.UpdateStatus("Data Sync: Contacting Server");

            string dataSyncResult = await client.PostAndReturnData(serializedData, syncUrl, string.Empty);
            // Parse JSON response
            var response = JSONHelper.DeserializeObject<DataSyncResponse>(dataSyncResult);

            if (response == null || !response.Success)
            {
                throw new DataSyncServerException(response?.Message);
            }

            this.UpdateStatus("Data Sync: Processing Server Response");
            // The environment must be set before the configuration is downloaded
            AppHelper.Environment = response.Environment ?? string.Empty;
            // Missing values are stored as empty strings rather than null, which makes
            // GetConfigResponse's config-mode check fail cleanly instead of on a null.
            AppHelper.BuilderApiBaseUrl = response.BuilderApiBaseUrl ?? string.Empty;
            AppHelper.BuilderApiKey = response.BuilderApiKey ?? string.Empty;
            AppHelper.ExternalBuilderApiKey = response.ExternalBuilderApiKey ?? string.Empty;
            SaveTableData(response.Tables);
        }

        /// <summary>
        /// Posts device identity, version and free space to the update endpoint and always returns
        /// a response with a localized Message. An empty reply keeps a blank response, so its
        /// ConfigCDNUrl is blank and no config is downloaded.
        /// </summary>
        private async Task<CheckForUpdateResponse> CheckForUpdates(IYPrimeClient client, Device currentDevice, string baseUrl, string appVersion)
        {
            var checkForUpdatesResponse = new CheckForUpdateResponse();

            string syncUrl = AppHelper.CombineUri(
                baseUrl,
                CheckForUpdatesEndpoint);

            var checkForUpdatesRequest = new CheckForUpdatesRequest
            {
                DeviceId = currentDevice.Id,
                DeviceTypeId = GetDeviceTypeId(),
                AssetTag = currentDevice.AssetTag,
                SiteId = currentDevice.SiteId,
                SoftwareVersion = appVersion,
                ConfigVersion = AppHelper.ConfigurationVersion,
                FreeSpace = await PlatformUtility.Platform.GetFreeSpace()
            };

            string serializedData = JSONHelper.SerializeObject(
                checkForUpdatesRequest,
                Formatting.None,
                null,
                DateTimeHelper.timeZoneInfo);

            string checkForUpdatesResult = await client.PostAndReturnData(serializedData, syncUrl, string.Empty);

            if (!String.IsNullOrEmpty(checkForUpdatesResult))
            {
                checkForUpdatesResponse = JSONHelper.DeserializeObject<CheckForUpdateResponse>(checkForUpdatesResult);

                // if package path is not set, no update available for this device id
                if (checkForUpdatesResponse.PackagePath != null &&
                    (
                        checkForUpdatesResponse.PackagePath.Contains(".apk") ||
                        checkForUpdatesResponse.PackagePath.EndsWith(".zip", StringComparison.Ordinal)
                    )
                )
                {
                    checkForUpdatesResponse.Message = this._languageService.GetGlobalizationResourceWithDefault("SoftwareUpdateAvailable", "There is a software update available. Please select \"Start Download\" to continue.");
                }
                else
                {
                    checkForUpdatesResponse.Message = this._languageService.GetGlobalizationResourceWithDefault("SoftwareUpToDate", "Your software is up to date.");
                }
            }
            else
            {
                checkForUpdatesResponse.Message = this._languageService.GetGlobalizationResourceWithDefault("SoftwareUpdateUnavailable", "Unable to check for software update.");
            }

            return checkForUpdatesResponse;
        }

        /// <summary>
        /// Sends each not-yet-uploaded queue entry as a base64 payload, one post per file. Only a
        /// reply of "true", in any case, marks the entry uploaded and deletes its file. Any other
        /// reply leaves it queued for the next sync. Entries marked before an error stay marked,
        /// and any exception becomes SyncUploadFileException.
        /// </summary>
        private async Task UploadFiles(IYPrimeClient client, string baseUrl)
        {
            try
            {
                string url = AppHelper.CombineUri(
                    baseUrl,
                    "UploadFile");

                List<UploadQueue> fileUploads = GetQueuedUploads();

                foreach (UploadQueue fileToUpload in fileUploads)
                {
                    // Upload File
                    string serializedData = JSONHelper.SerializeObject(
                        new FileUploadData
                        {
                            DiaryEntryId = fileToUpload.DiaryEntryId,
                            Base64DataUrl = PlatformUtility.Platform.GetBase64FromImage(fileToUpload.FileName),
                            FileName = FileHelper.GetFileNameFromPath(fileToUpload.FileName)
                        },
                        Formatting.None,
                        null,
                        DateTimeHelper.timeZoneInfo);

                    var result = await client.PostAndReturnData(serializedData, url, string.Empty);

                    if (result.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                    {
                        MarkUploadQueueAsUploaded(fileToUpload.Id);
                    }
                }
            }
            catch (Exception)
            {
                throw new SyncUploadFileException("An error occured during the uploading of files.");
            }
        }

        /// <summary>
        /// Downloads every StudyFile not yet flagged as downloaded from
        /// {FileStorageBaseURL}/{lowercased StudyID}/studyfile/{file Id}. Each file is written to
        /// platform storage and flagged individually, so a later run only retries the ones that
        /// failed. Empty or null responses are collected by quoted name and reported together.
        /// Every failure, including that report, becomes SyncDownloadResourceFileException.
        /// </summary>
        private async Task DownloadResourceFiles(IYPrimeClient client)
        {
            try
            {
                var missingFiles = new List<string>();

                var studyId = GetStudyCustomValue("StudyID").ToLower();
                var filestoDownload = GetFilesToDownload();

                foreach (var studyFile in filestoDownload)
                {
                    var url = string.Format("{0}/{1}/{2}/{3}", AppHelper.FileStorageBaseURL, studyId, StudyFileUrlPath, studyFile.Id);

                    var bytes = await client.GetBytes(url);

                    if (bytes != null && bytes.Length > 0)
                    {
                        PlatformUtility.Platform.WriteResourceFile(studyFile.GetFileNameWithExtension(), bytes);

                        SetStudyFileAsDownloaded(studyFile.Id);
                    }
                    else
                    {
                        missingFiles.Add("'" + studyFile.Name + "'");
                    }
                }

                if (missingFiles.Any())
                {
                    throw new MissingFileException(missingFiles);
                }
            }
            catch (Exception)
            {
                throw new SyncDownloadResourceFileException("An error occured during the downloading of resource files.");
            }
        }

        /// <summary>
        /// Failure text followed by a thank-you line, both localized with English defaults.
        /// </summary>
        private string GetDataSyncErrorMessage()
        {
            return this._languageService.GetGlobalizationResourceWithDefault(
                           "DataSyncFailure",
                           "Data Sync was unsuccessful, please try again later. If this problem persists please contact customer care.")
                           + Environment.NewLine
                           + _languageService.GetGlobalizationResourceWithDefault("ThankYou", "Thank you.");
        }

        /// <summary>
        /// First matching StudyCustom row's value; an absent key or null value yields an empty
        /// string, so callers can call ToLower safely.
        /// </summary>
        private string GetStudyCustomValue(string key)
        {
            return db.Table<StudyCustom>().FirstOrDefault(sc => sc.Key == key)?.Value ?? string.Empty;
        }

        /// <summary>
        /// Loads all study files with their children and filters in memory on the Downloaded flag.
        /// </summary>
        private List<StudyFile> GetFilesToDownload()
        {
            return db.GetAllWithChildren<StudyFile>().Where(sf => !sf.Downloaded).ToList();
        }

        private void SetStudyFileAsDownloaded(Guid id)
        {
            var studyFile = db.Get<StudyFile>(id);
            studyFile.Downloaded = true;
            db.UpdateWithAudit(studyFile);
        }

        /// <summary>
        /// Entries with Uploaded still false; the same query drives UploadFiles on each sync.
        /// </summary>
        public List<UploadQueue> GetQueuedUploads()
        {
            return db.Table<UploadQueue>().Where(uq => !uq.Uploaded).ToList();
        }

        /// <summary>
        /// BYOD takes precedence over SiteBased; a provisioned site-based device reports Tablet,
        /// any other provisioned device Phone.
        /// </summary>
        private Guid GetDeviceTypeId()
        {
            return (AppHelper.BringYourOwnDevice
                    ? DeviceType.BYOD
                    : (AppHelper.SiteBased ? DeviceType.Tablet : DeviceType.Phone)).Id;
        }

        /// <summary>
        /// The flag is set in memory before the update, and failures of the audited update or the
        /// file delete are collected in the returned TransactionObject instead of being thrown.
        /// UploadFiles ignores that object, so such failures do not stop the upload loop.
        /// </summary>
        private TransactionObject MarkUploadQueueAsUploaded(int id)
        {
            UploadQueue fileToUpload = db.Table<UploadQueue>().FirstOrDefault(uq => uq.Id == id);
            fileToUpload.Uploaded = true;

            var transactionObject = new TransactionObject(fileToUpload);

            try
            {
                db.UpdateWithAudit(fileToUpload);
                FileHelper.DeleteFile(fileToUpload.FileName);
            }
            catch (Exception ex)
            {
                transactionObject.Exceptions.Add(ex);
            }

            return transactionObject;
        }

        /// <summary>
        /// "ECC.StudyUser" becomes CaltaTro.eCOA.Mobile.Shared.Models.StudyUser; an assembly-less
        /// name like this is resolved only against the calling assembly and the core library.
        /// </summary>
        private Type GetTypeFromTableName(string TableName)
        {
            TableName = TableName.Replace("ECC.", "");
            TableName = "CaltaTro.eCOA.Mobile.Shared.Models." + TableName;
            return Type.GetType(TableName);
        }

        /// <summary>
        /// Fetches an encrypted token for this device id and decrypts it with a PasswordEncrypt
        /// built from the same id string, so the result is tied to the device.
        /// </summary>
        private async Task<string> GetSyncToken(IYPrimeClient client, Device currentDevice, string baseUrl)
        {
            // Form API URL and params
            string url = AppHelper.CombineUri(
                baseUrl,
                "GetToken");

            string deviceId = currentDevice.Id.ToString();

            string serviceToken = await client.Get(url + "?Id=" + deviceId);
            // Decode
            var passwordEncrypt = new PasswordEncrypt(deviceId);
            var decodeToken = passwordEncrypt.Decrypt(serviceToken);
            return decodeToken;
        }

        /// <summary>
        /// Expects a JArray of serialized SyncTableObject entries and applies them one table at a
        /// time: upserts first, then deletes. The upsert list is reset after each table, so each
        /// InsertOrReplaceAll call holds only that table's rows.
        /// </summary>
        private void SaveTableData(dynamic syncTableArray)
        {
            var records = new List<object>();
            var recordsToDelete = new List<object>();

            var tableArray = ((JArray)syncTableArray);
            foreach (var table in tableArray)
            {
                var tableData = (SyncTableObject)JSONHelper.DeserializeObject(table.ToString(), new SyncTableObject().GetType());

                ProcessSyncTableRows(tableData, ref records, ref recordsToDelete);

                if (records.Any())
                {
                    // InsertOrReplaceAll will cascade into child objects,
                    // and thus replace List<> objects foreach parent
                    db.InsertOrReplaceAll(records);
                }

                if (recordsToDelete.Any())
                {
                    foreach (var record in recordsToDelete)
                    {
                        db.Delete(record);
                    }
                }

                records = new List<object>();
            }

            records = null;
            recordsToDelete = null;
        }

        /// <summary>
        /// Turns one server table into model objects of TableType. Rows is a JSON array string;
        /// each element is deserialized on its own and appended to entities. DeleteList, when
        /// present, is parsed the same way into entitiesToDelete.
        /// </summary>
        private void ProcessSyncTableRows(SyncTableObject syncTableObject, ref List<object> entities, ref List<object> entitiesToDelete)
        {
            JArray records;

            using (var r = new JsonTextReader(new StringReader(syncTableObject.Rows)))
            {
                // Prevent the server from converting dates automatically, we want to take total control of all data types
                r.DateParseHandling = DateParseHandling.None;

                records = JArray.Load(r);
            }

            foreach (var row in records)
            {
                var item = JSONHelper.DeserializeObject(row.ToString(), syncTableObject.TableType);

                entities.Add(item);
            }

            if (syncTableObject.DeleteList != null)
            {
                // JArray.Parse uses the default date handling, unlike the reader above, so
                // date-like strings in delete rows may already be parsed as dates.
                records = JArray.Parse(syncTableObject.DeleteList);

                foreach (var row in records)
                {
                    var item = JSONHelper.DeserializeObject(row.ToString(), syncTableObject.TableType);

                    entitiesToDelete.Add(item);
                }
            }
        }

        /// <summary>
        /// Tables exchanged on every incremental sync; this order is the order of ClientEntries in
        /// the request.
        /// </summary>
        private IEnumerable<string> GetSyncTableList()
        {
            yield return "Patient";
            yield return "PatientVisit";
            yield return "DiaryEntry";
            yield return "Answer";
            yield return "AnswerScore";
            yield return "PatientAttribute";
            yield return "SecurityQuestion";
            yield return "CareGiver";
            yield return "Device";
            yield return "Site";
            yield return "SiteLanguage";
            yield return "ECC.StudyUser";
            yield return "StudyUserRole";
        }

        /// <summary>
        /// Initial pull list: the 13 incremental tables, with AnswerScore moved near the end, plus
        /// five the incremental list omits: InputFieldTypeResult, QuestionInputFieldTypeResult,
        /// SystemAction, SystemActionStudyRole and ScreenReportDialog.
        /// </summary>
        private IEnumerable<string> GetInitialSyncTableList()
        {
            yield return "Patient";
            yield return "PatientVisit";
            yield return "DiaryEntry";
            yield return "Answer";
            yield return "PatientAttribute";
            yield return "SecurityQuestion";
            yield return "CareGiver";
            yield return "Device";
            yield return "InputFieldTypeResult";
            yield return "QuestionInputFieldTypeResult";
            yield return "Site";
            yield return "SiteLanguage";
            yield return "ECC.StudyUser";
            yield return "StudyUserRole";
            yield return "SystemAction";
            yield return "SystemActionStudyRole";
            yield return "AnswerScore";
            yield return "ScreenReportDialog";
        }

        /// <summary>
        /// Progress messages go only to the platform log, not to any UI.
        /// </summary>
        private void UpdateStatus(string status)
        {
            PlatformUtility.Platform.WriteLog(status);
        }
    }
}
