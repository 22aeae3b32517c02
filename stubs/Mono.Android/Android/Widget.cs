// Stand-in for the Android host: android.widget. Widgets keep their state (text, checked, value,
// progress, adapter, listeners) and raise their events when their state changes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    /// <summary>
    /// Imitates android.widget: layouts, text and button widgets, pickers, adapter-backed lists and
    /// a video view keep their state in plain properties and raise their events from setters and
    /// taps, while FrameLayout and ImageView supply the layout sizes through the base view hooks.
    /// </summary>
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public enum LayoutRules { Below = 3, AlignStart = 18, AlignEnd = 19, CenterHorizontal = 14 }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        internal override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

        /// <summary>Children one over another, each placed by its margins from the frame's top left.</summary>
        internal override int LayoutContent(int left, int top, int width)
        {
            int height = 0;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                var margins = child.LayoutParameters as MarginLayoutParams;
                int atX = margins?.LeftMargin ?? 0, atY = margins?.TopMargin ?? 0;
                if (child.Visibility != ViewStates.Gone)
                    height = System.Math.Max(height, atY + child.Layout(left + atX, top + atY, System.Math.Max(0, width - atX - (margins?.RightMargin ?? 0))));
            }
            return height;
        }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public Orientation Orientation { get; set; }
        public float WeightSum { get; set; }
        public GravityFlags Gravity { get; private set; }

        internal override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
            => new LayoutParams(Orientation == Orientation.Vertical ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        /// <summary>
        /// This stub stores the gravity exactly as given, unlike Android, where
        /// LinearLayout.setGravity adds start when no horizontal gravity is set and top when no
        /// vertical gravity is set.
        /// </summary>
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
        public void SetHorizontalGravity(GravityFlags horizontalGravity) => Gravity = (Gravity & ~GravityFlags.Center) | horizontalGravity;
        public void SetVerticalGravity(GravityFlags verticalGravity) => Gravity = (Gravity & ~GravityFlags.Center) | verticalGravity;

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public GravityFlags Gravity { get; private set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;

        internal override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public IDictionary<LayoutRules, int> Rules { get; } = new Dictionary<LayoutRules, int>();
            public void AddRule(LayoutRules verb) => Rules[verb] = -1;
            public void AddRule(LayoutRules verb, int subject) => Rules[verb] = subject;
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height, float initWeight) : base(width, height, initWeight) { }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public void ScrollTo(int x, int y) => OnScrollTo(x, y);
    }

    public class TextView : View
    {
        ICharSequence text = new Java.Lang.String("");
        string hint;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public string Text { get => text.ToString(); set => SetText(value, BufferType.Normal); }
        public ICharSequence TextFormatted { get => text; set => SetText(value, BufferType.Normal); }
        public string Hint { get => hint; set => hint = value; }
        public GravityFlags Gravity { get; set; }
        public InputTypes InputType { get; set; }
        public PaintFlags PaintFlags { get; set; }
        public float TextSize { get; set; } = 14f;
        public Typeface Typeface { get; set; }
        public int TextColor { get; private set; }
        public int HintTextColor { get; private set; }
        public int Lines { get; private set; }
        public int MaxLines { get; private set; }
        public bool SingleLine { get; private set; }
        public bool IncludeFontPadding { get; private set; } = true;
        public IInputFilter[] Filters { get; private set; } = new IInputFilter[0];

        public void SetText(string value, BufferType type) => SetText(new Java.Lang.String(value ?? ""), type);

        public void SetText(ICharSequence value, BufferType type)
        {
            var before = text;
            text = value ?? new Java.Lang.String("");
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before.Length(), text.Length()));
        }

        public virtual void SetTextColor(Color color) => TextColor = color.ToArgb();
        public void SetHintTextColor(Color color) => HintTextColor = color.ToArgb();
        /// <summary>
        /// The unit is ignored here and the size is stored as given, unlike Android, which converts
        /// the size from the given unit to pixels.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        /// <summary>
        /// The style argument is ignored in this stub, unlike Android, which applies the requested
        /// bold or italic style to the typeface.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;
        public void SetLines(int lines) => Lines = lines;
        public void SetMaxLines(int maxLines) => MaxLines = maxLines;
        public void SetSingleLine(bool singleLine) => SingleLine = singleLine;
        public void SetIncludeFontPadding(bool includePad) => IncludeFontPadding = includePad;
        public void SetHeight(int pixels) => Height = pixels;
        public void SetFilters(IInputFilter[] filters) => Filters = filters;

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
    }

    public class EditText : TextView
    {
        // An edit text comes with its underline background, which the app tints.
        public EditText(Context context) : base(context) { Background = new Android.Graphics.Drawables.Drawable(); }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context) : base(context) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        internal override bool Tap()
        {
            if (!Enabled) return false;
            Checked = !Checked;
            return base.Tap();
        }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Bitmap ImageBitmap { get; private set; }
        public bool AdjustViewBounds { get; private set; }

        public void SetImageBitmap(Bitmap bm) => ImageBitmap = bm;

        /// <summary>Wrapping its content, a view with a sized bitmap takes the bitmap's size, scaled down to fit.</summary>
        bool Wraps => ImageBitmap?.Width > 0 && LayoutParameters?.Width == ViewGroup.LayoutParams.WrapContent;
        internal override int LayoutWidth(int width) => Wraps ? System.Math.Min(ImageBitmap.Width, width) : width;
        internal override int LayoutContent(int left, int top, int width) => Wraps ? ImageBitmap.Height * width / ImageBitmap.Width : base.LayoutContent(left, top, width);
        public void SetAdjustViewBounds(bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;
        /// <summary>
        /// The scale type is discarded by this empty body, unlike Android's ImageView, which stores
        /// it and uses it to fit the image.
        /// </summary>
        public void SetScaleType(ScaleType scaleType) { }

        public sealed class ScaleType : Java.Lang.Object
        {
            ScaleType(string name) { Name = name; }
            public string Name { get; }
            public static ScaleType FitCenter { get; } = new ScaleType("FIT_CENTER");
            public override string ToString() => Name;
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Indeterminate { get; set; }
        public int Max { get; set; } = 100;
        /// <summary>
        /// Setting Progress stores any value unchanged in this stub, unlike Android's setProgress,
        /// which clamps it between the minimum and Max.
        /// </summary>
        public int Progress { get; set; }
        public void IncrementProgressBy(int diff) => Progress = System.Math.Max(0, System.Math.Min(Max, Progress + diff));
    }

    public class NumberPicker : LinearLayout
    {
        int value;
        IOnValueChangeListener listener;

        public NumberPicker(Context context) : base(context) { }
        public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public bool WrapSelectorWheel { get; set; }
        public string[] DisplayedValues { get; private set; }

        public int Value
        {
            get => value;
            // This setter always clamps the value and calls the listener on every change, unlike
            // Android, whose setValue wraps the value when WrapSelectorWheel is on and does not
            // notify the listener.
            set
            {
                var old = this.value;
                this.value = System.Math.Max(MinValue, System.Math.Min(MaxValue, value));
                if (old != this.value) listener?.OnValueChange(this, old, this.value);
            }
        }

        public void SetDisplayedValues(string[] displayedValues) => DisplayedValues = displayedValues;
        public void SetOnValueChangedListener(IOnValueChangeListener onValueChangedListener) => listener = onValueChangedListener;

        public interface IOnValueChangeListener : IJavaObject
        {
            void OnValueChange(NumberPicker picker, int oldVal, int newVal);
        }
    }

    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        protected BaseAdapter() { }

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        internal event EventHandler Changed;

        public virtual void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>The user picks the row at a position.</summary>
        internal bool PerformItemClick(int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, GetChildAt(position), position, id));
            return ItemClick != null;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    /// <summary>A list whose rows, one per adapter item, are built through the adapter's GetView when the
    /// adapter is set and each time it reports its data changed.</summary>
    public class ListView : AdapterView
    {
        IListAdapter adapter;

        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IListAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter is BaseAdapter old) old.Changed -= Rebuild;
                adapter = value;
                if (adapter is BaseAdapter current) current.Changed += Rebuild;
                Rebuild(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every row is built anew with a null convertView, unlike Android's ListView, which builds
        /// only the rows on screen and passes back recycled views.
        /// </summary>
        void Rebuild(object sender, EventArgs e)
        {
            RemoveAllViews();
            for (int i = 0; adapter != null && i < adapter.Count; i++)
            {
                AddView(adapter.GetView(i, null, this));
            }
        }
    }

    public class MediaController : FrameLayout
    {
        public MediaController(Context context) : base(context) { }
        /// <summary>
        /// The anchor is ignored by this empty body, unlike Android, which attaches the controller
        /// to the given view.
        /// </summary>
        public virtual void SetAnchorView(View view) { }
    }

    /// <summary>A video view; the phone has no screen to play on, so a tap plays the video to its end.</summary>
    public class VideoView : View
    {
        public VideoView(Context context) : base(context) { }

        public event EventHandler Completion;
        public event EventHandler<Android.Media.MediaPlayer.InfoEventArgs> Info;

        public Android.Net.Uri VideoUri { get; private set; }
        public MediaController MediaController { get; private set; }
        public int Position { get; private set; }
        public int CurrentPosition => Position;
        public bool IsPlaying { get; private set; }

        public void SetVideoURI(Android.Net.Uri uri) => VideoUri = uri;
        public void SetMediaController(MediaController controller) => MediaController = controller;
        public void SeekTo(int msec) => Position = msec;
        public void Start() => IsPlaying = true;

        internal override bool Tap()
        {
            if (!IsPlaying) return false;
            IsPlaying = false;
            Completion?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
