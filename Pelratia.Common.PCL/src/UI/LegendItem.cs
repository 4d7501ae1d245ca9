/*
 * A legend entry view that holds a color, a text, a square size, a font size and a text color as
 * bindable properties. Nothing in this class draws these values; it only stores them and requests
 * a 20 by 20 size.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public class LegendItem : View
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(LegendItem), Color.Black, BindingMode.TwoWay);
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(LegendItem), "", BindingMode.TwoWay);
        /// <summary>
        /// Default 20 matches the size the constructor requests.
        /// </summary>
        public static readonly BindableProperty DimensionProperty = BindableProperty.Create(nameof(Dimension), typeof(int), typeof(LegendItem), 20, BindingMode.TwoWay);
        /// <summary>
        /// The cast makes the default a double, matching the declared type; an int literal would
        /// not pass BindableProperty.Create's default-value type check.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(LegendItem), (double)13, BindingMode.TwoWay);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(LegendItem), Color.Black, BindingMode.TwoWay);

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public int Dimension
        {
            get { return (int)GetValue(DimensionProperty); }
            set { SetValue(DimensionProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public LegendItem()
        {
            // These fixed requests equal the Dimension default, but changing Dimension later does
            // not update them here.
            this.HeightRequest = 20;
            this.WidthRequest = 20;
        }
    }
}
