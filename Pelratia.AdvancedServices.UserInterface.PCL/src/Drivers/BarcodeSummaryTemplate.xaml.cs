/*
 * Defines a Xamarin.Forms list cell whose content comes from its paired XAML, which the attribute
 * compiles at build time.
 */
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
   [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
   public partial class BarcodeSummaryTemplate : Xamarin.Forms.ViewCell
   {
      public BarcodeSummaryTemplate()
      {
         // Builds the views declared in the XAML, so it must run before any code uses named
         // elements.
         InitializeComponent();
      }
   }
}
