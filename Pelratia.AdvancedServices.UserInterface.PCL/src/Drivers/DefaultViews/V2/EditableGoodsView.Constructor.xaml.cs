using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	#region Pelratia Code

	/// <summary>
	/// Goods document XAML and code-behind
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditableGoodsView : ContentView
	{
		#region Constructors

		/// <summary>
		/// Sets the control
		/// </summary>
		public EditableGoodsView()
		{
            // Loads the compiled XAML and creates its named elements; they are null until this
            // runs, so it must come first.
            InitializeComponent();
		}

		#endregion
	}

	#endregion
}
