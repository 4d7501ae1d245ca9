/*
 * Builds a scrollable form in code, with each field bound by path to the view's binding context.
 * InitializeComponent stacks three field sections, then a signature pad and a close button, and
 * the static helpers create each bound control.
 */
using System.Xml.Serialization;
using Pelratia.Common;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	public partial class StatusHistoryDetailsView : ContentView
	{
		private SignaturePad signature;
		private StackLayout signatureLayout;
		private Button buttonClose;
		private Grid gridCloseSection;

		public StatusHistoryDetailsView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The signature wrapper's visibility follows the bound HasSignature value, and the close
		/// button runs the bound Navigate command.
		/// </summary>
		private void InitializeComponent()
		{
			StackLayout loadSection = CreateSection(
				CreateEntry("JobStatusHistory.LoadID"),
				CreateDatePicker("JobStatusHistory.LoadDate"),
				CreateEntry("JobStatusHistory.Status"),
				CreateEntry("JobStatusHistory.VehicleReg"),
				CreateEntry("JobStatusHistory.Notes1"),
				CreateEntry("JobStatusHistory.Notes2"),
				CreateEntry("JobStatusHistory.Notes3"));

			StackLayout conformanceSection = CreateSection(
				CreateEntry("JobStatusHistory.Conformance"),
				CreateEntry("JobStatusHistory.ConfReason"),
				CreateEntry("JobStatusHistory.CustomerInformed"),
				CreateEntry("JobStatusHistory.CustomerName"),
				CreateEntry("JobStatusHistory.ConfCustRef"),
				CreateEntry("JobStatusHistory.InformedBy"),
				CreateLabel("JobStatusHistory.InformedDateTime"),
				CreateEntry("JobStatusHistory.ConfOurRef"));

			StackLayout podSection = CreateSection(
				CreateEntry("JobStatusHistory.PodBy"),
				CreateEntry("JobStatusHistory.PodRef"),
				CreateEntry("JobStatusHistory.PodRef2"),
				CreateDatePicker("JobStatusHistory.PodDate"));

			this.signature = new SignaturePad();
			this.signatureLayout = new StackLayout();
			this.signatureLayout.Children.Add(this.signature);
			this.signatureLayout.SetBinding(VisualElement.IsVisibleProperty, "HasSignature");

			this.buttonClose = new Button();
			this.buttonClose.SetBinding(Button.CommandProperty, "Navigate");
			this.gridCloseSection = new Grid();
			this.gridCloseSection.Children.Add(this.buttonClose);

			StackLayout root = new StackLayout();
			root.Children.Add(loadSection);
			root.Children.Add(conformanceSection);
			root.Children.Add(podSection);
			root.Children.Add(this.signatureLayout);
			root.Children.Add(this.gridCloseSection);

			this.Content = new ScrollView { Content = root };
		}

		private static StackLayout CreateSection(params View[] views)
		{
			StackLayout section = new StackLayout();
			// Each section binds its width to the same RequestedItemWidth, so all sections match.
			section.SetBinding(VisualElement.WidthRequestProperty, "RequestedItemWidth");
			foreach (View view in views)
			{
				section.Children.Add(view);
			}
			return section;
		}

		private static Entry CreateEntry(string path)
		{
			Entry entry = new Entry();
			entry.SetBinding(Entry.TextProperty, path);
			return entry;
		}

		private static DatePicker CreateDatePicker(string path)
		{
			DatePicker datePicker = new DatePicker();
			datePicker.SetBinding(DatePicker.DateProperty, path);
			return datePicker;
		}

		private static Label CreateLabel(string path)
		{
			Label label = new Label();
			label.SetBinding(Label.TextProperty, path);
			return label;
		}
	}
}
