using Android.Views;
using Android.Widget;

namespace CaltaTro.eCOA.Droid.Helpers
{
    public class UIHelper
    {
        /// <summary>
        /// Change the window view so the menu is hidden overlayed in to the view
        /// </summary>
        /// <param name="decorView">
        /// The current Window <see cref="T:Android.Views.View"/> to be make full screen.
        /// </param>
        public static void MakeViewFullScreen(View decorView)
        {
            // Starts from the current flags so any already set are kept.
            var flag = (int)decorView.SystemUiVisibility;

            // Hiding system bars is a "low profile" event. We'll also use the flag to
            // dim the status bar and nav bar so your UI remains visible.
            flag |= (int)SystemUiFlags.LowProfile;

            // Hide the status bar
            flag |= (int)SystemUiFlags.Fullscreen;

            // Hide the nav bar
            flag |= (int)SystemUiFlags.HideNavigation;

            // Enables regular immersive mode.
            // For "lean back" mode, remove SYSTEM_UI_FLAG_IMMERSIVE.
            // Or for "sticky immersive," replace it with SYSTEM_UI_FLAG_IMMERSIVE_STICKY
            flag |= (int)SystemUiFlags.Immersive;

            // Plain immersive: a swipe from the edge brings the bars back and clears these flags,
            // so call again to hide them.
            decorView.SystemUiVisibility = (StatusBarVisibility)flag;

        }
        
        public static bool IsViewScrollable(ScrollView scrollView)
        {
            var child = scrollView.GetChildAt(0); //1 child in this view

            if (child != null)
            {
                var childHeight = child.Height; //get the height (in pixels of the child, which is the ScrollView's child)
                
                // Scrollable when the child plus vertical padding is taller than the view: 760 +
                // 24 + 24 = 808 > 800.
                return scrollView.Height < childHeight + scrollView.PaddingTop + scrollView.PaddingBottom;
            }

            // A ScrollView with no child never counts as scrollable.
            return false;
        }
    }
}
