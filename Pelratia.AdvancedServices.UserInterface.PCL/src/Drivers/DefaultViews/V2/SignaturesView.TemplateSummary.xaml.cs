using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	/// <summary>
	/// Bespoke Data Template for showing the signatures of a status change
	/// </summary>	
	public partial class SignaturesView : ContentView 
	{
	}
}
