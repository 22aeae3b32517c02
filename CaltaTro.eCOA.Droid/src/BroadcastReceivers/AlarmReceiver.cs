/*
 * Receives a scheduled alarm broadcast, schedules the next alarm in its sequence, and, if the
 * alarm's optional business rule passes, records the fire time and alerts the user. The alert is a
 * system notification when the app is judged to be in the background. It is a non-cancelable
 * dialog over the current activity when the app is in the foreground, that activity allows it and
 * the same alarm is not already showing. Both alerts target AlarmOpenedReceiver with the schedule
 * id so that opening is recorded. AppHelper.OpenAlarms is shared state: the dialog adds the alarm
 * id once shown and the dismiss listener removes it.
 */
using System;
using Android.Content;
using Android.App;
using Android.Media;
using GalaSoft.MvvmLight.Ioc;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using GalaSoft.MvvmLight.Views;

namespace CaltaTro.eCOA.Droid.BroadcastReceivers
{
    [BroadcastReceiver]
    public class AlarmReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Resolved from the container at the start of each OnReceive, not at construction.
        /// </summary>
        private IMobileAlarmService mobileAlarmService;

        private Activity CurrentActivity => CaltaTroActivity.CurrentActivity;

        /// <summary>
        /// False when there is no current activity, it is finishing, or it is one of the listed
        /// screens (questionnaire, enrollment, site configuration, settings, PIN and security
        /// question, sync confirmation) on which no alarm dialog is shown.
        /// </summary>
        private bool CurrentActivityCanViewAlarm
        {
            get
            {
                return CurrentActivity != null &&
                    !CurrentActivity.IsFinishing &&
                    !(CurrentActivity is QuestionnaireActivity) &&
                    !(CurrentActivity is EnrollmentActivity) &&
                    !(CurrentActivity is ApplicationSiteConfigurationActivity) &&
                    !(CurrentActivity is EnrollmentSummaryActivity) &&
                    !(CurrentActivity is SettingsMenuActivity) &&
                    !(CurrentActivity is SubjectSecurityQuestionActivity) &&
                    !(CurrentActivity is SubjectUpdatePinActivity) &&
                    !(CurrentActivity is DataSyncConfirmationActivity);
            }
        }

        public override void OnReceive(Context context, Intent intent)
        {
            mobileAlarmService = SimpleIoc.Default.GetInstance<IMobileAlarmService>();

            var businessRuleString = intent.GetStringExtra("BusinessRuleId");
            // A blank or missing extra means the alarm has no rule; a non-blank value that is not
            // a GUID makes Guid.Parse throw.
            Guid? businessRuleId = string.IsNullOrWhiteSpace(businessRuleString) ?
                null :
                new Guid?(Guid.Parse(businessRuleString));

            var businessRuleBoolString = intent.GetStringExtra("BusinessRuleTrueFalseIndicator");
            // Same pattern: blank means no indicator, otherwise the text must be a boolean word
            // such as "True" or "false" for bool.Parse.
            bool? businessRuleTrueFalseIndicator = string.IsNullOrWhiteSpace(businessRuleBoolString) ?
                                                       null :
                                                       new bool?(bool.Parse(businessRuleBoolString));

            // Both ids are required; a missing or malformed extra throws here, before any
            // scheduling happens.
            var mobileAlarmId = Guid.Parse(intent.GetStringExtra("MobileAlarmId"));
            var mobileAlarmScheduleId = Guid.Parse(intent.GetStringExtra("MobileAlarmScheduleId"));

            // Defaults to -1 when absent; the value serves as both the PendingIntent request code
            // and the notification id.
            int requestCode = intent.GetIntExtra("AlarmRequestCode", -1);

            // Scheduled before the rule check, so the sequence continues even when this firing is
            // suppressed by its rule.
            mobileAlarmService.ScheduleNextAlarmInSequence(mobileAlarmScheduleId);

            if (AlarmPassesBusinessRules(businessRuleId, businessRuleTrueFalseIndicator))
            {
                mobileAlarmService.UpdateLastAlarmFireTime(mobileAlarmScheduleId);
                ShowAlarmWithNotification(context, intent, mobileAlarmId, mobileAlarmScheduleId, requestCode);
            }
        }

        /// <summary>
        /// With no rule id the alarm passes; otherwise the rule runs for the associated patient and
        /// site with the indicator passed along, and its ExecutionResult decides.
        /// </summary>
        private bool AlarmPassesBusinessRules(Guid? businessRuleId, bool? businessRuleTrueFalseIndicator)
        {
            var ruleService = SimpleIoc.Default.GetInstance<IRuleService>();

            if (businessRuleId.HasValue == false)
            {
                return true;
            }

            var ruleResult = ruleService.ExecuteBusinessRule(
                businessRuleId.Value,
                AppHelper.AssociatedPatientId,
                AppHelper.AssociatedSiteId,
                businessRuleTrueFalseIndicator);

            return ruleResult.ExecutionResult;
        }

        private void ShowAlarmWithNotification(Context context, Intent intent, Guid mobileAlarmId, Guid mobileAlarmScheduleId, int requestCode)
        {
            var title = (string)intent.GetCharSequenceExtra("Title");
            var message = (string)intent.GetCharSequenceExtra("Message");
            var openText = (string)intent.GetCharSequenceExtra("OpenText");

            Intent pendingIntent = new Intent(context, typeof(AlarmOpenedReceiver));
            // A backgrounded app gets a notification; the dialog check below requires the app to
            // be in the foreground.
            if (AppIsInBackground())
            {
                ShowAlarmNotification(context, pendingIntent, title, message, requestCode, mobileAlarmScheduleId);
            }

            // Skipping ids already in OpenAlarms stops a repeat firing of the same alarm from
            // stacking a second dialog over the first.
            if (!AppIsInBackground() && CurrentActivityCanViewAlarm && !AppHelper.OpenAlarms.Contains(mobileAlarmId))
            {
                ShowAlarmDialog(context, pendingIntent, mobileAlarmId, mobileAlarmScheduleId, title, message, openText);
            }
        }

        private void ShowAlarmDialog(Context context, Intent pendingIntent, Guid mobileAlarmId,
            Guid mobileAlarmScheduleId, string title, string message, string openText)
        {
            // Copied so the schedule id extra goes on a new intent rather than onto the caller's.
            Intent updatedIntent = new Intent(pendingIntent);
            updatedIntent.PutExtra("MobileAlarmScheduleId", mobileAlarmScheduleId.ToString());

            using (var builder = new AlertDialog.Builder(CurrentActivity, Resource.Style.AlarmDialogTheme))
            {
                builder.SetTitle(title);
                builder.SetMessage(message);
                builder.SetIcon(Resource.Drawable.LaunchIcon);
                // Dismissing first fires AlarmDismissListener, removing the id from OpenAlarms,
                // then the broadcast reaches AlarmOpenedReceiver.
                builder.SetPositiveButton(openText, (sender, e) =>
                {
                    (sender as AlertDialog).Dismiss();
                    context.SendBroadcast(updatedIntent);
                });
                builder.SetOnDismissListener(new AlarmDismissListener(mobileAlarmId));
                // Back presses and outside taps cannot close the dialog; only the positive button
                // does.
                builder.SetCancelable(false);

                AlertDialog dialog = builder.Create();
                dialog.Window.SetType(Android.Views.WindowManagerTypes.ApplicationPanel);
                dialog.SetOnShowListener(new AlarmShowListener(dialog));
                dialog.Show();

                // Added after Show and paired with the removal in AlarmDismissListener.
                AppHelper.OpenAlarms.Add(mobileAlarmId);
            }
        }

        private void ShowAlarmNotification(Context context, Intent intent, string title, string message,
            int requestCode, Guid mobileAlarmScheduleId)
        {
            NotificationManager notifManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);

            Intent pendingIntent = new Intent(intent);
            // The "type" extra tells AlarmOpenedReceiver to relaunch the splash screen when the
            // notification is tapped.
            pendingIntent.PutExtra("type", "notification");
            pendingIntent.PutExtra("MobileAlarmScheduleId", mobileAlarmScheduleId.ToString());

            // UpdateCurrent reuses any existing PendingIntent with the same request code and
            // replaces its extras, so a later alarm with that code changes what the earlier tap
            // would send.
            var pi = PendingIntent.GetBroadcast(context, requestCode, pendingIntent, PendingIntentFlags.UpdateCurrent);
            using (var builder = new Notification.Builder(context))
            {
                builder.SetContentIntent(pi);
                builder.SetContentTitle(title);
                builder.SetContentText(message);
                builder.SetSmallIcon(Resource.Drawable.LaunchIcon);
                builder.SetDefaults(NotificationDefaults.Sound | NotificationDefaults.Vibrate);
                builder.SetAutoCancel(true);
                builder.SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification));
                // API 26 and above require a channel; creating one that already exists does not
                // add a duplicate.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
                {
                    var channel = new NotificationChannel("caltatro.ecoa", "CaltaTro eCOA", NotificationImportance.High);
                    notifManager.CreateNotificationChannel(channel);
                    builder.SetChannelId("caltatro.ecoa");
                }

                // Using the request code as the id replaces an earlier notification with the same
                // id instead of adding another.
                notifManager.Notify(requestCode, builder.Build());
            }
        }

        /// <summary>
        /// Treated as background when the app flag says so or when no CaltaTroActivity is current;
        /// otherwise the activity decides.
        /// </summary>
        private bool AppIsInBackground()
        {
            if (!AppHelper.AppBackgrounded)
            {
                if (CurrentActivity is CaltaTroActivity activity)
                {
                    return activity.IsAppInBackground();
                }
            }

            return true;
        }

        /// <summary>
        /// Colors the neutral button's text white once the dialog is showing, since the dialog's
        /// buttons are only available after it is shown.
        /// </summary>
        private class AlarmShowListener : Java.Lang.Object, IDialogInterfaceOnShowListener
        {
            private AlertDialog alertDialog;

            public AlarmShowListener(AlertDialog alertDialog)
            {
                this.alertDialog = alertDialog;
            }

            public void OnShow(IDialogInterface dialog)
            {
                alertDialog.GetButton((int)DialogButtonType.Neutral).SetTextColor(Android.Graphics.Color.White);
            }
        }

        /// <summary>
        /// Removes the alarm id from OpenAlarms when the dialog closes, so a later firing of that
        /// alarm can show a dialog again.
        /// </summary>
        private class AlarmDismissListener : Java.Lang.Object, IDialogInterfaceOnDismissListener
        {
            private Guid mobileAlarmId;

            public AlarmDismissListener(Guid mobileAlarmId)
            {
                this.mobileAlarmId = mobileAlarmId;
            }

            public void OnDismiss(IDialogInterface dialog)
            {
                AppHelper.OpenAlarms.Remove(mobileAlarmId);
            }
        }
    }
}
