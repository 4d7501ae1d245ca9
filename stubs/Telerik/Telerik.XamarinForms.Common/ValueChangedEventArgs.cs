// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Common): the old and new value of a
// control's changed value, e.g. a segmented control's selected index.
using System;

namespace Telerik.XamarinForms.Common
{
    public class ValueChangedEventArgs<T> : EventArgs
    {
        public ValueChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; }

        public T NewValue { get; }
    }
}
