/*
 * Code-behind for a list cell whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentSummaryTemplate : ViewCell
    {
        public JobAttachmentSummaryTemplate()
        {
            // Builds the cell's views from the XAML, so named elements are only set after this
            // call.
            InitializeComponent();
        }
    }
}
