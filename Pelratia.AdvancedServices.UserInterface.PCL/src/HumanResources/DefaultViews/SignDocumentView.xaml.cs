/*
 * Code-behind for a Xamarin.Forms view whose layout comes from compiled XAML; the class only loads
 * that markup.
 */
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Base.UI;
using Pelratia.Common.Converters;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    // XAML OPTIMISE
    public partial class SignDocumentView : ContentView
    {

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public SignDocumentView()
        {
            // Named XAML elements stay null until this call, so later constructor code using them
            // must follow it.
            this.InitializeComponent();
        }

    }
}
