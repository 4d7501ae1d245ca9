using System.Globalization;
using System.Linq;
using Pelratia.Common.Behaviors;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// An entry that takes only a number: digits, a minus sign when AllowNegative and at most
    /// MaxDecimals figures after the decimal point. Typing that breaks these rules is undone. With
    /// ApplyMask the value is padded to MaxDecimals figures (EntryDecimalBehaviour); without
    /// AllowZero a zero is cleared when the entry loses focus.
    /// </summary>
    public class NumericEntry : Entry
    {
        public static readonly BindableProperty ApplyMaskProperty = BindableProperty.Create(nameof(ApplyMask), typeof(bool), typeof(NumericEntry), false, propertyChanged: OnMaskChanged);
        public static readonly BindableProperty MaxDecimalsProperty = BindableProperty.Create(nameof(MaxDecimals), typeof(int), typeof(NumericEntry), 2, propertyChanged: OnMaskChanged);
        public static readonly BindableProperty AllowNegativeProperty = BindableProperty.Create(nameof(AllowNegative), typeof(bool), typeof(NumericEntry), true);
        public static readonly BindableProperty AllowZeroProperty = BindableProperty.Create(nameof(AllowZero), typeof(bool), typeof(NumericEntry), true);

        public NumericEntry()
        {
            Keyboard = Keyboard.Numeric;
            TextChanged += NumericEntry_TextChanged;
            Unfocused += NumericEntry_Unfocused;
        }

        public bool ApplyMask
        {
            get { return (bool)GetValue(ApplyMaskProperty); }
            set { SetValue(ApplyMaskProperty, value); }
        }

        public int MaxDecimals
        {
            get { return (int)GetValue(MaxDecimalsProperty); }
            set { SetValue(MaxDecimalsProperty, value); }
        }

        public bool AllowNegative
        {
            get { return (bool)GetValue(AllowNegativeProperty); }
            set { SetValue(AllowNegativeProperty, value); }
        }

        public bool AllowZero
        {
            get { return (bool)GetValue(AllowZeroProperty); }
            set { SetValue(AllowZeroProperty, value); }
        }

        /// <summary>
        /// Whether the text is a number, or the start of one, within the entry's rules. Example
        /// with MaxDecimals 2: "-", "12." and "1.25" pass; "1.255" and "1a" do not.
        /// </summary>
        public bool IsValidText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }

            var body = text;
            if (body.StartsWith("-"))
            {
                if (!AllowNegative)
                {
                    return false;
                }
                body = body.Substring(1);
            }

            var parts = body.Split('.');
            if (parts.Length > 2 || (parts.Length == 2 && (MaxDecimals <= 0 || parts[1].Length > MaxDecimals)))
            {
                return false;
            }

            return parts.All(part => part.All(char.IsDigit));
        }

        private void NumericEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!IsValidText(e.NewTextValue))
            {
                Text = e.OldTextValue;
            }
        }

        private void NumericEntry_Unfocused(object sender, FocusEventArgs e)
        {
            if (!AllowZero && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) && value == 0)
            {
                Text = "";
            }
        }

        private static void OnMaskChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var entry = (NumericEntry)bindable;
            foreach (var behaviour in entry.Behaviors.OfType<EntryDecimalBehaviour>().ToList())
            {
                entry.Behaviors.Remove(behaviour);
            }

            if (entry.ApplyMask)
            {
                entry.Behaviors.Add(new EntryDecimalBehaviour { SignificantFigures = entry.MaxDecimals });
            }
        }
    }
}
