/*
 * Content view whose constructor just loads the layout declared in its compiled XAML.
 */
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentUploadView : ContentView
	{
        public JobAttachmentUploadView ()
		{
			// Without this call the XAML-declared controls are never created.
			InitializeComponent ();
		}
	}
}
