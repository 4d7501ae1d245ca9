/*
 * Supplies the constructor for the partial SignaturesView, a Xamarin.Forms content view whose XAML
 * layout is compiled at build time because of the XamlCompilation attribute.
 */
using Pelratia.AdvancedServices.ClientPortal.ClientModels;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Reporting;
using Pelratia.AdvancedServices.Translate;
using Pelratia.AdvancedServices.UserInterface.Drivers.V2.Popups.Success;
using Pelratia.AdvancedServices.UserInterface.ModelConverters.Driver;
using Pelratia.AdvancedServices.UserInterface.ModelConverters.Extensions;
using Pelratia.AdvancedServices.UserInterface.Popups;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.ViewModels.ExceptionTypes;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.AdvancedServices.ViewModels.Reporting;
using Pelratia.Base.Exceptions;
using Telerik.XamarinForms.ConversationalUIControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SignaturesView : ContentView
	{
		/// <summary>
		/// Parameterless, so the view can be created directly from XAML markup as well as from
		/// code.
		/// </summary>
		public SignaturesView()
		{
			// Builds the elements declared in the matching XAML; named elements stay null until
			// this runs, so any setup added here must follow it.
			InitializeComponent();
		}
	}
}
