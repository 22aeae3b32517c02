// Stand-in for the Android host: android.content (Context, Intent, receivers, preferences, package manager, resources).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string AlarmService = "alarm";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string KeyguardService = "keyguard";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string WifiService = "wifi";

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Context ApplicationContext { get; }
        public abstract AssetManager Assets { get; }
        public abstract Resources Resources { get; }
        public abstract PackageManager PackageManager { get; }
        public abstract string PackageName { get; }
        public abstract Java.Lang.Object GetSystemService(string name);
        public abstract ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode);
        public abstract Java.IO.File GetExternalFilesDir(string type);
        public virtual Java.IO.File FilesDir => new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Android.App.ActivityThread.DataDir, "files")).FullName);
        public abstract Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter);
        public abstract void SendBroadcast(Intent intent);
        public abstract void StartActivity(Intent intent);
    }

    /// <summary>A Context that hands every call to its base context.</summary>
    public class ContextWrapper : Context
    {
        Context baseContext;

        public ContextWrapper(Context @base) { baseContext = @base; }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context BaseContext => baseContext;

        internal void AttachBaseContext(Context @base) => baseContext = @base;

        Context Base => baseContext ?? throw new InvalidOperationException(GetType().Name + " has no base context yet.");

        public override Context ApplicationContext => Base.ApplicationContext;
        public override AssetManager Assets => Base.Assets;
        public override Resources Resources => Base.Resources;
        public override PackageManager PackageManager => Base.PackageManager;
        public override string PackageName => Base.PackageName;
        public override Java.Lang.Object GetSystemService(string name) => Base.GetSystemService(name);
        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => Base.GetSharedPreferences(name, mode);
        public override Java.IO.File GetExternalFilesDir(string type) => Base.GetExternalFilesDir(type);
        public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Base.RegisterReceiver(receiver, filter);
        public override void SendBroadcast(Intent intent) => Base.SendBroadcast(intent);
        public override void StartActivity(Intent intent) => Base.StartActivity(intent);
    }

    public enum FileCreationMode { Private = 0 }

    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x04000000, GrantReadUriPermission = 0x00000001 }

    public class Intent : Java.Lang.Object
    {
        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
        public const string ActionMyPackageReplaced = "android.intent.action.MY_PACKAGE_REPLACED";
        public const string ActionView = "android.intent.action.VIEW";

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(Intent o)
        {
            Action = o.Action; Component = o.Component; Data = o.Data; Flags = o.Flags;
            if (o.Extras != null) Extras = new Bundle(o.Extras);
        }

        public string Action { get; set; }
        /// <summary>The activity or receiver class the intent names, if any.</summary>
        public Type Component { get; set; }
        public Android.Net.Uri Data { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Bundle Extras { get; private set; }

        Bundle Put(string name, object value) { (Extras ??= new Bundle()).Put(name, value); return Extras; }
        object Get(string name) => Extras?.Get(name);

        public Intent PutExtra(string name, string value) { Put(name, value); return this; }
        public Intent PutExtra(string name, int value) { Put(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Put(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { Put(name, value); return this; }
        /// <summary>
        /// Any stored value is turned into text here, unlike Android, which returns null when the
        /// extra is not a string.
        /// </summary>
        public string GetStringExtra(string name) => Get(name)?.ToString();
        public string GetCharSequenceExtra(string name) => Get(name)?.ToString();
        public int GetIntExtra(string name, int defaultValue) => Get(name) is int i ? i : defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => Get(name) is bool b ? b : defaultValue;
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) { Action = action; }
        public string Action { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; } = true;
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface ISharedPreferences : IJavaObject
    {
        ISharedPreferencesEditor Edit();
        string GetString(string key, string defValue);
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
    }

    public interface IDialogInterface : IJavaObject { }

    public interface IDialogInterfaceOnShowListener : IJavaObject
    {
        void OnShow(IDialogInterface dialog);
    }

    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
        void OnDismiss(IDialogInterface dialog);
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public enum DialogButtonType { Negative = -2, Neutral = -3, Positive = -1 }
}

namespace Android.Content.PM
{
    public enum PackageInfoFlags { MatchDefaultOnly = 0x00010000 }

    public enum Permission { Denied = -1, Granted = 0 }

    public enum ScreenOrientation { Landscape = 0, Portrait = 1, SensorPortrait = 7 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }

    public class ResolveInfo : Java.Lang.Object { }

    /// <summary>The stand-in device's packages: the app itself (its version from its manifest) and a camera app.</summary>
    public class PackageManager : Java.Lang.Object
    {
        internal string VersionName { get; set; } = "1.0";

        /// <summary>
        /// Any package name gets an answer in this stub, unlike Android, which throws
        /// NameNotFoundException for a package that is not installed.
        /// </summary>
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { PackageName = packageName, VersionName = VersionName };
        /// <summary>
        /// Always null in this stub, unlike Android, which returns the launcher intent of an
        /// installed package that has one.
        /// </summary>
        public virtual Intent GetLaunchIntentForPackage(string packageName) => null;
        public virtual IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
            => intent.Action == "android.media.action.IMAGE_CAPTURE" ? new List<ResolveInfo> { new ResolveInfo() } : new List<ResolveInfo>();
    }
}

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object { }

    public class Configuration : Java.Lang.Object { }

    /// <summary>The app's resources (AppResources: its Resource class and resource files).</summary>
    public class Resources : Java.Lang.Object
    {
        internal static AppResources Table { get; set; }

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
        public virtual Android.Graphics.Color GetColor(int id) => Table.Color(id);
        public virtual string GetString(int id) => Table.String(id);
        public virtual int GetIdentifier(string name, string defType, string defPackage) => Table.Id(defType, name);
    }
}
