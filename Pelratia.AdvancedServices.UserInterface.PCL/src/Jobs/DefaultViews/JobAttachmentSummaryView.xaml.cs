using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    /// <summary>
    /// The cabinets of a job as a plain list (the view JobAttachmentSummaryPage shows outside UI version 2).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentSummaryView : ContentView
    {
        public JobAttachmentSummaryView()
        {
            InitializeComponent();
        }
    }
}
