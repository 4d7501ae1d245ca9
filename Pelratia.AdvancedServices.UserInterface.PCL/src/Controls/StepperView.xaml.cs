/*
 * Provides a numeric stepper grid whose Value is a two-way bindable double, while its minimum,
 * maximum and read-only settings are plain fields that raise change notifications. The constructor
 * builds the XAML children first, then applies the range, the parsed start value and the read-only
 * flag, and finally copies the range onto numericInput.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class StepperView: global::Xamarin.Forms.Grid
    {
        int maximumValue;
        
        int minimumValue;
        
        bool isReadOnly;
        
        public double Value
        {
            get { return (double) GetValue(ValueProperty); }
            set
            {
                // Equal values are skipped, so setting 3.0 when Value is already 3.0 stores and
                // notifies nothing.
                if (Value != value)
                {
                    SetValue(ValueProperty, value);
                    OnPropertyChanged();
                }
            }
        }
        
        public int MaximumValue
        {
            get { return maximumValue; }
            set
            {
                maximumValue = value;
                OnPropertyChanged();
            }
        }
        
        public int MinimumValue
        {
            get { return minimumValue; }
            set
            {
                minimumValue = value;
                OnPropertyChanged();
            }
        }
        
        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                isReadOnly = value;
                OnPropertyChanged();
            }
        }
        public StepperView (int minRange, int maxRange, bool readOnly, string value)
        {
            InitializeComponent ();
            MinimumValue = minRange;
            MaximumValue = maxRange;
            // int.Parse accepts only integer text, so "5" gives 5.0, while "5.5" throws before the
            // remaining steps run.
            Value = int.Parse(value);
            IsReadOnly = readOnly;
            // This must follow InitializeComponent, which creates numericInput.
            numericInput.Maximum = MaximumValue;
            numericInput.Minimum = MinimumValue;
        }
        
        public static readonly BindableProperty ValueProperty = BindableProperty.Create("Value", typeof(double), typeof(StepperView), 0.0D, BindingMode.TwoWay);
    }
}
