// Stands in for the RootBeer library (Com.Scottyab.Rootbeer.RootBeer): the stand-in device is not
// rooted.
using Android.Content;

namespace Com.Scottyab.Rootbeer
{
    public class RootBeer : Java.Lang.Object
    {
        public RootBeer(Context context)
        {
        }

        public bool IsRooted => false;
    }
}
