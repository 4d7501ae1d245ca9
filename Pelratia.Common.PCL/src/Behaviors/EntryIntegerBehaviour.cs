/*
 * Keeps an Entry's text to a whole number. An emptied field becomes "0", and any edit that doesn't
 * parse as an int is rolled back to the previous text. The handler detaches itself while it
 * writes, so its own changes don't call it again.
 */
using Xamarin.Forms;

namespace Pelratia.Common.Behaviors
{
    /// <summary>
    /// Entry integer behaviour.
    /// </summary>
    public class EntryIntegerBehaviour : Behavior<Entry>
    {
        /// <summary>
        /// on attached to event.
        /// </summary>
        /// <param name="bindable">Bindable.</param>
        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
        }

        /// <summary>
        /// on detaching from event.
        /// </summary>
        /// <param name="bindable">Bindable.</param>
        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.TextChanged -= OnEntryTextChanged;
        }

        /// <summary>
        /// on entry text chnage.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            Entry entry = sender as Entry;

            // A null sender or one that isn't an Entry is ignored.
            if (entry == null) { return; }

            entry.TextChanged -= OnEntryTextChanged;

            try
            {
                if (string.IsNullOrEmpty(entry.Text))
                {
                    entry.Text = "0";
                }
                else
                {
                    int integerValue = 0;
                    // int.TryParse with the current culture accepts surrounding spaces and a
                    // leading sign, so "-5" is kept. "-", "1.5", "12a" and values beyond the int
                    // range all fail.
                    bool result = int.TryParse(entry.Text, out integerValue);

                    if (!result)
                    {
                        // Example: typing "a" after "12" gives "12a", which fails and is replaced
                        // by "12".
                        entry.Text = e.OldTextValue;
                    }
                }
            }
            catch { }

            // Reattached after the try block, so it comes back even when the write threw.
            entry.TextChanged += OnEntryTextChanged;
        }
    }
}
