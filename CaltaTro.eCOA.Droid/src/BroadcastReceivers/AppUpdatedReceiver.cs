/*
 * Relaunches the app at the splash screen when its own package has been replaced by an update;
 * NewTask is needed because a receiver's context is not an activity.
 */
using Android.App;
using Android.Content;

namespace CaltaTro.eCOA.Droid.BroadcastReceivers
{
    [BroadcastReceiver]
    [IntentFilter(new[] { Intent.ActionMyPackageReplaced })]
    public class AppUpdatedReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var launchIntent = new Intent(context, typeof(SplashScreenActivity));
            launchIntent.SetFlags(ActivityFlags.NewTask);
            context.StartActivity(launchIntent);
        }
    }
}
