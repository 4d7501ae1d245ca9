using Pelratia.AdvancedServices.Torvelin;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ObjectModel;

using Telerik.XamarinForms.DataControls.ListView;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TorvelinConformanceView : ContentView
	{
		/// <summary>
		/// Needs a TorvelinConformanceModel binding context, whose commands the taps and Next call.
		/// </summary>
		public TorvelinConformanceView()
		{
			// Named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
