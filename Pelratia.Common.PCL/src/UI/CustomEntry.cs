/*
 * Extends Entry with a bindable Source image property; the TypeConverter attribute lets XAML set
 * it from a string through ImageSourceConverter.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public class CustomEntry : Entry
    {
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Source
        {
            set {
                SetValue(SourceProperty, value);
            }
            get {
                return (ImageSource)GetValue(SourceProperty);
            }
        }

        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CustomEntry), propertyChanged: (bindable, oldvalue, newvalue) => {
                var ctrl = (CustomEntry)bindable;
                ctrl.ToString();
            });
    }
}
