// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.ListView descriptors):
// RadListView sorts its items by each PropertySortDescriptor in turn and groups them by each
// PropertyGroupDescriptor, reading the named property of the item.
using System;
using System.Reflection;
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls.ListView
{
    public enum SortOrder
    {
        Ascending,
        Descending
    }

    public abstract class SortDescriptorBase : BindableObject
    {
        public static readonly BindableProperty SortOrderProperty =
            BindableProperty.Create(nameof(SortOrder), typeof(SortOrder), typeof(SortDescriptorBase), SortOrder.Ascending);

        public SortOrder SortOrder
        {
            get { return (SortOrder)GetValue(SortOrderProperty); }
            set { SetValue(SortOrderProperty, value); }
        }

        internal abstract object ReadValue(object item);
    }

    public class PropertySortDescriptor : SortDescriptorBase
    {
        public static readonly BindableProperty PropertyNameProperty =
            BindableProperty.Create(nameof(PropertyName), typeof(string), typeof(PropertySortDescriptor), null);

        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        internal override object ReadValue(object item)
        {
            return PropertyReader.Read(item, PropertyName);
        }
    }

    public abstract class GroupDescriptorBase : BindableObject
    {
        public static readonly BindableProperty SortOrderProperty =
            BindableProperty.Create(nameof(SortOrder), typeof(SortOrder), typeof(GroupDescriptorBase), SortOrder.Ascending);

        public SortOrder SortOrder
        {
            get { return (SortOrder)GetValue(SortOrderProperty); }
            set { SetValue(SortOrderProperty, value); }
        }

        internal abstract object GetKey(object item);
    }

    public class PropertyGroupDescriptor : GroupDescriptorBase
    {
        public static readonly BindableProperty PropertyNameProperty =
            BindableProperty.Create(nameof(PropertyName), typeof(string), typeof(PropertyGroupDescriptor), null);

        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        internal override object GetKey(object item)
        {
            return PropertyReader.Read(item, PropertyName);
        }
    }

    internal static class PropertyReader
    {
        /// <summary>Reads a public property, or a dotted path of them, of an item; null where missing.</summary>
        public static object Read(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return item;

            object value = item;
            foreach (var name in path.Split('.'))
            {
                if (value == null)
                    return null;

                PropertyInfo property = value.GetType().GetRuntimeProperty(name);
                if (property == null)
                    return null;

                value = property.GetValue(value);
            }

            return value;
        }
    }

    /// <summary>The binding context of a group header: the group's key, its depth and its items.</summary>
    public class GroupHeaderContext
    {
        public GroupHeaderContext(object key, int level, System.Collections.Generic.IList<object> items)
        {
            Key = key;
            Level = level;
            Items = items;
        }

        public object Key { get; }

        public int Level { get; }

        public System.Collections.Generic.IList<object> Items { get; }

        /// <summary>A header bound to the context itself shows the group's key.</summary>
        public override string ToString()
        {
            return Key?.ToString() ?? "";
        }
    }
}
