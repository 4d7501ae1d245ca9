/*
 * Builds, in code, a list cell that shows one item's load and job numbers, attachment count,
 * account name, three reference lines, and collection and delivery times and addresses. The
 * binding context is expected to expose Manifest and AttachmentCountString. The cell nests three
 * grids: an outer grid holds the detail block above a thin coloured bar, a detail grid holds the
 * number, account and reference lines, and an address grid holds collection and delivery.
 * CreateStyledLabel supplies most labels, so their look comes from resource keys rather than fixed
 * values. Every text is either a fixed caption or a binding path.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	public partial class AttachProofDocumentationView : ContentView
	{
		/// <summary>
		/// Links the label's Style to a resource key rather than to a resolved Style object, so the
		/// style is looked up in the enclosing resource dictionaries and re-applied whenever that
		/// keyed resource is replaced.
		/// </summary>
		private static Label CreateStyledLabel(string styleKey)
		{
			var label = new Label();
			label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
			return label;
		}

		/// <summary>
		/// Returns the ViewCell typed as object. Each call builds a new, independent tree of views,
		/// so no view is shared between cells.
		/// </summary>
		private static object LoadStatusChangeCell()
		{
			var cell = new ViewCell();

			// Row 0 takes all the height except the fixed 3-unit row 1, which holds the coloured
			// bottom bar added at the end.
			var outerGrid = new Grid { Padding = new Thickness(0) };
			outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			outerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			outerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });

			var detailGrid = new Grid { Padding = new Thickness(5) };
			Grid.SetRow(detailGrid, 0);
			// Column 2 is fixed at 44 and columns 0 and 1 share the rest in a 1:2 ratio. For
			// example, 300 units left over give 100 to the captions and 200 to the values.
			detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
			// The first six rows are fixed: two 20-unit lines for numbers and account, three
			// 15-unit reference lines and a 1-unit divider row. Row 6 is the only star row, so it
			// takes all remaining height whatever its factor.
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
			detailGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Star) });

			// Load number - job number
			var numbersLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
			// Sits in row 0, the default row since none is set, and spans columns 0 and 1.
			Grid.SetColumn(numbersLayout, 0);
			Grid.SetColumnSpan(numbersLayout, 2);

			var loadNumberLabel = CreateStyledLabel("labelMediumMainStyle");
			loadNumberLabel.SetBinding(Label.TextProperty, "Manifest.LoadNumber");
			loadNumberLabel.FontAttributes = FontAttributes.Bold;
			numbersLayout.Children.Add(loadNumberLabel);

			var separatorLabel = CreateStyledLabel("labelMediumMainStyle");
			separatorLabel.Text = "-";
			separatorLabel.FontAttributes = FontAttributes.Bold;
			numbersLayout.Children.Add(separatorLabel);

			var jobNumberLabel = CreateStyledLabel("labelMediumMainStyle");
			jobNumberLabel.SetBinding(Label.TextProperty, "Manifest.JobNumber");
			jobNumberLabel.FontAttributes = FontAttributes.Bold;
			numbersLayout.Children.Add(jobNumberLabel);

			detailGrid.Children.Add(numbersLayout);

			// Shares row 0 and column 1 with the numbers layout. Because it is added later it
			// draws over it, and end alignment keeps its text at the right edge, reaching into the
			// 44-unit column.
			var attachmentCountLabel = new Label();
			Grid.SetColumn(attachmentCountLabel, 1);
			Grid.SetColumnSpan(attachmentCountLabel, 2);
			// Only the text colour comes from a resource, so this label keeps the default label
			// style rather than one of the named styles.
			attachmentCountLabel.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
			attachmentCountLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
			attachmentCountLabel.HorizontalTextAlignment = TextAlignment.End;
			attachmentCountLabel.SetBinding(Label.TextProperty, "AttachmentCountString");
			detailGrid.Children.Add(attachmentCountLabel);

			var accountNameLabel = CreateStyledLabel("labelSmallAlternativeStyle");
			accountNameLabel.SetBinding(Label.TextProperty, "Manifest.AccountName");
			// Spans all three columns and truncates at the end, so a long account name stays on
			// its single 20-unit line.
			accountNameLabel.LineBreakMode = LineBreakMode.TailTruncation;
			Grid.SetRow(accountNameLabel, 1);
			Grid.SetColumn(accountNameLabel, 0);
			Grid.SetColumnSpan(accountNameLabel, 3);
			detailGrid.Children.Add(accountNameLabel);

			// Rows 2 to 4 each pair a fixed caption in column 0 with a bound value spanning
			// columns 1 and 2.
			var orderNumberCaption = CreateStyledLabel("labelSmallAlternativeStyle");
			orderNumberCaption.Text = "Order Number";
			Grid.SetRow(orderNumberCaption, 2);
			Grid.SetColumn(orderNumberCaption, 0);
			orderNumberCaption.LineBreakMode = LineBreakMode.TailTruncation;
			detailGrid.Children.Add(orderNumberCaption);

			var customerReferenceLabel = CreateStyledLabel("labelSmallMainStyle");
			customerReferenceLabel.SetBinding(Label.TextProperty, "Manifest.CustomerReference");
			Grid.SetRow(customerReferenceLabel, 2);
			Grid.SetColumn(customerReferenceLabel, 1);
			Grid.SetColumnSpan(customerReferenceLabel, 2);
			customerReferenceLabel.LineBreakMode = LineBreakMode.TailTruncation;
			detailGrid.Children.Add(customerReferenceLabel);

			var referenceOneCaption = CreateStyledLabel("labelSmallAlternativeStyle");
			referenceOneCaption.Text = "Ref 2";
			Grid.SetRow(referenceOneCaption, 3);
			Grid.SetColumn(referenceOneCaption, 0);
			referenceOneCaption.LineBreakMode = LineBreakMode.TailTruncation;
			detailGrid.Children.Add(referenceOneCaption);

			var referenceOneLabel = CreateStyledLabel("labelSmallMainStyle");
			referenceOneLabel.SetBinding(Label.TextProperty, "Manifest.ReferenceOne");
			Grid.SetRow(referenceOneLabel, 3);
			Grid.SetColumn(referenceOneLabel, 1);
			Grid.SetColumnSpan(referenceOneLabel, 2);
			referenceOneLabel.LineBreakMode = LineBreakMode.TailTruncation;
			detailGrid.Children.Add(referenceOneLabel);

			var referenceTwoCaption = CreateStyledLabel("labelSmallAlternativeStyle");
			referenceTwoCaption.Text = "Ref 3";
			Grid.SetRow(referenceTwoCaption, 4);
			Grid.SetColumn(referenceTwoCaption, 0);
			referenceTwoCaption.LineBreakMode = LineBreakMode.TailTruncation;
			detailGrid.Children.Add(referenceTwoCaption);

			var referenceTwoLabel = CreateStyledLabel("labelSmallMainStyle");
			referenceTwoLabel.SetBinding(Label.TextProperty, "Manifest.ReferenceTwo");
			Grid.SetRow(referenceTwoLabel, 4);
			Grid.SetColumn(referenceTwoLabel, 1);
			Grid.SetColumnSpan(referenceTwoLabel, 2);
			referenceTwoLabel.LineBreakMode = LineBreakMode.TailTruncation;
			detailGrid.Children.Add(referenceTwoLabel);

			// A 1-unit line in row 5 across all three columns, coloured from the accentColor
			// resource.
			var divider = new BoxView();
			divider.SetDynamicResource(BoxView.ColorProperty, "accentColor");
			Grid.SetRow(divider, 5);
			divider.HeightRequest = 1d;
			Grid.SetColumnSpan(divider, 3);
			detailGrid.Children.Add(divider);

			// Collection and delivery details
			var addressGrid = new Grid { RowSpacing = 0d };
			Grid.SetRow(addressGrid, 6);
			Grid.SetColumnSpan(addressGrid, 2);
			// Column 0 is a fixed 45 units for the From and To captions. The star column is the
			// only proportional one, so it takes the rest.
			addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
			addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
			addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
			addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

			var fromCaption = CreateStyledLabel("labelSmallAlternativeStyle");
			fromCaption.Text = "From";
			Grid.SetColumn(fromCaption, 0);
			addressGrid.Children.Add(fromCaption);

			var collectionDueLabel = CreateStyledLabel("labelSmallMainStyle");
			// The string format renders the due date as a two-digit day, a two-digit month, a
			// four-digit year, then 24-hour hours and minutes.
			collectionDueLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Collection.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}"));
			Grid.SetColumn(collectionDueLabel, 1);
			addressGrid.Children.Add(collectionDueLabel);

			var collectionAddressLabel = CreateStyledLabel("labelSmallMainStyle");
			// Address rows 1 and 3 span both columns, so each address uses the full width and is
			// cut to one line.
			collectionAddressLabel.SetBinding(Label.TextProperty, "Manifest.Collection.Address.Value");
			collectionAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
			Grid.SetRow(collectionAddressLabel, 1);
			Grid.SetColumnSpan(collectionAddressLabel, 2);
			addressGrid.Children.Add(collectionAddressLabel);

			var toCaption = CreateStyledLabel("labelSmallAlternativeStyle");
			toCaption.Text = "To";
			Grid.SetRow(toCaption, 2);
			Grid.SetColumn(toCaption, 0);
			addressGrid.Children.Add(toCaption);

			var deliveryDueLabel = CreateStyledLabel("labelSmallMainStyle");
			deliveryDueLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}"));
			Grid.SetRow(deliveryDueLabel, 2);
			Grid.SetColumn(deliveryDueLabel, 1);
			addressGrid.Children.Add(deliveryDueLabel);

			var deliveryAddressLabel = CreateStyledLabel("labelSmallMainStyle");
			deliveryAddressLabel.SetBinding(Label.TextProperty, "Manifest.Delivery.Address.Value");
			deliveryAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
			Grid.SetRow(deliveryAddressLabel, 3);
			Grid.SetColumnSpan(deliveryAddressLabel, 2);
			addressGrid.Children.Add(deliveryAddressLabel);

			detailGrid.Children.Add(addressGrid);
			// Each child's place comes from its attached Grid row and column values, so the order
			// of these Add calls only decides which overlapping child draws on top.
			outerGrid.Children.Add(detailGrid);

			var bottomBar = new BoxView();
			// Fills the 3-unit row 1 across the single column, giving each cell a bar in the
			// titleBarColor resource below its details.
			bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
			Grid.SetRow(bottomBar, 1);
			outerGrid.Children.Add(bottomBar);

			// The bindings set above resolve once the cell receives its binding context.
			cell.View = outerGrid;
			return cell;
		}
	}
}
