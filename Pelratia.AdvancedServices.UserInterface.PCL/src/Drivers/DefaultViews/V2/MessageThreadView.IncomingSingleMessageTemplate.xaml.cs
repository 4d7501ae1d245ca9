/*
 * Builds the visual tree for one incoming message in code. It is a two-column grid with the
 * author's name on top, the date and time stacked on the left, and the message text in a rounded
 * bubble on the right. The labels bind to paths on the item's binding context. Their colors come
 * from named dynamic resources, so theme changes apply while the view is shown. The date converter
 * is looked up by searching from this view up through its parents and then the application
 * resources.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessageThreadView : ContentView
	{
		public MessageThreadView ()
		{
			InitializeComponent ();
		}

		private object LoadIncomingMessageTemplate ()
		{
			var grid = new Grid
			{
				RowSpacing = 0d,
				ColumnSpacing = 0d,
				Margin = new Thickness (0d, 5d, 0d, 5d)
			};
			// The fixed 60-unit column holds the timestamp, and the star column gives the bubble
			// all remaining width. Both rows size to their content: row 0 holds the author and row
			// 1 the body.
			grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (60d) });
			grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1d, GridUnitType.Star) });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

			var authorLabel = new Label
			{
				Margin = new Thickness (5d, 0d, 0d, 0d),
				FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label))
			};
			authorLabel.SetBinding (Label.TextProperty, "Author.Name");
			authorLabel.SetDynamicResource (Label.TextColorProperty, "messageAuthorColor");
			Grid.SetColumn (authorLabel, 1);
			Grid.SetRow (authorLabel, 0);
			grid.Children.Add (authorLabel);

			var timestampLayout = new StackLayout
			{
				Spacing = 0d,
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			Grid.SetColumn (timestampLayout, 0);
			Grid.SetRow (timestampLayout, 1);

			// The lookup runs when this method is called. If the view has no parent yet, only its
			// own resources and the application's are searched. If the key is missing or the value
			// is not a converter, this is null and the bindings format the unconverted value.
			var dateConverter = FindResource ("UtcDateTimeConverter") as IValueConverter;

			var dateLabel = new Label
			{
				FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label)),
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			// Both labels bind the same timestamp and differ only in format string: this one shows
			// day/month/two-digit year, and the next shows 24-hour hours and minutes.
			dateLabel.SetBinding (Label.TextProperty, new Binding ("Data.TextTimestamp", BindingMode.Default, dateConverter, null, "{0:dd/MM/yy}"));
			dateLabel.SetDynamicResource (Label.TextColorProperty, "messageAuthorColor");
			timestampLayout.Children.Add (dateLabel);

			var timeLabel = new Label
			{
				FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label)),
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			timeLabel.SetBinding (Label.TextProperty, new Binding ("Data.TextTimestamp", BindingMode.Default, dateConverter, null, "{0:HH:mm}"));
			timeLabel.SetDynamicResource (Label.TextColorProperty, "messageAuthorColor");
			timestampLayout.Children.Add (timeLabel);

			grid.Children.Add (timestampLayout);

			// Start alignment makes the bubble fit its text against the left edge instead of
			// filling the star column.
			var bubble = new RadBorder
			{
				CornerRadius = new Thickness (7d),
				Margin = new Thickness (0d, 0d, 10d, 0d),
				HorizontalOptions = LayoutOptions.Start
			};
			bubble.SetDynamicResource (VisualElement.BackgroundColorProperty, "messageIncomingColor");
			Grid.SetColumn (bubble, 1);
			Grid.SetRow (bubble, 1);

			var bubbleLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Margin = new Thickness (20d, 5d, 20d, 5d)
			};

			var messageLabel = new HtmlLabel
			{
				TextType = TextType.Html,
				FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label))
			};
			messageLabel.SetBinding (Label.TextProperty, "Text");
			messageLabel.SetDynamicResource (Label.TextColorProperty, "messageIncomingTextColor");
			bubbleLayout.Children.Add (messageLabel);

			bubble.Content = bubbleLayout;
			grid.Children.Add (bubble);

			return grid;
		}

		private object FindResource (string key)
		{
			// The nearest resource wins. The first dictionary holding the key, walking Parent
			// links upward, is returned before the application is checked.
			Element element = this;
			while (element != null)
			{
				if (element is VisualElement visualElement
					&& visualElement.Resources != null
					&& visualElement.Resources.TryGetValue (key, out var value))
				{
					return value;
				}
				element = element.Parent;
			}

			if (Application.Current?.Resources != null
				&& Application.Current.Resources.TryGetValue (key, out var applicationValue))
			{
				return applicationValue;
			}

			return null;
		}
	}
}
