/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML; it adds no
 * behavior of its own.
 */
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdHocQuestionnaireSelectionView : ContentView
    {
	    public AdHocQuestionnaireSelectionView()
	    {
		    // Builds the elements declared in the XAML, so it must run before the view's content
		    // is used.
		    InitializeComponent();
	    }
    }
}
