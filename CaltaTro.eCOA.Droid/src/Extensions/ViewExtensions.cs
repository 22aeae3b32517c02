/*
 * Enables or disables badge icon controls by setting clickability and a gray tint on a background.
 * For BadgeIconButtonControl the tint goes on the control's own background. For BadgeIconControl
 * it goes on the child with id LL, while clickability is still set on the control itself.
 */
using Android.Graphics;
using Android.Views;
using CaltaTro.eCOA.Droid.Controls;

namespace CaltaTro.eCOA.Droid.Extensions
{
    public static class ViewExtensions
    {
        public static void EnableView(this BadgeIconButtonControl view)
        {
            view.SetEnabledBackground();
            view.Clickable = true;
        }

        public static void DisableView(this BadgeIconButtonControl view)
        {
            view.SetDisabledBackground();
            view.Clickable = false;
        }

        public static void EnableView(this BadgeIconControl view)
        {
            GetBadgeIconChild(view).SetEnabledBackground();

            view.Clickable = true;
        }

        public static void DisbleView(this BadgeIconControl view)
        {
            GetBadgeIconChild(view).SetDisabledBackground();

            view.Clickable = false;
        }

        private static void SetEnabledBackground(this View view)
        {
            view.Background.ClearColorFilter();
        }

        private static void SetDisabledBackground(this View view)
        {
            // SrcAtop paints gray only where the drawable has pixels, keeping transparent areas
            // clear; clearing the filter restores the original look.
            view.Background.SetColorFilter(Color.Gray, PorterDuff.Mode.SrcAtop);
        }

        private static View GetBadgeIconChild(BadgeIconControl parent)
        {
            return parent.FindViewById(Resource.Id.LL);
        }
    }
}
