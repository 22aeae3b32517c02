/*
 * Handles the broadcast sent when a user opens an alarm, either from the in-app alarm dialog or by
 * tapping a notification. It first records the opening against the schedule id carried in the
 * intent extras, then relaunches the splash screen when the app is not initialized or the
 * broadcast came from a notification. Extras are read as strings, so a missing or malformed id
 * only skips the recording step.
 */
using System;
using Android.Content;
using GalaSoft.MvvmLight.Ioc;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Droid.BroadcastReceivers
{
    [BroadcastReceiver]
    public class AlarmOpenedReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            MarkAlarmAsOpened(intent);

            // The dialog path in AlarmReceiver sends this broadcast without a "type" extra, so an
            // initialized app stays on its current screen, while notification taps go through the
            // splash screen.
            if (!AppHelper.IsInitialized || IntentIsFromNotification(intent))
            {
                Intent startActivityIntent = new Intent(context, typeof(SplashScreenActivity));
                // NewTask is needed because a receiver's context is not an activity and cannot
                // start one into an existing task.
                startActivityIntent.SetFlags(ActivityFlags.NewTask);

                context.StartActivity(startActivityIntent);
            }
        }

        private bool IntentIsFromNotification(Intent intent)
        {
            return GetExtraValueViaType(intent, "type") == "notification";
        }

        private Guid? GetMobileAlarmScheduleId(Intent intent)
        {
            var idString = GetExtraValueViaType(intent, "MobileAlarmScheduleId");

            Guid? mobileAlarmScheduleId = null;
            // A null or malformed string fails TryParse and leaves the result null, which
            // MarkAlarmAsOpened treats as nothing to record.
            if (Guid.TryParse(idString, out Guid idValue))
            {
                mobileAlarmScheduleId = idValue;
            }

            return mobileAlarmScheduleId;
        }

        private void MarkAlarmAsOpened(Intent intent)
        {
            Guid? mobileAlarmScheduleId = GetMobileAlarmScheduleId(intent);

            if (mobileAlarmScheduleId.HasValue)
            {
                IMobileAlarmService mobileAlarmService = SimpleIoc.Default.GetInstance<IMobileAlarmService>();
                mobileAlarmService.AlarmOpened(mobileAlarmScheduleId.Value);
            }
        }

        private string GetExtraValueViaType(Intent intent, string mobileAlarmParameter)
        {
            // Returns null when the intent or its extras bundle is absent, instead of throwing.
            var bundle = intent?.Extras;
            return bundle?.GetString(mobileAlarmParameter);
        }
    }
}
