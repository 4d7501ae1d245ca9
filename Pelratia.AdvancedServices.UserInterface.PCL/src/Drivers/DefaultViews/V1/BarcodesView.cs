/*
 * Builds, entirely in code, the visual row for one barcode entry in a list: a ViewCell whose root
 * grid stacks a details grid above a thin colored bar. LoadDataTemplate creates every control anew
 * on each call and returns the finished cell. Labels bind by property-path strings to whatever
 * BindingContext the cell is given, so no view model type is referenced here. Colors and text
 * styles are attached as dynamic resources by key, so they follow resource changes at runtime. The
 * details grid nests a further grid holding the collection and delivery times and addresses.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class BarcodesView : ContentView
    {
        private sealed partial class BarcodeCellTemplate
        {
            /// <summary>
            /// Builds a fresh cell on every call, so each row owns its controls. The object return
            /// type matches the Func&lt;object&gt; that a DataTemplate constructor accepts.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();

                // The root grid has one star column and two rows: a star row that takes all height
                // left for the details grid, and a fixed 3-unit row for the bottom bar. Zero
                // padding lets the bar reach both edges of the cell.
                var rootGrid = new Grid { Padding = new Thickness(0) };
                rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });

                // Inside its 5-unit padding, the fixed 44-unit third column is taken first and the
                // rest is split 1:2. For example, a 344-wide cell leaves 334, minus 44 is 290,
                // giving about 97 and 193 before column spacing. Rows 0 to 4 hold text, row 5
                // holds the separator line and row 6 holds the address grid.
                var detailsGrid = new Grid { Padding = new Thickness(5) };
                Grid.SetRow(detailsGrid, 0);
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                // This is the only star row, so it takes all height left after the fixed rows; its
                // weight of 20 has no effect while it is alone.
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Star) });

                // No row is set, so this sits in row 0 and spans columns 0 and 1. Its three labels
                // read as load number, a dash, then job number.
                var numbersLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetColumn(numbersLayout, 0);
                Grid.SetColumnSpan(numbersLayout, 2);

                var loadNumberLabel = new Label();
                loadNumberLabel.SetBinding(Label.TextProperty, "LoadNumber");
                loadNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                loadNumberLabel.FontAttributes = FontAttributes.Bold;
                numbersLayout.Children.Add(loadNumberLabel);

                var separatorLabel = new Label { Text = "-" };
                separatorLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                separatorLabel.FontAttributes = FontAttributes.Bold;
                numbersLayout.Children.Add(separatorLabel);

                var jobNumberLabel = new Label();
                jobNumberLabel.SetBinding(Label.TextProperty, "JobNumber");
                jobNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                jobNumberLabel.FontAttributes = FontAttributes.Bold;
                numbersLayout.Children.Add(jobNumberLabel);

                detailsGrid.Children.Add(numbersLayout);

                // Also in row 0, spanning columns 1 and 2, so it shares column 1 with the numbers
                // layout. End alignment pushes the count to the right edge, which keeps the two
                // apart unless the numbers run long.
                var barcodeCountLabel = new Label();
                Grid.SetColumn(barcodeCountLabel, 1);
                Grid.SetColumnSpan(barcodeCountLabel, 2);
                barcodeCountLabel.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
                barcodeCountLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                barcodeCountLabel.HorizontalTextAlignment = TextAlignment.End;
                barcodeCountLabel.SetBinding(Label.TextProperty, "CurrentBarcodeCount");
                detailsGrid.Children.Add(barcodeCountLabel);

                // Row 1 spans all three columns and truncates at the tail, so a long account name
                // stays on one line instead of growing the fixed 20-unit row.
                var accountNameLabel = new Label();
                accountNameLabel.SetBinding(Label.TextProperty, "AccountName");
                accountNameLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                accountNameLabel.LineBreakMode = LineBreakMode.TailTruncation;
                Grid.SetRow(accountNameLabel, 1);
                Grid.SetColumn(accountNameLabel, 0);
                Grid.SetColumnSpan(accountNameLabel, 3);
                detailsGrid.Children.Add(accountNameLabel);

                // Rows 2 to 4 each pair a fixed caption in column 0 with a bound value spanning
                // columns 1 and 2. All of them use tail truncation because the rows are a fixed 15
                // units high.
                var orderNumberCaption = new Label { Text = "Order Number" };
                Grid.SetRow(orderNumberCaption, 2);
                Grid.SetColumn(orderNumberCaption, 0);
                orderNumberCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                orderNumberCaption.LineBreakMode = LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(orderNumberCaption);

                var customerReferenceLabel = new Label();
                customerReferenceLabel.SetBinding(Label.TextProperty, "CustomerReference");
                Grid.SetRow(customerReferenceLabel, 2);
                Grid.SetColumn(customerReferenceLabel, 1);
                Grid.SetColumnSpan(customerReferenceLabel, 2);
                customerReferenceLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                customerReferenceLabel.LineBreakMode = LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(customerReferenceLabel);

                var referenceOneCaption = new Label { Text = "Ref 2" };
                Grid.SetRow(referenceOneCaption, 3);
                Grid.SetColumn(referenceOneCaption, 0);
                referenceOneCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                referenceOneCaption.LineBreakMode = LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(referenceOneCaption);

                var referenceOneLabel = new Label();
                referenceOneLabel.SetBinding(Label.TextProperty, "ReferenceOne");
                Grid.SetRow(referenceOneLabel, 3);
                Grid.SetColumn(referenceOneLabel, 1);
                Grid.SetColumnSpan(referenceOneLabel, 2);
                referenceOneLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                referenceOneLabel.LineBreakMode = LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(referenceOneLabel);

                var referenceTwoCaption = new Label { Text = "Ref 3" };
                Grid.SetRow(referenceTwoCaption, 4);
                Grid.SetColumn(referenceTwoCaption, 0);
                referenceTwoCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                referenceTwoCaption.LineBreakMode = LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(referenceTwoCaption);

                var referenceTwoLabel = new Label();
                referenceTwoLabel.SetBinding(Label.TextProperty, "ReferenceTwo");
                Grid.SetRow(referenceTwoLabel, 4);
                Grid.SetColumn(referenceTwoLabel, 1);
                Grid.SetColumnSpan(referenceTwoLabel, 2);
                referenceTwoLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                referenceTwoLabel.LineBreakMode = LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(referenceTwoLabel);

                // Row 5 is fixed at 1 unit, and HeightRequest matches it, so the line stays one
                // unit thick across all three columns.
                var separatorLine = new BoxView();
                separatorLine.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetRow(separatorLine, 5);
                separatorLine.HeightRequest = 1;
                Grid.SetColumnSpan(separatorLine, 3);
                detailsGrid.Children.Add(separatorLine);

                // Spans only columns 0 and 1, leaving the 44-unit column empty in this row.
                // RowSpacing of 0 makes the four 20-unit rows need exactly 80 units.
                var addressGrid = new Grid { RowSpacing = 0 };
                Grid.SetRow(addressGrid, 6);
                Grid.SetColumnSpan(addressGrid, 2);
                // A fixed 45-unit caption column, with the star column taking the remaining width.
                addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
                addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

                // The From caption and the collection due date share row 0. The collection address
                // goes on the row beneath and spans both columns, so it can use the full width.
                var fromCaption = new Label { Text = "From" };
                fromCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetColumn(fromCaption, 0);
                addressGrid.Children.Add(fromCaption);

                var collectionDueDateLabel = new Label();
                // The nested path reads DueDate from the bound Collection object. The format shows
                // a two-digit day, month and four-digit year, then 24-hour hours and minutes.
                collectionDueDateLabel.SetBinding(Label.TextProperty, "Collection.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}");
                collectionDueDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Grid.SetColumn(collectionDueDateLabel, 1);
                addressGrid.Children.Add(collectionDueDateLabel);

                var collectionAddressLabel = new Label();
                collectionAddressLabel.SetBinding(Label.TextProperty, "Collection.Address.Value");
                collectionAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                collectionAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
                Grid.SetRow(collectionAddressLabel, 1);
                Grid.SetColumnSpan(collectionAddressLabel, 2);
                addressGrid.Children.Add(collectionAddressLabel);

                // The To block repeats the From layout two rows lower: rows 2 and 3 hold the
                // delivery due date and address.
                var toCaption = new Label { Text = "To" };
                toCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(toCaption, 2);
                Grid.SetColumn(toCaption, 0);
                addressGrid.Children.Add(toCaption);

                var deliveryDueDateLabel = new Label();
                // Uses the same date format as the collection label, so both due dates line up the
                // same way.
                deliveryDueDateLabel.SetBinding(Label.TextProperty, "Delivery.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}");
                deliveryDueDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Grid.SetRow(deliveryDueDateLabel, 2);
                Grid.SetColumn(deliveryDueDateLabel, 1);
                addressGrid.Children.Add(deliveryDueDateLabel);

                var deliveryAddressLabel = new Label();
                deliveryAddressLabel.SetBinding(Label.TextProperty, "Delivery.Address.Value");
                deliveryAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                deliveryAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
                Grid.SetRow(deliveryAddressLabel, 3);
                Grid.SetColumnSpan(deliveryAddressLabel, 2);
                addressGrid.Children.Add(deliveryAddressLabel);

                // The address grid is added last, after every other control in the details grid
                // has been placed.
                detailsGrid.Children.Add(addressGrid);
                rootGrid.Children.Add(detailsGrid);

                // Fills root row 1, which is fixed at 3 units. It uses the title bar color and
                // marks the boundary between adjacent rows.
                var bottomBar = new BoxView();
                bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                Grid.SetRow(bottomBar, 1);
                rootGrid.Children.Add(bottomBar);

                // The view is assigned only after the whole tree is built, and the cell is
                // returned with no BindingContext set.
                cell.View = rootGrid;
                return cell;
            }
        }
    }
}
