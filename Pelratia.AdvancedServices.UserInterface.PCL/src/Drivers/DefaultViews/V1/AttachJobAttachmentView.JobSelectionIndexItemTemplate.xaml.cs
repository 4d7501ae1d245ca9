/*
 * Builds one row of a job selection list in code. The row is a ViewCell holding a grid that shows
 * the load and job numbers, an attachment count, the account name, three caption/value reference
 * rows, a divider, and collection and delivery dates with addresses, above a thin coloured bar.
 * All job data comes from bindings that resolve against the cell's BindingContext, so the method
 * only builds the layout and the values appear once an item is assigned. Styles and colours are
 * looked up by resource key as dynamic resources, so they follow later changes to those keys.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	public partial class AttachJobAttachmentView : ContentView
	{
		private sealed partial class JobSelectionIndexItemTemplate
		{
			/// <summary>
			/// Builds a new, separate ViewCell tree on every call, so no view is shared between
			/// rows. The declared return type is object, but the value returned is always that
			/// ViewCell.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var cell = new ViewCell();

				// The outer grid has one full-width column. Row 0 takes all remaining height for
				// the content, and row 1 is a fixed 3 units for the bottom bar. Padding is zero so
				// the bar reaches the cell edges.
				var rootGrid = new Grid { Padding = new Thickness(0) };
				rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
				rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });

				// The content columns are split 1:2 after a fixed 44-unit third column. For
				// example, at 344 wide, the 5-unit padding leaves 334, and taking away 44 leaves
				// 290, so the columns come out at about 96.7, 193.3 and 44. The rows are 20, 20,
				// 15, 15 and 15, then a 1-unit divider row, then one star row for the address
				// block. Since that is the only star row, its weight of 20 acts the same as 1.
				var contentGrid = new Grid { Padding = new Thickness(5) };
				Grid.SetRow(contentGrid, 0);
				contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
				contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Star) });

				// No row is set, so the header sits in row 0 and spans the first two columns.
				var header = new StackLayout { Orientation = StackOrientation.Horizontal };
				Grid.SetColumn(header, 0);
				Grid.SetColumnSpan(header, 2);

				var loadNumberLabel = new Label();
				loadNumberLabel.SetBinding(Label.TextProperty, "Manifest.LoadNumber");
				loadNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				loadNumberLabel.FontAttributes = FontAttributes.Bold;
				header.Children.Add(loadNumberLabel);

				var separatorLabel = new Label { Text = "-" };
				separatorLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				separatorLabel.FontAttributes = FontAttributes.Bold;
				header.Children.Add(separatorLabel);

				var jobNumberLabel = new Label();
				jobNumberLabel.SetBinding(Label.TextProperty, "Manifest.JobNumber");
				jobNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				jobNumberLabel.FontAttributes = FontAttributes.Bold;
				header.Children.Add(jobNumberLabel);

				contentGrid.Children.Add(header);

				// This label also sits in row 0, covering columns 1 and 2, so it overlaps the
				// header in column 1. End alignment pins the count to the right edge while the
				// header grows from the left.
				var attachmentCountLabel = new Label();
				Grid.SetColumn(attachmentCountLabel, 1);
				Grid.SetColumnSpan(attachmentCountLabel, 2);
				attachmentCountLabel.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
				attachmentCountLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
				attachmentCountLabel.HorizontalTextAlignment = TextAlignment.End;
				attachmentCountLabel.SetBinding(Label.TextProperty, "JobAttachmentCountString");
				contentGrid.Children.Add(attachmentCountLabel);

				// The account name spans all three columns in row 1. Tail truncation keeps it on
				// one line inside the 20-unit row.
				var accountNameLabel = new Label();
				accountNameLabel.SetBinding(Label.TextProperty, "Manifest.AccountName");
				accountNameLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				accountNameLabel.LineBreakMode = LineBreakMode.TailTruncation;
				Grid.SetRow(accountNameLabel, 1);
				Grid.SetColumn(accountNameLabel, 0);
				Grid.SetColumnSpan(accountNameLabel, 3);
				contentGrid.Children.Add(accountNameLabel);

				// Rows 2 to 4 repeat one pattern: a fixed caption in column 0 in the alternative
				// style, and a bound value across columns 1 and 2 in the main style. Both are
				// truncated to fit their 15-unit rows.
				var orderNumberCaption = new Label { Text = "Order Number" };
				Grid.SetRow(orderNumberCaption, 2);
				Grid.SetColumn(orderNumberCaption, 0);
				orderNumberCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				orderNumberCaption.LineBreakMode = LineBreakMode.TailTruncation;
				contentGrid.Children.Add(orderNumberCaption);

				var customerReferenceLabel = new Label();
				customerReferenceLabel.SetBinding(Label.TextProperty, "Manifest.CustomerReference");
				Grid.SetRow(customerReferenceLabel, 2);
				Grid.SetColumn(customerReferenceLabel, 1);
				Grid.SetColumnSpan(customerReferenceLabel, 2);
				customerReferenceLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				customerReferenceLabel.LineBreakMode = LineBreakMode.TailTruncation;
				contentGrid.Children.Add(customerReferenceLabel);

				var referenceOneCaption = new Label { Text = "Ref 2" };
				Grid.SetRow(referenceOneCaption, 3);
				Grid.SetColumn(referenceOneCaption, 0);
				referenceOneCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				referenceOneCaption.LineBreakMode = LineBreakMode.TailTruncation;
				contentGrid.Children.Add(referenceOneCaption);

				var referenceOneLabel = new Label();
				referenceOneLabel.SetBinding(Label.TextProperty, "Manifest.ReferenceOne");
				Grid.SetRow(referenceOneLabel, 3);
				Grid.SetColumn(referenceOneLabel, 1);
				Grid.SetColumnSpan(referenceOneLabel, 2);
				referenceOneLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				referenceOneLabel.LineBreakMode = LineBreakMode.TailTruncation;
				contentGrid.Children.Add(referenceOneLabel);

				var referenceTwoCaption = new Label { Text = "Ref 3" };
				Grid.SetRow(referenceTwoCaption, 4);
				Grid.SetColumn(referenceTwoCaption, 0);
				referenceTwoCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				referenceTwoCaption.LineBreakMode = LineBreakMode.TailTruncation;
				contentGrid.Children.Add(referenceTwoCaption);

				var referenceTwoLabel = new Label();
				referenceTwoLabel.SetBinding(Label.TextProperty, "Manifest.ReferenceTwo");
				Grid.SetRow(referenceTwoLabel, 4);
				Grid.SetColumn(referenceTwoLabel, 1);
				Grid.SetColumnSpan(referenceTwoLabel, 2);
				referenceTwoLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				referenceTwoLabel.LineBreakMode = LineBreakMode.TailTruncation;
				contentGrid.Children.Add(referenceTwoLabel);

				// The divider fills the 1-unit row 5 across all three columns. Its HeightRequest
				// matches that row height.
				var divider = new BoxView();
				divider.SetDynamicResource(BoxView.ColorProperty, "accentColor");
				Grid.SetRow(divider, 5);
				divider.HeightRequest = 1;
				Grid.SetColumnSpan(divider, 3);
				contentGrid.Children.Add(divider);

				// The address block fills the star row 6 but spans only columns 0 and 1, which
				// keeps the 44-unit column clear. It has a fixed 45-unit caption column and four
				// 20-unit rows, and zero row spacing keeps its height at exactly 80.
				var addressGrid = new Grid { RowSpacing = 0 };
				Grid.SetRow(addressGrid, 6);
				Grid.SetColumnSpan(addressGrid, 2);
				addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
				addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
				addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

				var fromCaption = new Label { Text = "From" };
				fromCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetColumn(fromCaption, 0);
				addressGrid.Children.Add(fromCaption);

				var collectionDueLabel = new Label();
				// The due date is formatted as a two-digit day, month and four-digit year, then
				// 24-hour hours and minutes. In .NET custom formats the "/" is replaced by the
				// current culture's date separator.
				collectionDueLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Collection.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}"));
				collectionDueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				Grid.SetColumn(collectionDueLabel, 1);
				addressGrid.Children.Add(collectionDueLabel);

				// The collection address goes on its own row, under the From caption and date,
				// spanning both columns.
				var collectionAddressLabel = new Label();
				collectionAddressLabel.SetBinding(Label.TextProperty, "Manifest.Collection.Address.Value");
				collectionAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				collectionAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
				Grid.SetRow(collectionAddressLabel, 1);
				Grid.SetColumnSpan(collectionAddressLabel, 2);
				addressGrid.Children.Add(collectionAddressLabel);

				// The delivery half mirrors the collection half: the caption and date go in row 2,
				// and the address spans row 3.
				var toCaption = new Label { Text = "To" };
				toCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetRow(toCaption, 2);
				Grid.SetColumn(toCaption, 0);
				addressGrid.Children.Add(toCaption);

				var deliveryDueLabel = new Label();
				deliveryDueLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}"));
				deliveryDueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				Grid.SetRow(deliveryDueLabel, 2);
				Grid.SetColumn(deliveryDueLabel, 1);
				addressGrid.Children.Add(deliveryDueLabel);

				var deliveryAddressLabel = new Label();
				deliveryAddressLabel.SetBinding(Label.TextProperty, "Manifest.Delivery.Address.Value");
				deliveryAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				deliveryAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
				Grid.SetRow(deliveryAddressLabel, 3);
				Grid.SetColumnSpan(deliveryAddressLabel, 2);
				addressGrid.Children.Add(deliveryAddressLabel);

				// Each child's attached row and column values are already set, so adding the
				// address grid and then the content grid places them correctly.
				contentGrid.Children.Add(addressGrid);
				rootGrid.Children.Add(contentGrid);

				// The bar takes root row 1 at the full width and the fixed 3-unit height, which
				// visually separates this row from the next.
				var bottomBar = new BoxView();
				bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
				Grid.SetRow(bottomBar, 1);
				rootGrid.Children.Add(bottomBar);

				// Only the outer grid becomes the cell's view. All the other elements reach the
				// cell through it.
				cell.View = rootGrid;
				return cell;
			}
		}
	}
}
