/*
 * Builds the menu page from its XAML, binds a MenuModel and sets two images from icon names.
 */
using Pelratia.AdvancedServices.BehaviourHub.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.BehaviourHub.Pages
{
    public partial class MenuPage : Pelratia.Common.UI.MenuPage
    {
        public MenuPage()
        {
            InitializeComponent();
            InitializeDataContext<MenuModel>();

            // This must follow InitializeComponent, which assigns the named XAML image fields.
            circleImage.Source = ToolBarIconHelper.GetName("behaviour");
            imageVia.Source = ToolBarIconHelper.GetName("via");
        }
    }
}
