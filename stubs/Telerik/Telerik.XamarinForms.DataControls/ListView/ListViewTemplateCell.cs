// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell):
// the cell an item template of RadListView makes; RadListView shows its View for the item.
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls.ListView
{
    public class ListViewTemplateCell : ViewCell
    {
    }
}
