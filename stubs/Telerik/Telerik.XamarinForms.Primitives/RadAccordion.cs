// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Primitives.RadAccordion and
// AccordionItem): a column of expanders, in the order of its children.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public class RadAccordion : StackLayout
    {
        public RadAccordion()
        {
            Spacing = 0;
        }
    }

    public class AccordionItem : RadExpander
    {
    }
}
