using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentListView : ContentView
    {
        /// <summary>
        /// Initializes a new instance of the Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews.DocumentListView class.
        /// </summary>
        public DocumentListView()
        {
            // Builds the XAML tree. Named elements such as stackLoading and stackContent stay null
            // until this runs.
            this.InitializeComponent();
        }
    }
}
