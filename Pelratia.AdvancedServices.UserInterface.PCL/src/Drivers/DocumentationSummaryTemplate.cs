/*
 * Defines a Xamarin.Forms list cell whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentationSummaryTemplate : ViewCell
    {
        public DocumentationSummaryTemplate()
        {
            // Builds the cell's views from its XAML; skipping this leaves the cell empty.
            InitializeComponent();
        }
    }
}
