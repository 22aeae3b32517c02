// Stands in for PCLStorage's Android assembly: only the Resource.String fields that the app's
// generated Resource class assigns.
namespace PCLStorage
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
