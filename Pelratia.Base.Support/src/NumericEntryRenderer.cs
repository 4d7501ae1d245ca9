/*
 * Renders a NumericEntry on Android as a FormsEditText that accepts only numbers fitting the
 * element's decimal, zero and sign settings. OnElementChanged copies those settings, extends the
 * key whitelist and installs the control with a KeyPress filter, an AfterTextChanged cleaner that
 * writes the text back to the Forms Text property, and a focus listener. On focus gain, the
 * listener clears a value that reads as zero. On focus loss with masking on, a 500 ms timer
 * reformats the text once the field stays unfocused. Both edit handlers switch the listener off
 * while they run, so focus events raised during an edit are ignored.
 */
#region Using Directives

using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Pelratia.Base.DataAccess;
using Pelratia.Common.UI;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

#endregion

namespace Pelratia.Base.Support
{
    public class NumericEntryRenderer : EntryRenderer
    {
        #region Private Fields

        /// <summary>
        /// These four values are copied from the NumericEntry once, when the renderer first
        /// attaches, and later property changes do not refresh them.
        /// </summary>
        private int maxDecimals = 0;
        private bool allowZero = false;
        private bool allowNegative = false;
        private bool applyMask = false;
        /// <summary>
        /// Holds the keys the KeyPress filter lets through: digits, Back, Del and Enter from the
        /// constructor, plus the minus and decimal-separator keys added in OnElementChanged.
        /// </summary>
        private List<Keycode> allowableKeys = new List<Keycode>();

        /// <summary>
        /// Kept in a field so the edit handlers can switch its Enabled flag off and on.
        /// </summary>
        private FocusChangeListener focusChangeListener;

        #endregion

        #region Public Constructors

        public NumericEntryRenderer(Context context) :
            base(context)
        {
            try
            {
                allowableKeys.Add(Keycode.Num0);
                allowableKeys.Add(Keycode.Num1);
                allowableKeys.Add(Keycode.Num2);
                allowableKeys.Add(Keycode.Num3);
                allowableKeys.Add(Keycode.Num4);
                allowableKeys.Add(Keycode.Num5);
                allowableKeys.Add(Keycode.Num6);
                allowableKeys.Add(Keycode.Num7);
                allowableKeys.Add(Keycode.Num8);
                allowableKeys.Add(Keycode.Num9);
                allowableKeys.Add(Keycode.Back);
                allowableKeys.Add(Keycode.Del);
                allowableKeys.Add(Keycode.Enter);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region Public Properties

        public List<Keycode> AllowableKeys
        {
            get { return allowableKeys; }
        }

        #endregion

        #region Protected Methods

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            try
            {
                // Setup runs only on the first attachment, when there is no previous element.
                if (e.OldElement == null)
                {
                    // The element must be a NumericEntry. Otherwise numEntry is null, the next
                    // line throws, and the catch logs it before any native control replaces the
                    // base one.
                    var numEntry = e.NewElement as NumericEntry;
                    maxDecimals = numEntry.MaxDecimals;
                    allowZero = numEntry.AllowZero;
                    allowNegative = numEntry.AllowNegative;
                    applyMask = numEntry.ApplyMask;

                    if (allowNegative)
                    {
                        AllowableKeys.Add(Keycode.Minus);
                    }

                    if (maxDecimals > 0)
                    {
                        // Only a comma separator maps to the comma keys; every other separator
                        // enables only Period.
                        if (CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            allowableKeys.Add(Keycode.Comma);
                            allowableKeys.Add(Keycode.NumpadComma);
                        }
                        else
                        {
                            allowableKeys.Add(Keycode.Period);
                        }
                    }

                    FormsEditText editText = new FormsEditText(Context);
                    // The key listener limits typed characters to 0-9 plus the current UI
                    // culture's decimal separator.
                    editText.KeyListener = DigitsKeyListener.GetInstance("0123456789" + CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                    editText.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
                    editText.KeyPress += editText_KeyPress;
                    editText.AfterTextChanged += editText_AfterTextChanged;
                    editText.Focusable = true;
                    editText.Clickable = true;
                    editText.Tag = this;
                    editText.ImeOptions = ImeAction.Done;
                    editText.SetTextColor(Element.TextColor.ToAndroid());
                    if (!string.IsNullOrEmpty(e.NewElement.Placeholder))
                        editText.Hint = e.NewElement.Placeholder;
                    if (!string.IsNullOrEmpty(e.NewElement.Text))
                        editText.Text = e.NewElement.Text;

                    // SetNativeControl swaps this control in for the one the base renderer
                    // created, so the handlers attached above are the ones that fire.
                    SetNativeControl(editText);

                    // The listener receives this renderer's CheckIfFieldIsBlank and ApplyMask
                    // methods as delegates, so it works with this renderer's decimal and mask
                    // settings.
                    focusChangeListener = new FocusChangeListener()
                    {
                        MaxDecimals = maxDecimals,
                        Enabled = true,
                        MaskEnabled = applyMask,
                        CheckIfFieldIsBlank = CheckIfFieldIsBlank,
                        ApplyMask = ApplyMask,
                    };

                    editText.OnFocusChangeListener = focusChangeListener;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName == Entry.TextProperty.PropertyName)
                {
                    // Forms text is copied in only when it differs from the control's text and the
                    // control is not focused, so a binding update cannot overwrite what the user
                    // is typing. The difference check also stops a round trip with the
                    // SetValueFromRenderer call in AfterTextChanged.
                    if (Control.Text != Element.Text && !Control.IsFocused)
                    {
                        Control.Text = Element.Text;
                    }
                }
                else if (e.PropertyName == Entry.TextColorProperty.PropertyName)
                {
                    Control.SetTextColor(Element.TextColor.ToAndroid());
                }
                else if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
                {
                    Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
                }
                else
                {
                    // Text, text colour and background colour are handled above without calling
                    // the base renderer; every other property goes to the base.
                    base.OnElementPropertyChanged(sender, e);
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region Protected Methods

        protected void editText_KeyPress(object sender, Android.Views.View.KeyEventArgs e)
        {
            try
            {
                if (focusChangeListener != null)
                    focusChangeListener.Enabled = false;

                TextView _text = sender as TextView;

                // Enter computes the masked text immediately and assigns it through the
                // dispatcher. Handled stays false so Enter still reaches the control.
                if (_text != null && e.KeyCode == Keycode.Enter)
                {
                    var converted = ApplyMask(_text.Text);
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        try
                        {
                            _text.Text = converted;
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }

                    });
                    e.Handled = false;
                }
                else if (e.KeyCode == Keycode.Num0 && !allowZero && string.IsNullOrEmpty(_text.Text))
                {
                    // A 0 typed into an empty field is swallowed when zero is not allowed, so a
                    // value cannot start with a leading zero.
                    e.Handled = true;
                }
                else if (_text != null && AllowableKeys.Contains(e.KeyCode))
                {
                    e.Handled = false;
                    // With no decimals allowed, separator keys are rejected here as well.
                    if (maxDecimals == 0)
                    {
                        if (e.KeyCode == Keycode.Period)
                            e.Handled = true;
                        if (CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator == ","
                            && (e.KeyCode == Keycode.Comma || e.KeyCode == Keycode.NumpadComma))
                            e.Handled = true;
                    }
                    else if (maxDecimals > 0)
                    {
                        if (e.KeyCode == Keycode.Period)
                        {
                            if (_text.Text.Contains("."))
                                e.Handled = true;
                            // A separator is accepted only within maxDecimals characters of the
                            // end. For "12345" with 2 decimals, cursor position 1 is below 5 - 2 =
                            // 3 and is blocked, while position 3 gives "123.45".
                            if (_text.SelectionStart < _text.Text.Length - maxDecimals)
                                e.Handled = true;
                        }
                        else
                        {
                            if (CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator == ","
                                        && (e.KeyCode == Keycode.Comma || e.KeyCode == Keycode.NumpadComma))
                            {
                                if (_text.Text.Contains(","))
                                    e.Handled = true;
                                if (_text.SelectionStart < _text.Text.Length - maxDecimals)
                                    e.Handled = true;
                            }
                            else
                            {
                                if (e.KeyCode >= Keycode.Num0 && e.KeyCode <= Keycode.Num9)
                                {
                                    int pos = _text.Text.IndexOf(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                                    // Substring(pos) includes the separator itself. With 2
                                    // decimals, "1.23" gives length 3 and blocks another digit
                                    // after the separator, while "1.2" gives 2 and accepts one
                                    // more.
                                    if (_text.Text.IndexOf(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator) != -1
                                        && _text.SelectionStart > pos
                                        && _text.Text.Substring(pos).Length > maxDecimals)
                                        e.Handled = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Keys outside the whitelist are swallowed.
                    e.Handled = true;
                }

                return;
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
                return;
            }
            finally
            {
                // The finally block restores the listener after a normal return, an early return
                // or an exception.
                if (focusChangeListener != null)
                    focusChangeListener.Enabled = true;
            }
        }

        protected void editText_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            try
            {
                if (focusChangeListener != null)
                    focusChangeListener.Enabled = false;

                EditText _text = sender as EditText;
                string text = _text.Text;
                int pos = _text.SelectionStart;
                if (text.IndexOf('+') != -1) // Don't allow +
                {
                    _text.Text = text.Replace("+", "");
                    // After a sign is stripped the text is shorter, so the old cursor position is
                    // dropped and the cursor goes to the start.
                    pos = 0;
                }
                if (!allowNegative && text.IndexOf('-') != -1) // Don't allow - if not allowNegative
                {
                    _text.Text = text.Replace("-", "");
                    pos = 0;
                }
                if (text.IndexOf('.') != -1 && CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator == ",") // No periods allowed
                {
                    _text.Text = text.Replace(".", CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                }
                if (text.IndexOf(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator) != -1)
                {
                    int decimalSeparatorIndex = text.IndexOf(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                    // With too many decimals the extra digits are cut off, so with 2 allowed
                    // "1.234" becomes "1.23" and the cursor is kept within the new text.
                    if (text.Substring(decimalSeparatorIndex + 1).Length > maxDecimals)
                    {
                        _text.Text = text.Substring(0, decimalSeparatorIndex + 1 + maxDecimals);
                        pos = Math.Min(pos, _text.Text.Length);
                    }
                }

                // The cleaned text is pushed from the renderer side into the Forms Entry's Text
                // property.
                _text.SetSelection(pos, pos);
                ((IElementController)Element).SetValueFromRenderer(Entry.TextProperty, _text.Text);
                return;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return;
            }
            finally
            {
                if (focusChangeListener != null)
                    focusChangeListener.Enabled = true;
            }
        }

        private bool CheckIfFieldIsBlank(string text)
        {
            try
            {
                // The blank form is a zero, then the separator and maxDecimals zeros: "0.00" for 2
                // decimals with a period, or just "0" when no decimals are allowed.
                var blank = "0";
                if (maxDecimals > 0)
                    blank += CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                for (int i = 0; i < maxDecimals; i++)
                {
                    blank += "0";
                }

                // Because && binds tighter than ||, a text qualifies in two cases. Either it is
                // non-empty and not a partial zero (the separator alone, "0", or a text starting
                // "0." or ".0"), or it equals the blank form. It counts as blank only if DataField
                // also converts it to 0. With 2 decimals, "0.00" qualifies this way, while "0.5"
                // and "0.0" never do and are kept.
                if (!string.IsNullOrEmpty(text) &&
                    text != CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator &&
                     text != "0" &&
                     !text.StartsWith("0" + CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator) &&
                     !text.StartsWith(CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator + "0")
                    ||
                    text == blank)
                {
                    if (DataField.GetValue<double>(text) == 0)
                        return true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // A conversion failure is logged, and the field counts as not blank.
            return false;
        }

        private string ApplyMask(string text)
        {
            // With masking off, the text passes through unchanged.
            if (!applyMask)
                return text;

            var newText = text;

            try
            {
                double d = DataField.GetValue<double>(text);
                string decimalStr = "############0";
                // A period currency separator takes the custom-format path. With 2 decimals the
                // format is "############0.00", and the ";-" section repeats it for negatives, so
                // 3.5 gives "3.50" and -3.5 gives "-3.50".
                if (CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator == ".")
                {
                    for (int i = 1; i <= maxDecimals; i++)
                    {
                        if (i == 1)
                        {
                            decimalStr += CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator + "0";
                        }
                        else
                        {
                            decimalStr += "0";
                        }
                    }

                    newText = d.ToString(decimalStr + ";-" + decimalStr);
                }
                else
                {
                    // Other separators use the fixed-point F format in the current culture, so 3.5
                    // with 2 decimals becomes "3,50" under a comma culture. More than 7 decimals
                    // throws; the exception is logged below and the original text is returned.
                    switch (maxDecimals)
                    {
                        case 0:
                            newText = string.Format("{0:F0}", d);
                            break;
                        case 1:
                            newText = string.Format("{0:F1}", d);
                            break;
                        case 2:
                            newText = string.Format("{0:F2}", d);
                            break;
                        case 3:
                            newText = string.Format("{0:F3}", d);
                            break;
                        case 4:
                            newText = string.Format("{0:F4}", d);
                            break;
                        case 5:
                            newText = string.Format("{0:F5}", d);
                            break;
                        case 6:
                            newText = string.Format("{0:F6}", d);
                            break;
                        case 7:
                            newText = string.Format("{0:F7}", d);
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Cant handle {0} decimal places!", maxDecimals));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return newText;
        }

        #endregion

        /// <summary>
        /// The renderer reaches this listener only through its Enabled flag and the delegates set
        /// when it is created.
        /// </summary>
        private class FocusChangeListener : Java.Lang.Object, Android.Views.View.IOnFocusChangeListener
        {
            public int MaxDecimals { get; set; }
            public bool Enabled { get; set; }
            public bool MaskEnabled { get; set; }
            public Func<string, bool> CheckIfFieldIsBlank { get; set; }

            public Func<string, string> applyMask;
            /// <summary>
            /// The setter forwards the delegate to the timer. Field initializers run before
            /// object-initializer assignments, so the timer already exists when the renderer sets
            /// ApplyMask.
            /// </summary>
            public Func<string, string> ApplyMask
            {
                get
                {
                    return applyMask;
                }
                set
                {
                    applyMask = value;
                    if (countDownTimer != null)
                        countDownTimer.ApplyMask = value;
                }
            }

            /// <summary>
            /// One timer per listener, with 500 ms for both the duration and the tick interval, is
            /// reused on every focus loss.
            /// </summary>
            private UnfocusTimer countDownTimer = new UnfocusTimer(500, 500);

            public void OnFocusChange(Android.Views.View v, bool hasFocus)
            {
                try
                {
                    if (!Enabled)
                        return;

                    EditText _text = v as EditText;
                    if (_text != null)
                    {
                        if (hasFocus)
                        {
                            // On gaining focus, a value that reads as zero is cleared through the
                            // dispatcher, leaving an empty field to type in.
                            if (CheckIfFieldIsBlank(_text.Text))
                            {
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    try
                                    {
                                        _text.Text = "";
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }

                                });
                            }
                        }
                        else if (MaskEnabled)
                        {
                            // Cancel followed by Start restarts the 500 ms wait, so several focus
                            // losses within it lead to a single reformat.
                            countDownTimer.Cancel();
                            countDownTimer.Element = _text;
                            countDownTimer.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            /// <summary>
            /// This countdown does all its work in OnFinish; OnTick is left empty.
            /// </summary>
            private class UnfocusTimer : CountDownTimer
            {
                public EditText Element { get; set; }
                public Func<string, string> ApplyMask { get; set; }

                /// <summary>
                /// This handle constructor is used by the Xamarin.Android runtime when it wraps an
                /// existing Java instance.
                /// </summary>
                public UnfocusTimer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                { }

                public UnfocusTimer(long millisInFuture, long countDownInterval)
                    : base(millisInFuture, countDownInterval)
                { }

                public override void OnFinish()
                {
                    try
                    {
                        if (Element != null)
                        {
                            // If the field has regained focus, the timer restarts and checks again
                            // after another 500 ms instead of formatting text the user is editing.
                            if (!Element.HasFocus)
                            {
                                var converted = ApplyMask(Element.Text);
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    try
                                    {
                                        Element.Text = converted;
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }

                                });
                            }
                            else
                            {
                                Start();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }

                public override void OnTick(long millisUntilFinished)
                { }
            }
        }
    }
}
