/*
 * Handles the custom list, indent and alignment tags that Android's Html parser passes on, turning
 * them into paragraph spans on the output text. Each opening tag leaves a zero-length marker span
 * (Ul, Ol, Ii or Ci) at the current end of the text. The matching closing tag finds the latest
 * open marker of that kind, removes it and covers everything written since with margin and
 * alignment spans. Stacks track list nesting, ordered-list numbering and per-item extra
 * indentation, and two flags carry the enclosing alignment into list items, so tags must arrive
 * properly nested.
 */
using Android.App;
using Android.Text;
using Android.Text.Style;
using Java.Lang;
using Org.Xml.Sax;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Constants;
using static CaltaTro.eCOA.Mobile.Shared.Constants.HTMLConstants;

namespace CaltaTro.eCOA.Droid.Classes
{
    /// <summary>
    /// IMPORTANT: use this sparringly - it only gets called if the html is invalid
    /// </summary>
    public class HtmlTagHandler : Java.Lang.Object, Html.ITagHandler
    {
        /// <summary>
        /// Open list tags, innermost on top; its Count is the nesting depth used in the margin
        /// math.
        /// </summary>
        private readonly Stack<string> _lists = new Stack<string>();
        /// <summary>
        /// One counter per open ordered list, starting at 1 and advanced as each item opens.
        /// </summary>
        private readonly Stack<int> _orderedListCounts = new Stack<int>();
        private readonly BulletSpan _bulletSpan = new BulletSpan(IndentSize);
        /// <summary>
        /// One entry per open list item, counting indented-item tags closed inside it; each adds
        /// one indent level to that item's margin.
        /// </summary>
        private readonly Stack<int> _listExtraIndentation = new Stack<int>();
        /// <summary>
        /// Set while inside a centered or right-aligned block, so list items closed there get the
        /// matching alignment span.
        /// </summary>
        private bool _isWithinCenteredBlock;
        private bool _isWithinRightAlignedBlock;

        public void HandleTag(bool opening, string tag, IEditable output, IXMLReader xmlReader)
        {
            // Opening or closing a list only updates bookkeeping; spans are added per list item.
            if (tag == CaltaTroOrderedListTag || tag == CaltaTroUnorderedListTag)
            {
                if (opening)
                {
                    _lists.Push(tag);
                    if (tag == CaltaTroOrderedListTag)
                    {
                        _orderedListCounts.Push(1);
                    }
                    return;
                }
                else
                {
                    _lists.Pop();
                    if (tag == CaltaTroOrderedListTag)
                    {
                        _orderedListCounts.Pop();
                    }
                    return;
                }
            }

            if (tag == CaltaTroListItemTag)
            {
                HandleListItem(opening, output);
                return;
            }

            if (tag == CaltaTroIndentedItemTag)
            {
                HandleIndentedItem(opening, output);
                return;
            }

            if (tag == CaltaTroCenteredInIndentTag)
            {
                HandleCenteredInIndentItem(opening, output);
                return;
            }

            if (tag == CaltaTroRightAlignInIndentTag)
            {
                HandleRightAlignedInIndentItem(opening, output);
                return;
            }
        }

        private bool IsWithinList(IEditable output)
        {
            // Closing a tag removes its marker, so this finds only list items still open at this
            // point.
            var ol = GetLast(output, typeof(Ol));
            var ul = GetLast(output, typeof(Ul));
            return ol != null || ul != null;
        }

        private void HandleCenteredInIndentItem(bool opening, IEditable output)
        {
            if (opening)
            {
                StartCustomTagItem(output, new Ci());
                _isWithinCenteredBlock = true;
            }
            else
            {
                // The flag is cleared after the span is applied, and list items closed earlier in
                // the block already received centered alignment.
                EndCustomTagItem(output, typeof(Ci), new AlignmentSpanStandard(Android.Text.Layout.Alignment.AlignCenter));
                _isWithinCenteredBlock = false;
            }
        }

        private void HandleRightAlignedInIndentItem(bool opening, IEditable output)
        {
            if (opening)
            {
                // Right alignment adds no span of its own; it only affects list items closed while
                // the flag is set.
                _isWithinRightAlignedBlock = true;
            }
            else
            {
                _isWithinRightAlignedBlock = false;
            }
        }

        private void HandleIndentedItem(bool opening, IEditable output)
        {
            bool withinList = IsWithinList(output);
            if (opening)
            {
                // Outside a list the indent gets its own Ii marker; inside one, the closing tag
                // instead widens the enclosing item's margin by a level.
                if (!withinList)
                {
                    StartCustomTagItem(output, new Ii());
                }
            }
            else
            {
                if (!withinList)
                {
                    EndCustomTagItem(output, typeof(Ii), new LeadingMarginSpanStandard(ListItemIndentSize));
                }
                else
                {
                    if (_listExtraIndentation.Any())
                    {
                        // Stack has no in-place update, so the top count is popped and pushed back
                        // incremented.
                        var top = _listExtraIndentation.Pop();
                        _listExtraIndentation.Push(top + 1);
                    }
                }
            }
        }

        private void HandleListItem(bool opening, IEditable output)
        {
            // Padding first keeps every item opening and closing on its own line.
            PadOutput(output);
            // Relies on an enclosing list tag already pushed on _lists.
            var parentListType = _lists.Peek();
            if (opening)
            {
                StartListItem(parentListType, output);
            }
            else
            {
                EndListItem(parentListType, output);
            }
        }

        private void StartListItem(string parentListType, IEditable output)
        {
            if (parentListType == CaltaTroOrderedListTag)
            {
                // The marker is set before the number is appended, so the "1. " prefix falls
                // inside the item's span.
                StartCustomTagItem(output, new Ol());
                var currentListCount = _orderedListCounts.Pop();
                output.Append(string.Format("{0}. ", currentListCount));
                _orderedListCounts.Push(currentListCount + 1);
            }
            else if (parentListType == CaltaTroUnorderedListTag)
            {
                StartCustomTagItem(output, new Ul());
            }
            // Pushed for every item and popped in EndListItem, keeping it in step with open items.
            _listExtraIndentation.Push(0);
        }

        private void EndListItem(string parentListType, IEditable output)
        {
            var extra = _listExtraIndentation.Pop();
            // We extra indent the list body text to fit bullet/numbers within the indentation.  However, the numbers eat into the indentation,
            // so if we have more than 2 nested ordered lists (5+ levels), we need to account for that and push the text back over.
            if (parentListType == CaltaTroOrderedListTag)
            {
                // Example: a third-level ordered item with one indented child gives indent × (3 +
                // 1 − 1) = 3 levels, then minus (3 − 2) = 1 level, leaving 2.
                var leadingMargin = ListItemIndentSize * (_lists.Count + extra - 1);
                if (_lists.Count > 2)
                {

                    leadingMargin -= ((_lists.Count - 2) * ListItemIndentSize);
                }
                var replacementObjects = new List<Java.Lang.Object> { new LeadingMarginSpanStandard(leadingMargin) };
                AddAlginmentSpan(replacementObjects);
                EndCustomTagItem(output, typeof(Ol), replacementObjects.ToArray());
            }
            else if (parentListType == CaltaTroUnorderedListTag)
            {
                var replacementObjects = new List<Java.Lang.Object> { new LeadingMarginSpanStandard(ListItemIndentSize * (_lists.Count + extra - 1)) };
                var lastUl = GetLast(output, typeof(Ul));
                var start = output.GetSpanStart(lastUl);
                // The bullet character goes in at the item's marker position, in front of the
                // item's text.
                output.Insert(start, "•");
                AddAlginmentSpan(replacementObjects);
                EndCustomTagItem(output, typeof(Ul), replacementObjects.ToArray());
            }
        }

        private void AddAlginmentSpan(List<Java.Lang.Object> replacementObjects)
        {
            // Alignment is inserted at the front so it is set before the margin span; items
            // outside any block get normal alignment.
            if (_isWithinCenteredBlock)
            {
                replacementObjects.Insert(0, new AlignmentSpanStandard(Android.Text.Layout.Alignment.AlignCenter));
            }
            else if (_isWithinRightAlignedBlock)
            {
                replacementObjects.Insert(0, new AlignmentSpanStandard(Android.Text.Layout.Alignment.AlignOpposite));
            }
            else
            {
                replacementObjects.Insert(0, new AlignmentSpanStandard(Android.Text.Layout.Alignment.AlignNormal));
            }
        }

        private void PadOutput(IEditable output)
        {
            // Empty output gets no newline, so the first item starts at position 0.
            if (output.Length() > 0 && output.CharAt(output.Length() - 1) != '\n')
            {
                output.Append("\n");
            }
        }

        private void StartCustomTagItem(IEditable output, Java.Lang.Object mark)
        {
            var len = output.Length();
            // A zero-length InclusiveExclusive span marks the opening point; GetLast only
            // recognises spans with these flags as open.
            output.SetSpan(mark, len, len, SpanTypes.InclusiveExclusive);
        }

        private void EndCustomTagItem(IEditable output, System.Type kind, params Java.Lang.Object[] replaces)
        {
            var lastSpan = GetLast(output, kind);
            var start = output.GetSpanStart(lastSpan);
            var end = output.Length();
            output.RemoveSpan(lastSpan);
            // An item with no content loses its marker and gets no replacement spans.
            if (start != end)
            {
                foreach (var replacement in replaces)
                {
                    // InclusiveInclusive flags keep finished spans from being mistaken for open
                    // markers by GetLast.
                    output.SetSpan(replacement, start, end, SpanTypes.InclusiveInclusive);
                }
            }
        }

        private static Java.Lang.Object GetLast(IEditable Text, System.Type kind)
        {
            Java.Lang.Object obj = null;
            Java.Lang.Object[] spans = Text.GetSpans(0, Text.Length(), Class.FromType(kind));
            if (spans.Length != 0)
            {
                // Scans the spans from the end of the array backwards and returns the first open
                // marker, or null if none.
                for (int i = spans.Length; i > 0; i--)
                {
                    if (Text.GetSpanFlags(spans[i - 1]) == SpanTypes.InclusiveExclusive)
                    {
                        obj = spans[i - 1];
                        break;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Empty marker types; only their class identifies which kind of tag a span belongs to.
        /// </summary>
        private class Ul : Java.Lang.Object { }
        private class Ol : Java.Lang.Object { }
        private class Ii : Java.Lang.Object { }
        private class Ci : Java.Lang.Object { }
    }
}
