/*
 * A view that only holds a bindable IsExpanded flag, which is false by default.
 */
using System;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public class ExpanderButton : View
    {
        /// <summary>
        /// Because the default mode is TwoWay, a binding that sets no mode still writes changes
        /// back to its source.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create("IsExpanded", typeof (bool), typeof (ExpanderButton), default(Boolean), BindingMode.TwoWay);

        public bool IsExpanded
        {
            get { return (bool) GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
    }

}
