/*
 * Fills a TextView from HTML or plain text, then sets its size and optional bold. HTML is first
 * rewritten by two string extensions for list tags and indented paragraphs. It is then parsed in
 * legacy mode with a custom tag handler, and trailing whitespace is trimmed so the last paragraph
 * leaves no blank space below it. Size is in dip, so it scales with screen density.
 */
using Android.Text;
using Android.Util;
using Android.Widget;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using Html = Android.Text.Html;

namespace CaltaTro.eCOA.Droid.Extensions
{
    public static class TextViewExtensions
    {
        /// <summary>
        /// Sets either formatted or plain text on the view, then applies the size in
        /// device-independent pixels so it scales with screen density, and bold if asked.
        /// </summary>
        public static void SetTextViewProperties(this TextView textView, string text, float textSize, bool html = false, bool bold = false)
        {
            if (html)
            {
                text = text.HandleHtmlListTags();
                text = text.WrapIndentedParagraphs();

                var spanned = Html.FromHtml(text ?? "", FromHtmlOptions.ModeLegacy, imageGetter: null, new HtmlTagHandler());
                textView.TextFormatted = TrimTrailingWhitespace(spanned);
            }
            else
            {
                textView.Text = text ?? "";
            }

            textView.SetTextSize(ComplexUnitType.Dip, textSize);
            if (bold)
            {
                textView.SetTypeface(textView.Typeface, Android.Graphics.TypefaceStyle.Bold);
            }
        }

        /// <summary>
        /// Walks back from the end past whitespace and keeps the span-preserving prefix; for
        /// "Hi\n\n" (length 4) the index stops at 1, giving "Hi". All-whitespace or empty input
        /// yields an empty sequence, and null yields an empty string.
        /// </summary>
        private static Java.Lang.ICharSequence TrimTrailingWhitespace(ISpanned spanned)
        {
            Java.Lang.ICharSequence charSequence = new Java.Lang.String("");

            if (spanned != null)
            {
                var length = spanned.Length();

                do length--;
                while (length >= 0 && Java.Lang.Character.IsWhitespace(spanned.CharAt(length)));

                charSequence = spanned.SubSequenceFormatted(0, length + 1);
            }

            return charSequence;
        }
    }
}
