/*
 * On each broadcast, resolves the alarm service from the container and asks it to rebuild the
 * alarm schedule by calling UpdateAlarms with false.
 */
using Android.App;
using Android.Content;
using GalaSoft.MvvmLight.Ioc;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Droid.BroadcastReceivers
{
    [BroadcastReceiver]
    public class DailyAlarmReceiver : BroadcastReceiver
    {
        private IMobileAlarmService mobileAlarmService;

        public override void OnReceive(Context context, Intent intent)
        {
            mobileAlarmService = SimpleIoc.Default.GetInstance<IMobileAlarmService>();

            mobileAlarmService.UpdateAlarms(false);
        }
    }
}
