using System;
using System.Threading;
using System.Threading.Tasks;
using CaltaTro.Config.Dtos;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Models;
using Dialog = CaltaTro.eCOA.Mobile.Shared.Models.Dialog;

namespace CaltaTro.eCOA.Mobile.Shared.Interfaces
{
    public interface IArchivable
    {
        bool IsArchived { get; set; }
    }
    
    /// <summary>
    /// Sync relies on the Id for identity, SyncVersion for ordering, and IsDirty to mark local
    /// changes still waiting to upload.
    /// </summary>
    public interface IDataSyncObject
    {
        Guid Id { get; set; }
        int SyncVersion { get; set; }
        bool IsDirty { get; set; }
    }

    public interface IDialogService
    {
        void DisposeDialog();
        /// <summary>
        /// The task runs while the loading dialog shows; the generic overload returns the task's
        /// result, and cancelText adds a cancel option.
        /// </summary>
        Task ShowLoading(string message, Func<Task> task);
        Task<T> ShowLoading<T>(string message, Func<Task<T>> task, string cancelText = null);
        Task ShowMessage(string message, string title, string okText, PopupMessageType messageType = PopupMessageType.NoIcon);
        Task ShowMessage(string message, string title, string okText, Func<Task> afterHideCallback, PopupMessageType messageType = PopupMessageType.NoIcon);
        /// <summary>
        /// The callback receives true for OK and false for cancel; the returned task gives the same
        /// choice.
        /// </summary>
        Task<bool> ShowMessage(string message, string title, string okText, string cancelText, Func<bool, Task> afterHideCallback, PopupMessageType messageType = PopupMessageType.NoIcon);
        Task ShowScreenReportAlert(string message, string title, string okText, Func<Task> afterHideCallback);
        void SetProgressDialogMax(int max);
        /// <summary>
        /// The returned bool reports the result of the increment.
        /// </summary>
        bool IncrementProgressDialog(int increment);
        void IncrementPercentDisplay(double downloaded);
    }

    public interface IDispatcherHelper
    {
        void CheckBeginInvokeOnUI(Action action);
    }

    public interface IDisplayText
    {
        string DisplayText { get; }
    }

    /// <summary>
    /// Hour and minute limits are nullable, and null means no limit on that side; SeriesRetries and
    /// SeriesInterval set how often an alarm repeats.
    /// </summary>
    public interface IMobileAlarm
    {
        int SeriesInterval { get; set; }
        int SeriesRetries { get; set; }
        int? MaximumAlarmHour { get; set; }
        int? MaximumAlarmMinute { get; set; }
        int? MinimumAlarmHour { get; set; }
        int? MinimumAlarmMinute { get; set; }
        TimeSpan? SeriesStopTime { get; set; }
        int RingInterval { get; set; }
    }


    /// <summary>
    /// Interface for partial methods for platform functions for Android / IOS
    /// </summary>
    public interface IPlatform
    {
        #region Properties

        /// <summary>
        /// Get the type of device that this app is running on
        /// </summary>
        PlatformType DevicePlatformType { get; }

        #endregion
        #region Public methods
        /// <summary>
        /// Wrapper method to determine if the code must be executed on the UI correctly and
        /// to either execute it in a BeginInvokeOnMainThread block or call the action normally if
        /// the current thread is the UI thread
        /// </summary>
        /// <param name="action"></param>
        void CheckBeginInvokeOnUI(Action action);

        /// <summary>
        /// Get the current version Number of the app
        /// </summary>
        /// <returns></returns>
        string GetAppVersion();

        /// <summary>
        /// Initializes the database and assign the database path to the local variable.
        /// </summary>
        /// <returns></returns>
        SQLite.Net.SQLiteConnectionWithLock InitDatabase();

        /// <summary>
        /// Unlike InitDatabase, this only reports where the database lives.
        /// </summary>
        string DatabaseLocation();

        /// <summary>
        /// Get a setting from local storage for the platform
        /// </summary>
        /// <param name="Key">The name of the setting to retrieve</param>
        /// <param name="DefaultValue">A default to use if the setting doesn't exist.</param>
        /// <returns></returns>
        string GetLocalSetting(string Key, string DefaultValue);

        /// <summary>
        /// This method saves values to the local setting by key
        /// </summary>
        /// <param name="Key">Key needed to find saved value</param>
        /// <param name="Value">The value we are saving</param>
        void SetLocalSetting(string Key, string Value);

        /// <summary>
        /// Determines if the device has an active internet connection. Does not determine if the 
        /// connection is to the Internet or to an intranet only.
        /// </summary>
        /// <returns></returns>
        bool IsConnectedToNetwork();
        /// <summary>
        /// These narrow the IsConnectedToNetwork result to the transport type.
        /// </summary>
        bool IsWiFi();
        bool IsCellular();

        /// <summary>
        /// This task will disconnect from the Wifi adapter and wait to reconnect before continuing.
        /// </summary>
        /// <returns></returns>
        Task DisconnectWifiAdapter();

        /// <summary>
        /// Get the path of the application images folder for the correct platform
        /// </summary>
        /// <returns></returns>
        string ImagesFolderPath();

        /// <summary>
        /// Get the path of the application resources folder for the correct platform
        /// </summary>
        /// <returns></returns>
        string ResourcesFolderPath();

        /// <summary>
        /// Get the path of the download folder for the correct platform.
        /// </summary>
        /// <returns></returns>
        string DownloadFolderPath();

        /// <summary>
        /// Get the path of the application configuration folder for the correct platform
        /// </summary>
        /// <returns></returns>
        string ConfigFolderPath();

        /// <summary>
        /// Util to write a json configuration data file to system storage
        /// </summary>
        /// <param name="configurationId"></param>
        /// <param name="json"></param>
        Task WriteConfigFile(Guid configurationId, string json);

        /// <summary>
        /// Write a string to a log file asynchronously. This does not hold up the main thread.
        /// </summary>
        /// <param name="Message">The string to write to the log file.</param>
        void WriteLog(string Message);

        /// <summary>
        /// The image file at the given path is returned as base64 text.
        /// </summary>
        string GetBase64FromImage(string filepath);

        /// <summary>
        /// Delete a file from storage
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        bool DeleteFile(string FilePath);

        /// <summary>
        /// This method checks to see what state the device is in, whether it is locked or not.
        /// </summary>
        /// <returns>true if the device is locked</returns>
        bool IsDeviceSleeping();

        /// <summary>
        /// Write a resource file to local storage from a byte stream.
        /// </summary>
        /// <param name="name">The name of the file to write</param>
        /// <param name="bytes">The byte array of the file.</param>
        void WriteResourceFile(string name, byte[] bytes);

        /// <summary>
        /// Unlike WriteResourceFile, the caller supplies the full path.
        /// </summary>
        void WriteFile(string filePath, byte[] bytes);

        object GetResourceImage(string name);

        string GetResourceVideoPath(string name);

        bool FileExists(string FilePath);

        /// <summary>
        /// Get the current battery percentage as an double between
        /// 0 and 100
        /// </summary>
        /// <returns></returns>
        double GetDeviceBatteryPercentage();
        
        bool IsDeviceCharging();

        /// <summary>
        /// Prompts for app update and sets the application to close so that the update
        /// can be installed. 
        /// </summary>
        /// <param name="dataSyncResponse">A datasyncResponse returned from the server.</param>
        /// <returns></returns>
        Task PromptAndUpdateApplication(DataSyncResult dataSyncResponse, IDialogService dialogService);

        /// <summary>
        /// Free storage, in bytes, as an unsigned count.
        /// </summary>
        Task<ulong> GetFreeSpace();

        /// <summary>
        /// Get a string description of the networking connectivity of the device.
        /// </summary>
        /// <returns></returns>
        string GetConnectionDescription();

        /// <summary>
        /// This is the structured form of GetConnectionDescription.
        /// </summary>
        ConnInfo GetConnectionDetails();

        /// <summary>
        /// This method gets package name of running application.
        /// </summary>
        /// <returns>Running application's package name.</returns>
        string GetRunningApplicationPackageName();

        /// <summary>
        /// This method turns bluetooth on or off
        /// </summary>
        /// <param name="enable"></param>
        void SetBluetooth(bool enable);

        /// <summary>
        /// Schedule a daily alarm to schedule all of the app alarms. This must be scheduled with the OS,
        /// so it will occur during sleep also. If an alarm has to wake the device otherwise,
        /// it won't work.
        /// </summary>
        /// <param name="timeToFire"></param>
        void ScheduleDailyAlarmScheduler(DateTime timeToFire);

        /// <summary>
        /// It pairs with CancelDataSyncSchedule; MobileAlarmRequestCodes.DataSync is the reserved
        /// request code for this schedule.
        /// </summary>
        void ScheduleDataSync();

        /// <summary>
        /// Cancels the data sync schedule.
        /// </summary>
        void CancelDataSyncSchedule();

        /// <summary>
        /// Schedule a mobile alarm with all of its required parameters.
        /// </summary>
        /// <param name="mobileAlarmSchedule">A MobileAlarmSchedule to be set.</param>
        void ScheduleAlarm(MobileAlarmSchedule mobileAlarmSchedule);

        /// <summary>
        /// Cancel a scheduled alarm with the following request code.
        /// </summary>
        /// <param name="requestCode">Unique Request code for the alarm.</param>
        void CancelAlarmSchedule(int requestCode);

        /// <summary>
        /// No return value; the call has no effect when no keyboard is showing.
        /// </summary>
        void HideKeyboard();

        /// <summary>
        /// Determines if the device is rooted.
        /// </summary>
        /// <returns>bool of device root state.</returns>
        bool IsRooted();

        /// <summary>
        /// This reads the device language, which is separate from ILanguageService.CurrentLanguage.
        /// </summary>
        string GetCurrentLanguage();

        /// <summary>
        /// Shows a loading dialog 
        /// </summary>
        /// <param name="message">Message to display in dialog</param>
        /// <param name="task">Task to run</param>
        /// <returns></returns>
        Task ShowLoading(string message, Func<Task> task, CancellationToken token);

        /// <summary>
        /// Shows a loading dialog with a return value
        /// </summary>
        /// <param name="message">Message to display in dialog</param>
        /// <param name="task">Task to run</param>
        /// <returns></returns>
        Task<T> ShowLoading<T>(string message, Func<Task<T>> task, CancellationToken token, string cancelText = null);
        
        /// <summary>
        /// Unlike IDialogService, these take a cancellation token.
        /// </summary>
        Task AlertAsync(Dialog.AlertConfig config, CancellationToken token);
        
        Task<bool> ConfirmAsync(Dialog.ConfirmConfig config, CancellationToken token);

        /// <summary>
        /// Increment the progress dialog percent complete display.
        /// </summary>
        /// <param name="downloaded"></param>
        void IncrementPercentDisplay(double downloaded);

        /// <summary>
        /// Increment the progress dialog.
        /// </summary>
        /// <param name="increment"></param>
        bool IncrementProgressDialog(int increment);

        /// <summary>
        /// Sets the max of the progress dialog.
        /// </summary>
        /// <param name="max"></param>
        void SetProgressDialogMax(int max);

        /// <summary>
        /// This reads back the value last given to SetProgressDialogMax.
        /// </summary>
        int GetProgressDialogMax();

        /// <summary>
        /// It has the same shape as IDialogService.ShowScreenReportAlert; the callback runs after
        /// the alert closes.
        /// </summary>
        Task ShowScreenReportAlert(string message, string title, string okText, Func<Task> afterHideCallback);
    #endregion Public methods

}

    /// <summary>
    /// ConfigurationId ties a record to the configuration version it was created under.
    /// </summary>
    public interface IVersionable
    {
        Guid ConfigurationId { get; set; }
    }
}
