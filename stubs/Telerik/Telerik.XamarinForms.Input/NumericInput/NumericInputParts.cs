// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.NumericInput.NumericInputButton and
// NumericInputEntry): the button and the entry that a RadNumericInput's control template is made of.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input.NumericInput
{
    public class NumericInputButton : Button
    {
        public static readonly BindableProperty HorizontalContentAlignmentProperty =
            BindableProperty.Create(nameof(HorizontalContentAlignment), typeof(TextAlignment), typeof(NumericInputButton), TextAlignment.Center);

        public static readonly BindableProperty VerticalContentAlignmentProperty =
            BindableProperty.Create(nameof(VerticalContentAlignment), typeof(TextAlignment), typeof(NumericInputButton), TextAlignment.Center);

        public TextAlignment HorizontalContentAlignment
        {
            get { return (TextAlignment)GetValue(HorizontalContentAlignmentProperty); }
            set { SetValue(HorizontalContentAlignmentProperty, value); }
        }

        public TextAlignment VerticalContentAlignment
        {
            get { return (TextAlignment)GetValue(VerticalContentAlignmentProperty); }
            set { SetValue(VerticalContentAlignmentProperty, value); }
        }
    }

    public class NumericInputEntry : Entry
    {
        /// <summary>
        /// Padding and BorderStyle are only stored here and never reach the native entry, unlike
        /// Telerik's.
        /// </summary>
        public static readonly BindableProperty PaddingProperty =
            BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(NumericInputEntry), default(Thickness));

        public static readonly BindableProperty BorderStyleProperty =
            BindableProperty.Create(nameof(BorderStyle), typeof(BorderStyle), typeof(NumericInputEntry), null);

        public Thickness Padding
        {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }

        public BorderStyle BorderStyle
        {
            get { return (BorderStyle)GetValue(BorderStyleProperty); }
            set { SetValue(BorderStyleProperty, value); }
        }
    }
}
