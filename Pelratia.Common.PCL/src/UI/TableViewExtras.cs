/*
 * Declares an attached boolean RowSeperatorVisible property with static get and set accessors for
 * any BindableObject. The property is true by default and binds two-way by default.
 */
using System;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    [Obsolete("Don't think we use this. If you do you can work out how the attached property is supposed to work after we remove it in 2 weeks ha.")]
    public class TableViewExtras : BindableObject
	{
		public static bool GetRowSeperatorVisible(BindableObject element)
		{
			// The cast to bool holds on an element where the property was never set, because the
			// default is true.
			return (bool)element.GetValue(RowSeperatorVisibleProperty);
		}

		public static void SetRowSeperatorVisible(BindableObject element, bool value)
		{
			element.SetValue(RowSeperatorVisibleProperty, value);
		}

		public static readonly BindableProperty RowSeperatorVisibleProperty = BindableProperty.CreateAttached(
			propertyName: "RowSeperatorVisible",
			returnType: typeof(bool),
			declaringType: typeof(TableViewExtras),
			defaultValue: true,
			defaultBindingMode: BindingMode.TwoWay);

		private static void OnRowSeperatorVisibleChanged(BindableObject o, bool oldValue, bool newValue)
		{
			SetRowSeperatorVisible(o, newValue);
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();
		}
	}
}
