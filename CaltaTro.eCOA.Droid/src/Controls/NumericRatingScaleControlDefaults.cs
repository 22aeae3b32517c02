/*
 * Groups constant sizes for numeric rating scale buttons: separate width limits and width
 * constants for site-based and handheld layouts, plus a shared height and text size.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Constants;

namespace CaltaTro.eCOA.Droid.Controls
{
    public struct NumericRatingScaleControlDefaults
    {
        public const int maxSitebasedButtonWidth = 180;
        public const int sitebasedButtonWidthConstant = 1100;
        public const int buttonHeight = 100;

        public const int maxHandheldButtonWidth = 160;
        public const int handheldButtonWidthConstant = 960;
        
        public const int buttonTextSize = 17;
    }
}
