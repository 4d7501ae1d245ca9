/*
 * Code-behind for a content view whose layout comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class TorvelinTermsAndConditionsView : ContentView
  {
    public TorvelinTermsAndConditionsView()
    {
      // Creates the children declared in the XAML; without this call the view stays empty.
      InitializeComponent();
    }
  }
}
