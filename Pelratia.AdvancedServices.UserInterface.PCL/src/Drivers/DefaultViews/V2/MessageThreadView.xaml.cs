/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageThreadView : ContentView
    {     
        #region Initialisation
        public MessageThreadView()
        {
            // Without this call the view shows none of its XAML content.
            InitializeComponent();
        }
        #endregion
    }
}   
