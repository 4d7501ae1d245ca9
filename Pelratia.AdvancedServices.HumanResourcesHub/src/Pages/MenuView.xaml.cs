using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.HumanResourcesHub.Pages
{
    /// <summary>
    /// The signed-in menu: header, today's summary, the entries (listViewMenu, which the menu page
    /// finds by name) and the synchronisation state.
    /// </summary>
    public partial class MenuView : ContentView
    {
        public MenuView()
        {
            InitializeComponent();
            imageRefresh.Source = ToolBarIconHelper.GetNameIgnoringThemeSettings("refresh");
        }

        /// <summary>
        /// The menu page wires the list it finds when it first creates its model. A view that
        /// RefreshMenu puts in place afterwards, under the same model, gets that model's entries and
        /// hands taps on to the page the same way.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();

            var page = Parent as Pelratia.Common.UI.MenuPage;
            var model = page?.BindingContext as IMenuBaseModel;
            if (model != null)
            {
                listViewMenu.ItemsSource = model.GroupedListItemCollection;
                listViewMenu.ItemTapped += (sender, e) =>
                {
                    var item = e.Item as ListItem;
                    if (item != null)
                    {
                        if (item.Disabled)
                        {
                            page.OnFeatureDisabledRequired();
                        }
                        else
                        {
                            page.OnNavigationRequired(item.Tag.ToString());
                        }
                    }
                };
            }
        }
    }
}
