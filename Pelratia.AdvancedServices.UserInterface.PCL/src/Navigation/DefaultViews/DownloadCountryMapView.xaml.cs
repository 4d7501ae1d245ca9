/*
 * Pairs a compiled XAML content view, built only by InitializeComponent, with a template selector
 * that picks one of two settable templates for each bound item, based on whether the item is a
 * MapPackageWrapper with children.
 */
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.UserInterface.Navigation;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownloadCountryMapView : ContentView
    {
        public DownloadCountryMapView()
        {
            InitializeComponent();
        }
    }
}

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{
    public class MapDownloadTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ParentTemplate { get; set; }
        public DataTemplate ChildTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var myMapPackageWrapper = item as MapPackageWrapper;
            // Items that aren't a MapPackageWrapper, or whose Children is null or empty, get
            // ChildTemplate; a wrapper with 3 children gets ParentTemplate.
            if (myMapPackageWrapper != null && myMapPackageWrapper.Children != null && myMapPackageWrapper.Children.Count > 0)
            {
                return ParentTemplate;
            }
            else
              return ChildTemplate;
        }
    }
}
