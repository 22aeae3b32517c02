// Stand-in for the Android host: the phone's side of the app's process. The main thread's looper
// (a SynchronizationContext the host drains), android.app.ActivityThread (the application, the
// activity stack and its lifecycle, broadcast delivery) and android.app.ContextImpl (the
// application's base context: data folder, preferences, system services, package).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.App
{
    /// <summary>The main thread's message queue. Work posted from other threads waits here until the
    /// host drains it on the main thread; async void methods count as running operations.</summary>
    sealed class MainLooper : SynchronizationContext
    {
        readonly Queue<(SendOrPostCallback callback, object state)> queue = new Queue<(SendOrPostCallback, object)>();
        readonly AutoResetEvent posted = new AutoResetEvent(false);
        int operations;

        internal Thread Thread { get; set; }
        internal bool OnMainThread => Thread == System.Threading.Thread.CurrentThread;

        /// <summary>Which start of the app the current work belongs to. Work that an earlier start left
        /// running (timer loops of its view models) is dropped, as if its process had ended.</summary>
        internal static readonly AsyncLocal<int> Process = new AsyncLocal<int>();
        internal int CurrentProcess;
        bool Stale => Process.Value != 0 && Process.Value != CurrentProcess;

        public override SynchronizationContext CreateCopy() => this;
        public override void OperationStarted() { if (!Stale) Interlocked.Increment(ref operations); }
        public override void OperationCompleted() { if (!Stale) Interlocked.Decrement(ref operations); posted.Set(); }

        public override void Post(SendOrPostCallback d, object state)
        {
            if (Stale) return;
            lock (queue) queue.Enqueue((d, state));
            posted.Set();
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (OnMainThread) { d(state); return; }
            if (Stale) return;
            using var done = new ManualResetEventSlim();
            Post(s => { try { d(s); } finally { done.Set(); } }, state);
            done.Wait();
        }

        /// <summary>Begins a new start of the app: what the earlier one queued or left running is forgotten.</summary>
        internal void NewProcess()
        {
            Process.Value = ++CurrentProcess;
            lock (queue) queue.Clear();
            Volatile.Write(ref operations, 0);
        }

        internal void RunOnUiThread(Action action)
        {
            if (OnMainThread) action(); else Post(_ => action(), null);
        }

        /// <summary>Wakes a thread waiting in Pump.</summary>
        internal void Wake() => posted.Set();

        /// <summary>Runs what is queued now; an exception the app leaves uncaught is reported, as Android's
        /// runtime would before ending the process, and the loop goes on.</summary>
        internal bool RunPending()
        {
            bool ran = false;
            while (true)
            {
                (SendOrPostCallback callback, object state) item;
                lock (queue)
                {
                    if (queue.Count == 0) return ran;
                    item = queue.Dequeue();
                }
                ran = true;
                try { item.callback(item.state); }
                catch (Exception e) { AndroidEnvironment.Raise(e); }
            }
        }

        /// <summary>Runs posted work (and due alarms) until stop says so, or until the app has been idle
        /// (nothing queued, no async operation running but those awaiting a dialog's button) for quietMs,
        /// or until maxMs have passed.</summary>
        internal void Pump(int quietMs, int maxMs, Func<bool> stop = null)
        {
            var start = System.Environment.TickCount64;
            var idleSince = start;
            while (stop == null || !stop())
            {
                bool ran = RunPending() | AlarmManager.FireDue();
                var now = System.Environment.TickCount64;
                bool idle;
                lock (queue) idle = queue.Count == 0 && Volatile.Read(ref operations) <= Dialog.AwaitingUser;
                if (ran || !idle) idleSince = now;
                if (now - start >= maxMs || (stop == null && now - idleSince >= quietMs)) return;
                posted.WaitOne(20);
            }
        }
    }

    /// <summary>The app's process: its application object, the activity stack with each activity's
    /// lifecycle, broadcast delivery, and what the app asked of the phone that the host shows.</summary>
    static class ActivityThread
    {
        internal static readonly MainLooper Looper = new MainLooper();
        internal static readonly List<Activity> Stack = new List<Activity>();
        /// <summary>Intents that name no activity of the app (other apps, system screens).</summary>
        internal static readonly List<Intent> ExternalIntents = new List<Intent>();
        static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();

        internal static Application Application { get; private set; }
        internal static string DataDir { get; private set; }
        internal static Activity Top => Stack.Count == 0 ? null : Stack[Stack.Count - 1];

        /// <summary>Starts the app's process: resources from resourcesDir (layout/, values/ and the manifest
        /// beside them), the application class made through its (IntPtr, JniHandleOwnership) constructor,
        /// then its OnCreate.</summary>
        internal static Application Bind(Type applicationType, string dataDir, string resourcesDir)
        {
            DataDir = Directory.CreateDirectory(dataDir).FullName;
            Looper.NewProcess();
            Stack.Clear(); ExternalIntents.Clear(); receivers.Clear(); Dialog.Showing.Clear();
            AlarmManager.Alarms.Clear(); PendingIntent.Registry.Clear();
            // A new start in this process begins on the real clock, as a new host process does.
            AlarmManager.offset = 0;
            Resources.Table = new AppResources(applicationType.Assembly.GetType(applicationType.Namespace + ".Resource"), resourcesDir);
            var manifest = Path.Combine(resourcesDir, "..", "AndroidManifest.xml");
            string package = null, version = null;
            if (File.Exists(manifest))
            {
                var root = XDocument.Load(manifest).Root;
                package = (string)root.Attribute("package");
                version = (string)root.Attribute(XName.Get("versionName", LayoutXml.AndroidNs));
            }
            var context = new ContextImpl(package ?? applicationType.Namespace, version ?? "1.0");
            var ctor = applicationType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            Application = (Application)Invoke(() => ctor.Invoke(new object[] { Java.Lang.Object.NewHandle(null), JniHandleOwnership.DoNotTransfer }));
            Application.AttachBaseContext(context);
            Application.OnCreate();
            return Application;
        }

        static object Invoke(Func<object> call)
        {
            try { return call(); }
            catch (TargetInvocationException e) when (e.InnerException != null) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Starts an activity for an intent, as the system does after startActivity returns.</summary>
        internal static void StartActivity(Activity caller, Intent intent, int requestCode)
        {
            if (intent == null) throw new ArgumentNullException(nameof(intent));
            if (!Looper.OnMainThread)
            {
                // From another thread the start goes through the system first, as on a phone: the
                // activity comes up a moment later, once the calling thread has gone on.
                Looper.OperationStarted();
                System.Threading.Tasks.Task.Delay(100).ContinueWith(_ => { Looper.Post(__ => Launch(intent, caller, requestCode), null); Looper.OperationCompleted(); });
                return;
            }
            Looper.Post(_ => Launch(intent, caller, requestCode), null);
        }

        /// <summary>Creates the activity the intent names and runs it up to resumed, pausing the one it covers.</summary>
        internal static Activity Launch(Intent intent, Activity caller = null, int requestCode = -1)
        {
            if (intent.Component == null || !typeof(Activity).IsAssignableFrom(intent.Component))
            {
                ExternalIntents.Add(intent);
                // The camera app: it takes a picture into the file the caller names and returns to it with Ok.
                if (intent.Action == "android.media.action.IMAGE_CAPTURE" && caller != null && intent.Extras?.Get("output") is Android.Net.Uri output)
                {
                    var text = output.ToString();
                    System.IO.File.WriteAllBytes(System.Uri.UnescapeDataString(text.Substring(text.IndexOf('/', "content://".Length) + 1)), Convert.FromBase64String(
                        "iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAEElEQVR4nGP4z8AARAwQCgAf7gP9i18U1AAAAABJRU5ErkJggg=="));
                    caller.PerformPause();
                    caller.PendingResults.Add(() => caller.PerformActivityResult(requestCode, Result.Ok, null));
                    caller.PerformResume();
                }
                return null;
            }
            if (intent.Flags.HasFlag(ActivityFlags.ClearTop))
            {
                int index = Stack.FindLastIndex(a => a.GetType() == intent.Component);
                while (index >= 0 && Stack.Count > index) Destroy(Top);
            }
            var previous = Top;
            previous?.PerformPause();
            var activity = (Activity)Invoke(() => Activator.CreateInstance(intent.Component));
            activity.Intent = intent;
            activity.ResultTo = requestCode >= 0 ? caller : null;
            activity.RequestCode = requestCode;
            Stack.Add(activity);
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            previous?.PerformStop();
            return activity;
        }

        /// <summary>Removes a finishing activity; the one below it comes back and gets its result.</summary>
        internal static void Finish(Activity activity) => Looper.Post(_ =>
        {
            if (!Stack.Contains(activity)) return;
            bool wasTop = activity == Top;
            if (wasTop) activity.PerformPause();
            Stack.Remove(activity);
            if (activity.ResultTo != null)
            {
                var (code, result, data) = (activity.RequestCode, activity.ResultCode, activity.ResultData);
                activity.ResultTo.PendingResults.Add(() => activity.ResultTo.PerformActivityResult(code, result, data));
            }
            if (wasTop && Top != null)
            {
                Top.PerformRestart();
                Top.PerformResume();
            }
            activity.PerformStop();
            activity.PerformDestroy();
        }, null);

        static void Destroy(Activity activity)
        {
            Stack.Remove(activity);
            activity.PerformPause();
            activity.PerformStop();
            activity.PerformDestroy();
        }

        /// <summary>Delivers a broadcast to the receiver class it names, or to the registered receivers
        /// whose filter has its action.</summary>
        internal static void SendBroadcast(Intent intent) => Looper.Post(_ => Deliver(intent), null);

        internal static void Deliver(Intent intent)
        {
            if (intent.Component != null && typeof(BroadcastReceiver).IsAssignableFrom(intent.Component))
            {
                ((BroadcastReceiver)Invoke(() => Activator.CreateInstance(intent.Component))).OnReceive(Application, intent);
                return;
            }
            foreach (var (receiver, filter) in receivers.ToList())
                if (filter.Action == intent.Action) receiver.OnReceive(Application, intent);
            // The receivers the manifest declares for the action ([IntentFilter] on the receiver class).
            foreach (var type in Application.GetType().Assembly.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))))
                ((BroadcastReceiver)Invoke(() => Activator.CreateInstance(type))).OnReceive(Application, intent);
        }

        /// <summary>The battery's charge in percent, which the host can set.</summary>
        internal static int BatteryLevel = 80;

        /// <summary>Registers a receiver; for the battery's sticky broadcast it returns the current state.</summary>
        internal static Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            if (receiver != null) receivers.Add((receiver, filter));
            if (filter.Action != Intent.ActionBatteryChanged) return null;
            return new Intent(Intent.ActionBatteryChanged)
                .PutExtra(BatteryManager.ExtraLevel, BatteryLevel).PutExtra(BatteryManager.ExtraScale, 100).PutExtra(BatteryManager.ExtraStatus, (int)BatteryStatus.Discharging);
        }

        /// <summary>Lays out the screen's windows (the activity's, then each dialog's) to the display's width.</summary>
        internal static void LayoutWindows()
        {
            if (Application == null) return;
            var windows = Dialog.Showing.Select(d => d.Window).Prepend(Top?.Window).Where(w => w != null).ToList();
            foreach (var window in windows)
            {
                window.DecorView.Layout(0, 0, Application.Resources.DisplayMetrics.WidthPixels);
                window.DecorView.DispatchGlobalLayout();
            }
        }

        /// <summary>The activity an app context belongs to, if any.</summary>
        internal static Activity ActivityOf(Context context)
        {
            while (context != null && !(context is Activity))
                context = (context as ContextWrapper)?.BaseContext;
            return (Activity)context;
        }
    }

    /// <summary>The application's base context: the phone's services for this app.</summary>
    sealed class ContextImpl : Context
    {
        readonly string packageName;
        readonly PackageManager packageManager;
        readonly Resources resources = new Resources();
        readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();
        readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();

        internal ContextImpl(string packageName, string versionName)
        {
            this.packageName = packageName;
            packageManager = new PackageManager { VersionName = versionName };
        }

        public override Context ApplicationContext => ActivityThread.Application;
        public override AssetManager Assets { get; } = new AssetManager();
        public override Resources Resources => resources;
        public override PackageManager PackageManager => packageManager;
        public override string PackageName => packageName;

        public override Java.Lang.Object GetSystemService(string name)
        {
            if (name == LayoutInflaterService) return LayoutInflater.From(ActivityThread.Application);
            if (!services.TryGetValue(name, out var service))
            {
                service = name switch
                {
                    AlarmService => new AlarmManager(),
                    ConnectivityService => new ConnectivityManager(),
                    InputMethodService => new InputMethodManager(),
                    KeyguardService => new KeyguardManager(),
                    NotificationService => new NotificationManager(),
                    WifiService => new WifiManager(),
                    _ => null,
                };
                services[name] = service;
            }
            return service;
        }

        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            if (!preferences.TryGetValue(name, out var prefs))
                preferences[name] = prefs = new SharedPreferences(Path.Combine(ActivityThread.DataDir, "shared_prefs", name + ".xml"));
            return prefs;
        }

        public override Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = Path.Combine(ActivityThread.DataDir, "external", "files", type ?? "");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => ActivityThread.RegisterReceiver(receiver, filter);
        public override void SendBroadcast(Intent intent) => ActivityThread.SendBroadcast(intent);
        public override void StartActivity(Intent intent) => ActivityThread.StartActivity(null, intent, -1);
    }

    /// <summary>Preferences kept as Android keeps them: a map in shared_prefs/NAME.xml in the data folder.</summary>
    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly string path;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        internal SharedPreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
                foreach (var e in XDocument.Load(path).Root.Elements("string"))
                    values[(string)e.Attribute("name")] = e.Value;
        }

        public string GetString(string key, string defValue) { lock (values) return values.TryGetValue(key, out var v) ? v : defValue; }
        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, string> changes = new Dictionary<string, string>();
            internal Editor(SharedPreferences prefs) { this.prefs = prefs; }

            public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = value; return this; }

            public bool Commit()
            {
                lock (prefs.values)
                {
                    foreach (var pair in changes)
                        if (pair.Value == null) prefs.values.Remove(pair.Key); else prefs.values[pair.Key] = pair.Value;
                    Directory.CreateDirectory(Path.GetDirectoryName(prefs.path));
                    new XElement("map", prefs.values.Select(p => new XElement("string", new XAttribute("name", p.Key), p.Value))).Save(prefs.path);
                }
                return true;
            }
        }
    }
}
