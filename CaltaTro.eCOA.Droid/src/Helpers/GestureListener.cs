/*
 * Claims both the down and double-tap events; GestureDetector only keeps delivering the rest of a
 * gesture when OnDown returns true.
 */
using Android.Runtime;
using Android.Views;

namespace CaltaTro.eCOA.Droid.Helpers
{
    public class GestureListener : GestureDetector.SimpleOnGestureListener
    {
        public override bool OnDown(MotionEvent e)
        {
            return true;
        }

        public override bool OnDoubleTap(MotionEvent e)
        {
            return true;
        }
    }
}
