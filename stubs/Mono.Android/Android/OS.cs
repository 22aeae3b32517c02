// Stand-in for the Android host: android.os (Bundle, Build, timers, storage, battery) and the small
// android.bluetooth, android.media, android.net and android.provider parts the app calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelable : IJavaObject { }

    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle b) { foreach (var pair in b.values) values[pair.Key] = pair.Value; }

        internal void Put(string key, object value) => values[key] = value;
        internal object Get(string key) => values.TryGetValue(key, out var value) ? value : null;
        public string GetString(string key) => Get(key)?.ToString();
    }

    public class ParcelFileDescriptor : Java.Lang.Object
    {
        protected ParcelFileDescriptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum BuildVersionCodes { O = 26 }

    public static class Build
    {
        public static string Board { get; set; } = "standin";
        public static string Brand { get; set; } = "standin";
        public static string Device { get; set; } = "standin";
        public static string Fingerprint { get; set; } = "standin/standin/standin:8.0.0/standin/1:user/release-keys";
        public static string Host { get; set; } = "localhost";
        public static string Manufacturer { get; set; } = "standin";
        public static string Model { get; set; } = "Android stand-in";
        public static string Product { get; set; } = "standin";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.O;
        }
    }

    public static class BatteryManager
    {
        public const string ExtraLevel = "level";
        public const string ExtraScale = "scale";
        public const string ExtraStatus = "status";
    }

    public enum BatteryStatus { Charging = 2, Discharging = 3, Full = 5 }

    public abstract class CountDownTimer : Java.Lang.Object
    {
        /// <summary>
        /// Both durations are ignored and there is no start method, so this stub never calls OnTick
        /// or OnFinish. Android's CountDownTimer ticks once it is started.
        /// </summary>
        protected CountDownTimer(long millisInFuture, long countDownInterval) { }
        public abstract void OnTick(long millisUntilFinished);
        public abstract void OnFinish();
    }

    public static class Environment
    {
        public static string DirectoryPictures => "Pictures";
    }

    public class StatFs : Java.Lang.Object
    {
        readonly System.IO.DriveInfo drive;
        public StatFs(string path) { drive = new System.IO.DriveInfo(System.IO.Path.GetPathRoot(System.IO.Path.GetFullPath(path))); }
        /// <summary>
        /// This is a fixed 4096, while Android reports the file system's own block size.
        /// AvailableBlocksLong times this value only approximates the free bytes.
        /// </summary>
        public long BlockSizeLong => 4096;
        public long AvailableBlocksLong => drive.AvailableFreeSpace / BlockSizeLong;
    }
}

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();
        public bool IsEnabled { get; private set; } = true;
        /// <summary>
        /// The adapter turns on at once here. On Android, enabling is asynchronous and IsEnabled
        /// changes later.
        /// </summary>
        public bool Enable() { IsEnabled = true; return true; }
        public bool Disable() { IsEnabled = false; return true; }
    }
}

namespace Android.Media
{
    public enum RingtoneType { Notification = 2 }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => Android.Net.Uri.Parse("content://settings/system/notification_sound");
    }

    public class MediaPlayer : Java.Lang.Object
    {
        public int CurrentPosition { get; set; }

        public class InfoEventArgs : EventArgs
        {
            public InfoEventArgs(MediaPlayer mp) { Mp = mp; }
            public MediaPlayer Mp { get; }
        }
    }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;
    }

    public enum ConnectivityType { Mobile = 0, Wifi = 1 }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected { get; set; } = true;
        public bool IsConnectedOrConnecting => IsConnected;
        public ConnectivityType Type { get; set; } = ConnectivityType.Wifi;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo { get; set; } = new NetworkInfo();
    }
}

namespace Android.Net.Wifi
{
    public class WifiInfo : Java.Lang.Object
    {
        public int Rssi { get; set; } = -50;
        public string SSID { get; set; } = "\"standin\"";
    }

    public class WifiManager : Java.Lang.Object
    {
        public WifiInfo ConnectionInfo { get; } = new WifiInfo();
        /// <summary>
        /// The argument is ignored and nothing changes, yet success is reported.
        /// </summary>
        public bool SetWifiEnabled(bool enabled) => true;

        /// <summary>Maps a signal strength in dBm (-100 to -55) onto numLevels levels.</summary>
        public static int CalculateSignalLevel(int rssi, int numLevels)
        {
            if (rssi <= -100) return 0;
            if (rssi >= -55) return numLevels - 1;
            return (int)((rssi + 100) * (numLevels - 1) / 45f);
        }
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }
}
