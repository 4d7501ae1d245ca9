/*
 * Builds a recipient list view: the constructor loads the XAML-defined layout, and a template
 * factory creates one tappable card per recipient, showing a tick and a name. Tapping a card
 * passes that recipient item to the Select command on listViewGroups' binding context, so
 * selection is handled there rather than in the cell.
 */
#pragma warning disable

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{

	[global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	[global::Xamarin.Forms.Xaml.XamlFilePath("..\\..\\PCL\\Pelratia.AdvancedServices.UserInterface.PCL\\Drivers\\DefaultViews\\MessageRecipientListView.xaml")]
	public partial class MessageRecipientListView : global::Xamarin.Forms.ContentView
	{
		public MessageRecipientListView()
		{
			// Must run first so listViewGroups and other XAML-named fields are assigned before any
			// template that refers to them is built.
			InitializeComponent();
		}

		private global::Xamarin.Forms.DataTemplate CreateRecipientItemTemplate()
		{
			// The factory runs per realized item, so each item gets its own card, grid and
			// bindings.
			return new global::Xamarin.Forms.DataTemplate(() =>
			{
				var card = new global::Pelratia.Common.UI.Card();
				// The source is the list control, not the item, because Select sits on the
				// control's binding context, reached by the path BindingContext.Select.
				card.SetBinding(global::Pelratia.Common.UI.Card.TappedCommandProperty,
					new global::Xamarin.Forms.Binding("BindingContext.Select", source: listViewGroups));
				// The path "." binds the item itself, so Select receives the whole recipient
				// object.
				card.SetBinding(global::Pelratia.Common.UI.Card.TappedCommandParameterProperty,
					new global::Xamarin.Forms.Binding("."));

				var grid = new global::Xamarin.Forms.Grid
				{
					RowSpacing = 0d,
					ColumnSpacing = 0d
				};
				grid.RowDefinitions.Add(new global::Xamarin.Forms.RowDefinition { Height = global::Xamarin.Forms.GridLength.Auto });
				grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
				// The auto column fits the tick; the star column gives the name all remaining
				// width.
				grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(1d, global::Xamarin.Forms.GridUnitType.Star) });

				var tick = new global::Pelratia.Common.UI.TickControl();
				tick.SetBinding(global::Pelratia.Common.UI.TickControl.IsSelectedProperty, "IsChecked");
				global::Xamarin.Forms.Grid.SetColumn(tick, 0);
				global::Xamarin.Forms.Grid.SetRow(tick, 1);
				grid.Children.Add(tick);

				var nameLabel = new global::Xamarin.Forms.Label
				{
					VerticalOptions = global::Xamarin.Forms.LayoutOptions.Center,
					HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Start,
					Margin = new global::Xamarin.Forms.Thickness(10d, 10d, 10d, 10d),
					FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Medium, typeof(global::Xamarin.Forms.Label))
				};
				global::Xamarin.Forms.Grid.SetRow(nameLabel, 1);
				global::Xamarin.Forms.Grid.SetColumn(nameLabel, 1);
				nameLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, "Name");
				grid.Children.Add(nameLabel);

				card.ContainerContent = grid;

				// Telerik's list view takes item views wrapped in a ListViewTemplateCell.
				var cell = new global::Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell();
				cell.View = card;
				return cell;
			});
		}
	}
}
