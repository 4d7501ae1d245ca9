/*
 * Code-behind for a Xamarin.Forms view whose XAML layout is compiled at build time and loaded by
 * the constructor.
 */
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Questionnaires;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ResponseItemAttachmentsListpageView : ContentView {
		public ResponseItemAttachmentsListpageView () {
			// Named XAML elements stay null until this call returns.
			InitializeComponent ();
		}
	}
}
