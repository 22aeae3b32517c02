/*
 * Rewrites HTML text for display. It makes sure the content sits in a paragraph, injects colour,
 * font size or font family styles into p, ul, li and ol tags, and turns lists and left margins
 * into custom wrapper tags. Most style methods first pass the text through MakeValidHTMLTag and
 * then use plain string replacement on "style=\"" and on the bare opening tags, so a tag with
 * other attributes but no style is left as it is. HandleHtmlListTags renames the list tags and
 * then walks the result to wrap aligned items. WrapIndentedParagraphs scans for margin-left and
 * wraps each containing element in one indent tag per indent step.
 */
using System;
using System.Linq;
using System.Text;
using CaltaTro.eCOA.Mobile.Shared.Constants;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class HtmlExtensions
    {
        /// <summary>
        /// Wraps text that does not start with "&lt;p" in "&lt;p&gt;...&lt;/p&gt;". If the leading
        /// p tag has attributes and there is no style= anywhere, it is cut back to a bare
        /// "&lt;p&gt;" by keeping everything from its first '&gt;'. Example: "&lt;p
        /// class=\"x\"&gt;Hi&lt;/p&gt;" becomes "&lt;p&gt;Hi&lt;/p&gt;", and "Hi" also becomes
        /// "&lt;p&gt;Hi&lt;/p&gt;".
        /// </summary>
        public static string MakeValidHTMLTag(this string htmlText)
        {
            if (!htmlText.StartsWith("<p"))
            {
                htmlText = "<p>" + htmlText + "</p>";
            }

            // Reached only when the text starts with "<p" but not exactly "<p>". The style= check
            // looks at the whole text, so a style anywhere leaves the leading tag untouched.
            if (!htmlText.Contains("style=") && !htmlText.StartsWith("<p>"))
            {
                int indexOfPClose = htmlText.IndexOf('>');

                string paragraphClosingThenAllHtmlContent = htmlText.Substring(indexOfPClose);

                htmlText = "<p" + paragraphClosingThenAllHtmlContent;
            }
            return htmlText;
        }

        /// <summary>
        /// Does not call MakeValidHTMLTag first. Existing style attributes are rewritten through
        /// the "style=\"" replacement, and bare p, ul, li and ol tags receive a white-colour style.
        /// </summary>
        public static string ConvertHTMLToWhiteText(this string htmlText)
        {
            return htmlText.Replace("style=\"", HTMLConstants.HTMLStyleColorWhite)
                           .Replace("<p>", string.Format("<p {0}", HTMLConstants.HTMLStyleColorWhiteForTags))
                           .Replace("<ul>", string.Format("<ul {0}", HTMLConstants.HTMLStyleColorWhiteForTags))
                           .Replace("<li>", string.Format("<li {0}", HTMLConstants.HTMLStyleColorWhiteForTags))
                           .Replace("<ol>", string.Format("<ol {0}", HTMLConstants.HTMLStyleColorWhiteForTags));
        }

        /// <summary>
        /// Wraps the text in a paragraph first, then applies the size to existing style attributes
        /// and to bare p, ul, li and ol tags. Tags that already carry a style are reached only
        /// through the style= replacement.
        /// </summary>
        public static string SetFontSize(this string htmlText, int fontSize)
        {
            htmlText = MakeValidHTMLTag(htmlText);

            return htmlText.Replace("style=\"", string.Format(HTMLConstants.HTMLStyleFontSizeForTags, fontSize))
                           .Replace("<p>", string.Format("<p {0}", string.Format(HTMLConstants.HTMLStyleFontSize, fontSize)))
                           .Replace("<ul>", string.Format("<ul {0}", string.Format(HTMLConstants.HTMLStyleFontSize, fontSize)))
                           .Replace("<li>", string.Format("<li {0}", string.Format(HTMLConstants.HTMLStyleFontSize, fontSize)))
                           .Replace("<ol>", string.Format("<ol {0}", string.Format(HTMLConstants.HTMLStyleFontSize, fontSize)));
        }

        /// <summary>
        /// Bare tags get one combined colour-and-size style. Existing style attributes go through
        /// two chained replacements, and each one works on the output of the one before.
        /// </summary>
        public static string ConvertHTMLToWhiteAndFontSize(this string htmlText, int fontSize)
        {
            htmlText = MakeValidHTMLTag(htmlText);

            return htmlText.Replace("style=\"", string.Format(HTMLConstants.HTMLStyleFontSizeForTags, fontSize))
                           .Replace("style=\"", HTMLConstants.HTMLStyleColorWhite)
                           .Replace("<p>", string.Format("<p {0}", string.Format(HTMLConstants.HTMLStyleColorWhiteFontSizeForTags, fontSize)))
                           .Replace("<ul>", string.Format("<ul {0}", string.Format(HTMLConstants.HTMLStyleColorWhiteFontSizeForTags, fontSize)))
                           .Replace("<li>", string.Format("<li {0}", string.Format(HTMLConstants.HTMLStyleColorWhiteFontSizeForTags, fontSize)))
                           .Replace("<ol>", string.Format("<ol {0}", string.Format(HTMLConstants.HTMLStyleColorWhiteFontSizeForTags, fontSize)));
        }

        /// <summary>
        /// When isCenter is true, the dialog constant is used for both style attributes and bare
        /// tags; otherwise separate font-family constants are used. Each format call gets the font
        /// family as argument 0 and the size as argument 1.
        /// </summary>
        public static string ConvertHTMLToFontFamilyText(this string htmlText, int fontSize, string fontFamily, bool isCenter = true)
        {
            string htmlStyleToUse = isCenter ? HTMLConstants.HTMLStyleFontSizeForDialog : HTMLConstants.HTMLStyleForFontFamily;
            string htmlTagStyleToUse = isCenter ? HTMLConstants.HTMLStyleFontSizeForDialog : HTMLConstants.HTMLStyleFontFamily;

            htmlText = MakeValidHTMLTag(htmlText);

            return htmlText.Replace("style=\"", string.Format(htmlStyleToUse, fontFamily, fontSize))
                           .Replace("<p>", string.Format("<p {0}", string.Format(htmlTagStyleToUse, fontFamily, fontSize)))
                           .Replace("<ul>", string.Format("<ul {0}", string.Format(htmlTagStyleToUse, fontFamily, fontSize)))
                           .Replace("<li>", string.Format("<li {0}", string.Format(htmlTagStyleToUse, fontFamily, fontSize)))
                           .Replace("<ol>", string.Format("<ol {0}", string.Format(htmlTagStyleToUse, fontFamily, fontSize)));
        }

        /// <summary>
        /// Renames ul, ol and li to the custom list tags, then wraps centred or end-aligned list
        /// items in alignment tags.
        /// </summary>
        public static string HandleHtmlListTags(this string html)
        {
            var htmlStringBuilder = new StringBuilder(html);

            // Spellings are normalised first, because WrapListItemTags only looks for
            // "text-align:center" and "text-align:end" with no space. Right alignment becomes end,
            // and "list-style-position: inside;" is removed.
            htmlStringBuilder.Replace("text-align:right;", "text-align:end;");
            htmlStringBuilder.Replace("text-align: right;", "text-align:end;");
            htmlStringBuilder.Replace("text-align: center;", "text-align:center;");
            htmlStringBuilder.Replace("list-style-position: inside;", string.Empty);

            // Matching on the prefix ("<ul" rather than "<ul>") also renames opening tags that
            // carry attributes.
            htmlStringBuilder.Replace("<ul", "<" + HTMLConstants.CaltaTroUnorderedListTag);
            htmlStringBuilder.Replace("</ul>", "</" + HTMLConstants.CaltaTroUnorderedListTag + ">");
            htmlStringBuilder.Replace("<ol", "<" + HTMLConstants.CaltaTroOrderedListTag);
            htmlStringBuilder.Replace("</ol>", "</" + HTMLConstants.CaltaTroOrderedListTag + ">");

            htmlStringBuilder.Replace("<li", "<" + HTMLConstants.CaltaTroListItemTag);
            htmlStringBuilder.Replace("</li>", "</" + HTMLConstants.CaltaTroListItemTag + ">");

            // Wrapping runs last because it searches for the renamed list-item tag.
            return htmlStringBuilder.ToString().WrapListItemTags();
        }

        /// <summary>
        /// Walks the list items from left to right and wraps each centred or end-aligned item in a
        /// matching alignment tag. startInsertAfterIndex moves past each handled item so no item is
        /// found twice, and the loop stops when no further list item is found.
        /// </summary>
        private static string WrapListItemTags(this string html)
        {
            var startInsertAfterIndex = 0;
            var startOfListItem = 0;

            while (startOfListItem != -1 && startInsertAfterIndex < html.Length)
            {
                startOfListItem = html.IndexOf("<" + HTMLConstants.CaltaTroListItemTag, startInsertAfterIndex);

                if (startOfListItem != -1)
                {
                    // This is the length from the item's '<' to its first '>', so the alignment
                    // checks below search only the item's opening tag and not its content.
                    var listTag = (html.IndexOf(">", startOfListItem) - startOfListItem);
                    var endOfListIndex = html.IndexOf("</" + HTMLConstants.CaltaTroListItemTag + ">", startOfListItem);

                    var isCentered = (html.IndexOf("text-align:center", startOfListItem, listTag) != -1);
                    var isRight = (html.IndexOf("text-align:end", startOfListItem, listTag) != -1);

                    if (isCentered)
                    {
                        var closeTag = "</" + HTMLConstants.CaltaTroCenteredInIndentTag + ">";
                        var openTag = "<" + HTMLConstants.CaltaTroCenteredInIndentTag + ">";

                        // The closing tag is inserted first, 7 characters past the start of the
                        // item's closing tag. Inserting the opening tag afterwards at the earlier
                        // index then leaves the closing position unchanged.
                        html = html.Insert(endOfListIndex + 7, closeTag);
                        html = html.Insert(startOfListItem, openTag);

                        // Resumes past both inserted tags, because the opening tag pushed all
                        // later text along by its length.
                        startInsertAfterIndex = endOfListIndex + 7 + closeTag.Length + openTag.Length;
                    }
                    else if (isRight)
                    {
                        var closeTag = "</" + HTMLConstants.CaltaTroRightAlignInIndentTag + ">";
                        var openTag = "<" + HTMLConstants.CaltaTroRightAlignInIndentTag + ">";

                        html = html.Insert(endOfListIndex + 7, closeTag);
                        html = html.Insert(startOfListItem, openTag);

                        startInsertAfterIndex = endOfListIndex + 7 + closeTag.Length + openTag.Length;
                    }
                    else
                    {
                        // Unaligned items are left as they are, and the search resumes at the '>'
                        // of their closing tag.
                        startInsertAfterIndex = endOfListIndex + ("</" + HTMLConstants.CaltaTroListItemTag).Length;
                    }
                }
            }

            return html;
        }

        /// <summary>
        /// For each margin-left, finds the enclosing paragraph or list item, reads the margin
        /// number and wraps the element in ceil(margin / ListItemIndentSize) indent tags. A centre
        /// tag is added inside them when the element is centred. Example: margin-left: 45px with
        /// ListItemIndentSize at 20 gives ceil(2.25) = 3 nested indent tags.
        /// </summary>
        public static string WrapIndentedParagraphs(this string html)
        {
            var startInsertAfterIndex = 0;
            var marginInstanceIndex = 0;

            while (marginInstanceIndex != -1 && startInsertAfterIndex < html.Length)
            {
                marginInstanceIndex = html.IndexOf("margin-left", startInsertAfterIndex);

                if (marginInstanceIndex != -1)
                {
                    (bool isListItem, int startIndex) = GetMarginStartIndexAndType(html, marginInstanceIndex);
                    int endIndex = GetMarginEndIndex(html, marginInstanceIndex, isListItem);
                    // The first colon and semicolon after margin-left bound its value; for example
                    // ": 40px" reads as 40.
                    var colonIndex = html.IndexOf(":", marginInstanceIndex);
                    var semiColonIndex = html.IndexOf(";", marginInstanceIndex);
                    var marginValue = html.GetStyleValue(colonIndex, semiColonIndex);
                    var numberOfInsertionsNeeded = Math.Ceiling((marginValue / HTMLConstants.ListItemIndentSize));

                    var openingIndentTags = new StringBuilder();
                    var closingIndentTags = new StringBuilder();

                    for (var i = 0; i < numberOfInsertionsNeeded; i++)
                    {
                        openingIndentTags.Append("<" + HTMLConstants.CaltaTroIndentedItemTag + ">");
                        closingIndentTags.Append("</" + HTMLConstants.CaltaTroIndentedItemTag + ">");
                    }

                    var paragraphContents = html.Substring(startIndex, endIndex - startIndex);

                    // Both spellings are checked because this text is not normalised first. The
                    // centre tag opens after the indent tags and closes before them, which keeps
                    // the nesting balanced.
                    if (paragraphContents.Contains("text-align:center") || paragraphContents.Contains("text-align: center"))
                    {
                        openingIndentTags.Append("<" + HTMLConstants.CaltaTroCenteredInIndentTag + ">");
                        closingIndentTags.Insert(0, "</" + HTMLConstants.CaltaTroCenteredInIndentTag + ">");
                    }

                    // The closing tags go in first, at the later position, so startIndex still
                    // points at the right character for the opening insert.
                    html = html.Insert(GetInsertEndIndex(endIndex, isListItem), closingIndentTags.ToString());
                    html = html.Insert(html.GetInsertStartIndex(startIndex, isListItem), openingIndentTags.ToString());

                    // Skips past the handled element and all added tags so the same margin-left is
                    // not matched again.
                    startInsertAfterIndex = endIndex + openingIndentTags.Length + closingIndentTags.Length;
                }
            }

            return html;
        }

        /// <summary>
        /// Picks whichever opening tag, p or custom list item, lies nearer before the margin.
        /// Example: "&lt;p" at 10 and a list item at 25 gives (true, 25). With neither present it
        /// returns (false, -1).
        /// </summary>
        private static (bool isListItem, int startIndex) GetMarginStartIndexAndType(this string html, int marginInstanceIndex)
        {
            int startIndex = -1;
            bool isListItem = false;

            var startPTagIndex = html.LastIndexOf("<p", marginInstanceIndex);
            var startLITagIndex = html.LastIndexOf("<" + HTMLConstants.CaltaTroListItemTag, marginInstanceIndex);

            if (startPTagIndex > -1 && startLITagIndex == -1)
            {
                startIndex = startPTagIndex;
            }
            else if (startPTagIndex == -1 && startLITagIndex > -1)
            {
                startIndex = startLITagIndex;
                isListItem = true;
            }
            else if (startPTagIndex > -1 && startLITagIndex > -1)
            {
                startIndex = startPTagIndex > startLITagIndex ? startPTagIndex : startLITagIndex;
                isListItem = startLITagIndex > startPTagIndex;
            }

            return (isListItem, startIndex);
        }

        private static int GetMarginEndIndex(this string html, int marginInstanceIndex, bool isListItem)
        {
            int endIndex;

            if (isListItem) // Needed because <li> won't contain the full text, which might be nested inside a <p>
            {
                endIndex = html.IndexOf("</" + HTMLConstants.CaltaTroListItemTag + ">", marginInstanceIndex);
            }
            else
            {
                endIndex = html.IndexOf("</p>", marginInstanceIndex);
            }

            return endIndex;
        }

        private static int GetInsertStartIndex(this string html, int startIndex, bool isListItem)
        {
            int start;
            if (isListItem) // Needed because <li> should have insert right after opening tag, rather than before it
            {
                start = html.IndexOf('>', startIndex) + 1;
            }
            else
            {
                start = startIndex;
            }
            return start;
        }

        private static int GetInsertEndIndex(int endIndex, bool isListItem)
        {
            int end;
            if (isListItem) // Needed because <li> should be inserted right at the end tag, rather than after it
            {
                end = endIndex;
            }
            else
            {
                // Moves past the four characters of "</p>" so the closing indent tags follow the
                // paragraph.
                end = endIndex + 4;
            }
            return end;
        }

        private static double GetStyleValue(this string html, int startIndex, int endIndex)
        {
            int retVal;
            // Keeps only the digits between the bounds, so ": 40px" parses as 40. With no digits,
            // TryParse fails and the method returns 0, which produces no indent tags.
            if (int.TryParse(new string(html.Substring(startIndex, endIndex - startIndex).Where(c => char.IsDigit(c)).ToArray()), out retVal))
            {
                return retVal;
            }
            return 0;
        }
    }
}
