// Stand-in for the Android host: android.app (Application, Activity, dialogs, notifications, alarms).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Application : ContextWrapper
    {
        static Application current;

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { current = this; }

        public override Context ApplicationContext => this;

        /// <summary>The running application.</summary>
        public static Context Context => current;

        public virtual void OnCreate() { }
    }

    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public class Activity : ContextThemeWrapper
    {
        public Activity() : base(Android.App.Application.Context, 0) { Window = new Window(this); }

        public Application Application => (Application)Android.App.Application.Context;
        public Intent Intent { get; set; }
        public Window Window { get; }
        public bool IsFinishing { get; private set; }
        public View CurrentFocus => Window.CurrentFocus;
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        internal Activity ResultTo { get; set; }
        internal int RequestCode { get; set; } = -1;
        internal Result ResultCode { get; private set; } = Result.Canceled;
        internal Intent ResultData { get; private set; }
        internal List<Action> PendingResults { get; } = new List<Action>();
        internal bool IsResumed { get; private set; }
        bool stopped, destroyed;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
        public virtual void OnUserInteraction() { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnBackPressed() => Finish();

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(LayoutInflater.Inflate(layoutResID, null, false));
        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
        public void RunOnUiThread(Action action) => ActivityThread.Looper.RunOnUiThread(action);
        public override void StartActivity(Intent intent) => ActivityThread.StartActivity(this, intent, -1);
        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityThread.StartActivity(this, intent, requestCode);

        internal void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);
        internal void PerformStart() { stopped = false; OnStart(); }
        internal void PerformRestart() { OnRestart(); PerformStart(); }
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
        internal void PerformRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) => OnRequestPermissionsResult(requestCode, permissions, grantResults);

        internal void PerformResume()
        {
            var results = PendingResults.ToArray();
            PendingResults.Clear();
            foreach (var result in results) result();
            OnResume();
            IsResumed = true;
            OnWindowFocusChanged(true);
        }

        /// <summary>
        /// Focus is never reported lost here: pausing does not call OnWindowFocusChanged(false), as
        /// Android does when an activity loses its window focus.
        /// </summary>
        internal void PerformPause()
        {
            if (!IsResumed) return;
            IsResumed = false;
            OnPause();
        }

        internal void PerformStop()
        {
            if (stopped) return;
            stopped = true;
            OnStop();
        }

        internal void PerformDestroy()
        {
            if (destroyed) return;
            destroyed = true;
            OnDestroy();
            Window.DecorView.DispatchDetachedFromWindow();
            Dialog.Showing.RemoveAll(d => ActivityThread.ActivityOf(d.Context) == this);
        }
    }

    /// <summary>
    /// GetMyMemoryState only ever reports Foreground or Background, depending on whether the
    /// activity stack is empty; Android also reports visible, service, cached and other levels.
    /// </summary>
    public class ActivityManager : Java.Lang.Object
    {
        /// <summary>The app is in the foreground while it has an activity on the phone's screen.</summary>
        public static void GetMyMemoryState(RunningAppProcessInfo outState) { outState.Importance = ActivityThread.Stack.Count > 0 ? Importance.Foreground : Importance.Background; }

        public class RunningAppProcessInfo : Java.Lang.Object
        {
            public RunningAppProcessInfo() { }
            public Importance Importance { get; set; }
        }
    }

    public enum Importance { Foreground = 100, Background = 400 }

    public enum AlarmType { RtcWakeup = 0 }

    /// <summary>The phone's alarms, on a clock the host can move forward: a due alarm sends its
    /// operation's broadcast; a repeating one is set again one interval on.</summary>
    public class AlarmManager : Java.Lang.Object
    {
        public const long IntervalDay = 86400000L;

        internal sealed class Alarm { public long At, Interval; public PendingIntent Operation; }

        internal static readonly List<Alarm> Alarms = new List<Alarm>();
        internal static long offset;

        /// <summary>The phone's clock in milliseconds since the epoch: real time plus what the host moved it on.</summary>
        internal static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + Interlocked.Read(ref offset);

        public virtual void SetAlarmClock(AlarmClockInfo info, PendingIntent operation) => Set(info.TriggerTime, 0, operation);
        /// <summary>
        /// The alarm type is ignored, and repeats come exactly one interval apart, while Android
        /// since API level 19 may delay and batch SetRepeating alarms.
        /// </summary>
        public virtual void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Set(triggerAtMillis, intervalMillis, operation);

        public virtual void Cancel(PendingIntent operation)
        {
            lock (Alarms) Alarms.RemoveAll(a => a.Operation == operation);
        }

        void Set(long at, long interval, PendingIntent operation)
        {
            lock (Alarms)
            {
                Alarms.RemoveAll(a => a.Operation == operation);
                Alarms.Add(new Alarm { At = at, Interval = interval, Operation = operation });
            }
        }

        /// <summary>Moves the clock on and returns the alarms that fell due, each already delivered.</summary>
        internal static List<Alarm> Advance(long millis)
        {
            Interlocked.Add(ref offset, millis);
            var fired = new List<Alarm>();
            while (Next() is Alarm alarm) { fired.Add(alarm); Fire(alarm); }
            return fired;
        }

        /// <summary>Delivers the alarms that are due now; true if any was.</summary>
        internal static bool FireDue()
        {
            bool any = false;
            while (Next() is Alarm alarm) { any = true; Fire(alarm); }
            return any;
        }

        static Alarm Next()
        {
            lock (Alarms)
            {
                var due = Alarms.Where(a => a.At <= Now).OrderBy(a => a.At).FirstOrDefault();
                if (due == null) return null;
                if (due.Interval > 0)
                    Alarms[Alarms.IndexOf(due)] = new Alarm { At = due.At + ((Now - due.At) / due.Interval + 1) * due.Interval, Interval = due.Interval, Operation = due.Operation };
                else
                    Alarms.Remove(due);
                return due;
            }
        }

        static void Fire(Alarm alarm)
        {
            try { ActivityThread.Deliver(alarm.Operation.Intent); }
            catch (Exception e) { AndroidEnvironment.Raise(e); }
        }

        public class AlarmClockInfo : Java.Lang.Object
        {
            public AlarmClockInfo(long triggerTime, PendingIntent showIntent) { TriggerTime = triggerTime; }
            public long TriggerTime { get; }
        }
    }

    [Flags]
    public enum PendingIntentFlags { UpdateCurrent = 0x08000000, NoCreate = 0x20000000 }

    /// <summary>A broadcast the phone sends later for the app. One exists per receiver, action and
    /// request code: asking again returns it (with UpdateCurrent, with the new extras).</summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        internal static readonly List<PendingIntent> Registry = new List<PendingIntent>();

        PendingIntent(Context context, int requestCode, Intent intent) { Context = context; RequestCode = requestCode; Intent = intent; }

        public Context Context { get; }
        public int RequestCode { get; }
        public Intent Intent { get; private set; }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (Registry)
            {
                // Only request code, component and action are compared, so intents that differ in
                // data, type or categories share one PendingIntent here, unlike Android's
                // Intent.filterEquals matching.
                var existing = Registry.FirstOrDefault(p => p.RequestCode == requestCode && p.Intent.Component == intent.Component && p.Intent.Action == intent.Action);
                if (existing != null && flags.HasFlag(PendingIntentFlags.UpdateCurrent)) existing.Intent = new Intent(intent);
                if (existing != null || flags.HasFlag(PendingIntentFlags.NoCreate)) return existing;
                var created = new PendingIntent(context, requestCode, new Intent(intent));
                Registry.Add(created);
                return created;
            }
        }

        /// <summary>
        /// Removing the PendingIntent from the registry leaves any alarms that hold it in place,
        /// and they still fire; on Android a cancelled PendingIntent is no longer sent.
        /// </summary>
        public void Cancel()
        {
            lock (Registry) Registry.Remove(this);
        }

        /// <summary>Sends the broadcast now (the user opened a notification).</summary>
        internal void Send() => ActivityThread.SendBroadcast(new Intent(Intent));
    }

    public class KeyguardManager : Java.Lang.Object
    {
        /// <summary>
        /// Always false here, as if the lock screen were never up; Android reports the device's
        /// actual keyguard state.
        /// </summary>
        public virtual bool InKeyguardRestrictedInputMode() => false;
    }

    /// <summary>A dialog window; the showing ones are kept, newest last, for the host to show and press.</summary>
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal static readonly List<Dialog> Showing = new List<Dialog>();
        /// <summary>Showing dialogs with buttons: each may hold an async method that waits for a press.</summary>
        internal static int AwaitingUser => Showing.Count(d => d is AlertDialog alert && alert.Buttons.Any(b => b.Visibility != ViewStates.Gone));

        public Dialog(Context context) { Context = context; Window = new Window(context); }

        public Context Context { get; }
        public Window Window { get; }
        public bool IsShowing { get; private set; }
        public event EventHandler ShowEvent;
        public event EventHandler DismissEvent;
        IDialogInterfaceOnShowListener showListener;
        bool canceledOnTouchOutside = true;

        public void SetContentView(View view) => Window.SetContentView(view);
        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);
        public void SetCanceledOnTouchOutside(bool cancel) => canceledOnTouchOutside = cancel;
        public void SetOnShowListener(IDialogInterfaceOnShowListener listener) => showListener = listener;

        internal virtual bool IsCancelable => true;

        public virtual void Show()
        {
            IsShowing = true;
            if (!Showing.Contains(this)) Showing.Add(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
            showListener?.OnShow(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            Showing.Remove(this);
            OnDismissed();
        }

        internal virtual void OnDismissed() => DismissEvent?.Invoke(this, EventArgs.Empty);
    }

    public class AlertDialog : Dialog
    {
        readonly Dictionary<int, Android.Widget.Button> buttons = new Dictionary<int, Android.Widget.Button>();
        IDialogInterfaceOnDismissListener dismissListener;

        protected AlertDialog(Context context) : base(context) { }

        public View View { get; private set; }
        public View CustomTitle { get; private set; }
        public string Title { get; private set; }
        public string Message { get; private set; }
        public int IconId { get; private set; }
        public bool Cancelable { get; private set; } = true;

        public void SetView(View view) => View = view;

        internal override bool IsCancelable => Cancelable;
        internal IEnumerable<Android.Widget.Button> Buttons => buttons.OrderBy(b => -b.Key).Select(b => b.Value);

        /// <summary>The dialog's button for a DialogButtonType value; pressing it raises the handler and dismisses.</summary>
        public Android.Widget.Button GetButton(int whichButton)
        {
            if (!buttons.TryGetValue(whichButton, out var button))
                buttons[whichButton] = button = new Android.Widget.Button(Context) { Visibility = ViewStates.Gone };
            return button;
        }

        internal override void OnDismissed()
        {
            base.OnDismissed();
            dismissListener?.OnDismiss(this);
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context, int themeResId) { dialog = new AlertDialog(new ContextThemeWrapper(context, themeResId)); }

            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetIcon(int iconId) { dialog.IconId = iconId; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.Cancelable = cancelable; return this; }
            public Builder SetCustomTitle(View customTitleView) { dialog.CustomTitle = customTitleView; return this; }
            public Builder SetView(View view) { dialog.View = view; return this; }
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener listener) { dialog.dismissListener = listener; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Positive, text, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Negative, text, handler);

            Builder SetButton(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                var button = new Android.Widget.Button(dialog.Context) { Text = text };
                button.Click += (sender, e) =>
                {
                    handler?.Invoke(dialog, new DialogClickEventArgs((int)which));
                    dialog.Dismiss();
                };
                dialog.buttons[(int)which] = button;
                return this;
            }

            /// <summary>
            /// Each call returns the same dialog instance, and later builder calls still change it;
            /// Android's Builder.Create makes a new dialog every time.
            /// </summary>
            public AlertDialog Create() => dialog;
        }
    }

    [Flags]
    public enum NotificationDefaults { Sound = 1, Vibrate = 2 }

    public enum NotificationImportance { High = 4 }

    public class Notification : Java.Lang.Object
    {
        public string Title { get; private set; }
        public string Text { get; private set; }
        public int SmallIcon { get; private set; }
        public bool AutoCancel { get; private set; }
        public NotificationDefaults Defaults { get; private set; }
        public Android.Net.Uri Sound { get; private set; }
        public PendingIntent ContentIntent { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context) { }

            public Builder SetContentTitle(string title) { notification.Title = title; return this; }
            public Builder SetContentText(string text) { notification.Text = text; return this; }
            /// <summary>
            /// The channel id is dropped, so the built notification carries none.
            /// </summary>
            public Builder SetChannelId(string channelId) => this;
            public Builder SetSmallIcon(int icon) { notification.SmallIcon = icon; return this; }
            public Builder SetAutoCancel(bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
            public Builder SetDefaults(NotificationDefaults defaults) { notification.Defaults = defaults; return this; }
            public Builder SetSound(Android.Net.Uri sound) { notification.Sound = sound; return this; }
            public Builder SetContentIntent(PendingIntent intent) { notification.ContentIntent = intent; return this; }
            public Notification Build() => notification;
        }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
    }

    /// <summary>Keeps the posted notifications by id.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        public IDictionary<int, Notification> Posted { get; } = new Dictionary<int, Notification>();

        /// <summary>
        /// No channel is recorded, and Notify keeps any notification; from Android 8, a
        /// notification whose channel was never created is not shown.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }
        public void Notify(int id, Notification notification) => Posted[id] = notification;
        public void Cancel(int id) => Posted.Remove(id);
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
        }
    }
}
