using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.UserInterface.Drivers.Resources.V1.Layouts;
using Pelratia.AdvancedServices.UserInterface.Drivers.Resources.V1.Images;
using Pelratia.AdvancedServices.UserInterface.Drivers.Resources.V1.Colours;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.UserInterface.Drivers.Utilities.V1;
using Pelratia.AdvancedServices.UserInterface.Resources.V1.Texts;
using Pelratia.AdvancedServices.UserInterface.Utilities.V1.Extensions;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AttachJobAttachmentView : ContentView
	{
		/// <summary>
		/// The layout lives in the paired XAML file, so this constructor must keep calling
		/// InitializeComponent.
		/// </summary>
		public AttachJobAttachmentView ()
		{
			// Named XAML elements stay null until this returns, so any setup that touches them
			// must come after it.
			InitializeComponent();
		}
	}
}
