/*
 * Turns a check box's state into an integer that flows back to a bound view model. The check box's
 * changed event, wired in the XAML, writes 1 or 0 into a two-way bindable property.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Questionnaires;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckboxView : StackLayout
    {
        public static readonly BindableProperty CheckboxIntegerValueProperty =
           BindableProperty.Create(propertyName: nameof(CheckboxIntegerValue), returnType: typeof(int), declaringType: typeof(CheckboxView), defaultValue: 0, defaultBindingMode: BindingMode.TwoWay);

        public int CheckboxIntegerValue
        {
            get => (int)GetValue(CheckboxIntegerValueProperty);
            set => SetValue(CheckboxIntegerValueProperty, value);
        }

        public CheckboxView()
        {
            InitializeComponent();
        }

        private void Checkbox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            bool isChecked = (sender as CheckBox).IsChecked;
            // Checked maps to 1 and unchecked to 0. Because the property's default mode is
            // two-way, this assignment pushes the value out to the binding source.
            CheckboxIntegerValue = isChecked ? 1 : 0;
        }
    }
}
