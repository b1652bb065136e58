// Stand-in for Android (Mono.Android: Android.Text, .Style, .Method, .Util), no Android here: spannable
// strings keep their text and their spans; the length filter really cuts text; text watchers and the
// text-change event args carry the text; Html.FromHtml strips tags to plain text.
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    /// <summary>
    /// Text classes keep a string buffer plus a list of span entries that the builder shifts on
    /// edits; the style, movement and key-listener classes only hold their values and draw or
    /// handle nothing.
    /// </summary>
    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
        TextVariationEmailAddress = 32, TextVariationPassword = 128, TextVariationVisiblePassword = 144,
        TextVariationUri = 16, TextVariationPersonName = 96, TextVariationPostalAddress = 112,
        TextFlagCapCharacters = 4096, TextFlagCapWords = 8192, TextFlagCapSentences = 16384,
        TextFlagAutoCorrect = 32768, TextFlagMultiLine = 131072, TextFlagNoSuggestions = 524288,
        NumberFlagSigned = 4096, NumberFlagDecimal = 8192, NumberVariationPassword = 16,
    }

    [Flags]
    public enum SpanTypes
    {
        InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34,
        Paragraph = 51, Composing = 256, PointMark = 18, MarkMark = 17, PointPoint = 34, MarkPoint = 33,
    }

    public enum BreakStrategy { Simple = 0, HighQuality = 1, Balanced = 2 }
    public enum HyphenationFrequency { None = 0, Normal = 1, Full = 2 }

    public interface ISpanned : ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type);
        int GetSpanStart(Java.Lang.Object tag);
        int GetSpanEnd(Java.Lang.Object tag);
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
        IEditable Replace(int st, int en, ICharSequence text);
        IEditable Insert(int where, ICharSequence text);
        IEditable Delete(int st, int en);
        void Clear();
    }

    /// <summary>Text plus spans (what, start, end, flags); base of the spannable strings here.</summary>
    public abstract class SpannableStringInternal : Java.Lang.Object, ISpannable, IEnumerable<char>
    {
        protected System.Text.StringBuilder Buffer;
        protected readonly List<(Java.Lang.Object what, int start, int end, SpanTypes flags)> Spans = new();

        protected SpannableStringInternal(string text) { Buffer = new System.Text.StringBuilder(text ?? ""); }
        protected SpannableStringInternal(ICharSequence source)
        {
            Buffer = new System.Text.StringBuilder(source?.ToString() ?? "");
            if (source is SpannableStringInternal s) Spans.AddRange(s.Spans);
        }

        public char CharAt(int index) => Buffer[index];
        public int Length() => Buffer.Length;
        /// <summary>
        /// Android's subSequence copies the spans inside the range; this stub returns the text
        /// alone, with no spans.
        /// </summary>
        public ICharSequence SubSequenceFormatted(int start, int end) => new SpannableString(Buffer.ToString(start, end - start));
        public string SubSequence(int start, int end) => Buffer.ToString(start, end - start);
        public override string ToString() => Buffer.ToString();
        public IEnumerator<char> GetEnumerator() => Buffer.ToString().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public virtual void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > Buffer.Length || start > end)
                throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {end}) ends beyond length {Buffer.Length}");
            RemoveSpan(what);
            Spans.Add((what, start, end, flags));
        }
        public void RemoveSpan(Java.Lang.Object what) => Spans.RemoveAll(s => ReferenceEquals(s.what, what));
        /// <summary>
        /// The class argument is ignored, so spans of every kind come back; Android returns only
        /// spans of that type.
        /// </summary>
        public Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type) =>
            Spans.Where(s => s.start < end && s.end > start || s.start == start).Select(s => s.what).ToArray();
        public T[] GetSpans<T>(int start, int end) where T : Java.Lang.Object =>
            Spans.Where(s => s.what is T && (s.start < end && s.end > start || s.start == start)).Select(s => (T)s.what).ToArray();
        public int GetSpanStart(Java.Lang.Object tag) => Spans.FirstOrDefault(s => ReferenceEquals(s.what, tag)) is var s && s.what != null ? s.start : -1;
        public int GetSpanEnd(Java.Lang.Object tag) => Spans.FirstOrDefault(s => ReferenceEquals(s.what, tag)) is var s && s.what != null ? s.end : -1;
        public SpanTypes GetSpanFlags(Java.Lang.Object tag) => Spans.FirstOrDefault(s => ReferenceEquals(s.what, tag)).flags;
    }

    public class SpannableString : SpannableStringInternal
    {
        public SpannableString(string source) : base(source) { }
        public SpannableString(ICharSequence source) : base(source) { }
        public static SpannableString ValueOf(ICharSequence source) => source as SpannableString ?? new SpannableString(source);
    }

    /// <summary>
    /// Here SpannedString inherits SetSpan and RemoveSpan, so it can be changed, unlike Android's
    /// immutable SpannedString.
    /// </summary>
    public sealed class SpannedString : SpannableStringInternal, ISpanned
    {
        public SpannedString(string source) : base(source) { }
        public SpannedString(ICharSequence source) : base(source) { }
    }

    public class SpannableStringBuilder : SpannableStringInternal, IEditable
    {
        public SpannableStringBuilder() : base("") { }
        public SpannableStringBuilder(string text) : base(text) { }
        public SpannableStringBuilder(ICharSequence text) : base(text) { }

        public IEditable Append(ICharSequence text) => Replace(Buffer.Length, Buffer.Length, text);
        public SpannableStringBuilder Append(string text) { Replace(Buffer.Length, Buffer.Length, new SpannableString(text ?? "")); return this; }
        public SpannableStringBuilder Append(string text, Java.Lang.Object what, SpanTypes flags)
        {
            var start = Buffer.Length;
            Append(text);
            SetSpan(what, start, Buffer.Length, flags);
            return this;
        }
        public IEditable Insert(int where, ICharSequence text) => Replace(where, where, text);
        public IEditable Delete(int st, int en) => Replace(st, en, new SpannableString(""));
        public void Clear() { Buffer.Clear(); Spans.Clear(); }
        public IEditable Replace(int st, int en, ICharSequence text)
        {
            var s = text?.ToString() ?? "";
            Buffer.Remove(st, en - st).Insert(st, s);
            var delta = s.Length - (en - st);
            // Span flags are not consulted here; Android uses the inclusive/exclusive flags to
            // decide whether a span grows over text inserted at its edges.
            for (int i = Spans.Count - 1; i >= 0; i--)
            {
                var sp = Spans[i];
                if (sp.start >= en) Spans[i] = (sp.what, sp.start + delta, sp.end + delta, sp.flags);
                else if (sp.end > st) Spans[i] = (sp.what, Math.Min(sp.start, st), Math.Max(st, sp.end + delta), sp.flags);
            }
            if (text is SpannableStringInternal src)
                foreach (var sp in src.GetSpans<Java.Lang.Object>(0, s.Length)) SetSpan(sp, st + src.GetSpanStart(sp), st + src.GetSpanEnd(sp), src.GetSpanFlags(sp));
            return this;
        }
    }

    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);
        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(ICharSequence text, int start, int beforeCount, int afterCount)
        {
            TextFormatted = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount;
        }
        /// <summary>The text (ToString() gives it as a string).</summary>
        public IEnumerable<char> Text => TextFormatted as IEnumerable<char> ?? (TextFormatted?.ToString() ?? "");
        public ICharSequence TextFormatted { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public interface IInputFilter : IJavaObject
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    /// <summary>Cuts text to Max characters.</summary>
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max) { Max = max; }
        public int Max { get; }
        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            var keep = Max - ((dest?.Length() ?? 0) - (dend - dstart));
            if (keep <= 0) return new SpannableString("");
            if (keep >= end - start) return null;
            // Unlike Android's LengthFilter, this stub does not step back to avoid splitting a
            // surrogate pair at the cut.
            return source.SubSequenceFormatted(start, start + keep);
        }
    }

    public static class TextUtils
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);
        public static bool IsEmpty(ICharSequence str) => str == null || str.Length() == 0;
        public static string Join(string delimiter, IEnumerable<object> tokens) => string.Join(delimiter, tokens);
        public static bool Equals(string a, string b) => a == b;
        public static string HtmlEncode(string s) => System.Net.WebUtility.HtmlEncode(s);

        public sealed class TruncateAt : Java.Lang.Object
        {
            readonly string _name;
            TruncateAt(string name) { _name = name; }
            public static TruncateAt Start { get; } = new("START");
            public static TruncateAt Middle { get; } = new("MIDDLE");
            public static TruncateAt End { get; } = new("END");
            public static TruncateAt Marquee { get; } = new("MARQUEE");
            public override string ToString() => _name;
        }
    }

    [Flags] public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }

    /// <summary>HTML to text: tags dropped, br/p/li turned into line breaks, entities decoded.</summary>
    public static class Html
    {
        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);
        /// <summary>
        /// The flags are ignored and no style spans are made, whereas Android turns tags such as b
        /// or a into spans.
        /// </summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var s = source ?? "";
            s = System.Text.RegularExpressions.Regex.Replace(s, @"<\s*(br|/p|/div|/li|/h\d)\s*/?\s*>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, @"<\s*li\s*>", "• ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "");
            s = System.Net.WebUtility.HtmlDecode(s).Trim('\n');
            return new SpannedString(s);
        }
        /// <summary>
        /// The whole text goes into one escaped p element, ignoring spans, line breaks and the
        /// option; Android writes spans as tags.
        /// </summary>
        public static string ToHtml(ISpanned text, int option = 0) => "<p>" + System.Net.WebUtility.HtmlEncode(text?.ToString() ?? "") + "</p>";
    }
}

namespace Android.Text.Style
{
    public enum SpanAlign { Bottom = 0, Baseline = 1, Center = 2 }

    public abstract class CharacterStyle : Java.Lang.Object { }

    public class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Color color) { ForegroundColor = color.ToArgb(); }
        public ForegroundColorSpan(int color) { ForegroundColor = color; }
        public int ForegroundColor { get; }
    }

    public class BackgroundColorSpan : CharacterStyle
    {
        public BackgroundColorSpan(Color color) { BackgroundColor = color.ToArgb(); }
        public int BackgroundColor { get; }
    }

    public class StyleSpan : CharacterStyle
    {
        public StyleSpan(TypefaceStyle style) { Style = style; }
        public TypefaceStyle Style { get; }
    }

    public class UnderlineSpan : CharacterStyle { }

    public class RelativeSizeSpan : CharacterStyle
    {
        public RelativeSizeSpan(float proportion) { SizeChange = proportion; }
        public float SizeChange { get; }
    }

    public class ImageSpan : CharacterStyle
    {
        public ImageSpan(Drawable drawable) : this(drawable, SpanAlign.Bottom) { }
        public ImageSpan(Drawable drawable, SpanAlign verticalAlignment) { Drawable = drawable; VerticalAlignment = verticalAlignment; }
        public ImageSpan(Android.Content.Context context, Bitmap bitmap, SpanAlign verticalAlignment) : this(new BitmapDrawable(bitmap), verticalAlignment) { }
        public Drawable Drawable { get; }
        public SpanAlign VerticalAlignment { get; }
    }

    public abstract class ClickableSpan : CharacterStyle
    {
        public abstract void OnClick(Android.Views.View widget);
    }

    public class URLSpan : ClickableSpan
    {
        public URLSpan(string url) { URL = url; }
        public string URL { get; }
        public override void OnClick(Android.Views.View widget) =>
            widget?.Context?.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(URL)));
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod : IJavaObject { }
    public interface ITransformationMethod : IJavaObject { }

    /// <summary>
    /// Empty here, so clicks never reach a ClickableSpan, unlike Android's LinkMovementMethod.
    /// </summary>
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        static LinkMovementMethod _instance;
        public static IMovementMethod Instance => _instance ??= new LinkMovementMethod();
    }

    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        static PasswordTransformationMethod _instance;
        public static PasswordTransformationMethod Instance => _instance ??= new PasswordTransformationMethod();
    }

    /// <summary>
    /// Only stores the accepted characters; unlike Android, this stub filters no input.
    /// </summary>
    public class DigitsKeyListener : Java.Lang.Object
    {
        public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener { Accepted = accepted };
        public string Accepted { get; private set; }
    }
}

namespace Android.Text.Util
{
    [Flags] public enum MatchOptions { WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, All = 15 }

    public static class Linkify
    {
        /// <summary>
        /// Android scans the text, adds URL spans and returns true only if a link was found; this
        /// stub returns true for any non-empty text.
        /// </summary>
        public static bool AddLinks(Android.Widget.TextView text, MatchOptions mask)
        {
            if (text == null) return false;
            text.AutoLinkMask = (Android.Widget.MatchOptions)(int)mask;
            return !string.IsNullOrEmpty(text.Text);
        }
    }
}
