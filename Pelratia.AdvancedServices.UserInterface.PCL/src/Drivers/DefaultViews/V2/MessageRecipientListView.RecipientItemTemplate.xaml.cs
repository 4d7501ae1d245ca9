/*
 * Builds the row template for the recipient list. Each row is a tappable card holding a selection
 * tick and two labels, one for the name and one for the type. Tapping a card runs the list's
 * Select command with that row's item.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class MessageRecipientListView : ContentView {
		private DataTemplate CreateRecipientItemTemplate ()
		{
			// The factory runs once per row, so each row gets its own card, grid and labels.
			return new DataTemplate (() => {
				var card = new Card ();
				// The source is listViewUsers, so the path reads Select from the list's own
				// context rather than the row item.
				card.SetBinding (Card.TappedCommandProperty, new Binding ("BindingContext.Select", source: listViewUsers));
				// The "." path passes the whole row item to Select.
				card.SetBinding (Card.TappedCommandParameterProperty, new Binding ("."));

				var grid = new Grid {
					RowSpacing = 0d,
					ColumnSpacing = 0d
				};
				grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });

				var tick = new TickControl ();
				tick.SetBinding (TickControl.IsSelectedProperty, new Binding ("IsChecked"));
				Grid.SetColumn (tick, 0);
				Grid.SetRow (tick, 0);
				// Spanning both rows keeps the tick beside the name and the type.
				Grid.SetRowSpan (tick, 2);
				grid.Children.Add (tick);

				var nameLabel = new Label {
					Margin = new Thickness (10d, 10d, 10d, 0d),
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start,
					FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label))
				};
				Grid.SetRow (nameLabel, 0);
				Grid.SetColumn (nameLabel, 1);
				nameLabel.SetBinding (Label.TextProperty, new Binding ("Name"));
				grid.Children.Add (nameLabel);

				// The top margin is zero so that this label sits directly under the name.
				var typeLabel = new Label {
					Margin = new Thickness (15d, 0d, 10d, 10d),
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start,
					FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label))
				};
				Grid.SetRow (typeLabel, 1);
				Grid.SetColumn (typeLabel, 1);
				typeLabel.SetBinding (Label.TextProperty, new Binding ("Type"));
				grid.Children.Add (typeLabel);

				card.ContainerContent = grid;

				// The card is wrapped in a ListViewTemplateCell, the cell type used by the Telerik
				// list view.
				return new ListViewTemplateCell { View = card };
			});
		}
	}
}
