using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    /// <summary>
    /// The documents of one cabinet as a plain list (the view JobAttachmentsForCabinetPage shows outside UI version 2; the page picks the row template from gridRoot's resources).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobsAttachmentsForCabinetView : ContentView
    {
        public JobsAttachmentsForCabinetView()
        {
            InitializeComponent();
        }
    }
}
