// Stand-in for Android.Views (and Animations, InputMethods) of Mono.Android: views hold their state and draw nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterHorizontal = 1, CenterVertical = 16, Center = 17,
        Start = 8388611, End = 8388613, FillHorizontal = 7, FillVertical = 112, Fill = 119
    }

    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, Mask = 255 }

    public enum Keycode
    {
        Unknown = 0, Back = 4, Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
        Comma = 55, Period = 56, Enter = 66, Del = 67, Minus = 69, NumpadComma = 159
    }

    public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

    [Flags]
    public enum WindowManagerFlags { KeepScreenOn = 128, Fullscreen = 1024, TranslucentStatus = 67108864, DrawsSystemBarBackgrounds = int.MinValue, Secure = 8192 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public class MotionEvent : Java.Lang.Object
    {
        private readonly float x, y;
        public MotionEvent(MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
        public MotionEventActions Action { get; set; }
        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
        public int HistorySize => 0;
        public int PointerCount => 1;
        public float GetX() => x;
        public float GetY() => y;
        /// <summary>
        /// pointerIndex and pos are ignored: every pointer, every history sample, and RawX and RawY
        /// give the one position passed in.
        /// </summary>
        public float GetX(int pointerIndex) => x;
        public float GetY(int pointerIndex) => y;
        public float GetHistoricalX(int pos) => x;
        public float GetHistoricalY(int pos) => y;
        public float RawX => x;
        public float RawY => y;
    }

    public interface IMenu : Java.Lang.IJavaObject { }
    public interface IMenuItem : Java.Lang.IJavaObject { int ItemId { get; } }
    public interface ISurfaceHolder : Java.Lang.IJavaObject
    {
        Surface Surface { get; }
        void AddCallback(ISurfaceHolderCallback callback);
        void RemoveCallback(ISurfaceHolderCallback callback);
    }
    public interface ISurfaceHolderCallback : Java.Lang.IJavaObject
    {
        void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height);
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }
    public interface IViewParent : Java.Lang.IJavaObject { }

    public class Surface : Java.Lang.Object
    {
        public Surface(SurfaceTexture surfaceTexture) { }
        public void Release() { }
        public const int Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3;
    }

    public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }

    public class Display : Java.Lang.Object
    {
        public void GetSize(Point outSize)
        {
            var metrics = Android.App.DeviceHost.Resources.DisplayMetrics;
            outSize.X = metrics.WidthPixels;
            outSize.Y = metrics.HeightPixels;
        }
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
        /// <summary>
        /// Leaves outMetrics unchanged; Android fills it with the display's size and density.
        /// </summary>
        public void GetMetrics(Android.Util.DisplayMetrics outMetrics) { }
    }

    public interface IWindowManager : Java.Lang.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }
        public Color StatusBarColor { get; private set; }
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
        public void SetStatusBarColor(Color color) => StatusBarColor = color;
        public void SetSoftInputMode(Android.App.SoftInput mode) { }
        public void SetBackgroundDrawable(Drawable drawable) { }
        public void SetBackgroundDrawableResource(int resId) { }
        /// <summary>
        /// Always null here; Android creates the decor view on first access, so it does not return
        /// null.
        /// </summary>
        public View DecorView => null;
    }

    /// <summary>Layouts are not parsed: inflating gives an empty RelativeLayout whose views are made when looked up.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        private readonly Context context;
        public LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        /// <summary>
        /// root is ignored and the new layout comes back unattached, while Android adds it to a
        /// non-null root and returns the root.
        /// </summary>
        public View Inflate(int resource, ViewGroup root) => new Android.Widget.RelativeLayout(context) { LayoutId = resource };
        /// <summary>
        /// attachToRoot is ignored, so the view is never attached, even when it is true.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => Inflate(resource, root);
    }

    public class View : Java.Lang.Object
    {
        private readonly Dictionary<int, View> children = new Dictionary<int, View>();
        private float x, y;

        public View(Context context) { Context = context; }
        public View(Context context, Android.Util.IAttributeSet attrs) : this(context) { }
        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public Context Context { get; }
        public int Id { get; set; }
        public int LayoutId { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public bool HasFocus { get; private set; }
        public bool IsFocused => HasFocus;
        public bool LongClickable { get; set; }
        public virtual Drawable Background { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public virtual int Width { get; set; }
        public virtual int Height { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right => Left + Width;
        public int Bottom => Top + Height;
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public float Alpha { get; set; } = 1f;
        public float Elevation { get; set; }
        public IViewParent Parent { get; internal set; }
        public Android.Content.Res.Resources Resources => Context?.Resources ?? Android.App.DeviceHost.Resources;
        public IOnFocusChangeListener OnFocusChangeListener { get; set; }

        public event EventHandler Click;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;
        public event EventHandler<KeyEventArgs> KeyPress;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        internal static T FindOrCreate<T>(Dictionary<int, View> views, int id, Context context) where T : View
        {
            lock (views)
            {
                if (views.TryGetValue(id, out var view) && view is T found)
                    return found;
                Type type = typeof(T) == typeof(View) ? typeof(Android.Widget.TextView) : typeof(T);
                var made = (View)Activator.CreateInstance(type, context);
                made.Id = id;
                views[id] = made;
                return (T)made;
            }
        }

        /// <summary>
        /// Never null: an unknown id makes and stores a new view (a TextView when T is View), where
        /// Android returns null.
        /// </summary>
        public T FindViewById<T>(int id) where T : View => FindOrCreate<T>(children, id, Context);
        public View FindViewById(int id) => FindViewById<View>(id);
        public IEnumerable<View> KnownViews { get { lock (children) return children.Values.ToList(); } }

        public float GetX() => x;
        public float GetY() => y;
        public void SetX(float value) => x = value;
        public void SetY(float value) => y = value;
        public void SetBackgroundResource(int resid) => Background = new Drawable { ResourceId = resid };
        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
        public void SetBackground(Drawable background) => Background = background;
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void SetMinimumHeight(int minHeight) { }
        public void SetMinimumWidth(int minWidth) { }
        public void SetOnTouchListener(IOnTouchListener l) => touchListener = l;
        public void SetOnClickListener(IOnClickListener l) => clickListener = l;
        public bool RequestFocus() { HasFocus = true; return true; }
        public void ClearFocus() => HasFocus = false;
        public virtual void Invalidate() { }
        public virtual void RefreshDrawableState() { }
        public virtual void RequestLayout() { }
        public virtual void Draw(Canvas canvas) { OnDraw(canvas); }
        protected virtual void OnDraw(Canvas canvas) { }
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnAttachedToWindow() { }
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
        public void Layout(int l, int t, int r, int b)
        {
            bool changed = l != Left || t != Top || r - l != Width || b - t != Height;
            int oldW = Width, oldH = Height;
            Left = l; Top = t; Width = r - l; Height = b - t;
            if (changed) OnSizeChanged(Width, Height, oldW, oldH);
            OnLayout(changed, l, t, r, b);
        }
        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            clickListener?.OnClick(this);
            return true;
        }
        public bool Post(Action action) { new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) => new Android.OS.Handler(Android.OS.Looper.MainLooper).PostDelayed(action, delayMillis);

        private IOnTouchListener touchListener;
        private IOnClickListener clickListener;

        public interface IOnTouchListener : Java.Lang.IJavaObject { bool OnTouch(View v, MotionEvent e); }
        public interface IOnClickListener : Java.Lang.IJavaObject { void OnClick(View v); }
        public interface IOnFocusChangeListener : Java.Lang.IJavaObject { void OnFocusChange(View v, bool hasFocus); }
        public interface IOnKeyListener : Java.Lang.IJavaObject { bool OnKey(View v, Keycode keyCode, KeyEvent e); }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public int Left { get; set; }
            public int Top { get; set; }
            public int Right { get; set; }
            public int Bottom { get; set; }
            public int OldLeft { get; set; }
            public int OldTop { get; set; }
            public int OldRight { get; set; }
            public int OldBottom { get; set; }
        }

        public static class MeasureSpec
        {
            public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & unchecked((int)0xC0000000));
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
        }

        protected void RaiseLayoutChange() => LayoutChange?.Invoke(this, new LayoutChangeEventArgs { Left = Left, Top = Top, Right = Right, Bottom = Bottom });
        protected void RaiseKeyPress(KeyEventArgs e) => KeyPress?.Invoke(this, e);
        protected bool RaiseTouch(MotionEvent e)
        {
            var args = new TouchEventArgs(false, e);
            Touch?.Invoke(this, args);
            return (touchListener?.OnTouch(this, e) ?? false) || args.Handled;
        }
    }

    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = int.MinValue }

    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> views = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount { get { lock (views) return views.Count; } }
        public View GetChildAt(int index) { lock (views) return index >= 0 && index < views.Count ? views[index] : null; }
        public IEnumerable<View> Children { get { lock (views) return views.ToList(); } }

        /// <summary>
        /// A child that already has a parent is added again without complaint; Android throws
        /// IllegalStateException.
        /// </summary>
        public virtual void AddView(View child) { lock (views) views.Add(child); child.Parent = this; }
        /// <summary>
        /// Out-of-range indexes are clamped, so -1 inserts at the front, whereas Android takes -1
        /// to mean the end.
        /// </summary>
        public virtual void AddView(View child, int index) { lock (views) views.Insert(Math.Min(Math.Max(0, index), views.Count), child); child.Parent = this; }
        public virtual void AddView(View child, LayoutParams @params) { child.LayoutParameters = @params; AddView(child); }
        public virtual void AddView(View child, int width, int height) => AddView(child, new LayoutParams(width, height));
        public virtual void RemoveView(View view) { lock (views) views.Remove(view); view.Parent = null; }
        /// <summary>
        /// Unlike RemoveView and Android, this leaves the removed children's Parent set.
        /// </summary>
        public virtual void RemoveAllViews() { lock (views) views.Clear(); }
        protected virtual void AttachViewToParent(View child, int index, LayoutParams @params) => AddView(child, index);
        protected virtual void DispatchDraw(Canvas canvas) { }
        public virtual void UpdateViewLayout(View view, LayoutParams @params) { view.LayoutParameters = @params; }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public class TextureView : View
    {
        public TextureView(Context context) : base(context) { }
        public TextureView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        public TextureView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context) { }
        public ISurfaceTextureListener SurfaceTextureListener { get; set; }
        public SurfaceTexture SurfaceTexture { get; } = new SurfaceTexture();
        /// <summary>
        /// Always false, and nothing here calls SurfaceTextureListener, unlike Android once the
        /// texture is ready.
        /// </summary>
        public bool IsAvailable => false;
        public Bitmap Bitmap => null;
        public Bitmap GetBitmap(int width, int height) => Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
        public void SetTransform(Matrix transform) { }

        public interface ISurfaceTextureListener : Java.Lang.IJavaObject
        {
            void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height);
            bool OnSurfaceTextureDestroyed(SurfaceTexture surface);
            void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height);
            void OnSurfaceTextureUpdated(SurfaceTexture surface);
        }
    }

    public class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context) { }
        public ISurfaceHolder Holder { get; } = new SurfaceHolder();

        private class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            public Surface Surface => new Surface(null);
            public void AddCallback(ISurfaceHolderCallback callback) { }
            public void RemoveCallback(ISurfaceHolderCallback callback) { }
        }
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : Java.Lang.IJavaObject { float GetInterpolation(float input); }

    public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input) => (float)(Math.Cos((input + 1) * Math.PI) / 2.0 + 0.5);
    }

    public class LinearInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input) => input;
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }

    [Flags]
    public enum ShowFlags { Implicit = 1, Forced = 2 }

    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    /// <summary>No soft keyboard: the console types for it.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool ShowSoftInput(View view, ShowFlags flags) => true;
        public bool ShowSoftInput(View view, int flags) => true;
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}
