// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.ItemStyle): the look of a
// list item; RadListView paints each item's background in it. Borders are drawn by no renderer.
// It is an Element so that the list can parent it and its dynamic resources resolve.
using Telerik.XamarinForms.Common;
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls
{
    public class ItemStyle : Element
    {
        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(ItemStyle), Color.Default);

        public static readonly BindableProperty BorderLocationProperty =
            BindableProperty.Create(nameof(BorderLocation), typeof(Location), typeof(ItemStyle), Location.Bottom);

        public Color BackgroundColor
        {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public Location BorderLocation
        {
            get { return (Location)GetValue(BorderLocationProperty); }
            set { SetValue(BorderLocationProperty, value); }
        }
    }
}
