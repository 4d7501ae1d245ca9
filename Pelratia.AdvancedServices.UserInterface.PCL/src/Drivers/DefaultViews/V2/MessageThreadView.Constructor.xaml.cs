namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessageThreadView : ContentView
	{
		/// <summary>
		/// Initializes a new instance of class MessageThreadView.
		/// </summary>
		public MessageThreadView()
		{
			// Builds the child controls from the compiled markup; named elements are null until
			// this runs.
			InitializeComponent();
		}
	}
}
