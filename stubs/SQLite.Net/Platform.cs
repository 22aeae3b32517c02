// Stands in for SQLite.Net-PCL's Xamarin.Android platform assemblies (SQLite.Net.Platform.XamarinAndroid
// and ...XamarinAndroidN): the platform class the app passes to SQLiteConnectionWithLock, and the
// Resource.String fields that the app's generated Resource class assigns.
using SQLite.Net.Interop;

namespace SQLite.Net.Platform.XamarinAndroid
{
    public class SQLitePlatformAndroidN : ISQLitePlatform
    {
    }

    public class Resource
    {
        public class String
        {
            public static int ApplicationName;
            public static int Hello;
        }
    }
}

namespace SQLite.Net.Platform.XamarinAndroidN
{
    public class Resource
    {
        public class String
        {
            public static int ApplicationName;
            public static int Hello;
        }
    }
}
