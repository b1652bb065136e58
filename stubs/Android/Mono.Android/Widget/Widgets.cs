// Stand-in for Android (Mono.Android: Android.Widget views), no Android here: TextView/EditText keep
// text, colours, font, hint, filters and raise text-change events and watchers; ImageView keeps its
// drawable, colour filter and scale type; CompoundButton keeps checked state and toggles on click;
// Toast keeps what was shown (Toast.Shown) instead of drawing.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public class TextView : View
    {
        ICharSequence _text = new SpannableString("");
        readonly List<ITextWatcher> _watchers = new();
        IInputFilter[] _filters = Array.Empty<IInputFilter>();

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // --- text ---------------------------------------------------------------------------------
        public string Text
        {
            get => _text?.ToString() ?? "";
            set => SetText(new SpannableString(value ?? ""), BufferType.Normal);
        }
        public ICharSequence TextFormatted
        {
            get => _text;
            set => SetText(value, BufferType.Spannable);
        }
        public virtual IEditable EditableText => _text as IEditable;
        public void SetText(string text) => Text = text;
        public void SetText(int resid) => Text = Context?.Resources?.GetString(resid);
        /// <summary>
        /// The buffer type is ignored. A plain TextView keeps the sequence as given, and only
        /// EditText wraps it in a SpannableStringBuilder; Android makes the text spannable or
        /// editable when the type asks for it.
        /// </summary>
        public void SetText(ICharSequence text, BufferType type) => ApplyText(text ?? new SpannableString(""), true);
        public void SetText(string text, BufferType type) => SetText(new SpannableString(text ?? ""), type);
        public void SetText(char[] text, int start, int len) => Text = new string(text, start, len);
        public void Append(string text) => Text = Text + text;
        public void Append(ICharSequence text) => Text = Text + text;
        public int Length() => Text.Length;

        void ApplyText(ICharSequence text, bool runFilters)
        {
            var before = _text?.ToString() ?? "";
            if (runFilters && _filters.Length > 0)
            {
                foreach (var f in _filters)
                {
                    var filtered = f?.FilterFormatted(text, 0, text.Length(), new SpannedString(""), 0, 0);
                    if (filtered != null) text = filtered;
                }
            }
            var after = text.ToString();
            foreach (var w in _watchers.ToArray()) w.BeforeTextChanged(new SpannableString(before), 0, before.Length, after.Length);
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(new SpannableString(before), 0, before.Length, after.Length));
            _text = this is EditText && text is not SpannableStringBuilder ? new SpannableStringBuilder(text) : text;
            if (this is EditText) { SelectionStart = SelectionEnd = after.Length; }
            foreach (var w in _watchers.ToArray()) w.OnTextChanged(_text, 0, before.Length, after.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(_text, 0, before.Length, after.Length));
            var editable = _text as IEditable ?? new SpannableStringBuilder(_text);
            foreach (var w in _watchers.ToArray()) w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;
        public void AddTextChangedListener(ITextWatcher watcher) { if (watcher != null) _watchers.Add(watcher); }
        public void RemoveTextChangedListener(ITextWatcher watcher) => _watchers.Remove(watcher);

        /// <summary>Raises the editor action (the keyboard's action key); true when handled.</summary>
        public bool OnEditorAction(Android.Views.InputMethods.ImeAction action)
        {
            if (EditorAction == null) return false;
            var args = new EditorActionEventArgs(true, action, null);
            EditorAction(this, args);
            return args.Handled;
        }

        public void SetFilters(IInputFilter[] filters) => _filters = filters ?? Array.Empty<IInputFilter>();
        public IInputFilter[] GetFilters() => _filters;

        public int SelectionStart { get; protected set; }
        public int SelectionEnd { get; protected set; }
        public bool HasSelection => SelectionStart != SelectionEnd;

        // --- hint ---------------------------------------------------------------------------------
        public string Hint { get; set; }
        public ICharSequence HintFormatted { get => Hint == null ? null : new SpannableString(Hint); set => Hint = value?.ToString(); }
        public void SetHint(int resid) => Hint = Context?.Resources?.GetString(resid);
        public Color HintTextColor { get; private set; }
        public void SetHintTextColor(Color color) => HintTextColor = color;
        public void SetHintTextColor(ColorStateList colors) => HintTextColor = new Color(colors?.DefaultColor ?? 0);

        // --- appearance ---------------------------------------------------------------------------
        public ColorStateList TextColors { get; private set; } = ColorStateList.ValueOf(Color.Black);
        public int CurrentTextColor => TextColors?.DefaultColor ?? 0;
        public virtual void SetTextColor(Color color) => TextColors = ColorStateList.ValueOf(color);
        public virtual void SetTextColor(ColorStateList colors) => TextColors = colors;
        public Color LinkTextColor { get; private set; }
        public void SetLinkTextColor(Color color) => LinkTextColor = color;

        /// <summary>Text size in scaled pixels (sp) as last set.</summary>
        public float TextSize { get; set; } = 14f;
        /// <summary>
        /// The TextSize getter here gives back the number in the unit it was set in; Android's
        /// TextSize getter returns the size converted to pixels.
        /// </summary>
        public ComplexUnitType TextSizeUnit { get; private set; } = ComplexUnitType.Sp;
        public void SetTextSize(ComplexUnitType unit, float size) { TextSizeUnit = unit; TextSize = size; }

        public Typeface Typeface { get; set; } = Typeface.Default;
        public TypefaceStyle TypefaceStyle { get; private set; }
        public void SetTypeface(Typeface tf) => Typeface = tf;
        public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; TypefaceStyle = style; }

        public virtual GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
        public TextUtils.TruncateAt Ellipsize { get; set; }
        public int MaxLines { get; private set; } = int.MaxValue;
        public int MinLines { get; private set; }
        public virtual void SetMaxLines(int maxLines) => MaxLines = maxLines;
        public virtual void SetMinLines(int minLines) => MinLines = minLines;
        public virtual void SetLines(int lines) { MaxLines = MinLines = lines; }
        public bool SingleLine { get; private set; }
        public void SetSingleLine() => SetSingleLine(true);
        public virtual void SetSingleLine(bool singleLine) { SingleLine = singleLine; if (singleLine) MaxLines = 1; }
        public int MaxHeight { get; private set; } = int.MaxValue;
        public int MaxWidth { get; private set; } = int.MaxValue;
        public virtual void SetMaxHeight(int maxPixels) => MaxHeight = maxPixels;
        public virtual void SetMaxWidth(int maxPixels) => MaxWidth = maxPixels;
        public virtual void SetMinHeight(int minPixels) => SetMinimumHeight(minPixels);
        public virtual void SetMinWidth(int minPixels) => SetMinimumWidth(minPixels);
        /// <summary>
        /// Ems limits are ignored here; Android sets the maximum or exact width from them.
        /// </summary>
        public void SetMaxEms(int maxEms) { }
        public void SetEms(int ems) { }
        public PaintFlags PaintFlags { get; set; } = PaintFlags.AntiAlias;
        public TextPaint Paint { get; } = new TextPaint();
        public InputTypes InputType { get; set; } = InputTypes.ClassText;
        public void SetRawInputType(InputTypes type) => InputType = type;
        public Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
        public BreakStrategy BreakStrategy { get; set; }
        public HyphenationFrequency HyphenationFrequency { get; set; }
        public float LineSpacingExtra { get; private set; }
        public float LineSpacingMultiplier { get; private set; } = 1f;
        public void SetLineSpacing(float add, float mult) { LineSpacingExtra = add; LineSpacingMultiplier = mult; }
        public float LetterSpacing { get; set; }
        public bool IncludeFontPadding { get; private set; } = true;
        public void SetIncludeFontPadding(bool includepad) => IncludeFontPadding = includepad;
        public bool AllCaps { get; private set; }
        public void SetAllCaps(bool allCaps) => AllCaps = allCaps;
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public MatchOptions AutoLinkMask { get; set; }
        public bool LinksClickable { get; set; } = true;
        /// <summary>
        /// Counts newline-separated lines, capped at MaxLines, with no wrapping; Android counts the
        /// lines of the laid-out text, wrapped ones included, and gives 0 before layout.
        /// </summary>
        public int LineCount => string.IsNullOrEmpty(Text) ? 0 : Math.Min(MaxLines, Text.Split('\n').Length);
        public int CompoundDrawablePadding { get; set; }
        public Drawable[] CompoundDrawables { get; private set; } = new Drawable[4];
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) => CompoundDrawables = new[] { left, top, right, bottom };
        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) => SetCompoundDrawables(left, top, right, bottom);
        public bool TextIsSelectable { get; set; }
        public void SetTextIsSelectable(bool selectable) => TextIsSelectable = selectable;
        /// <summary>
        /// Ignored here; Android lets the text run past the view's width and scroll sideways.
        /// </summary>
        public void SetHorizontallyScrolling(bool whether) { }

        /// <summary>Approximate text size (no fonts here): 0.55 em a character, 1.2 em a line, wrapped to the width given.</summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var density = (Context?.Resources ?? Android.Content.Res.Resources.System).DisplayMetrics.ScaledDensity;
            var px = TextSizeUnit == ComplexUnitType.Px ? TextSize : TextSize * density;
            var text = string.IsNullOrEmpty(Text) ? Hint ?? "" : Text;
            var lines = text.Split('\n');
            var charW = px * 0.55f;
            var desiredW = (int)Math.Ceiling(lines.Max(l => l.Length) * charW) + PaddingLeft + PaddingRight;
            var width = ResolveSize(Math.Max(desiredW, SuggestedMinimumWidth), widthMeasureSpec);
            var inner = Math.Max(1, width - PaddingLeft - PaddingRight);
            var lineCount = lines.Sum(l => Math.Max(1, (int)Math.Ceiling(l.Length * charW / inner)));
            lineCount = Math.Max(MinLines, Math.Min(MaxLines, lineCount));
            var desiredH = (int)Math.Ceiling(lineCount * px * 1.2f) + PaddingTop + PaddingBottom;
            SetMeasuredDimension(width, ResolveSize(Math.Min(MaxHeight, Math.Max(desiredH, SuggestedMinimumHeight)), heightMeasureSpec));
        }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public Android.Views.InputMethods.ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }

    [Flags]
    public enum MatchOptions { None = 0, WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, All = 15 }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = true; FocusableInTouchMode = true; Clickable = true; }
        /// <summary>
        /// The attribute set is dropped here, while Android applies the XML attributes to the new
        /// view.
        /// </summary>
        public EditText(Context context, IAttributeSet attrs) : this(context) { }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void SetSelection(int index) => SetSelection(index, index);
        public void SetSelection(int start, int stop)
        {
            var len = Text.Length;
            if (start < 0 || start > len || stop < 0 || stop > len)
                throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {stop}) ends beyond length {len}");
            SelectionStart = start; SelectionEnd = stop;
        }
        public void SelectAll() { SelectionStart = 0; SelectionEnd = Text.Length; }
        /// <summary>
        /// No range check here; Android throws for an index beyond the text.
        /// </summary>
        public void ExtendSelection(int index) => SelectionEnd = index;
        public override IEditable EditableText => TextFormatted as IEditable ?? new SpannableStringBuilder(TextFormatted);
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { Clickable = true; Focusable = true; }
        public Button(Context context, IAttributeSet attrs) : this(context) { }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface ICheckable : IJavaObject
    {
        bool Checked { get; set; }
        void Toggle();
    }

    public abstract class CompoundButton : Button, ICheckable
    {
        bool _checked;
        bool _broadcasting;
        IOnCheckedChangeListener _listener;

        protected CompoundButton(Context context) : base(context) { }
        /// <summary>
        /// Attributes are ignored here as well, unlike Android.
        /// </summary>
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (_broadcasting) return;
                _broadcasting = true;
                try
                {
                    // The listener and the CheckedChange event are kept apart here, and both fire.
                    // In Mono.Android the event is carried by the listener, so calling
                    // SetOnCheckedChangeListener replaces the event handlers.
                    _listener?.OnCheckedChanged(this, value);
                    CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                }
                finally { _broadcasting = false; }
            }
        }
        public virtual void Toggle() => Checked = !Checked;
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) => _listener = listener;

        public Drawable ButtonDrawable { get; private set; }
        public virtual void SetButtonDrawable(Drawable drawable) => ButtonDrawable = drawable;
        public virtual void SetButtonDrawable(int resId) => ButtonDrawable = Context?.Resources?.GetDrawable(resId);
        public ColorStateList ButtonTintList { get; set; }

        public interface IOnCheckedChangeListener : IJavaObject { void OnCheckedChanged(CompoundButton buttonView, bool isChecked); }
        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>A checked radio button stays checked when clicked again.</summary>
        public override void Toggle() { if (!Checked) base.Toggle(); }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        protected Switch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ImageView : View
    {
        Drawable _drawable;

        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Drawable => _drawable;

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int w = Math.Max(0, _drawable?.IntrinsicWidth ?? 0) + PaddingLeft + PaddingRight;
            int h = Math.Max(0, _drawable?.IntrinsicHeight ?? 0) + PaddingTop + PaddingBottom;
            // MaxWidth, MaxHeight and AdjustViewBounds are not applied here; Android uses them,
            // when adjustViewBounds is set, to limit the size and keep the drawable's aspect
            // ratio.
            SetMeasuredDimension(ResolveSize(Math.Max(w, SuggestedMinimumWidth), widthMeasureSpec), ResolveSize(Math.Max(h, SuggestedMinimumHeight), heightMeasureSpec));
        }
        public virtual void SetImageDrawable(Drawable drawable)
        {
            _drawable?.SetCallback(null);
            _drawable = drawable;
            _drawable?.SetCallback(this);
            Invalidate();
        }
        public virtual void SetImageBitmap(Bitmap bm) => SetImageDrawable(bm == null ? null : new BitmapDrawable(Context?.Resources, bm));
        public virtual void SetImageResource(int resId) => SetImageDrawable(Context?.Resources?.GetDrawable(resId));
        /// <summary>
        /// Any non-null URI gives a blank 1x1 bitmap here; Android loads the image the URI points
        /// to.
        /// </summary>
        public virtual void SetImageURI(Android.Net.Uri uri) => SetImageDrawable(uri == null ? null : new BitmapDrawable(Context?.Resources, Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888)));

        public ColorFilter ColorFilter { get; private set; }
        public void SetColorFilter(Color color) => SetColorFilter(color, PorterDuff.Mode.SrcAtop);
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
        public void SetColorFilter(int color) => SetColorFilter(new Color(color));
        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;
        public void ClearColorFilter() => ColorFilter = null;
        public ColorStateList ImageTintList { get; set; }
        public int ImageAlpha { get; set; } = 255;
        public void SetImageAlpha(int alpha) => ImageAlpha = alpha;

        ScaleType _scaleType = ScaleType.FitCenter;
        public void SetScaleType(ScaleType scaleType) => _scaleType = scaleType ?? ScaleType.FitCenter;
        public ScaleType GetScaleType() => _scaleType;
        public Matrix ImageMatrix { get; set; } = new Matrix();
        public void SetImageMatrix(Matrix matrix) => ImageMatrix = matrix;
        public bool AdjustViewBounds { get; private set; }
        public void SetAdjustViewBounds(bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;
        public int MaxHeight { get; private set; } = int.MaxValue;
        public int MaxWidth { get; private set; } = int.MaxValue;
        public void SetMaxHeight(int maxHeight) => MaxHeight = maxHeight;
        public void SetMaxWidth(int maxWidth) => MaxWidth = maxWidth;

        public sealed class ScaleType : Java.Lang.Object
        {
            readonly string _name;
            ScaleType(string name) { _name = name; }
            public static ScaleType Matrix { get; } = new("MATRIX");
            public static ScaleType FitXy { get; } = new("FIT_XY");
            public static ScaleType FitStart { get; } = new("FIT_START");
            public static ScaleType FitCenter { get; } = new("FIT_CENTER");
            public static ScaleType FitEnd { get; } = new("FIT_END");
            public static ScaleType Center { get; } = new("CENTER");
            public static ScaleType CenterCrop { get; } = new("CENTER_CROP");
            public static ScaleType CenterInside { get; } = new("CENTER_INSIDE");
            public string Name() => _name;
            public override string ToString() => _name;
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { Clickable = true; Focusable = true; }
        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool Indeterminate { get; set; } = true;
        /// <summary>
        /// Not clamped here; Android keeps progress between its minimum and Max.
        /// </summary>
        public int Progress { get; set; }
        public int Max { get; set; } = 100;
        public ColorStateList IndeterminateTintList { get; set; }
        public ColorStateList ProgressTintList { get; set; }
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { Indeterminate = false; }
        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class RatingBar : ProgressBar
    {
        public RatingBar(Context context) : base(context) { Indeterminate = false; }
        protected RatingBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float Rating { get; set; }
        public int NumStars { get; set; } = 5;
    }

    public enum ToastLength { Short = 0, Long = 1 }

    /// <summary>Nothing is drawn: shown toasts are kept in <see cref="Shown"/> (newest last) for whoever prints the screen.</summary>
    public class Toast : Java.Lang.Object
    {
        static readonly List<string> _shown = new();
        public static IReadOnlyList<string> Shown { get { lock (_shown) return _shown.ToArray(); } }
        public static event EventHandler<string> ToastShown;

        public Toast(Context context) { Context = context; }
        public Context Context { get; }
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public View View { get; set; }
        public void SetText(string s) => Text = s;
        public void SetText(int resId) => Text = Context?.Resources?.GetString(resId);
        /// <summary>
        /// Ignored here; Android places the toast by this gravity and offset.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };
        public static Toast MakeText(Context context, ICharSequence text, ToastLength duration) => MakeText(context, text?.ToString(), duration);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, context?.Resources?.GetString(resId), duration);

        public void Show()
        {
            lock (_shown) _shown.Add(Text);
            ToastShown?.Invoke(this, Text);
        }
        /// <summary>
        /// Does nothing here, and the text stays in Shown; Android hides the toast or stops it from
        /// showing.
        /// </summary>
        public void Cancel() { }
    }
}
