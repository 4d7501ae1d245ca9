using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A bar showing Value between Min and Max, filled in ForegroundColor, with Label written
    /// over it in TextColor. The platform renderer may draw it natively.
    /// </summary>
    public class ProgressIndicator : ContentView
    {
        /// <summary>
        /// Each of these six recomputes the whole bar and label through OnChanged, so Min, Max and
        /// Value may be set in any order. A passing state such as Max below Min only shows an empty
        /// bar.
        /// </summary>
        public static readonly BindableProperty MinProperty = BindableProperty.Create(nameof(Min), typeof(double), typeof(ProgressIndicator), 0d, propertyChanged: OnChanged);
        public static readonly BindableProperty MaxProperty = BindableProperty.Create(nameof(Max), typeof(double), typeof(ProgressIndicator), 100d, propertyChanged: OnChanged);
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(ProgressIndicator), 0d, propertyChanged: OnChanged);
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(ProgressIndicator), null, propertyChanged: OnChanged);
        public static readonly BindableProperty ForegroundColorProperty = BindableProperty.Create(nameof(ForegroundColor), typeof(Color), typeof(ProgressIndicator), Color.Default, propertyChanged: OnChanged);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ProgressIndicator), Color.Default, propertyChanged: OnChanged);

        /// <summary>
        /// These three have no change callback, and nothing in this class reads them. Changing them
        /// alters only what a platform renderer picks up.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(float), typeof(ProgressIndicator), 0f);
        public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(ProgressIndicator), 0d);
        public static readonly BindableProperty FontProperty = BindableProperty.Create(nameof(Font), typeof(Font), typeof(ProgressIndicator), Font.Default);

        /// <summary>
        /// Centred, so the bar keeps its own height in the middle of the grid row rather than
        /// stretching to the label's height.
        /// </summary>
        private readonly ProgressBar bar = new ProgressBar { VerticalOptions = LayoutOptions.Center };
        private readonly Label label = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };

        public ProgressIndicator()
        {
            // Both children share the single cell. The label, added second, is drawn over the bar.
            var grid = new Grid();
            grid.Children.Add(bar);
            grid.Children.Add(label);
            Content = grid;
        }

        public double Min
        {
            get { return (double)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }

        public double Max
        {
            get { return (double)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public Color ForegroundColor
        {
            get { return (Color)GetValue(ForegroundColorProperty); }
            set { SetValue(ForegroundColorProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public float CornerRadius
        {
            get { return (float)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        public double BorderWidth
        {
            get { return (double)GetValue(BorderWidthProperty); }
            set { SetValue(BorderWidthProperty, value); }
        }

        public Font Font
        {
            get { return (Font)GetValue(FontProperty); }
            set { SetValue(FontProperty, value); }
        }

        private static void OnChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var indicator = (ProgressIndicator)bindable;
            // A range of zero or less (Max not above Min) gives an empty bar instead of dividing
            // by zero. Otherwise the fraction is clamped to 0..1, e.g. Min 0, Max 8, Value 10
            // gives a full bar and Value -2 an empty one.
            var range = indicator.Max - indicator.Min;
            // Example: Min 0, Max 8, Value 2 fills a quarter of the bar.
            indicator.bar.Progress = range > 0 ? System.Math.Min(1, System.Math.Max(0, (indicator.Value - indicator.Min) / range)) : 0;
            indicator.bar.ProgressColor = indicator.ForegroundColor;
            indicator.label.Text = indicator.Label;
            indicator.label.TextColor = indicator.TextColor;
        }
    }
}
