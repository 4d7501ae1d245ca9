/*
 * Shows a page holding a web view that loads one fixed address; the address is set in the base
 * page's initialization override rather than in the constructor.
 */
using Pelratia.Common.UI;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebPageViewer : BasicPage
	{
		public WebPageViewer()
		{
            InitializeComponent();
		}
        
        protected override void OnInitialize()
        {
            webViewControl.Source = "http://www.google.co.uk";
        }
	}
}
