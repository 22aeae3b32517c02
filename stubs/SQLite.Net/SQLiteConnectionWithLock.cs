// Stands in for SQLite.Net-PCL's SQLiteConnectionWithLock and SQLiteConnectionString (namespaces
// SQLite.Net, SQLite.Net.Attributes, SQLite.Net.Interop). The work is done by sqlite-net-pcl:
// callers put "global using SQLite;" so table attributes and CreateFlags bind to sqlite-net's own types.
using System;
using System.Collections;
using SQLite.Net.Interop;

namespace SQLite.Net
{
    public class SQLiteConnectionWithLock : SQLite.SQLiteConnectionWithLock
    {
        public SQLiteConnectionWithLock(SQLite.SQLiteConnectionString connectionString) : base(connectionString)
        {
        }

        /// <summary>The platform is sqlite-net's own, so it is not used.</summary>
        public SQLiteConnectionWithLock(ISQLitePlatform sqlitePlatform, SQLiteConnectionString connectionString) : base(connectionString)
        {
        }

        public int DropTable(Type type)
        {
            return DropTable(GetMapping(type));
        }

        public int InsertOrReplaceAll(IEnumerable objects)
        {
            var count = 0;
            RunInTransaction(() =>
            {
                foreach (var item in objects)
                {
                    count += InsertOrReplace(item);
                }
            });
            return count;
        }
    }

    public class SQLiteConnectionString : SQLite.SQLiteConnectionString
    {
        /// <summary>A blob serializer and a contract resolver are not supported; callers pass null.</summary>
        public SQLiteConnectionString(string databasePath, bool storeDateTimeAsTicks, object serializer, object resolver, Interop.SQLiteOpenFlags openFlags)
            : base(databasePath, (SQLite.SQLiteOpenFlags)openFlags, storeDateTimeAsTicks)
        {
        }
    }
}

// The attribute namespace is imported by the callers; its types come from SQLite.
namespace SQLite.Net.Attributes
{
    public static class Namespace { }
}

namespace SQLite.Net.Interop
{
    /// <summary>The values are SQLite's own open flags, as sqlite-net's SQLiteOpenFlags has them.</summary>
    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadWrite = 2,
        Create = 4,
        FullMutex = 0x10000
    }

    public interface ISQLitePlatform
    {
    }
}
