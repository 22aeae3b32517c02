/*
 * Starts a data sync from a broadcast, but only when an activity is current, no sync is running,
 * and either the current page is a login or user-selection page or the device is asleep. The sync
 * runs on the UI thread through reflection. It looks up the current view model's SyncData method,
 * closes its generic parameter over that view model's own type, invokes it with false and true,
 * and awaits the returned Task.
 */
using System.Collections.Generic;
using Android.Content;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Views;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Droid.BroadcastReceivers
{
    [BroadcastReceiver]
    public class DataSyncReceiver : BroadcastReceiver
    {
        private INavigationService navigationService;

        /// <summary>
        /// Compared against navigationService.CurrentPageKey, so the entries are the view model
        /// types' full names.
        /// </summary>
        private readonly List<string> AllowDataSyncBackgroundPages;

        private Android.App.Activity CurrentActivity => CaltaTroActivity.CurrentActivity;

        public DataSyncReceiver() : base()
        {
            AllowDataSyncBackgroundPages = new List<string>()
            {
                typeof(SiteUserLoginVm).FullName,
                typeof(SubjectLoginVm).FullName,
                typeof(SelectUserVm).FullName,
            };
        }

        public override void OnReceive(Context context, Intent intent)
        {
            navigationService = SimpleIoc.Default.GetInstance<INavigationService>();
            ProcessDataSync();
        }

        private void ProcessDataSync()
        {
            if (CurrentActivity != null && !AppHelper.IsSyncingData)
            {
                if (AllowDataSyncBackgroundPages.Contains(navigationService.CurrentPageKey) ||
                    PlatformUtility.Platform.IsDeviceSleeping())
                {
                    // Captured before switching threads, so the sync runs on the view model that
                    // was current when the broadcast arrived.
                    var currentVm = AppHelper.GetCurrentViewModel();
                    CurrentActivity.RunOnUiThread(async () =>
                    {
                        PlatformUtility.Platform.HideKeyboard();
                        // Invoke returns object; casting to Task is what lets the async lambda
                        // await the sync.
                        await (System.Threading.Tasks.Task)currentVm.GetType().GetMethod(nameof(currentVm.SyncData)).MakeGenericMethod(currentVm.GetType()).Invoke(currentVm, new object[] { false, true });
                    });
                }
            }
        }
    }
}
