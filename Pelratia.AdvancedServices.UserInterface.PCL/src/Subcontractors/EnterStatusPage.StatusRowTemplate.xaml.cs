/*
 * Builds, in code, the list cell for one row of the status page. Every bound path starts at Job on
 * the cell's binding context, which supplies the job number, status and its text colour, a company
 * name, the two dates and the two addresses. Styles and colours come from dynamic resources, so
 * the cell follows resource changes at runtime. The root grid stacks a star-sized content area
 * over a fixed 3-unit bar that visually separates consecutive rows.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
	public partial class EnterStatusPage : BasicPage
	{
		private sealed partial class StatusRowTemplate
		{
			/// <summary>
			/// Returns a fresh ViewCell typed as object on each call, so no views are shared
			/// between rows; the bindings resolve only once the list sets each cell's
			/// BindingContext.
			/// </summary>
			internal object LoadDataTemplate()
			{
				Grid rootGrid = new Grid();
				rootGrid.Padding = new Thickness(0);
				rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
				// Fixed 3-unit row that holds the bottom bar placed in row 1 further down.
				rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });

				Grid contentGrid = new Grid();
				Grid.SetRow(contentGrid, 0);
				contentGrid.Padding = new Thickness(5);
				// The 40 and 60 star weights split the width left after the 5-unit padding, column
				// spacing aside, roughly two fifths to three fifths.
				contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
				contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60, GridUnitType.Star) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
				// This 1-unit row holds the separator line, and the star row below it holds the
				// details grid.
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Star) });

				Label jobNumberLabel = new Label();
				jobNumberLabel.SetBinding(Label.TextProperty, "Job.JobNumber");
				jobNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				jobNumberLabel.FontAttributes = FontAttributes.Bold;
				// Row is left at its default of 0, so the job number sits top left and the
				// top-right cell stays empty.
				Grid.SetColumn(jobNumberLabel, 0);
				contentGrid.Children.Add(jobNumberLabel);

				Label statusLabel = new Label();
				statusLabel.SetBinding(Label.TextProperty, "Job.LatestStatus.Status");
				statusLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				// The text colour is bound on the label itself, so the value from Job takes
				// precedence over any colour the style sets.
				statusLabel.SetBinding(Label.TextColorProperty, "Job.StatusTextColor");
				Grid.SetRow(statusLabel, 1);
				Grid.SetColumn(statusLabel, 1);
				// End alignment pushes the status to the right edge, opposite the company name in
				// the same row.
				statusLabel.HorizontalTextAlignment = TextAlignment.End;
				contentGrid.Children.Add(statusLabel);

				Label companyLabel = new Label();
				companyLabel.SetBinding(Label.TextProperty, "Job.CompanyManpack3Name");
				companyLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				// Tail truncation keeps a long name on one line inside the 25-unit row instead of
				// wrapping.
				companyLabel.LineBreakMode = LineBreakMode.TailTruncation;
				Grid.SetRow(companyLabel, 1);
				Grid.SetColumn(companyLabel, 0);
				contentGrid.Children.Add(companyLabel);

				BoxView separator = new BoxView();
				separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
				Grid.SetRow(separator, 2);
				separator.HeightRequest = 1.0;
				// Spanning both columns draws the line across the full content width.
				Grid.SetColumnSpan(separator, 2);
				contentGrid.Children.Add(separator);

				Grid detailsGrid = new Grid();
				Grid.SetRow(detailsGrid, 3);
				Grid.SetColumnSpan(detailsGrid, 2);
				detailsGrid.RowSpacing = 0.0;
				// A fixed 45-unit column holds the From and To captions, and the star column takes
				// the rest.
				detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
				detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
				detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
				detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

				Label fromLabel = new Label();
				fromLabel.Text = "From";
				fromLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetColumn(fromLabel, 0);
				detailsGrid.Children.Add(fromLabel);

				Label collectionDateLabel = new Label();
				// The format gives a two-digit day, a two-digit month and a four-digit year,
				// separated by slashes; it applies only when the bound value is a formattable
				// date.
				collectionDateLabel.SetBinding(Label.TextProperty, "Job.CollectionDateTime", stringFormat: "{0:dd/MM/yyyy}");
				collectionDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				Grid.SetColumn(collectionDateLabel, 1);
				detailsGrid.Children.Add(collectionDateLabel);

				Label fromAddressLabel = new Label();
				fromAddressLabel.SetBinding(Label.TextProperty, "Job.FromAddress.Value");
				fromAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				fromAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
				Grid.SetRow(fromAddressLabel, 1);
				// The address starts at column 0 and spans both columns, so it uses the full width
				// on the line below its caption.
				Grid.SetColumnSpan(fromAddressLabel, 2);
				detailsGrid.Children.Add(fromAddressLabel);

				Label toLabel = new Label();
				toLabel.Text = "To";
				toLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetRow(toLabel, 2);
				Grid.SetColumn(toLabel, 0);
				detailsGrid.Children.Add(toLabel);

				Label deliveryDateLabel = new Label();
				deliveryDateLabel.SetBinding(Label.TextProperty, "Job.DeliveryDateTime", stringFormat: "{0:dd/MM/yyyy}");
				deliveryDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				Grid.SetRow(deliveryDateLabel, 2);
				Grid.SetColumn(deliveryDateLabel, 1);
				detailsGrid.Children.Add(deliveryDateLabel);

				Label toAddressLabel = new Label();
				toAddressLabel.SetBinding(Label.TextProperty, "Job.ToAddress.Value");
				toAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				toAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
				Grid.SetRow(toAddressLabel, 3);
				Grid.SetColumnSpan(toAddressLabel, 2);
				detailsGrid.Children.Add(toAddressLabel);

				// Each grid is added to its parent only after its own children are in place; the
				// attached Row and Column values, not the order of adding, set each view's
				// position.
				contentGrid.Children.Add(detailsGrid);
				rootGrid.Children.Add(contentGrid);

				BoxView bottomBar = new BoxView();
				bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
				Grid.SetRow(bottomBar, 1);
				// Column is left at 0, the root grid's only column, and with no height request the
				// bar fills the 3-unit row.
				rootGrid.Children.Add(bottomBar);

				ViewCell cell = new ViewCell();
				cell.View = rootGrid;
				return cell;
			}
		}
	}
}
