// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.ListView.ListViewItemStyle
// and ListViewGroupStyle): the look of RadListView's items and group headers.
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls.ListView
{
    public class ListViewItemStyle : ItemStyle
    {
        public static readonly BindableProperty TextCellTextColorProperty =
            BindableProperty.Create(nameof(TextCellTextColor), typeof(Color), typeof(ListViewItemStyle), Color.Default);

        public Color TextCellTextColor
        {
            get { return (Color)GetValue(TextCellTextColorProperty); }
            set { SetValue(TextCellTextColorProperty, value); }
        }
    }

    public class ListViewGroupStyle : ItemStyle
    {
        /// <summary>
        /// This stub keeps the border color and width but never draws them, unlike Telerik's group
        /// headers.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(ListViewGroupStyle), Color.Default);

        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(ListViewGroupStyle), 0d);

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public double BorderWidth
        {
            get { return (double)GetValue(BorderWidthProperty); }
            set { SetValue(BorderWidthProperty, value); }
        }
    }
}
