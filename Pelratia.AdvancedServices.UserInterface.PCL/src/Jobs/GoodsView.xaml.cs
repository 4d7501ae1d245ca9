using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    /// <summary>
    /// The default view of GoodsPage: the job's goods lines (GoodsModel.GoodsCollection).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoodsView : ContentView
    {
        public GoodsView()
        {
            InitializeComponent();
        }
    }
}
