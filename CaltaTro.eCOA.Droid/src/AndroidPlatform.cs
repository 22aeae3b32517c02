/*
 * Implements the shared platform interface for Android: network, Wi-Fi and battery state, app
 * storage folders and files, key-value settings, the SQLite connection, AlarmManager schedules,
 * downloading and installing an update package, root and emulator detection, and modal dialogs.
 * Most members are thin wrappers over system services reached through Application.Context.
 * Anything that shows UI, or uses the external files folder, goes through
 * ActivityBase.CurrentActivity, so it needs a live foreground activity. The instance keeps two
 * pieces of state: SharedPreferences, opened lazily on first use, and DialogView, which holds the
 * view of the most recently created progress dialog. The progress-update methods near the end act
 * only on that view and do nothing while it is null. Dialog methods turn button callbacks into
 * awaitable tasks by way of TaskCompletionSource.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Threading;
using GalaSoft.MvvmLight.Views;
using Org.Apache.Http.Conn.Util;
using Path = System.IO.Path;
using Point = Android.Graphics.Point;
using Timer = System.Timers.Timer;
using IDialogService = CaltaTro.eCOA.Mobile.Shared.Interfaces.IDialogService;
using SQLite.Net;
using SQLite.Net.Interop;
using SQLite.Net.Platform.XamarinAndroid;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Models.Dialog;
using CaltaTro.eCOA.Mobile.Shared.Network;
using CaltaTro.eCOA.Droid.BroadcastReceivers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Registered through the IPlatform interface. Some members are static so that Android
    /// receivers and helpers can call them without an instance, and explicit interface members
    /// forward to them.
    /// </summary>
    public class AndroidPlatform : IPlatform
    {
        /// <summary>
        /// Subfolder of the personal folder that holds one JSON file per configuration id.
        /// </summary>
        private const string ConfigFolderName = "configurations";
        /// <summary>
        /// Name of the private SharedPreferences file behind GetLocalSetting and SetLocalSetting.
        /// </summary>
        private const string SharedPreferenceName = "CaltaTroAndroidPreferences";
        /// <summary>
        /// Shown when no network name is known. Also replaces the unknown-SSID text in Wi-Fi names.
        /// </summary>
        private const string NoNetworkNameAvailableValue = "N/A";
        /// <summary>
        /// SSID text Android returns when it withholds the Wi-Fi name. It is matched after the
        /// surrounding quotes have been stripped.
        /// </summary>
        private const string UnknownSsidValue = "<unknown ssid>";
        /// <summary>
        /// Used only by DownloadAndUpdate to fetch the update package.
        /// </summary>
        private readonly IYPrimeClient caltatroClient;
        private ISharedPreferences _StoragePreferences;
        /// <summary>
        /// Opened on first access and reused afterwards. It uses Application.Context, so it works
        /// without a current activity.
        /// </summary>
        private ISharedPreferences StoragePreferences
        {
            get
            {
                if (_StoragePreferences == null)
                {
                    _StoragePreferences = Application.Context.GetSharedPreferences(SharedPreferenceName, FileCreationMode.Private);
                }
                return _StoragePreferences;
            }
        }
        public Config.Enums.PlatformType DevicePlatformType => Config.Enums.PlatformType.Android;

        public View DialogView { get; set; }

        /// <summary>
        /// A caller such as a test can pass its own client. Passing null creates a default
        /// CaltaTroClient.
        /// </summary>
        public AndroidPlatform(IYPrimeClient client = null)
        {
            caltatroClient = client ?? new CaltaTroClient();
        }

        public bool IsConnectedToNetwork()
        {
            var activeNetworkInfo = GetConnectivityManager().ActiveNetworkInfo;
            // IsConnectedOrConnecting also covers IsConnected, so this returns true while a
            // connection is still being set up. It returns false when there is no active network
            // at all.
            return activeNetworkInfo != null && (activeNetworkInfo.IsConnected || activeNetworkInfo.IsConnectedOrConnecting);
        }

        public bool IsDeviceSleeping()
        {
            var keyguardManager = (KeyguardManager)Application.Context.GetSystemService(Context.KeyguardService);
            // Returns true while the lock screen restricts input. Callers treat that as the device
            // sleeping.
            return keyguardManager.InKeyguardRestrictedInputMode();
        }

        /// <summary>
        /// Static so that InitDatabase and code without an instance can reach the same file. The
        /// explicit interface member below forwards here.
        /// </summary>
        public static string DatabaseLocation()
        {
            var documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            return Path.Combine(documents, "LocalDatabase.db3");
        }

        string IPlatform.DatabaseLocation()
        {
            return DatabaseLocation();
        }

        public Java.IO.File ImagesFolder()
        {
            // The path is the external files directory, the Pictures directory name and
            // "/CaltaTro", joined by plain concatenation. The folder is not created here.
            return new Java.IO.File(((Context)ActivityBase.CurrentActivity).ApplicationContext.GetExternalFilesDir(null).AbsolutePath + Android.OS.Environment.DirectoryPictures + "/CaltaTro");
        }

        public string ImagesFolderPath()
        {
            return ImagesFolder().Path;
        }

        public string ResourcesFolderPath()
        {
            return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        }

        public string DownloadFolderPath()
        {
            // Passing null to GetExternalFilesDir returns the root of the app-specific external
            // folder.
            var documents = ((Context)ActivityBase.CurrentActivity).ApplicationContext.GetExternalFilesDir(null);

            var newFolderPath = documents.AbsolutePath + "/download";

            // The folder is created on demand. The returned path ends in a slash, so a file name
            // can be appended directly.
            if (!Directory.Exists(newFolderPath))
            {
                Directory.CreateDirectory(newFolderPath);
            }
            return newFolderPath + "/";
        }

        public string ConfigFolderPath()
        {
            var documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var newFolderPath = Path.Combine(documents, ConfigFolderName);
            // CreateDirectory does nothing when the folder already exists, so calling it on every
            // request is harmless.
            Directory.CreateDirectory(newFolderPath);

            return newFolderPath;
        }

        public async Task WriteConfigFile(Guid configurationId, string json)
        {
            // Each configuration overwrites its own file, named after its id: a given Guid always
            // maps to configurations/{guid}.json.
            await File.WriteAllTextAsync($"{ConfigFolderPath()}/{configurationId}.json", json);
        }

        public void WriteResourceFile(string name, byte[] bytes)
        {
            var filePath = Path.Combine(ResourcesFolderPath(), name);

            // The name is combined as given. A name that contains subfolders needs those folders
            // to exist already.
            WriteFile(filePath, bytes);
        }

        public void WriteFile(string filePath, byte[] bytes)
        {
            // File.Create truncates an existing file. Only the two Java IO exception types are
            // caught and written to the console; any other exception reaches the caller.
            try
            {
                using (var fileStream = File.Create(filePath))
                {
                    fileStream.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Java.IO.FileNotFoundException)
            {
                System.Console.WriteLine("FILENOTFOUND");
            }
            catch (Java.IO.IOException)
            {
                System.Console.WriteLine("IOEXCEPTION");
            }
        }

        public object GetResourceImage(string name)
        {
            // Returns an Android Bitmap typed as object so that the shared interface stays
            // platform-neutral. BitmapFactory.DecodeFile returns null when the file cannot be
            // decoded.
            return BitmapFactory.DecodeFile(Path.Combine(ResourcesFolderPath(), name));
        }

        public string GetResourceVideoPath(string name)
        {
            // Only builds the path. It does not check that the video exists.
            return Path.Combine(ResourcesFolderPath(), name);
        }

        public string GetAppVersion()
        {
            // Flags of 0 request basic package info. VersionName is the user-visible version
            // string.
            var appVersion = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0);
            return appVersion.VersionName;
        }

        public string GetLocalSetting(string Key, string DefaultValue = null)
        {
            var keyValue = StoragePreferences.GetString(Key, null);
            // A missing, empty or whitespace value is replaced by the default, and the default is
            // also stored. For example, GetLocalSetting("Lang", "en") on empty preferences saves
            // and returns "en". Without a default, the stored value, or null, comes back
            // unchanged.
            if (string.IsNullOrWhiteSpace(keyValue) && DefaultValue != null)
            {
                SetLocalSetting(Key, DefaultValue);
                keyValue = DefaultValue;
            }

            return keyValue;
        }

        public void SetLocalSetting(string Key, string Value)
        {
            var editor = StoragePreferences.Edit();
            editor.PutString(Key, Value);
            // Commit writes synchronously, so the value is persisted by the time this method
            // returns.
            editor.Commit();
        }

        /// <summary>
        /// Opens the database file from DatabaseLocation. Create makes the file when it is missing,
        /// and FullMutex opens SQLite in serialized mode so one connection can be shared across
        /// threads.
        /// </summary>
        public SQLiteConnectionWithLock InitDatabase()
        {
            // Create the connection
            var options = new SQLiteConnectionString(DatabaseLocation(), false, null, null, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
            return new SQLiteConnectionWithLock(new SQLitePlatformAndroidN(), options);
        }

        public static bool IsWiFi()
        {
            var connection = GetConnectionType();
            // ActiveNetworkInfo is null when offline, which yields false here.
            return connection != null && connection.Type == ConnectivityType.Wifi;
        }

        /// <summary>
        /// Despite its name, returns the NetworkInfo of the active network, or null when there is
        /// none.
        /// </summary>
        private static NetworkInfo GetConnectionType()
        {
            return GetConnectivityManager().ActiveNetworkInfo;
        }

        bool IPlatform.IsWiFi()
        {
            return AndroidPlatform.IsWiFi();
        }

        public static bool IsCellular()
        {
            var connection = GetConnectionType();
            // The Mobile type is the cellular data connection.
            return connection != null && connection.Type == ConnectivityType.Mobile;
        }

        bool IPlatform.IsCellular()
        {
            return AndroidPlatform.IsCellular();
        }

        private static ConnectivityManager GetConnectivityManager()
        {
            return (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
        }

        private static NotificationManager GetNotificationManager()
        {
            return (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
        }


        /// <summary>
        /// MvvmLight runs the action immediately when already on the UI thread and otherwise queues
        /// it to the UI thread.
        /// </summary>
        public void CheckBeginInvokeOnUI(Action action)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(action);
        }

        public void WriteLog(string Message)
        {
            // Every message is logged at Info level under one fixed logcat tag.
            Android.Util.Log.Info("CaltaTro.eCOA.Droid", Message);
        }

        public string GetBase64FromImage(string filepath)
        {
            // Reads the whole file into memory before encoding, so very large images cost memory
            // of about 1.33 times their size for the string.
            return Convert.ToBase64String(File.ReadAllBytes(filepath));
        }

        /// <summary>
        /// Java's File.Delete returns false for a missing file instead of throwing, and that result
        /// is not checked. A missing file therefore still yields true; exceptions are logged and
        /// then rethrown.
        /// </summary>
        public bool DeleteFile(string FilePath)
        {
            try
            {
                var file = new Java.IO.File(FilePath);
                file.Delete();
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Registering a null receiver for the sticky battery broadcast returns the last battery
        /// intent without registering anything. The percentage is level divided by scale, rounded
        /// to a whole number: level 3 with scale 4 gives 75.
        /// </summary>
        public double GetDeviceBatteryPercentage()
        {
            var filter = new IntentFilter(Intent.ActionBatteryChanged);
            Intent batteryIntent = Application.Context.RegisterReceiver(null, filter);
            int level = batteryIntent.GetIntExtra(BatteryManager.ExtraLevel, -1);
            int scale = batteryIntent.GetIntExtra(BatteryManager.ExtraScale, -1);

            return Math.Round(((float)level / (float)scale) * 100d, 0);
        }

        public bool IsDeviceCharging()
        {
            var filter = new IntentFilter(Intent.ActionBatteryChanged);
            Intent batteryIntent = Application.Context.RegisterReceiver(null, filter);
            int status = batteryIntent.GetIntExtra(BatteryManager.ExtraStatus, -1);
            // A status of Full counts the same as Charging.
            return status == (int)BatteryStatus.Charging || status == (int)BatteryStatus.Full;
        }

        /// <summary>
        /// A priority update shows a single-button message whose callback starts the download, so
        /// it cannot be postponed. Otherwise a two-button message is shown with a callback that
        /// does nothing, and the returned choice decides whether to download. Only
        /// TaskCanceledException is caught and logged.
        /// </summary>
        public async Task PromptAndUpdateApplication(DataSyncResult dataSyncResponse, IDialogService dialogService)
        {
            var languageService = SimpleIoc.Default.GetInstance<ILanguageService>();
            var updateInfo = dataSyncResponse.UpdateInfo;
            try
            {
                if (updateInfo.Priority)
                {
                    await dialogService.ShowMessage(dataSyncResponse.Message, languageService.GetGlobalizationResource("Info"), languageService.GetGlobalizationResource("StartDownload"), async () =>
                    {
                        await DownloadAndUpdate(updateInfo.PackagePath, dataSyncResponse);
                    });
                }
                else
                {
                    var updateConfirmation = await dialogService.ShowMessage(dataSyncResponse.Message, languageService.GetGlobalizationResource("Info"), languageService.GetGlobalizationResource("StartDownload"), languageService.GetGlobalizationResource("Later"), (confirm) => { return Task.Run(() => { return; }); });
                    if (updateConfirmation)
                    {
                        await DownloadAndUpdate(updateInfo.PackagePath, dataSyncResponse);
                    }
                }
            }
            catch (TaskCanceledException e)
            {
                SimpleIoc.Default.GetInstance<ILoggingService>().SendLogEvent("Task Canceled Exception", "PromptAndUpdateApplication", "AndroidPlatform", string.Format("{0} | {1}", e.Message, e.InnerException));
            }
        }

        /// <summary>
        /// Shows a loading dialog with a cancel button while the client downloads the package. On
        /// success it writes the APK and launches the installer. On a failure that the user did not
        /// cancel, it offers a retry that calls this method again. It returns true only when the
        /// download made in this call succeeded.
        /// </summary>
        public async Task<bool> DownloadAndUpdate(string packagePath, DataSyncResult dataSyncResponse)
        {
            var dialogService = SimpleIoc.Default.GetInstance<IDialogService>();
            var languageService = SimpleIoc.Default.GetInstance<ILanguageService>();
            var downloadResult = await dialogService.ShowLoading(languageService.GetGlobalizationResource("DownloadLatestUpdate"),
                    async () =>
                    {
                        return await caltatroClient.DownloadAppPackageTaskAsync(packagePath);
                    }, languageService.GetGlobalizationResource("Cancel"));
            if (downloadResult.Success)
            {
                // Flags the shared sync result so that the caller can see an update was started.
                dataSyncResponse.StartDownload = true;
                var filePath = Path.Combine(DownloadFolderPath(), "yprimeecoa.apk");
                // Removes any earlier APK before writing, so the installer sees only the new
                // package.
                DeleteFile(filePath);
                WriteFile(filePath, downloadResult.FileContent);
                // The authority must match a FileProvider declared for the app. The content URI,
                // together with GrantReadUriPermission, lets the installer activity read a file
                // that is private to the app.
                var uri = FileProvider.GetUriForFile(((Context)ActivityBase.CurrentActivity).ApplicationContext, "caltatro.eCOA.Droid.provider", new Java.IO.File(filePath));
                var intent = new Intent(Intent.ActionView);
                intent.SetData(uri);
                intent.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.ClearTop);
                ((Context)ActivityBase.CurrentActivity).StartActivity(intent);
                return true;
            }
            else if (!downloadResult.UserCancelledDownload)
            {
                // The retry prompt passes no action. Its boolean result alone decides whether to
                // retry.
                var retryUpdateConfirmation = await dialogService.ShowMessage(languageService.GetGlobalizationResource("DownloadFailed"), languageService.GetGlobalizationResource("DownloadFailure"), languageService.GetGlobalizationResource("Retry"), languageService.GetGlobalizationResource("Cancel"), null);
                if (retryUpdateConfirmation)
                {
                    await DownloadAndUpdate(packagePath, dataSyncResponse);
                }
            }
            return false;
        }

        public bool FileExists(string FilePath)
        {
            return false;
        }

        /// <summary>
        /// StatFs on the internal files folder: available blocks times block size gives the bytes
        /// usable by the app, for example 1,000,000 blocks of 4,096 bytes is 4,096,000,000. The
        /// call is synchronous and wrapped in a completed task.
        /// </summary>
        public Task<ulong> GetFreeSpace()
        {
            var path = Application.Context.FilesDir.AbsolutePath;
            var stat = new StatFs(path);
            var freeBytes = stat.AvailableBlocksLong * stat.BlockSizeLong;

            return Task.FromResult((ulong)freeBytes);
        }

        /// <summary>
        /// Produces the network name, then ", strength: " and ConnInfo's TextStrength. When
        /// ConnType is None, the description is "N/A".
        /// </summary>
        public string GetConnectionDescription()
        {
            var description = NoNetworkNameAvailableValue;
            var connInfo = GetConnectionDetails();
            if (connInfo.ConnType != ConnInfo.ConnectionType.None)
            {
                description = connInfo.Name + ", strength: " + connInfo.TextStrength;
            }
            return description;
        }

        /// <summary>
        /// Only a Wi-Fi connection fills in name, type and strength. Offline, cellular and other
        /// connection types return the ConnInfo as constructed.
        /// </summary>
        public ConnInfo GetConnectionDetails()
        {
            var connInfo = new ConnInfo();
            if (IsConnectedToNetwork())
            {
                var activeConnectionType = GetConnectivityManager().ActiveNetworkInfo.Type;
                if (activeConnectionType == ConnectivityType.Wifi)
                {
                    var wifiManager = (Android.Net.Wifi.WifiManager)Application.Context.GetSystemService(Context.WifiService);
                    // Android wraps UTF-8 SSIDs in double quotes. These become spaces and are
                    // trimmed, so "\"Clinic\"" becomes "Clinic". Quotes inside the name also turn
                    // into spaces.
                    var name = wifiManager.ConnectionInfo.SSID.Replace('"', ' ').Trim();
                    name = name.Replace(UnknownSsidValue, NoNetworkNameAvailableValue);

                    connInfo.Name = name;
                    connInfo.ConnType = ConnInfo.ConnectionType.WIFI;

                    var numberOfLevels = 4; //Out of 4 bars
                    // CalculateSignalLevel maps the RSSI onto 0 to numberOfLevels - 1, so Strength
                    // ranges from 0 for weakest to 3 for strongest.
                    connInfo.Strength = Android.Net.Wifi.WifiManager.CalculateSignalLevel(wifiManager.ConnectionInfo.Rssi, numberOfLevels);
                }
            }
            return connInfo;
        }

        /// <summary>
        /// Switches Wi-Fi off and on again, then polls every 500 ms until an active network reports
        /// connected. Any network type ends the wait, and the loop has no other exit.
        /// </summary>
        public async Task DisconnectWifiAdapter()
        {
            var wifiManager = (Android.Net.Wifi.WifiManager)Application.Context.GetSystemService(Context.WifiService);
            wifiManager.SetWifiEnabled(false);
            wifiManager.SetWifiEnabled(true);
            while (!IsConnectedToNetwork())
            {
                await Task.Delay(500);
            }
        }

        /// <summary>
        /// The adapter changes only when the requested state differs from the current one. Enable
        /// and Disable return before the change completes.
        /// </summary>
        public void SetBluetooth(bool enable)
        {
            var bluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            var isEnabled = bluetoothAdapter.IsEnabled;
            if (enable && !isEnabled)
            {
                bluetoothAdapter.Enable();
            }
            else if (!enable && isEnabled)
            {
                bluetoothAdapter.Disable();
            }
        }

        /// <summary>
        /// The soft keyboard is hidden through the focused view's window token. With no focused
        /// view there is no token, and nothing happens.
        /// </summary>
        public void HideKeyboard()
        {
            var keyboardService = (InputMethodManager)((Context)ActivityBase.CurrentActivity).GetSystemService(Context.InputMethodService);
            if (((Activity)ActivityBase.CurrentActivity).CurrentFocus != null)
            {
                keyboardService.HideSoftInputFromWindow(((Activity)ActivityBase.CurrentActivity).CurrentFocus.WindowToken, 0);
            }
        }

        /// <summary>
        /// NoCreate returns the existing PendingIntent or null. Matching uses the request code and
        /// the receiver intent but ignores extras, so this finds the alarm ScheduleAlarm set with
        /// the same code. Cancelling the PendingIntent as well makes a later lookup return null.
        /// The notification with that id is removed in every case.
        /// </summary>
        public void CancelAlarmSchedule(int requestCode)
        {
            var alarmReceiverIntent = new Intent(Application.Context, typeof(AlarmReceiver));
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, requestCode, alarmReceiverIntent, PendingIntentFlags.NoCreate);
            if (pendingIntent != null)
            {
                var alarmManager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);
                alarmManager.Cancel(pendingIntent);
                pendingIntent.Cancel();
            }

            CancelAlarmNofication(requestCode);
        }

        /// <summary>
        /// Removes any posted notification whose id equals the request code.
        /// </summary>
        private void CancelAlarmNofication(int requestCode)
        {
            var notificationManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
            notificationManager.Cancel(requestCode);
        }

        /// <summary>
        /// Every field reaches AlarmReceiver as an intent extra, most of them as strings. A null
        /// BusinessRuleTrueFalseIndicator becomes a null extra.
        /// </summary>
        public void ScheduleAlarm(MobileAlarmSchedule mobileAlarmSchedule)
        {
            var requestCode = mobileAlarmSchedule.RequestCode;
            var intent = new Intent(Application.Context, typeof(AlarmReceiver));
            var alarmReceiverIntent = intent
                .PutExtra("MobileAlarmId", mobileAlarmSchedule.MobileAlarmId.ToString())
                .PutExtra("MobileAlarmScheduleId", mobileAlarmSchedule.Id.ToString())
                .PutExtra("Title", mobileAlarmSchedule.TranslatedPatientLanguageTitle)
                .PutExtra("Message", mobileAlarmSchedule.TranslatedPatientLanguageMessage)
                .PutExtra("OpenText", mobileAlarmSchedule.TranslatedPatientLanguageOpenText)
                .PutExtra("AlarmRequestCode", requestCode)
                .PutExtra("ScheduledTriggerTime", mobileAlarmSchedule.ScheduledTriggerTime.ToString())
                .PutExtra("RetryNumber", mobileAlarmSchedule.RetryNumber)
                .PutExtra("BusinessRuleId", mobileAlarmSchedule.BusinessRuleId.ToString())
                .PutExtra("BusinessRuleTrueFalseIndicator", mobileAlarmSchedule.BusinessRuleTrueFalseIndicator.HasValue ? mobileAlarmSchedule.BusinessRuleTrueFalseIndicator.ToString() : null);


            var alarmManager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);
            // UpdateCurrent reuses a PendingIntent with the same request code and replaces its
            // extras. Rescheduling an alarm with a known code therefore overwrites it instead of
            // adding a second one.
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, requestCode, alarmReceiverIntent, PendingIntentFlags.UpdateCurrent);

            //Dismiss potenial previous notifications
            CancelAlarmNofication(requestCode);

            // SetAlarmClock sets an exact alarm that the system treats as a user-visible alarm
            // clock. The same PendingIntent serves as the alarm's show intent and as the operation
            // that fires.
            var alarmClockInfo = new AlarmManager.AlarmClockInfo(mobileAlarmSchedule.ScheduledTriggerTime.ToCalendar().TimeInMillis, pendingIntent);
            alarmManager.SetAlarmClock(alarmClockInfo, pendingIntent);
        }

        /// <summary>
        /// Fixed request code 88 with UpdateCurrent, so each call replaces the previous daily
        /// schedule. RtcWakeup wakes the device, and the broadcast then repeats every
        /// AlarmManager.IntervalDay starting from timeToFire.
        /// </summary>
        public void ScheduleDailyAlarmScheduler(DateTime timeToFire)
        {
            var intent = new Intent(Application.Context, typeof(DailyAlarmReceiver));
            var alarmManager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, 88, intent, PendingIntentFlags.UpdateCurrent);
            alarmManager.SetRepeating(AlarmType.RtcWakeup, timeToFire.ToCalendar().TimeInMillis, AlarmManager.IntervalDay, pendingIntent);
        }

        public void ScheduleDataSync()
        {
            var intent = new Intent(Application.Context, typeof(DataSyncReceiver));
            var alarmManager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);

            var dataSyncInterval = StudyCustomHelper.DataSyncInterval;
            // The interval is in minutes and is converted to milliseconds: 15 minutes gives 15 *
            // 60 * 1000 = 900,000 ms. The first run is one interval after the current local time.
            var interval = dataSyncInterval * 60 * 1000;
            var timeToRun = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).AddMinutes(dataSyncInterval);
            // Request code 87 and the DataSyncReceiver intent must stay identical to those in
            // CancelDataSyncSchedule, or the cancel lookup will not find this schedule.
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, 87, intent, PendingIntentFlags.UpdateCurrent);
            alarmManager.SetRepeating(AlarmType.RtcWakeup, timeToRun.ToCalendar().TimeInMillis, interval, pendingIntent);
        }

        public void CancelDataSyncSchedule()
        {
            var intent = new Intent(Application.Context, typeof(DataSyncReceiver));
            // NoCreate returns null when no sync is scheduled, in which case nothing is cancelled.
            var pendingIntent = PendingIntent.GetBroadcast(Application.Context, 87, intent, PendingIntentFlags.NoCreate);
            if (pendingIntent != null)
            {
                var alarmManager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);
                alarmManager.Cancel(pendingIntent);
                pendingIntent.Cancel();
            }
        }

        public string GetRunningApplicationPackageName()
        {
            // Comes from ResourceHelper rather than from the PackageManager.
            return ResourceHelper.AppNamespace;
        }

        /// <summary>
        /// Checks Build properties against known emulator patterns, and any single match returns
        /// true. The first clause requires all of its sdk_gphone conditions together; each of the
        /// rest stands alone.
        /// </summary>
        private bool IsEmulator()
        {
            return (Build.Fingerprint.StartsWith("google/sdk_gphone_") && Build.Fingerprint.EndsWith(":user/release-keys") && Build.Manufacturer == "Google" && Build.Product.StartsWith("sdk_gphone_") && (Build.Brand == "google" && Build.Model.StartsWith("sdk_gphone_")))
                   || Build.Fingerprint.Contains("generic")
                   || Build.Fingerprint.StartsWith("unknown")
                   || Build.Model.Contains("google_sdk")
                   || Build.Model.Contains("Emulator")
                   || Build.Model.Contains("Android SDK built for x86")
                   || ("QC_Reference_Phone" == Build.Board)
                   || Build.Manufacturer.Contains("Genymotion")
                   || Build.Host.StartsWith("Build")
                   || ((Build.Brand.StartsWith("generic") && Build.Device.StartsWith("generic"))
                       || Build.Product == "google_sdk");
        }

        public bool IsRooted()
        {
            // The RootBeer library runs its own root checks.
            var adbRooted = new Com.Scottyab.Rootbeer.RootBeer(Application.Context).IsRooted;
            var emulator = IsEmulator();
            // An emulator is reported as rooted even when RootBeer finds no root.
            return (adbRooted || emulator);
        }

        public string GetCurrentLanguage()
        {
            // The culture name uses the language-region form, for example "en-US".
            return System.Globalization.CultureInfo.CurrentCulture.Name;
        }

        #region Dialog (Modal) Service Methods

        /// <summary>
        /// Runs on a thread-pool thread, so the button change is sent to the UI thread. Stopping
        /// the timer keeps it from firing again, because System.Timers.Timer repeats by default.
        /// </summary>
        private void CancelTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => SetProgressButtonVisibility(ViewStates.Visible));
            ((Timer)sender).Stop();
        }

        /// <summary>
        /// Acts on the latest progress layout in DialogView. With no dialog, or a layout without
        /// the cancel button, nothing changes.
        /// </summary>
        private void SetProgressButtonVisibility(ViewStates visibility)
        {
            Android.Widget.Button button = DialogView?.FindViewById<Android.Widget.Button>(Resource.Id.progressButtonCancel);
            if (button != null)
            {
                button.Visibility = visibility;
            }
        }

        /// <summary>
        /// Inflating with attachToRoot set to true returns containerView itself, so DialogView
        /// becomes the container and FindViewById searches the whole layout. SetCancelable(false)
        /// keeps the back key from dismissing the dialog. Each call replaces DialogView, so only
        /// the newest progress dialog can be updated.
        /// </summary>
        private AlertDialog CreateProgressBar(string message, int viewToInflate)
        {
            AlertDialog.Builder alertDialogBuilder = new AlertDialog.Builder(ActivityBase.CurrentActivity, Resource.Style.MaterialDialogSheet);
            LinearLayout containerView = new LinearLayout(new ContextThemeWrapper(ActivityBase.CurrentActivity, Resource.Style.MaterialDialogSheet))
            {
                Orientation = Orientation.Vertical
            };
            containerView.LayoutParameters = new LinearLayout.LayoutParams(Android.Widget.LinearLayout.LayoutParams.MatchParent,
                                                                           Android.Widget.LinearLayout.LayoutParams.MatchParent);
            View progressBarView = ((LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService)).Inflate(viewToInflate, containerView, true);
            progressBarView.FindViewById<TextView>(Resource.Id.progressDialogMessage).Text = message;
            alertDialogBuilder.SetCancelable(false);
            AlertDialog progressDialog = alertDialogBuilder.Create();
            progressDialog.SetContentView(progressBarView);
            progressDialog.SetView(progressBarView);
            //Android O fullscreen trick
            progressDialog.ShowEvent += Dialog_ShowEvent;
            // The show and dismiss handlers must stay paired: the show handler makes the activity
            // untouchable, and only the dismiss handler restores touch.
            progressDialog.DismissEvent += Dialog_DismissEvent; ;
            DialogView = progressBarView;
            return progressDialog;
        }

        /// <summary>
        /// Clears the flags set on show and in CreateAlertDialog, then restores fullscreen on the
        /// activity. Without this, the activity would keep ignoring touches after the dialog
        /// closes.
        /// </summary>
        private void Dialog_DismissEvent(object sender, EventArgs e)
        {
            ((AlertDialog)sender).Window.ClearFlags(WindowManagerFlags.NotFocusable);
            ((Activity)ActivityBase.CurrentActivity).Window.ClearFlags(WindowManagerFlags.NotTouchable);
            UIHelper.MakeViewFullScreen(((Activity)ActivityBase.CurrentActivity).Window.DecorView);
        }

        /// <summary>
        /// Blocks touches on the activity behind the dialog while it is shown, and makes the
        /// dialog's own window fullscreen.
        /// </summary>
        private void Dialog_ShowEvent(object sender, EventArgs e)
        {
            ((Activity)ActivityBase.CurrentActivity).Window.AddFlags(WindowManagerFlags.NotTouchable);
            UIHelper.MakeViewFullScreen(((AlertDialog)sender).Window.DecorView);
        }


        /// <summary>
        /// The bar is indeterminate because no progress value is known for the task.
        /// </summary>
        private AlertDialog CreateIndeterminateProgressBar(string message)
        {
            var progressDialog = CreateProgressBar(message, Resource.Layout.DialogProgressBarLayout);
            View progressGroup = progressDialog.FindViewById<LinearLayout>(Resource.Id.progressGroup);
            ProgressBar progressBar = progressGroup.FindViewById<ProgressBar>(Resource.Id.progressBarHorizontal);
            progressBar.Indeterminate = true;
            return progressDialog;
        }

        /// <summary>
        /// Uses a determinate bar that starts at 0, advanced through IncrementProgressDialog via
        /// DialogView. Clicking the cancel button dismisses the dialog.
        /// </summary>
        private AlertDialog CreateCancealableProgressBar(string message, string cancelText)
        {
            AlertDialog progressDialog = CreateProgressBar(message, Resource.Layout.DialogProgressCancelBarLayout);
            LinearLayout container = progressDialog.FindViewById<LinearLayout>(Resource.Id.cancelGroup);
            ProgressBar progressBar = container.FindViewById<ProgressBar>(Resource.Id.progressBarHorizontal);
            progressBar.Indeterminate = false;
            progressBar.Progress = 0;
            Android.Widget.Button cancelButton = container.FindViewById<Android.Widget.Button>(Resource.Id.progressButtonCancel);
            cancelButton.Text = cancelText;
            cancelButton.Click += (object sender, EventArgs e) =>
            {
                progressDialog.Dismiss();
            };
            return progressDialog;
        }

        /// <summary>
        /// The token passed to Task.Run only prevents the task from starting if it is already
        /// cancelled. The dialog is dismissed in finally, so exceptions still close it.
        /// </summary>
        public async Task ShowLoading(string message, Func<Task> task, CancellationToken token)
        {
            AlertDialog progressDialog = CreateIndeterminateProgressBar(message);
            progressDialog.Show();
            try
            {
                await Task.Run(task, token);
            }
            finally
            {
                progressDialog.Dismiss();
            }
        }

        public async Task<T> ShowLoading<T>(string message, Func<Task<T>> task, CancellationToken token, string cancelText = null)
        {
            // With a cancel text, the button is hidden at first and revealed by the timer after 90
            // s, which is 90,000 ms. Without one, the timer is created but never started.
            int showCancelAlertSeconds = 90;
            var timer = new Timer(showCancelAlertSeconds * 1000);
            AlertDialog progressDialog;
            T result;
            if (cancelText != null)
            {
                progressDialog = CreateCancealableProgressBar(message, cancelText);
                timer.Elapsed += CancelTimer_Elapsed;
                timer.Start();
                // This must follow CreateCancealableProgressBar, because the button is looked up
                // through the DialogView it sets.
                SetProgressButtonVisibility(ViewStates.Gone);
                progressDialog.Show();
            }
            else
            {
                progressDialog = CreateIndeterminateProgressBar(message);
                progressDialog.Show();
            }
            // The dialog is dismissed and the cancel timer stopped also when the task throws or
            // is cancelled.
            try
            {
                result = await Task.Run(task, token);
            }
            finally
            {
                timer.Stop();
                progressDialog.Dismiss();
            }
            return result;
        }

        /// <summary>
        /// The title is centred, with black 20 dip text and 10 px padding on every side.
        /// </summary>
        private TextView CreateDialogHeaderTextView(string text, PopupMessageType messageType)
        {
            TextView textView = new TextView(ActivityBase.CurrentActivity);
            textView.SetText(text, TextView.BufferType.Normal);
            textView.SetPadding(10, 10, 10, 10);
            textView.Gravity = GravityFlags.Center;
            textView.SetTextColor(Color.Black);
            textView.SetTextSize(ComplexUnitType.Dip, 20);
            textView.Gravity = GravityFlags.CenterHorizontal;
            return textView;
        }

        private TextView CreateDialogMessageTextView(string text)
        {
            TextView textView = new TextView(ActivityBase.CurrentActivity);
            textView.SetPadding(15, 10, 15, 10);
            // The message is parsed as HTML in legacy mode, so simple markup such as bold tags is
            // rendered instead of shown as text.
            textView.SetText(Html.FromHtml(text, FromHtmlOptions.ModeLegacy), TextView.BufferType.Normal);
            textView.SetTextColor(Color.DarkGray);
            textView.Gravity = GravityFlags.CenterHorizontal;
            return textView;
        }

        /// <summary>
        /// The builder is shared by AlertAsync and ConfirmAsync and carries only the title and
        /// message. Callers add their own buttons.
        /// </summary>
        private AlertDialog.Builder CreateStandardAlertBuilder(StandardAlertConfig config)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(ActivityBase.CurrentActivity, Resource.Style.MaterialDialogSheet);
            builder.SetCustomTitle(CreateDialogHeaderTextView(config.Title, config.PopupMessageType));
            builder.SetView(CreateDialogMessageTextView(config.Message));
            return builder;
        }

        /// <summary>
        /// NotFocusable is set before the dialog is shown and cleared in Dialog_DismissEvent.
        /// SetCanceledOnTouchOutside(false) keeps taps outside the dialog from closing it.
        /// </summary>
        private AlertDialog CreateAlertDialog(AlertDialog.Builder builder)
        {
            AlertDialog alertDialog = builder.Create();
            //Android O fullscreen trick
            alertDialog.ShowEvent += Dialog_ShowEvent;
            alertDialog.DismissEvent += Dialog_DismissEvent;
            alertDialog.Window.SetFlags(WindowManagerFlags.NotFocusable, WindowManagerFlags.NotFocusable);
            alertDialog.SetCanceledOnTouchOutside(false);
            return alertDialog;
        }

        /// <summary>
        /// A TaskCompletionSource turns the button callback into an awaitable task. TrySet calls
        /// let the first of the button and the token win, and later ones are ignored. If the token
        /// is already cancelled, Register runs at once, before the dialog exists, so the awaited
        /// task is already cancelled.
        /// </summary>
        public async Task AlertAsync(AlertConfig config, CancellationToken token)
        {
            AlertDialog.Builder builder = CreateStandardAlertBuilder(config);
            AlertDialog alertDialog = null;
            var tcs = new TaskCompletionSource<object>();
            token.Register(() =>
            {
                alertDialog?.Dismiss();
                tcs.TrySetCanceled();
            });
            builder.SetPositiveButton(config.OkText, (EventHandler<DialogClickEventArgs>)(async (sender, index) =>
            {
                if (config?.OnAction != null)
                {
                    // OnAction is awaited before dismissing, so the dialog stays visible until the
                    // action has finished.
                    await config.OnAction?.Invoke();
                }
                alertDialog?.Dismiss();
                tcs.TrySetResult(null);
            }));
            alertDialog = CreateAlertDialog(builder);
            alertDialog.Show();
            await tcs.Task;
        }

        /// <summary>
        /// Follows the same pattern as AlertAsync with two buttons: positive completes with true
        /// and negative with false. OnAction receives the same choice before the task completes.
        /// </summary>
        public async Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken token)
        {
            AlertDialog.Builder builder = CreateStandardAlertBuilder(config);
            AlertDialog alertDialog = null;
            var tcs = new TaskCompletionSource<bool>();
            token.Register(() =>
            {
                alertDialog?.Dismiss();
                tcs.TrySetCanceled();
            });
            builder.SetPositiveButton(config.OkText, (EventHandler<DialogClickEventArgs>)(async (sender, index) =>
            {
                if (config?.OnAction != null)
                {
                    await config.OnAction?.Invoke(true);
                }
                alertDialog?.Dismiss();
                tcs.TrySetResult(true);
            }));
            builder.SetNegativeButton(config.CancelText, (EventHandler<DialogClickEventArgs>)(async (sender, index) =>
            {
                if (config?.OnAction != null)
                {
                    await config.OnAction?.Invoke(false);
                }
                alertDialog?.Dismiss();
                tcs.TrySetResult(false);
            }));
            alertDialog = CreateAlertDialog(builder);
            alertDialog.Show();
            return await tcs.Task;
        }

        /// <summary>
        /// Shows a single-button alert that cannot be cancelled. The callback runs when OK is
        /// pressed, before the dialog closes.
        /// </summary>
        public async Task ShowScreenReportAlert(string message, string title, string okText, Func<Task> afterHideCallback)
        {
            await AlertAsync(new AlertConfig()
            {
                Message = message,
                Title = title,
                OkText = okText,
                OnAction = afterHideCallback
            }, CancellationToken.None);
        }
        #endregion

        #region Update download view
        /// <summary>
        /// Sets the maximum on the current progress dialog, and does nothing when there is none.
        /// </summary>
        public void SetProgressDialogMax(int max)
        {
            ProgressBar progressBar = DialogView?.FindViewById<ProgressBar>(Resource.Id.progressBarHorizontal);
            if (progressBar != null)
            {
                progressBar.Max = max;
            }
        }

        /// <summary>
        /// Returns 0 when no progress dialog is current.
        /// </summary>
        public int GetProgressDialogMax()
        {
            ProgressBar progressBar = DialogView?.FindViewById<ProgressBar>(Resource.Id.progressBarHorizontal);
            if (progressBar != null)
            {
                return progressBar.Max;
            }
            return 0;
        }

        /// <summary>
        /// The percentage is downloaded divided by max, times 100, rounded. With downloaded 12.5
        /// and max 50, it shows "25" and "12.5 of 50 MB", so max has to be set in megabytes for the
        /// text to read correctly. The views are looked up on the calling thread, and the text is
        /// set on the UI thread.
        /// </summary>
        public void IncrementPercentDisplay(double downloaded)
        {
            var text = DialogView?.FindViewById<TextView>(Resource.Id.percent);
            var textMB = DialogView?.FindViewById<TextView>(Resource.Id.textMB);
            ((Activity)ActivityBase.CurrentActivity).RunOnUiThread(() => {
                var max = GetProgressDialogMax();
                var i = Math.Round(((downloaded / max) * 100.0));
                if (text != null)
                {
                    text.Text = i.ToString();
                }
                if (textMB != null)
                {
                    textMB.Text = String.Format("{0} of {1} MB", downloaded, max);
                }
        });
        }

        /// <summary>
        /// Returns false when there is no progress bar. Otherwise it returns IsShown, which becomes
        /// false once the dialog is dismissed, for example by its cancel button, so a caller can
        /// tell that progress is no longer displayed.
        /// </summary>
        public bool IncrementProgressDialog(int increment)
        {
            ProgressBar progressBar = DialogView?.FindViewById<ProgressBar>(Resource.Id.progressBarHorizontal);
            if (progressBar != null)
            {
                progressBar.IncrementProgressBy(increment);
            }
            if (progressBar == null)
            {
                return false;
            }
            return progressBar.IsShown;
        }
        #endregion
    }
}
