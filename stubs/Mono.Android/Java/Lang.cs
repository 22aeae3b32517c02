// Stand-in for the Android host: java.lang, java.io, java.util, java.text and org.* types the app calls.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
        int Length();
        char CharAt(int index);
        ICharSequence SubSequenceFormatted(int start, int end);
        string ToString();
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value ?? ""; }
        public int Length() => value.Length;
        public char CharAt(int index) => value[index];
        public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));
        public override string ToString() => value;
        public static explicit operator string(String value) => value?.value;
    }

    public sealed class Class : Object
    {
        Class(Type type) { Type = type; }
        public Type Type { get; }
        public static Class FromType(Type type) => new Class(type);
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public static class Character
    {
        public static bool IsWhitespace(char ch) => char.IsWhiteSpace(ch);
    }

    /// <summary>java.lang.Throwable: a .NET exception that also has a handle, so it can cross JNI.</summary>
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable() { Handle = Object.NewHandle(this); }
        public Throwable(string message) : base(message) { Handle = Object.NewHandle(this); }

        public IntPtr Handle { get; }
        public JniObjectReference PeerReference => new JniObjectReference(Handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// This does nothing here, so the throwable's handle stays in the handle table, whereas
        /// Mono.Android's Throwable.Dispose releases its JNI reference.
        /// </summary>
        public void Dispose() { }
    }

    public class IllegalStateException : Throwable { }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject { }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Throwable { }

    public class FileNotFoundException : IOException { }

    /// <summary>A path in the host's file system.</summary>
    public class File : Java.Lang.Object
    {
        public File(string pathname) { Path = pathname; }
        public File(File parent, string child) { Path = System.IO.Path.Combine(parent.Path, child); }

        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public bool Mkdirs()
        {
            if (Exists()) return false;
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public bool Delete()
        {
            if (System.IO.File.Exists(Path)) { System.IO.File.Delete(Path); return true; }
            // Directory.Delete without recursion throws IOException for a non-empty directory,
            // where java.io.File.delete returns false.
            if (System.IO.Directory.Exists(Path)) { System.IO.Directory.Delete(Path); return true; }
            return false;
        }

    }
}

namespace Java.Util
{
    /// <summary>java.util.Date: a moment, in milliseconds since the epoch.</summary>
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        public Date(long milliseconds) { Time = milliseconds; }
        public long Time { get; }
    }

    public class TimeZone : Java.Lang.Object
    {
        TimeZone(TimeZoneInfo info) { Info = info; }
        public TimeZoneInfo Info { get; }
        public static TimeZone Default => new TimeZone(TimeZoneInfo.Local);
    }

    public class Calendar : Java.Lang.Object
    {
        readonly TimeZone zone;
        DateTime local;

        Calendar(TimeZone zone)
        {
            this.zone = zone;
            local = TimeZoneInfo.ConvertTime(DateTime.UtcNow, zone.Info);
        }

        public static Calendar GetInstance(TimeZone zone) => new Calendar(zone);

        /// <summary>Sets the wall-clock time; month is zero-based.</summary>
        public void Set(int year, int month, int date, int hourOfDay, int minute, int second)
            => local = new DateTime(year, 1, 1, hourOfDay, minute, second, DateTimeKind.Unspecified).AddMonths(month).AddDays(date - 1);

        public long TimeInMillis
        {
            get => new DateTimeOffset(TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), zone.Info)).ToUnixTimeMilliseconds();
            set => local = TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeMilliseconds(value), zone.Info).DateTime;
        }
    }
}

namespace Java.Text
{
    public class SimpleDateFormat : Java.Lang.Object
    {
        readonly string pattern;
        public SimpleDateFormat(string pattern) { this.pattern = pattern; }

        /// <summary>Parses text in the pattern's form (Java's letters d, M, y, H, h, m, s, a mean what .NET's do) as local time.</summary>
        public Java.Util.Date Parse(string source)
        {
            // Text that does not fit the pattern throws .NET's FormatException here, where
            // SimpleDateFormat.parse throws java.text.ParseException. Java's default lenient
            // parsing is not imitated.
            var value = DateTime.ParseExact(source, pattern.Replace("a", "tt").Replace("E", "ddd"), CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            return new Java.Util.Date(new DateTimeOffset(value).ToUnixTimeMilliseconds());
        }
    }

}

namespace Org.Json
{
    public class JSONException : Java.Lang.Throwable { }
}

namespace Org.Xml.Sax
{
    public interface IXMLReader : IJavaObject { }
}
