// Stand-in for the Android host: android.text. Html.FromHtml turns HTML into plain text with spans:
// tags are dropped (br and block tags become line breaks, entities are decoded) and tags it does
// not know go to the caller's tag handler, as on a device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Flags]
    public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18 }

    [Flags]
    public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }

    [Flags]
    public enum InputTypes { ClassText = 1, TextVariationPassword = 128, TextFlagMultiLine = 131072, TextFlagNoSuggestions = 524288 }

    public interface ISpanned : ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Class type);
        int GetSpanStart(Java.Lang.Object tag);
        SpanTypes GetSpanFlags(Java.Lang.Object tag);
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }

    public interface IEditable : ISpannable
    {
        IEditable Append(ICharSequence text);
        IEditable Insert(int where, ICharSequence text);
    }

    public static class IEditableExtensions
    {
        public static IEditable Append(this IEditable self, string text) => self.Append(new Java.Lang.String(text));
        public static IEditable Insert(this IEditable self, int where, string text) => self.Insert(where, new Java.Lang.String(text));
    }

    public interface IInputFilter : IJavaObject { }

    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max) { Max = max; }
        public int Max { get; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(ICharSequence text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public ICharSequence Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    /// <summary>Text with spans: each span is an object marking a range, with flags.</summary>
    class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        sealed class Span { public Java.Lang.Object What; public int Start, End; public SpanTypes Flags; }

        readonly StringBuilder text = new StringBuilder();
        readonly List<Span> spans = new List<Span>();

        public SpannableStringBuilder() { }

        public int Length() => text.Length;
        public char CharAt(int index) => text[index];
        public override string ToString() => text.ToString();

        public ICharSequence SubSequenceFormatted(int start, int end)
        {
            var copy = new SpannableStringBuilder();
            copy.text.Append(text.ToString(start, end - start));
            foreach (var s in spans.Where(s => s.End > start && s.Start < end))
                copy.spans.Add(new Span { What = s.What, Start = System.Math.Max(0, s.Start - start), End = System.Math.Min(end, s.End) - start, Flags = s.Flags });
            return copy;
        }

        public IEditable Append(ICharSequence value) => Insert(text.Length, value);

        public IEditable Insert(int where, ICharSequence value)
        {
            var s = value?.ToString() ?? "";
            text.Insert(where, s);
            foreach (var span in spans)
            {
                if (span.Start > where) span.Start += s.Length;
                if (span.End > where || (span.End == where && span.Flags == SpanTypes.InclusiveInclusive)) span.End += s.Length;
            }
            return this;
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            RemoveSpan(what);
            spans.Add(new Span { What = what, Start = start, End = end, Flags = flags });
        }

        public void RemoveSpan(Java.Lang.Object what) => spans.RemoveAll(s => s.What == what);

        public Java.Lang.Object[] GetSpans(int start, int end, Class type)
            => spans.Where(s => s.Start <= end && s.End >= start && (type == null || type.Type.IsInstanceOfType(s.What))).Select(s => s.What).ToArray();

        public int GetSpanStart(Java.Lang.Object tag) => spans.FirstOrDefault(s => s.What == tag)?.Start ?? -1;
        public SpanTypes GetSpanFlags(Java.Lang.Object tag) => spans.FirstOrDefault(s => s.What == tag)?.Flags ?? 0;
    }

    public static class Html
    {
        static readonly Regex Token = new Regex(@"<(/?)([a-zA-Z][a-zA-Z0-9]*)[^>]*?(/?)>|([^<]+)|<", RegexOptions.Compiled);
        static readonly HashSet<string> Blocks = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "blockquote", "ul", "ol", "li" };
        /// <summary>
        /// Tags in this set are dropped without leaving spans, so only a tag handler adds spans
        /// here. Android's Html.fromHtml marks bold, italic, underline, links and fonts with style
        /// spans.
        /// </summary>
        static readonly HashSet<string> Inline = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "b", "strong", "i", "em", "u", "span", "font", "big", "small", "sub", "sup", "a", "tt", "strike", "s", "del", "cite", "dfn", "img", "html", "body", "head" };

        public interface IImageGetter : IJavaObject { }

        public interface ITagHandler : IJavaObject
        {
            void HandleTag(bool opening, string tag, IEditable output, Org.Xml.Sax.IXMLReader xmlReader);
        }

        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy, null, null);

        public static ISpanned FromHtml(string source, FromHtmlOptions flags) => FromHtml(source, flags, null, null);

        /// <summary>
        /// The image getter is never used, so an img tag adds nothing to the text. Android asks the
        /// getter for a drawable and inserts an image span.
        /// </summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags, IImageGetter imageGetter, ITagHandler tagHandler)
        {
            var output = new SpannableStringBuilder();
            var breaks = flags == FromHtmlOptions.ModeLegacy ? "\n\n" : "\n";
            foreach (Match m in Token.Matches(source ?? ""))
            {
                if (m.Groups[4].Success) { Text(output, WebUtility.HtmlDecode(Regex.Replace(m.Groups[4].Value, @"\s+", " "))); continue; }
                if (!m.Groups[2].Success) { Text(output, "<"); continue; }
                var tag = m.Groups[2].Value.ToLowerInvariant();
                bool closing = m.Groups[1].Value == "/";
                if (tag == "br") output.Append("\n");
                else if (Blocks.Contains(tag)) Break(output, breaks);
                else if (!Inline.Contains(tag))
                {
                    // The XML reader handed to the handler is null in this stub. Android passes
                    // the parser's reader.
                    tagHandler?.HandleTag(!closing, tag, output, null);
                    if (m.Groups[3].Value == "/") tagHandler?.HandleTag(false, tag, output, null);
                }
            }
            return output;
        }

        static void Text(SpannableStringBuilder output, string text)
        {
            if (text.StartsWith(" ") && (output.Length() == 0 || output.CharAt(output.Length() - 1) == '\n')) text = text.TrimStart();
            if (text.Length > 0) output.Append(text);
        }

        static void Break(SpannableStringBuilder output, string breaks)
        {
            if (output.Length() == 0) return;
            int have = 0;
            while (have < breaks.Length && have < output.Length() && output.CharAt(output.Length() - 1 - have) == '\n') have++;
            if (have < breaks.Length) output.Append(breaks.Substring(have));
        }
    }

    public class Layout : Java.Lang.Object
    {
        public sealed class Alignment : Java.Lang.Object
        {
            Alignment(string name) { Name = name; }
            public string Name { get; }
            public static Alignment AlignNormal { get; } = new Alignment("ALIGN_NORMAL");
            public static Alignment AlignOpposite { get; } = new Alignment("ALIGN_OPPOSITE");
            public static Alignment AlignCenter { get; } = new Alignment("ALIGN_CENTER");
            public override string ToString() => Name;
        }
    }
}

namespace Android.Text.Style
{
    public class AlignmentSpanStandard : Java.Lang.Object
    {
        public AlignmentSpanStandard(Layout.Alignment align) { Alignment = align; }
        public Layout.Alignment Alignment { get; }
    }

    public class BulletSpan : Java.Lang.Object
    {
        public BulletSpan(int gapWidth) { GapWidth = gapWidth; }
        public int GapWidth { get; }
    }

    public class LeadingMarginSpanStandard : Java.Lang.Object
    {
        public LeadingMarginSpanStandard(int every) { Margin = every; }
        public int Margin { get; }
    }
}
