/*
 * Rejects any edit that makes an Entry's text longer than MaxLength by putting back the text from
 * before the change.
 */
using Xamarin.Forms;

namespace Pelratia.Common.Behaviors
{
    public class EntryMaxLengthBahavior : Behavior<Entry>
    {
        /// <summary>
        /// Defaults to 0, in which case every non-empty text is rolled back.
        /// </summary>
        public int MaxLength { get; set; }

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.TextChanged -= OnEntryTextChanged;
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = (Entry)sender;

            // Example: with MaxLength 5, adding "f" to "abcde" gives "abcdef", which is replaced
            // by "abcde". Null text is let through.
            if (entry.Text != null && entry.Text.Length > MaxLength)
            {
                // Detaching around the write keeps the restore from triggering this handler again.
                entry.TextChanged -= OnEntryTextChanged;
                entry.Text = e.OldTextValue;
                entry.TextChanged += OnEntryTextChanged;
            }
        }
    }
}
