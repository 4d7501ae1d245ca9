// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input.RadButton): a button.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input
{
    public class RadButton : Button
    {
    }
}
