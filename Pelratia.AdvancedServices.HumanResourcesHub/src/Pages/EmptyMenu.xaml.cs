/*
 * A placeholder content view that only loads its markup; the menu page shows it whenever no menu
 * has been built.
 */
using Pelratia.AdvancedServices.HumanResourcesHub.ViewModel;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.HumanResourcesHub.Pages
{
    public partial class EmptyMenu : ContentView
    {
        public EmptyMenu()
        {
            InitializeComponent();
        }
    }
}
