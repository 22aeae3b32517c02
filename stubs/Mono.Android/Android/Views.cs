// Stand-in for the Android host: android.view. Views keep their state in plain properties and
// raise their events when the host acts on them (PerformClick, focus, touch).
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

    [Flags]
    public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, CenterVertical = 16, CenterHorizontal = 1, Center = 17, Top = 48, Bottom = 80 }

    public enum DescendantFocusability { BeforeDescendants = 0x20000, AfterDescendants = 0x40000, BlockDescendants = 0x60000 }

    [Flags]
    public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, Immersive = 2048 }

    [Flags]
    public enum StatusBarVisibility { Visible = 0 }

    public enum Keycode { Home = 3, Back = 4 }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

    [Flags]
    public enum WindowManagerFlags { NotFocusable = 8, NotTouchable = 16 }

    public enum WindowManagerTypes { ApplicationPanel = 1000 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(int action, Keycode code) { Action = action; KeyCode = code; }
        public int Action { get; }
        public Keycode KeyCode { get; }
    }

    public class MotionEvent : Java.Lang.Object
    {
        readonly float x, y;
        public MotionEvent(MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
        public MotionEventActions Action { get; }
        public float GetX() => x;
        public float GetY() => y;
    }

    public interface IBinder : IJavaObject { }

    sealed class WindowToken : Java.Lang.Object, IBinder { }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { ThemeResId = themeResId; }
        public int ThemeResId { get; }

        public override Java.Lang.Object GetSystemService(string name) => name == LayoutInflaterService ? LayoutInflater.From(this) : base.GetSystemService(name);
    }

    public class View : Java.Lang.Object
    {
        static int lastGeneratedId = 0x00FFFFFF;
        IBinder windowToken;

        public View(Context context) { Context = context; }
        /// <summary>
        /// The attribute set is ignored here, so only the few attributes that LayoutXml.Apply sets
        /// take effect. Android's View reads its standard attributes from this set.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }

        public Context Context { get; }
        public Resources Resources => Context?.Resources;
        public int Id { get; set; } = -1;
        public ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public bool LongClickable { get; set; }
        public bool Selected { get; set; }
        public float Alpha { get; set; } = 1f;
        public Drawable Background { get; set; }
        public string ContentDescription { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();
        public ViewGroup Parent { get; internal set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }
        public int Width { get; protected set; }
        public int Height { get; protected set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int BackgroundColor { get; private set; }
        public int BackgroundResource { get; private set; }
        internal bool IsFocused { get; private set; }
        float x, y;
        /// <summary>Where the last layout pass put the view in its window.</summary>
        int left, top;

        /// <summary>Shown when it and all its parents are visible and it sits in a window.</summary>
        public bool IsShown
        {
            // Only visibility up the parent chain is checked, so a view in no window counts as
            // shown here. Android's isShown also requires the view to be attached.
            get
            {
                for (View v = this; v != null; v = v.Parent)
                    if (v.Visibility != ViewStates.Visible) return false;
                return true;
            }
        }

        public IBinder WindowToken => windowToken ??= new WindowToken();

        public event EventHandler Click;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<ScrollChangeEventArgs> ScrollChange;

        /// <summary>
        /// Ids here start just above 0x00FFFFFF and grow from there. Android's generateViewId hands
        /// out values from 1 up to 0x00FFFFFF, so they never clash with aapt ids.
        /// </summary>
        public static int GenerateViewId() => Interlocked.Increment(ref lastGeneratedId);

        public bool PerformClick()
        {
            // A disabled view returns false here without calling its click handler. Android's
            // performClick calls the listener whatever the enabled state.
            if (!Enabled) return false;
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        internal bool HasClickHandler => Click != null;
        internal bool HasTouchHandler => Touch != null;

        /// <summary>A finger taps the view: its touch handlers see it first (handled unless they say not),
        /// then it is a click.</summary>
        internal virtual bool Tap()
        {
            if (!Enabled) return false;
            if (Touch != null)
            {
                var down = new TouchEventArgs(true, new MotionEvent(MotionEventActions.Down, x, y));
                Touch(this, down);
                var up = new TouchEventArgs(true, new MotionEvent(MotionEventActions.Up, x, y));
                Touch(this, up);
                if (down.Handled || up.Handled) return true;
            }
            return PerformClick();
        }

        /// <summary>A tap whose touch lands at (atX, atY) inside the view.</summary>
        internal bool TapAt(float atX, float atY) { var (oldX, oldY) = (x, y); (x, y) = (atX, atY); try { return Tap(); } finally { (x, y) = (oldX, oldY); } }

        internal virtual void DispatchDetachedFromWindow() => OnDetachedFromWindow();

        /// <summary>The window's plain layout pass: a shown view takes the width it is given and the height
        /// its content needs (a line for a leaf view), then hears OnLayout.</summary>
        internal int Layout(int left, int top, int width)
        {
            if (Visibility == ViewStates.Gone) return 0;
            (this.left, this.top) = (left, top);
            Width = LayoutWidth(width);
            Height = Math.Max(MinimumHeight, LayoutContent(left, top, Width));
            OnLayout(true, left, top, left + Width, top + Height);
            return Height;
        }

        internal virtual int LayoutContent(int left, int top, int width) => 48;

        internal virtual int LayoutWidth(int width) => width;

        /// <summary>Tells the view and those inside it that a layout pass has ended.</summary>
        internal virtual void DispatchGlobalLayout() => ViewTreeObserver.RaiseGlobalLayout(this);

        public bool RequestFocus()
        {
            // Focus is granted without checking focusability and without clearing focus from the
            // view that had it. Several views can therefore hold focus at once, and
            // Window.CurrentFocus returns the first in tree order. Android keeps a single focus
            // and refuses unfocusable views.
            if (IsFocused) return true;
            IsFocused = true;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }

        public virtual View FindViewById(int id) => id == Id ? this : null;
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void SetBackgroundColor(Color color) { BackgroundColor = color.ToArgb(); Background = new Drawable(); }
        public void SetBackgroundResource(int resid) { BackgroundResource = resid; Background = resid == 0 ? null : new Drawable(); }
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;
        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;
        public float GetX() => x;
        public void SetX(float value) => x = value;
        public void SetY(float value) => y = value;
        /// <summary>The view's rectangle in its parent, moved by SetX/SetY.</summary>
        public void GetHitRect(Rect outRect)
        {
            outRect.Left = left - (Parent?.left ?? 0) + (int)x; outRect.Top = top - (Parent?.top ?? 0) + (int)y;
            outRect.Right = outRect.Left + Width; outRect.Bottom = outRect.Top + Height;
        }
        /// <summary>
        /// Both measure specs are ignored. The measured size is the last laid-out size raised to
        /// the minimums, whereas Android's onMeasure honours the specs.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { MeasuredWidth = Math.Max(Width, MinimumWidth); MeasuredHeight = Math.Max(Height, MinimumHeight); }
        /// <summary>
        /// This does nothing here, while Android schedules a redraw.
        /// </summary>
        public void PostInvalidate() { }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }

        /// <summary>Scrolls the view's content so that (x, y) is at its top left.</summary>
        internal void OnScrollTo(int x, int y)
        {
            var e = new ScrollChangeEventArgs(x, y, scrollX, scrollY);
            scrollX = x; scrollY = y;
            if (e.OldScrollX != x || e.OldScrollY != y) ScrollChange?.Invoke(this, e);
        }

        int scrollX, scrollY;

        public class ScrollChangeEventArgs : EventArgs
        {
            public ScrollChangeEventArgs(int scrollX, int scrollY, int oldScrollX, int oldScrollY) { ScrollX = scrollX; ScrollY = scrollY; OldScrollX = oldScrollX; OldScrollY = oldScrollY; }
            public int ScrollX { get; }
            public int ScrollY { get; }
            public int OldScrollX { get; }
            public int OldScrollY { get; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public DescendantFocusability DescendantFocusability { get; set; }
        public int ChildCount => children.Count;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, LayoutParams @params) { child.LayoutParameters = @params; AddView(child); }

        public virtual void AddView(View child, int index)
        {
            // Android throws IllegalStateException with this message; this stub throws a .NET
            // InvalidOperationException.
            if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent.");
            child.Parent = this;
            child.LayoutParameters ??= GenerateDefaultLayoutParams();
            if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
        }

        public virtual void RemoveView(View view)
        {
            // Removing a child only clears its parent here, so OnDetachedFromWindow is not called
            // on this path. Android also detaches the child from its window.
            if (children.Remove(view)) view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children) child.Parent = null;
            children.Clear();
        }

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        /// <summary>Children one below another; a horizontal LinearLayout puts them side by side, sharing its width.</summary>
        internal override int LayoutContent(int left, int top, int width)
        {
            var shown = children.FindAll(c => c.Visibility != ViewStates.Gone);
            if (this is Android.Widget.LinearLayout row && row.Orientation == Android.Widget.Orientation.Horizontal && shown.Count > 0)
            {
                int height = 0, share = width / shown.Count;
                for (int i = 0; i < shown.Count; i++) height = Math.Max(height, shown[i].Layout(left + i * share, top, share));
                return height;
            }
            int y = top;
            foreach (var child in shown) y += child.Layout(left, y, width);
            return y - top;
        }

        internal override void DispatchGlobalLayout()
        {
            base.DispatchGlobalLayout();
            foreach (var child in children.ToArray()) child.DispatchGlobalLayout();
        }

        /// <summary>The layout parameters a child added without any gets, of this layout's own kind.</summary>
        internal virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal override void DispatchDetachedFromWindow()
        {
            foreach (var child in children.ToArray()) child.DispatchDetachedFromWindow();
            base.DispatchDetachedFromWindow();
        }

        public override View FindViewById(int id)
        {
            if (id == Id) return this;
            foreach (var child in children)
            {
                var found = child.FindViewById(id);
                if (found != null) return found;
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        public event EventHandler GlobalLayout;

        internal void RaiseGlobalLayout(View view) => GlobalLayout?.Invoke(view, EventArgs.Empty);
    }

    public class Window : Java.Lang.Object
    {
        readonly Android.Widget.FrameLayout decorView;

        internal Window(Context context) { decorView = new Android.Widget.FrameLayout(context); }

        public View DecorView => decorView;
        public WindowManagerFlags Flags { get; private set; }
        public WindowManagerTypes Type { get; private set; }
        public View CurrentFocus => Find(decorView, v => v.IsFocused);

        static View Find(View view, Predicate<View> match)
        {
            if (match(view)) return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                {
                    var found = Find(group.GetChildAt(i), match);
                    if (found != null) return found;
                }
            return null;
        }

        internal void SetContentView(View view)
        {
            decorView.RemoveAllViews();
            if (view != null) decorView.AddView(view);
        }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
        public void SetType(WindowManagerTypes type) => Type = type;
    }

    /// <summary>Builds views from the app's layout files (LayoutXml).</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        LayoutInflater(Context context) { this.context = context; }

        internal static LayoutInflater From(Context context) => new LayoutInflater(context);

        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot) => LayoutXml.Inflate(context, resource, root, attachToRoot);
    }

    /// <summary>
    /// There is no constructor or OnTouchEvent here, so no gesture is ever detected and the
    /// listener is never called.
    /// </summary>
    public class GestureDetector : Java.Lang.Object
    {
        public class SimpleOnGestureListener : Java.Lang.Object
        {
            public virtual bool OnDown(MotionEvent e) => false;
            public virtual bool OnDoubleTap(MotionEvent e) => false;
        }
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.Views.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}
