/*
 * Builds in code the card that a Telerik list view shows for each pending arrival. The card has a
 * coloured bar down the left, a bold address and customer reference, caption and value rows, and a
 * nested ETA grid. Tapping a card runs the list view model's SelectJob command with the item
 * itself. Static helpers make the caption labels, bound value labels and separators, and place
 * each view in a grid cell. Colours and styles come from dynamic resources, so the cards follow
 * resource changes at runtime.
 */
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ArrivalsBoardView : ContentView
	{
		// Item template of the pending arrivals list: one card per ArrivalsBoardItem.
		private DataTemplate CreatePendingJobTemplate ()
		{
			// The factory builds a new control tree each time the template is instantiated, so
			// cells never share views.
			return new DataTemplate (() =>
			{
				var card = new Card { Padding = new Thickness (0) };
				// The card's own binding context is the item, so the command is reached through
				// the list view's binding context instead; the list view field is read when the
				// factory runs.
				card.SetBinding (Card.TappedCommandProperty, new Binding ("BindingContext.SelectJob", source: arrivalsBoardPendingListView));
				// The path "." passes the bound item itself as the command parameter.
				card.SetBinding (Card.TappedCommandParameterProperty, new Binding ("."));

				var grid = new Grid
				{
					RowSpacing = 0,
					Padding = new Thickness (0, 0, 10, 0)
				};
				// The columns are 20 units for the status bar, 120 for captions, and the remaining
				// width for values.
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (20) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (120) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (5, GridUnitType.Star) });
				// The eight rows are a 20-unit heading, a 1-unit separator, four 16-unit detail
				// rows, another separator and a 32-unit ETA block, 118 units in all.
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (20) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (16) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (16) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (16) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (16) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (32) });

				var statusBar = new BoxView ();
				statusBar.SetBinding (BoxView.ColorProperty, new Binding ("BackgroundColor"));
				Grid.SetColumn (statusBar, 0);
				// A span of 8 stretches the bar over every row, so its bound colour marks the
				// whole card.
				Grid.SetRowSpan (statusBar, 8);
				grid.Children.Add (statusBar);

				var address = CreateValueLabel ("DisplayAddress.AddressLine1", false);
				address.FontAttributes = FontAttributes.Bold;
				// The address spans both content columns and shares row 0 with the customer
				// reference, which sits at the end of column 2.
				Place (grid, address, 1, 0, 2);

				var customerReference = CreateValueLabel ("Job.CustomerReference", true);
				customerReference.FontAttributes = FontAttributes.Bold;
				Place (grid, customerReference, 2, 0);

				Place (grid, CreateSeparator (), 1, 1, 2);

				Place (grid, CreateCaptionLabel ("Area"), 1, 2);
				Place (grid, CreateValueLabel ("AreaDescription", true), 2, 2);

				Place (grid, CreateCaptionLabel ("Postcode"), 1, 3);
				Place (grid, CreateValueLabel ("DisplayAddress.Postcode", true), 2, 3);

				Place (grid, CreateCaptionLabel ("Vehicle"), 1, 4);
				Place (grid, CreateValueLabel ("Vehicle", true), 2, 4);

				Place (grid, CreateCaptionLabel ("Job Time"), 1, 5);
				Place (grid, CreateValueLabel ("JobTime", true), 2, 5);

				Place (grid, CreateSeparator (), 1, 6, 2);

				var etaGrid = new Grid
				{
					RowSpacing = 0,
					ColumnSpacing = 3,
					Padding = new Thickness (0, 0, 0, 2)
				};
				etaGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (16) });
				etaGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (16) });
				// The middle star column stays empty, pushing the 55-unit value column to the
				// right edge.
				etaGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (50) });
				etaGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (5, GridUnitType.Star) });
				etaGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (55) });

				Place (etaGrid, CreateCaptionLabel ("Planned"), 0, 0);
				Place (etaGrid, CreateValueLabel ("PlannedETAView", true), 2, 0);
				Place (etaGrid, CreateCaptionLabel ("ETA"), 0, 1);
				Place (etaGrid, CreateValueLabel ("AdjustedETAView", true), 2, 1);

				// The two 16-unit rows of the nested grid fill the 32-unit last row.
				Place (grid, etaGrid, 1, 7, 2);

				card.ContainerContent = grid;

				// The Telerik list needs its own cell type, so the card is wrapped as the cell's
				// view.
				return new ListViewTemplateCell { View = card };
			});
		}

		private static Label CreateCaptionLabel (string text)
		{
			var label = new Label { Text = text };
			// The colour is applied on the label itself, so it takes precedence over any text
			// colour in the style.
			label.SetDynamicResource (Label.TextColorProperty, "textAlternativeColor");
			label.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			return label;
		}

		private static Label CreateValueLabel (string path, bool alignEnd)
		{
			var label = new Label ();
			// The path resolves against the list item, and dotted paths such as
			// "DisplayAddress.Postcode" walk nested properties.
			label.SetBinding (Label.TextProperty, new Binding (path));
			label.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			if (alignEnd)
				label.HorizontalTextAlignment = TextAlignment.End;
			return label;
		}

		private static BoxView CreateSeparator ()
		{
			// A height of 1 matches the 1-unit separator rows.
			var separator = new BoxView { HeightRequest = 1 };
			separator.SetDynamicResource (BoxView.ColorProperty, "accentColor");
			return separator;
		}

		private static void Place (Grid grid, View view, int column, int row, int columnSpan = 1)
		{
			Grid.SetColumn (view, column);
			Grid.SetRow (view, row);
			// A span of 1 or less leaves the grid's default span of 1.
			if (columnSpan > 1)
				Grid.SetColumnSpan (view, columnSpan);
			grid.Children.Add (view);
		}
	}
}
