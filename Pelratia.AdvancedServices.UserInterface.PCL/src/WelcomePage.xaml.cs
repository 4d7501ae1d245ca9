/*
 * Welcome page with its XAML compiled ahead of time; its constructor builds the layout, then
 * applies the platform environment's theme.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WelcomePage : ContentPage
	{
		public WelcomePage()
		{
			InitializeComponent();
            // Runs after InitializeComponent; needs a registered IPelratiaEnvironment
            // implementation.
            DependencyService.Get<Base.IPelratiaEnvironment>().ApplyTheme();
        }
	}
}
