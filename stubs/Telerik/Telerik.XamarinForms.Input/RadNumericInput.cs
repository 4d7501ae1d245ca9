// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.RadNumericInput): holds a number
// between Minimum and Maximum; the decrease and increase commands step it by Step, and text typed
// into the entry (the template's PART_Entry where a ControlTemplate is given) sets it. Every change
// of Value raises ValueChanged.
using System;
using System.Globalization;
using System.Windows.Input;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input
{
    public class RadNumericInput : ContentView
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(double?), typeof(RadNumericInput), null, BindingMode.TwoWay,
                coerceValue: (b, v) => ((RadNumericInput)b).Coerce((double?)v),
                propertyChanged: (b, o, n) => ((RadNumericInput)b).OnValueChanged((double?)o, (double?)n));

        public static readonly BindableProperty MinimumProperty =
            BindableProperty.Create(nameof(Minimum), typeof(double), typeof(RadNumericInput), double.MinValue,
                propertyChanged: (b, o, n) => ((RadNumericInput)b).CoerceValue(ValueProperty));

        public static readonly BindableProperty MaximumProperty =
            BindableProperty.Create(nameof(Maximum), typeof(double), typeof(RadNumericInput), double.MaxValue,
                propertyChanged: (b, o, n) => ((RadNumericInput)b).CoerceValue(ValueProperty));

        public static readonly BindableProperty StepProperty =
            BindableProperty.Create(nameof(Step), typeof(double), typeof(RadNumericInput), 1d);

        public static readonly BindableProperty StringFormatProperty =
            BindableProperty.Create(nameof(StringFormat), typeof(string), typeof(RadNumericInput), null,
                propertyChanged: (b, o, n) => ((RadNumericInput)b).UpdateText());

        public static readonly BindableProperty IsReadOnlyProperty =
            BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(RadNumericInput), false);

        public static readonly BindableProperty DecreaseButtonTextProperty =
            BindableProperty.Create(nameof(DecreaseButtonText), typeof(string), typeof(RadNumericInput), "-");

        public static readonly BindableProperty IncreaseButtonTextProperty =
            BindableProperty.Create(nameof(IncreaseButtonText), typeof(string), typeof(RadNumericInput), "+");

        private readonly Entry entry = new Entry { Keyboard = Keyboard.Numeric };
        private Entry templateEntry;

        public event EventHandler ValueChanged;

        public RadNumericInput()
        {
            DecreaseCommand = new Command(() => Value = (Value ?? 0) - Step, () => !IsReadOnly);
            IncreaseCommand = new Command(() => Value = (Value ?? 0) + Step, () => !IsReadOnly);

            var decrease = new Button();
            decrease.SetBinding(Button.TextProperty, new Binding(nameof(DecreaseButtonText), source: this));
            decrease.Command = DecreaseCommand;

            var increase = new Button();
            increase.SetBinding(Button.TextProperty, new Binding(nameof(IncreaseButtonText), source: this));
            increase.Command = IncreaseCommand;

            entry.Completed += (s, e) => ApplyText(entry.Text);
            entry.Unfocused += (s, e) => ApplyText(entry.Text);

            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.Children.Add(decrease, 0, 0);
            grid.Children.Add(entry, 1, 0);
            grid.Children.Add(increase, 2, 0);
            Content = grid;
            UpdateText();
        }

        public double? Value
        {
            get { return (double?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double Step
        {
            get { return (double)GetValue(StepProperty); }
            set { SetValue(StepProperty, value); }
        }

        public string StringFormat
        {
            get { return (string)GetValue(StringFormatProperty); }
            set { SetValue(StringFormatProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public string DecreaseButtonText
        {
            get { return (string)GetValue(DecreaseButtonTextProperty); }
            set { SetValue(DecreaseButtonTextProperty, value); }
        }

        public string IncreaseButtonText
        {
            get { return (string)GetValue(IncreaseButtonTextProperty); }
            set { SetValue(IncreaseButtonTextProperty, value); }
        }

        public ICommand DecreaseCommand { get; }

        public ICommand IncreaseCommand { get; }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (templateEntry != null)
            {
                templateEntry.Completed -= OnTemplateEntryDone;
                templateEntry.Unfocused -= OnTemplateEntryDone;
            }

            templateEntry = GetTemplateChild("PART_Entry") as Entry;

            if (templateEntry != null)
            {
                templateEntry.Completed += OnTemplateEntryDone;
                templateEntry.Unfocused += OnTemplateEntryDone;
            }
        }

        private void OnTemplateEntryDone(object sender, EventArgs e)
        {
            ApplyText(templateEntry.Text);
        }

        private void ApplyText(string text)
        {
            if (IsReadOnly)
                return;

            if (string.IsNullOrWhiteSpace(text))
                Value = null;
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double parsed))
                Value = parsed;

            UpdateText();
        }

        private double? Coerce(double? value)
        {
            if (value == null)
                return null;

            return Math.Min(Maximum, Math.Max(Minimum, value.Value));
        }

        private void OnValueChanged(double? oldValue, double? newValue)
        {
            UpdateText();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateText()
        {
            if (entry == null)
                return;

            var value = Value;
            entry.Text = value == null
                ? null
                : string.IsNullOrEmpty(StringFormat) ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, StringFormat, value.Value);
        }
    }
}
