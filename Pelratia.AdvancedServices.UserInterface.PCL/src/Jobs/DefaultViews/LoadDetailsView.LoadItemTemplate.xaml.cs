/*
 * Builds the list cell that shows one job's details: a card wrapping a three-column grid of
 * caption and value labels. LoadDetailsView only loads its compiled XAML, and the nested
 * LoadItemTemplate builds each cell entirely in code. Every value label is bound by property path
 * to the cell's binding context, so a cell shows whichever item the list assigns to it. Styles and
 * colours are looked up by dynamic resource key, so they follow any later change to those
 * resources.
 */
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoadDetailsView : ContentView
	{
		public LoadDetailsView()
		{
			// Builds the element tree declared in the paired XAML file; named elements from that
			// XAML are only usable after this call.
			InitializeComponent ();
		}

		/// <summary>
		/// Holds no state, so each call to LoadDataTemplate builds a fresh, independent view tree
		/// and no two cells share controls.
		/// </summary>
		private sealed class LoadItemTemplate
		{
			/// <summary>
			/// The declared return type is object, but the value is always a ListViewTemplateCell.
			/// Bindings are attached by path only and resolve once the list sets the cell's binding
			/// context; for example, an item whose CustomerReference is "A12" shows A12 in row 1,
			/// column 1.
			/// </summary>
			internal object LoadDataTemplate()
			{
				// Row spacing is zero, so vertical gaps come only from the label margins set
				// below.
				var grid = new Grid
				{
					RowSpacing = 0,
					Padding = new Thickness(5)
				};
				// Twelve Auto rows give row indices 0 to 11, and each row is sized to its tallest
				// child.
				for (int i = 0; i < 12; i++)
					grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				// Column 0 fits the widest caption, column 1 takes all remaining width, and column
				// 2 fits the status indicator.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

				// Header row: job number and status
				var jobNoCaption = new Label { Text = "Job No", Margin = new Thickness(0, 0, 0, 8), FontAttributes = FontAttributes.Bold };
				// A dynamic resource set directly on TextColor is a local value, so it overrides
				// any text colour supplied by the style applied on the next line.
				jobNoCaption.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
				jobNoCaption.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				Grid.SetColumn(jobNoCaption, 0);
				Grid.SetRow(jobNoCaption, 0);
				grid.Children.Add(jobNoCaption);

				var jobNoValue = new Label { Margin = new Thickness(0, 0, 0, 8), FontAttributes = FontAttributes.Bold };
				// Value labels set no Text of their own; their text comes only from the bound item
				// property.
				jobNoValue.SetBinding(Label.TextProperty, "Manpack3CodeJobNumberTrimmed");
				jobNoValue.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
				Grid.SetRow(jobNoValue, 0);
				Grid.SetColumn(jobNoValue, 1);
				grid.Children.Add(jobNoValue);

				// Start keeps the status panel at the top of row 0 instead of centring it when the
				// row is taller than the panel.
				var statusPanel = new StackLayout
				{
					VerticalOptions = LayoutOptions.Start,
					HorizontalOptions = LayoutOptions.Center,
					Orientation = StackOrientation.Horizontal
				};
				Grid.SetColumn(statusPanel, 2);
				Grid.SetRow(statusPanel, 0);

				var statusLabel = new Label
				{
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.End
				};
				// With this nested path, a null Status leaves the label empty instead of raising
				// an error; the same holds for the other dotted paths below.
				statusLabel.SetBinding(Label.TextProperty, "Status.Status");
				statusLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				statusPanel.Children.Add(statusLabel);

				// The border is 20 by 20 with a corner radius of 20, at least half its side, which
				// rounds it fully into a dot with a 2-unit black outline.
				var statusShape = new RadBorder
				{
					BorderColor = Color.Black,
					BorderThickness = new Thickness(2),
					CornerRadius = new Thickness(20),
					HeightRequest = 20,
					WidthRequest = 20
				};
				// The dot's fill colour comes from the item's job status details, so it changes
				// per item and whenever that bound value changes.
				statusShape.SetBinding(VisualElement.BackgroundColorProperty, "JobStatusDetails.ShapeBackgroundColor");
				statusPanel.Children.Add(statusShape);

				// The panel is added to the grid only after its children, and occupies column 2 of
				// row 0 as set above.
				grid.Children.Add(statusPanel);

				// Order number
				var orderNoCaption = new Label { Text = "Order No", Margin = new Thickness(10, 0, 0, 0) };
				// Captions after the job number get a left margin of 10, which indents them under
				// the header row.
				Grid.SetRow(orderNoCaption, 1);
				Grid.SetColumn(orderNoCaption, 0);
				orderNoCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(orderNoCaption);

				var orderNoValue = new Label();
				orderNoValue.SetBinding(Label.TextProperty, "CustomerReference");
				Grid.SetRow(orderNoValue, 1);
				Grid.SetColumn(orderNoValue, 1);
				orderNoValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(orderNoValue);

				// Status date
				var dateCaption = new Label { Text = "Date", Margin = new Thickness(10, 0, 0, 0) };
				Grid.SetRow(dateCaption, 2);
				Grid.SetColumn(dateCaption, 0);
				dateCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(dateCaption);

				var dateValue = new Label();
				dateValue.SetBinding(Label.TextProperty, "Status.MessageDateTimeString");
				Grid.SetRow(dateValue, 2);
				Grid.SetColumn(dateValue, 1);
				dateValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(dateValue);

				// Collection
				var collectionCaption = new Label { Text = "Collection", Margin = new Thickness(10, 10, 0, 0) };
				Grid.SetRow(collectionCaption, 4);
				Grid.SetColumn(collectionCaption, 0);
				collectionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(collectionCaption);

				var collectionDateValue = new Label { Margin = new Thickness(0, 10, 0, 0) };
				collectionDateValue.SetBinding(Label.TextProperty, "CollectionDateTimeString");
				Grid.SetRow(collectionDateValue, 4);
				Grid.SetColumn(collectionDateValue, 1);
				collectionDateValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(collectionDateValue);

				var collectionAddressValue = new Label();
				collectionAddressValue.SetBinding(Label.TextProperty, "CollectionAddress.Value");
				Grid.SetRow(collectionAddressValue, 5);
				Grid.SetColumn(collectionAddressValue, 1);
				// Spanning columns 1 and 2 lets a long address use the width under the status
				// indicator as well.
				Grid.SetColumnSpan(collectionAddressValue, 2);
				collectionAddressValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(collectionAddressValue);

				// Delivery
				var deliveryCaption = new Label { Text = "Delivery", Margin = new Thickness(10, 10, 0, 0) };
				Grid.SetRow(deliveryCaption, 6);
				Grid.SetColumn(deliveryCaption, 0);
				deliveryCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(deliveryCaption);

				var deliveryDateValue = new Label { Margin = new Thickness(0, 10, 0, 0) };
				deliveryDateValue.SetBinding(Label.TextProperty, "DeliveryDateTimeString");
				Grid.SetRow(deliveryDateValue, 6);
				Grid.SetColumn(deliveryDateValue, 1);
				deliveryDateValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(deliveryDateValue);

				var deliveryAddressValue = new Label();
				deliveryAddressValue.SetBinding(Label.TextProperty, "DeliveryAddress.Value");
				Grid.SetRow(deliveryAddressValue, 7);
				Grid.SetColumn(deliveryAddressValue, 1);
				Grid.SetColumnSpan(deliveryAddressValue, 2);
				deliveryAddressValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				// The bottom margin of 10 separates the delivery block from the vehicle row that
				// follows.
				deliveryAddressValue.Margin = new Thickness(0, 0, 0, 10);
				grid.Children.Add(deliveryAddressValue);

				// Vehicle
				var vehicleCaption = new Label { Text = "Vehicle", Margin = new Thickness(10, 0, 0, 0) };
				Grid.SetRow(vehicleCaption, 8);
				Grid.SetColumn(vehicleCaption, 0);
				vehicleCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(vehicleCaption);

				var vehicleValue = new Label();
				vehicleValue.SetBinding(Label.TextProperty, "VehicleRegistration");
				Grid.SetRow(vehicleValue, 8);
				Grid.SetColumn(vehicleValue, 1);
				vehicleValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(vehicleValue);

				// Trailer
				var trailerCaption = new Label { Text = "Trailer", Margin = new Thickness(10, 0, 0, 0) };
				Grid.SetRow(trailerCaption, 9);
				Grid.SetColumn(trailerCaption, 0);
				trailerCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(trailerCaption);

				var trailerValue = new Label();
				trailerValue.SetBinding(Label.TextProperty, "TrailerRegistration");
				Grid.SetRow(trailerValue, 9);
				Grid.SetColumn(trailerValue, 1);
				trailerValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(trailerValue);

				// Driver
				var driverCaption = new Label { Text = "Driver", Margin = new Thickness(10, 0, 0, 0) };
				Grid.SetRow(driverCaption, 10);
				Grid.SetColumn(driverCaption, 0);
				driverCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(driverCaption);

				var driverValue = new Label();
				driverValue.SetBinding(Label.TextProperty, "DriverCode");
				Grid.SetRow(driverValue, 10);
				Grid.SetColumn(driverValue, 1);
				driverValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(driverValue);

				// Status source
				var sourceCaption = new Label { Text = "Source", Margin = new Thickness(10, 10, 0, 0) };
				Grid.SetRow(sourceCaption, 11);
				Grid.SetColumn(sourceCaption, 0);
				sourceCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
				grid.Children.Add(sourceCaption);

				var sourceValue = new Label { Margin = new Thickness(0, 10, 0, 0) };
				sourceValue.SetBinding(Label.TextProperty, "Status.SourceDescription");
				Grid.SetRow(sourceValue, 11);
				Grid.SetColumn(sourceValue, 1);
				sourceValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				grid.Children.Add(sourceValue);

				// The grid becomes the card's content, and the card becomes the cell's view, so
				// the card is the outermost visual of each list item.
				var card = new Card { ContainerContent = grid };

				return new ListViewTemplateCell { View = card };
			}
		}
	}
}
