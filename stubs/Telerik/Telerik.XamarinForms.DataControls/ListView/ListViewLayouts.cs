// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.ListView layouts): how
// RadListView places its items, in one line (ListViewLinearLayout) or in rows of SpanCount columns
// (ListViewGridLayout); ItemLength is an item's height (its width in a horizontal line).
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls.ListView
{
    public abstract class ListViewLayoutBase : BindableObject
    {
        public static readonly BindableProperty ItemLengthProperty =
            BindableProperty.Create(nameof(ItemLength), typeof(double), typeof(ListViewLayoutBase), -1d);

        public static readonly BindableProperty VerticalItemSpacingProperty =
            BindableProperty.Create(nameof(VerticalItemSpacing), typeof(double), typeof(ListViewLayoutBase), 0d);

        public static readonly BindableProperty HorizontalItemSpacingProperty =
            BindableProperty.Create(nameof(HorizontalItemSpacing), typeof(double), typeof(ListViewLayoutBase), 0d);

        public double ItemLength
        {
            get { return (double)GetValue(ItemLengthProperty); }
            set { SetValue(ItemLengthProperty, value); }
        }

        public double VerticalItemSpacing
        {
            get { return (double)GetValue(VerticalItemSpacingProperty); }
            set { SetValue(VerticalItemSpacingProperty, value); }
        }

        public double HorizontalItemSpacing
        {
            get { return (double)GetValue(HorizontalItemSpacingProperty); }
            set { SetValue(HorizontalItemSpacingProperty, value); }
        }

        internal void SetContext(object bindingContext)
        {
            SetInheritedBindingContext(this, bindingContext);
        }
    }

    public class ListViewLinearLayout : ListViewLayoutBase
    {
        public static readonly BindableProperty OrientationProperty =
            BindableProperty.Create(nameof(Orientation), typeof(StackOrientation), typeof(ListViewLinearLayout), StackOrientation.Vertical);

        public StackOrientation Orientation
        {
            get { return (StackOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
    }

    public class ListViewGridLayout : ListViewLayoutBase
    {
        public static readonly BindableProperty SpanCountProperty =
            BindableProperty.Create(nameof(SpanCount), typeof(int), typeof(ListViewGridLayout), 2);

        public int SpanCount
        {
            get { return (int)GetValue(SpanCountProperty); }
            set { SetValue(SpanCountProperty, value); }
        }
    }
}
