/*
 * Pressing a button records its top and bottom Y in the page's RelativeButtonY and
 * RelativeButtonBottomY properties, and tapping outside the popover hides AttachPopover.
 */
using System;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base.Extensions;
using Pelratia.Base.Logging;
using Pelratia.Base.UI;
using Pelratia.Common.Extensions;
using Pelratia.Common.UI;
using Pelratia.Common.UI.IO;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AttachProofDocumentationPage : BasicPage
	{
		#region Methods

		private void Button_OnPressed(object sender, EventArgs e)
		{
			RelativeButtonY = ((VisualElement)sender).Y;
			// The bottom edge is the top Y plus the height, so a button at Y 100 that is 40 tall
			// gives 140; both values are relative to the button's parent.
			RelativeButtonBottomY = RelativeButtonY + ((VisualElement)sender).Height;
		}

		private void OutsideTapGestureRecognizer_OnTapped(object sender, EventArgs e)
		{
            // This only hides the popover and leaves the stored button positions unchanged.
            AttachPopover.IsVisible = false;
		}

        #endregion
    }
}
