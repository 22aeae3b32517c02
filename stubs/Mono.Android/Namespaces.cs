// Stand-in for the Android host: namespaces the app imports without using a type from them. A
// namespace exists in an assembly only through a type, so each holds an empty internal one.
namespace Android.Animation { internal static class Imported { } }
namespace Android.Text.Util { internal static class Imported { } }
namespace Android.Support.V4.Widget { internal static class Imported { } }
namespace Org.Apache.Http.Conn.Util { internal static class Imported { } }
