/*
 * Code-behind for a ContentView whose layout is compiled from XAML, with private fields typed for
 * a grid, image buttons, a tap area, a list and a label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AttachJobAttachmentView : ContentView
	{
		private Grid gridLayout;
		private SmallImageButton buttonLeftNavigate;
		private BoxView boxViewTap;
		private SmallImageButton buttonRightNavigate;
		private ListView listViewItems;
		private Label labelPendingUploads;
		private SmallImageButton buttonDelete;
		private SmallImageButton buttonGetImage;

		public AttachJobAttachmentView ()
		{
			// Builds the view's content from its XAML; this must run before any of that content is
			// used.
			InitializeComponent();
		}
	}
}
