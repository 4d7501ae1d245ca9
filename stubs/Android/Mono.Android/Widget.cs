// Stand-in for Android.Widget of Mono.Android: widgets hold their text, values and events; toasts are shown as lines.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }
    public enum ToastLength { Short = 0, Long = 1 }

    public class TextView : View
    {
        private string text = "";
        public TextView(Context context) : base(context) { }
        public TextView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public virtual string Text
        {
            get => text;
            set
            {
                string old = text;
                // Listeners fire only when the text actually changes here, unlike Android, which
                // runs its text watchers on every set, even with the same text.
                text = value ?? "";
                if (old != text)
                {
                    TextChanged?.Invoke(this, new TextChangedEventArgs(text));
                    AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new Editable(text)));
                }
            }
        }
        public Java.Lang.ICharSequence TextFormatted { get => new Java.Lang.String(text); set => Text = value?.ToString(); }
        public string Hint { get; set; }
        public InputTypes InputType { get; set; }
        public GravityFlags Gravity { get; set; }
        public Typeface Typeface { get; set; }
        public float TextSize { get; set; }
        public new TextAlignment TextAlignment { get; set; }
        public Android.Text.Util.MatchOptions AutoLinkMask { get; set; }
        public bool LinksClickable { get; set; }
        public int SelectionStart { get; private set; }
        public int SelectionEnd { get; private set; }
        public Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
        public Android.Text.Method.IKeyListener KeyListener { get; set; }
        public Color CurrentTextColor { get; private set; }
        private Drawable[] compound = { null, null, null, null };

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(string value, BufferType type) => Text = value;
        public void SetTextColor(Color color) => CurrentTextColor = color;
        public void SetTextSize(Android.Util.ComplexUnitType unit, float size) => TextSize = size;
        public void SetSingleLine(bool singleLine) { }
        public void SetMaxLines(int maxLines) { }
        public void SetLines(int lines) { }
        public void SetHintTextColor(Color color) { }
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;
        /// <summary>
        /// An index past the end is clamped to the text length in this stub, unlike Android, which
        /// throws IndexOutOfBoundsException.
        /// </summary>
        public void SetSelection(int index) { SelectionStart = SelectionEnd = Math.Min(index, text.Length); }
        public void SetSelection(int start, int stop) { SelectionStart = start; SelectionEnd = stop; }
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) => compound = new[] { left, top, right, bottom };
        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) => compound = new[] { left, top, right, bottom };
        public Drawable[] GetCompoundDrawables() => compound;
        public void Append(string value) => Text = text + value;
        public void SetWidth(int pixels) => Width = pixels;
        public void SetHeight(int pixels) => Height = pixels;

        /// <summary>The console types into the view: sets the text as keys would.</summary>
        public void Type(string value) { Text = value; SetSelection(Text.Length); }

        public class TextChangedEventArgs : EventArgs
        {
            public TextChangedEventArgs(string text) { Text = text; }
            public string Text { get; }
        }

        public class EditorActionEventArgs : EventArgs
        {
            public bool Handled { get; set; }
            public Android.Views.InputMethods.ImeAction ActionId { get; set; }
        }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1 }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }

    public class CompoundButton : Button
    {
        private bool isChecked;
        public CompoundButton(Context context) : base(context) { }
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value)); }
        }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void Toggle() => Checked = !Checked;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        public Drawable Drawable { get; private set; }
        public ScaleType ScaleType_ { get; private set; }
        public void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(bm);
        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        public void SetImageResource(int resId) => Drawable = new Drawable { ResourceId = resId };
        public void SetScaleType(ScaleType scaleType) => ScaleType_ = scaleType;
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { }
        public void SetColorFilter(Color color) { }
        public void SetAdjustViewBounds(bool adjustViewBounds) { }

        public class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType FitCenter = new ScaleType(), FitXy = new ScaleType(), CenterCrop = new ScaleType(), CenterInside = new ScaleType(), Center = new ScaleType(), Matrix = new ScaleType();
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        public FrameLayout(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected FrameLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height, int x, int y) : base(width, height) { X = x; Y = y; }
            public int X { get; set; }
            public int Y { get; set; }
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        public Orientation Orientation { get; set; }
        public float WeightSum { get; set; }
        public void SetGravity(GravityFlags gravity) { }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            private readonly List<LayoutRules> rules = new List<LayoutRules>();
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public void AddRule(LayoutRules verb) => rules.Add(verb);
            /// <summary>
            /// The subject view id is ignored in this stub, unlike Android, which keeps it as the
            /// anchor for the rule.
            /// </summary>
            public void AddRule(LayoutRules verb, int subject) => rules.Add(verb);
        }
    }

    public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15 }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
        public int CheckedRadioButtonId { get; private set; } = -1;
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        /// <summary>
        /// CheckedChange fires even when the id is already checked in this stub, unlike Android,
        /// which returns early in that case.
        /// </summary>
        public void Check(int id) { CheckedRadioButtonId = id; CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id)); }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }
            public int CheckedId { get; }
        }
    }

    public class ProgressBar : View
    {
        private int progress;
        public ProgressBar(Context context) : base(context) { }
        public int Max { get; set; } = 100;
        public virtual int Progress
        {
            get => progress;
            set { int v = Math.Max(0, Math.Min(Max, value)); if (v == progress) return; progress = v; OnProgress(v); }
        }
        public bool Indeterminate { get; set; }
        public void IncrementProgressBy(int diff) => Progress += diff;
        internal virtual void OnProgress(int value) { }
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        internal override void OnProgress(int value) => ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, value, false));

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    public class SearchView : LinearLayout
    {
        public SearchView(Context context) : base(context) { }
        public string Query { get; set; }
    }

    public class Spinner : View
    {
        public Spinner(Context context) : base(context) { }
    }

    public class ListView : ViewGroup
    {
        public ListView(Context context) : base(context) { }
        public Drawable Divider { get; set; }
        public int DividerHeight { get; set; }
        public Drawable Selector { get; set; }
        public void SetSelector(int resID) { }
        public void SetSelector(Drawable sel) => Selector = sel;
        public bool VerticalScrollBarEnabled { get; set; }
        public bool ScrollingCacheEnabled { get; set; }
        public Android.Graphics.Color CacheColorHint { get; set; }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }
    }

    public class VideoView : SurfaceView
    {
        public VideoView(Context context) : base(context) { }
        public void SetVideoPath(string path) { }
        public void SetVideoURI(Android.Net.Uri uri) { }
        public void Start() { }
        public void StopPlayback() { }
        public void Pause() { }
        /// <summary>
        /// Always false in this stub, since Start plays nothing, unlike Android, where it reports
        /// actual playback.
        /// </summary>
        public bool IsPlaying => false;
    }

    /// <summary>A toast on the device is a line on the console screen.</summary>
    public class Toast : Java.Lang.Object
    {
        private readonly string text;
        public Toast(Context context) { }
        private Toast(string text) { this.text = text; }
        public View View { get; set; }
        public ToastLength Duration { get; set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text) { Duration = duration };
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => MakeText(context, text?.ToString(), duration);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, context.GetString(resId), duration);
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        public void Show()
        {
            string shown = text;
            if (shown == null && View is ViewGroup group)
            {
                var texts = new List<string>();
                foreach (var v in group.KnownViews)
                    if (v is TextView tv && !string.IsNullOrEmpty(tv.Text)) texts.Add(tv.Text);
                shown = string.Join(" ", texts);
            }
            Android.App.DeviceHost.ShowLine("toast: " + shown);
        }
        public void Cancel() { }
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
        NumberFlagSigned = 4096, NumberFlagDecimal = 8192, NumberVariationNormal = 0, NumberVariationPassword = 16, TextVariationNormal = 0,
        TextVariationPassword = 128, TextVariationVisiblePassword = 144, TextVariationEmailAddress = 32,
        TextFlagNoSuggestions = 524288, TextFlagMultiLine = 131072, TextFlagCapSentences = 16384
    }


    public interface IEditable : Java.Lang.ICharSequence { }

    public class Editable : Java.Lang.Object, IEditable
    {
        private readonly string text;
        public Editable(string text) { this.text = text; }
        public override string ToString() => text;
        public int Length() => text.Length;
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public static class Html
    {
        /// <summary>
        /// Only strips tags in this stub, unlike Android, which also decodes entities and keeps
        /// styling spans.
        /// </summary>
        public static Java.Lang.ICharSequence FromHtml(string source) => new Java.Lang.String(System.Text.RegularExpressions.Regex.Replace(source ?? "", "<[^>]+>", ""));
        public static Java.Lang.ICharSequence FromHtml(string source, FromHtmlOptions flags) => FromHtml(source);
    }

    public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }
}

namespace Android.Text.Util
{
    [Flags]
    public enum MatchOptions { WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, MapAddresses = 8, All = 15 }
}

namespace Android.Text.Method
{
    public interface IKeyListener : Java.Lang.IJavaObject { }

    public class DigitsKeyListener : Java.Lang.Object, IKeyListener
    {
        public DigitsKeyListener() { }
        public DigitsKeyListener(bool sign, bool @decimal) { }
        public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener();
        public static DigitsKeyListener GetInstance(bool sign, bool @decimal) => new DigitsKeyListener(sign, @decimal);
    }

    public class LinkMovementMethod : Java.Lang.Object
    {
        public static LinkMovementMethod Instance => new LinkMovementMethod();
    }
}
