/*
 * Builds a signatures screen in code: a list choosing each row's template through a selector on
 * its bound items, with a footer button running the bound Close command.
 */
using System.Runtime.CompilerServices;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SignaturesView : ContentView
	{
		private ListView listViewItems;
		private Button buttonComplete;

		public SignaturesView()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			var languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];

			var resources = new ResourceDictionary();
			resources.Add("CollectionTemplate", new DataTemplate(CreateCollectionTemplate));
			resources.Add("DeliveryTemplate", new DataTemplate(CreateDeliveryTemplate));
			resources.Add("CollectionAndDriverTemplate", new DataTemplate(CreateCollectionAndDriverTemplate));
			resources.Add("DeliveryAndDriverTemplate", new DataTemplate(CreateDeliveryAndDriverTemplate));

			var signatureDataTemplateSelector = new SignatureDataTemplateSelector
			{
				CollectionTemplate = (DataTemplate)resources["CollectionTemplate"],
				DeliveryTemplate = (DataTemplate)resources["DeliveryTemplate"],
				CollectionAndDriverTemplate = (DataTemplate)resources["CollectionAndDriverTemplate"],
				DeliveryAndDriverTemplate = (DataTemplate)resources["DeliveryAndDriverTemplate"]
			};
			resources.Add("signatureDataTemplateSelector", signatureDataTemplateSelector);

			var backdropHeader = new Grid();
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			var jobLabel = new Label
			{
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				Margin = new Thickness(0, 0, 5, 0)
			};
			jobLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobDetailsJobLabel"));
			Grid.SetRow(jobLabel, 0);
			Grid.SetColumn(jobLabel, 0);
			jobLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
			backdropHeader.Children.Add(jobLabel);

			var jobSummaryLabel = new Label
			{
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				Margin = new Thickness(5, 0, 0, 0)
			};
			jobSummaryLabel.SetBinding(Label.TextProperty, "Manifest.JobAndStageSummary");
			Grid.SetRow(jobSummaryLabel, 0);
			Grid.SetColumn(jobSummaryLabel, 1);
			jobSummaryLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
			backdropHeader.Children.Add(jobSummaryLabel);

			var signaturesHeaderLabel = new Label
			{
				Margin = new Thickness(0, 5, 0, 0)
			};
			signaturesHeaderLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "SignaturesHeaderLabel"));
			Grid.SetRow(signaturesHeaderLabel, 1);
			Grid.SetColumn(signaturesHeaderLabel, 0);
			Grid.SetColumnSpan(signaturesHeaderLabel, 2);
			signaturesHeaderLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
			backdropHeader.Children.Add(signaturesHeaderLabel);

			resources.Add("backdropHeader", backdropHeader);
			Resources = resources;

			var layoutGrid = new Grid { RowSpacing = 0 };
			layoutGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			layoutGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			listViewItems = new ListView(ListViewCachingStrategy.RecycleElement)
			{
				StyleId = "listViewItems",
				HasUnevenRows = true,
				BackgroundColor = Color.Transparent
			};
			Grid.SetRow(listViewItems, 0);
			Grid.SetColumn(listViewItems, 0);
			listViewItems.SetBinding(ListView.ItemsSourceProperty, "SourceCollection");
			listViewItems.ItemTemplate = signatureDataTemplateSelector;
			listViewItems.SeparatorVisibility = SeparatorVisibility.None;
			layoutGrid.Children.Add(listViewItems);

			var footerGrid = new Grid();
			Grid.SetRow(footerGrid, 1);
			Grid.SetColumn(footerGrid, 0);
			footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
			footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			buttonComplete = new Button { StyleId = "buttonComplete" };
			buttonComplete.SetBinding(Button.CommandProperty, "Close");
			buttonComplete.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "SignaturesButtonLabel"));
			footerGrid.Children.Add(buttonComplete);

			layoutGrid.Children.Add(footerGrid);

			Content = layoutGrid;
		}
	}
}
