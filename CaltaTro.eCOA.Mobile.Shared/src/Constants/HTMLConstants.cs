/*
 * Collects custom list tag names, inline style attribute fragments and indent sizes used to build
 * HTML markup. The {0} and {1} placeholders are filled with string.Format; for example,
 * HTMLStyleFontSize with 14 gives style='font-size:14px;'>.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Constants
{
    public static class HTMLConstants
    {
        public static readonly string CaltaTroUnorderedListTag = "ypul";
        public static readonly string CaltaTroOrderedListTag = "ypol";
        public static readonly string CaltaTroListItemTag = "ypli";
        public static readonly string CaltaTroIndentedItemTag = "ypii";
        public static readonly string CaltaTroCenteredInIndentTag = "ypci";
        public static readonly string CaltaTroRightAlignInIndentTag = "ypri";
        /// <summary>
        /// This fragment, HTMLStyleFontSizeForTags and HTMLStyleForFontFamily start a double-quoted
        /// attribute and leave it open, so the caller must close the quote and the tag. The
        /// single-quoted fragments and the dialog fragment already end with '&gt;'.
        /// </summary>
        public static readonly string HTMLStyleColorWhite = "style=\"color:white;";
        public static readonly string HTMLStyleColorWhiteForTags = "style='color:white;'>";
        public static readonly string HTMLStyleFontSizeForTags = "style=\"font-size:{0}px;";
        public static readonly string HTMLStyleFontSize = "style='font-size:{0}px;'>";
        public static readonly string HTMLStyleColorWhiteFontSizeForTags = "style='font-size:{0}px;color:white;'>";
        public static readonly string HTMLStyleFontSizeForDialog = "style=\"text-align:center;font-family:'{0}';font-size:{1}px;\">";
        public static readonly string HTMLStyleForFontFamily = "style=\"font-family:{0};font-size:{1}px;";
        public static readonly string HTMLStyleFontFamily = "style='font-family:{0};font-size:{1}px;'>";
        public static readonly int ListItemIndentSize = 20;
        public static readonly int IndentSize = 10;
    }
}
