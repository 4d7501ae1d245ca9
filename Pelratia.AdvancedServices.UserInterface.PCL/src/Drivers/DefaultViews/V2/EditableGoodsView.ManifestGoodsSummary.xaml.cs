using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    /// <summary>
    /// A View in order to EDIT a list of <see cref="Pelratia.AdvancedServices.Drivers.ManifestGoods"/> objects.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
    }
}
