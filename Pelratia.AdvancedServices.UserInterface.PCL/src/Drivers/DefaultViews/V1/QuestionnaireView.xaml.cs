/*
 * Compiled Xamarin.Forms XAML view whose code-behind only loads its markup.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionnaireView
    {
        public QuestionnaireView()
        {
            // Builds the elements declared in XAML; named fields stay null until this runs.
            InitializeComponent();
        }
    }
}
