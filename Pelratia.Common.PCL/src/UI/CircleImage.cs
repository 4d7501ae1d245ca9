using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// An image clipped to a circle, with FillColor behind the image inside the circle. The
    /// clipping follows the control's size.
    /// </summary>
    public class CircleImage : Image
    {
        public static readonly BindableProperty FillColorProperty = BindableProperty.Create(nameof(FillColor), typeof(Color), typeof(CircleImage), Color.Transparent);

        public Color FillColor
        {
            get { return (Color)GetValue(FillColorProperty); }
            set { SetValue(FillColorProperty, value); }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            var diameter = System.Math.Min(width, height);
            if (diameter > 0)
            {
                Clip = new Xamarin.Forms.Shapes.EllipseGeometry(new Point(width / 2, height / 2), diameter / 2, diameter / 2);
            }
        }
    }
}
