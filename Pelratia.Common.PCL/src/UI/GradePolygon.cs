/*
 * An Image subclass that only declares bindable properties for a polygon with a text label: stroke
 * thickness and colour, fill, text colour, point count, inner radius, text and font size. No
 * drawing happens in this class. Each value is stored through its BindableProperty and read back
 * by the wrapper property. Every property binds OneWay by default.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public class GradePolygon : Image
    {
        /// <summary>
        /// Typed literals such as 2.0 (not 2) matter here, because BindableProperty.Create rejects
        /// a default whose type does not match the declared return type.
        /// </summary>
        public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create("StrokeThickness", typeof(double), typeof(GradePolygon), 2.0, BindingMode.OneWay);

        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }

        /// <summary>
        /// The stroke defaults to Transparent, while Fill defaults to Black and TextColor to White.
        /// </summary>
        public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Color), typeof(GradePolygon), Color.Transparent, BindingMode.OneWay);

        public Color Stroke
        {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        public static readonly BindableProperty FillProperty = BindableProperty.Create("Fill", typeof(Color), typeof(GradePolygon), Color.Black, BindingMode.OneWay);
        public Color Fill
        {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(GradePolygon), Color.White, BindingMode.OneWay);
        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// Defaults to 0, so nothing in this class supplies a point count unless one is set or
        /// bound.
        /// </summary>
        public static readonly BindableProperty PointCountProperty = BindableProperty.Create("PointCount", typeof(int), typeof(GradePolygon), 0, BindingMode.OneWay);

        public int PointCount
        {
            get { return (int)GetValue(PointCountProperty); }
            set { SetValue(PointCountProperty, value); }
        }

        /// <summary>
        /// Defaults to 0.0, like PointCount.
        /// </summary>
        public static readonly BindableProperty InnerRadiusProperty = BindableProperty.Create("InnerRadius", typeof(double), typeof(GradePolygon), 0.0, BindingMode.OneWay);

        public double InnerRadius
        {
            get { return (double)GetValue(InnerRadiusProperty); }
            set { SetValue(InnerRadiusProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string rather than null, so reading Text before it is set gives "".
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(GradePolygon), "", BindingMode.OneWay);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// A fixed default of 13.0, not a NamedSize lookup.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(GradePolygon), 13.0, BindingMode.OneWay);

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

    }
}
