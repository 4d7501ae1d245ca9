/*
 * Formats a numeric Entry to a fixed number of decimal places, and clears a zero value when the
 * field gains focus. Attaching wires Completed, Focused and Unfocused as one group, and
 * TextChanged on its own. Completed and Unfocused rewrite the text through ApplyMask, and Focused
 * blanks a text that reads as zero. TextChanged removes itself on its first call and masks only if
 * the field was empty before. Each handler detaches the group while it rewrites the text and
 * reattaches it in finally, so a failed rewrite still leaves the group subscribed.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;

namespace Pelratia.Common.Behaviors
{
    /// <summary>
    /// Entry decimal behaviour.
    /// </summary>
    public class EntryDecimalBehaviour : Behavior<Entry>
    {
        /// <summary>
        /// Gets or sets the significant figures.
        /// </summary>
        /// <value>The significant figures.</value>
        public int SignificantFigures { get; set; }

        /// <summary>
        /// The group and TextChanged are subscribed separately because TextChanged's handler
        /// removes only itself and the other handlers remove only the group.
        /// </summary>
        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            SubscribeEvents(bindable);
            bindable.TextChanged += Bindable_TextChanged;
        }

        /// <summary>
        /// Unfocused is subscribed with Completed and Focused, and TextChanged is not removed on
        /// detach.
        /// </summary>
        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);
            UnsubscribeEvents(bindable);
        }

        /// <summary>
        /// Adds the three focus and completion handlers; UnsubscribeEvents removes exactly these
        /// three. Exceptions are logged, not rethrown.
        /// </summary>
        private void SubscribeEvents(Entry entry)
        {
            try
            {
                entry.Completed += Bindable_Completed;
                entry.Focused += Bindable_Focused;
                entry.Unfocused += Bindable_Unfocused;
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        private void UnsubscribeEvents(Entry entry)
        {
            try
            {
                entry.Completed -= Bindable_Completed;
                entry.Focused -= Bindable_Focused;
                entry.Unfocused -= Bindable_Unfocused;
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        private void Bindable_Focused(object sender, FocusEventArgs e)
        {
            Entry entry = null;

            if (sender is Entry)
            {
                try
                {
                    entry = (Entry)sender;
                    UnsubscribeEvents(entry);

                    // Builds the text ApplyMask produces for zero when the decimal separator is a
                    // point: SignificantFigures 2 gives "0.00", and 0 gives just "0".
                    var valueZerosMask = $"0";

                    if (SignificantFigures > 0)
                    {
                        valueZerosMask += ".";
                    }

                    for (int index = 0; index < SignificantFigures; index++)
                    {
                        valueZerosMask += "0";
                    }

                    // && binds tighter than ||, so this passes for any non-empty text other than
                    // "." that doesn't start with "0." or ".0", or for text equal to the zero
                    // pattern.
                    if (!string.IsNullOrEmpty(entry.Text) && entry.Text != "." && !entry.Text.StartsWith("0.") && !entry.Text.StartsWith(".0") || 
                        entry.Text == valueZerosMask)
                    {
                        // Only a value that reads as zero is cleared. With 2 figures, "0" and
                        // "0.00" become empty, "0.5" never gets here, and "7" fails this test and
                        // is kept.
                        if (entry.Text.GetValue<double>() == 0)
                        {
                            entry.Text = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    SubscribeEvents(entry);
                }
            }
        }

        private void Bindable_Unfocused(object sender, FocusEventArgs e)
        {
            Entry entry = null;

            if (sender is Entry)
            {
                try
                {
                    entry = (Entry)sender;
                    UnsubscribeEvents(entry);

                    ApplyMask(entry);
                }
                catch (Exception ex)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    SubscribeEvents(entry);
                }
            }
        }

        private void Bindable_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = null;

            if (sender is Entry)
            {
                try
                {
                    entry = (Entry)sender;
                    UnsubscribeEvents(entry);

                    // Removing itself first means this handler runs only for the first text change
                    // after attaching, and the ApplyMask write below cannot re-enter it.
                    entry.TextChanged -= Bindable_TextChanged;

                    // Masks only when the field was blank before this change, such as a first
                    // bound or typed value; a change from existing text is left as typed.
                    if (string.IsNullOrEmpty(e.OldTextValue))
                    {
                        ApplyMask(entry);
                    }
                }
                catch (Exception ex)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    // Only the focus and completion group is reattached; TextChanged stays
                    // removed.
                    SubscribeEvents(entry);
                }
            }
        }

        private void Bindable_Completed(object sender, EventArgs e)
        {
            Entry entry = null;

            if (sender is Entry)
            {
                try
                {
                    entry = (Entry)sender;
                    UnsubscribeEvents(entry);

                    ApplyMask(entry);
                }
                catch (Exception ex)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    SubscribeEvents(entry);
                }
            }
        }

        /// <summary>
        /// Rewrites the text as its number with exactly SignificantFigures decimals. A failure to
        /// read or format is logged and leaves the text unchanged.
        /// </summary>
        private void ApplyMask(Entry entry)
        {
            try
            {
                double dblVal = entry.Text.GetValue<double>();
                // The # placeholders print nothing on their own; the final 0 keeps one integer
                // digit, so 0.5 prints as "0.50" rather than ".50" with 2 figures.
                var mask = $"############0";

                // The first pass appends the point with one decimal digit, and each further pass
                // adds one 0: 3 gives "############0.000". With 0, no decimal part is added and
                // values round to whole numbers.
                for (int index = 1; index <= this.SignificantFigures; index++)
                {
                    if (index == 1)
                    {
                        mask += $".0";
                    }
                    else
                    {
                        mask += $"0";
                    }
                }
                            
                // There are two sections, positive then negative. The negative section has no
                // leading sign and adds a trailing minus, so -3.456 with 2 figures shows as
                // "3.46-". The separator comes from the current culture.
                entry.Text = dblVal.ToString($"{mask};{mask}-");
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }
    }
}
