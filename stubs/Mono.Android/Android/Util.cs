// Stand-in for the Android host: android.util and the android.support.v4 helpers the app calls.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1f;
        public int DensityDpi { get; set; } = 160;
        public int WidthPixels { get; set; } = 1280;
        public int HeightPixels { get; set; } = 800;
    }

    /// <summary>The attributes a layout gives a view, in order.</summary>
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
    }

    public static class Log
    {
        public static int Info(string tag, string msg)
        {
            Console.Error.WriteLine("I/" + tag + ": " + msg);
            return 0;
        }
    }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        /// <summary>The permissions the user has granted on the stand-in device (all that were asked for).</summary>
        internal static readonly HashSet<string> Granted = new HashSet<string>();

        /// <summary>The user grants them all; the activity hears so, as on a device, after the call returns.</summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            foreach (var permission in permissions) Granted.Add(permission);
            var results = Array.ConvertAll(permissions, p => Permission.Granted);
            ActivityThread.Looper.Post(_ => activity.PerformRequestPermissionsResult(requestCode, permissions, results), null);
        }

        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => false;
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission)
            => Android.Support.V4.App.ActivityCompat.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
    }

    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
            => Android.Net.Uri.Parse("content://" + authority + "/" + Uri.EscapeDataString(file.AbsolutePath));
    }
}
