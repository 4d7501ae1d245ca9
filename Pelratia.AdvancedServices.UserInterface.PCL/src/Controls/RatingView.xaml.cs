/*
 * Wraps a rating input as a ContentView with a two-way bindable string RatingValue (default "0"),
 * which its ValueChanged handler refreshes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.Input;
using Telerik.XamarinForms.Common;
namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RatingView : ContentView
    {
        public static readonly BindableProperty RatingValueProperty = BindableProperty.Create("RatingValue", typeof(string), typeof(RatingView), "0", BindingMode.TwoWay);
        public string RatingValue
        {
            get { return (string)GetValue(RatingValueProperty); }
            set
            {
                // Comparing first skips SetValue when the text is unchanged.
                if (RatingValue != value)
                    SetValue(RatingValueProperty, value);
            }
        }
        public RatingView()
        {
            InitializeComponent();
        }
        private void Rating_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The new value is stored as text, so bound sources receive a string rather than a
            // number.
            RatingValue = e.NewValue.ToString();
        }
    }
}
