/*
 * Code-behind for a Xamarin.Forms page whose content is declared in XAML.
 */
using Xamarin.Forms;

namespace Pelratia.Common.Styles
{
  public partial class Styles : ContentPage
  {
    public Styles()
    {
      // Builds the page from its XAML markup.
      InitializeComponent();
    }
  }
}
