// Stands in for SQLite.Net-PCL's SQLiteConnectionWithLock (namespaces SQLite.Net,
// SQLite.Net.Attributes, SQLite.Net.Interop). The work is done by sqlite-net-pcl: callers put
// "global using SQLite;" so table attributes and CreateFlags bind to sqlite-net's own types.
using System;
using System.Collections;

namespace SQLite.Net
{
    public class SQLiteConnectionWithLock : SQLite.SQLiteConnectionWithLock
    {
        public SQLiteConnectionWithLock(SQLiteConnectionString connectionString) : base(connectionString)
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
}

// The attribute and interop namespaces are imported by the callers; their types come from SQLite.
namespace SQLite.Net.Attributes
{
    public static class Namespace { }
}

namespace SQLite.Net.Interop
{
    public static class Namespace { }
}
