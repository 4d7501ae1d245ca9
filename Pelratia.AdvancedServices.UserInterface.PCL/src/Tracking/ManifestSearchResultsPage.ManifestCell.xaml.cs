/*
 * Builds in code the list cell template for one manifest search result on
 * ManifestSearchResultsPage. CreateManifestCell nests a details grid inside an outer two-row grid
 * whose second row holds a thin coloured bar. The details grid places a status badge, caption
 * labels, bound value labels and separators at fixed rows and columns. Three small helpers build
 * those captions, values and separators: each sets its grid position and takes its style or colour
 * from a dynamic resource. The value labels bind to paths on the cell's BindingContext, so they
 * show data only once an item is bound.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    public partial class ManifestSearchResultsPage : Pelratia.Common.UI.BasicPage
    {
        /// <summary>
        /// Resource dictionary keys applied through SetDynamicResource, so existing cells pick up a
        /// changed style at runtime.
        /// </summary>
        private const string CaptionStyleKey = "labelSmallAlternativeStyle";
        private const string ValueStyleKey = "labelSmallMainStyle";

        private static ViewCell CreateManifestCell()
        {
            var cellGrid = new Grid { RowSpacing = 0 };
            cellGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            // Row 0 takes all remaining height for the details, and row 1 is a fixed 3 units for
            // the bottom bar.
            cellGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });
            cellGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var detailsGrid = new Grid { Padding = new Thickness(5), RowSpacing = 0 };
            // Twelve fixed row heights, indexed 0 to 11. Rows 0 to 3 are header lines, and 4, 7
            // and 10 are 1-unit separators. Rows 5 and 8 hold dates with 60-unit address rows
            // beneath, and row 11 holds the source. They total 253 units, plus the 5-unit padding
            // on each side.
            foreach (var height in new double[] { 19, 19, 19, 19, 1, 18, 60, 1, 18, 60, 1, 18 })
            {
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height) });
            }
            // Column 0 holds the badge and the section captions, column 1 the header captions, and
            // column 2 takes the remaining width.
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70) });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var statusGrid = new Grid { VerticalOptions = LayoutOptions.Center };
            Grid.SetRow(statusGrid, 0);
            // Spans the four 19-unit header rows (76 units) and is centred, so the 54-unit badge
            // (a 50-unit box plus 2 padding each side) sits in the middle.
            Grid.SetRowSpan(statusGrid, 4);

            var statusBorder = new StackLayout { Padding = new Thickness(2) };
            // The 2-unit padding lets this background show around the box, so the background forms
            // the badge border.
            statusBorder.SetBinding(VisualElement.BackgroundColorProperty, "JobStatusDetails.JobBorderColor");

            var statusShape = new BoxView { HeightRequest = 50, WidthRequest = 50 };
            statusShape.SetBinding(BoxView.ColorProperty, "JobStatusDetails.ShapeBackgroundColor");
            statusBorder.Children.Add(statusShape);
            statusGrid.Children.Add(statusBorder);

            var statusLetter = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 32
            };
            statusLetter.SetBinding(Label.TextProperty, "JobStatusDetails.JobStatusLetter");
            statusLetter.SetBinding(Label.TextColorProperty, "JobStatusDetails.JobTextColor");
            // Added after the border, so it is drawn over the box and centred on it.
            statusGrid.Children.Add(statusLetter);

            detailsGrid.Children.Add(statusGrid);

            detailsGrid.Children.Add(CreateCaption("Order No", 0, 1));
            detailsGrid.Children.Add(CreateValue("CustomerReference", 0, 2, 1));

            // Occupies the same cells as the Order No caption and value in row 0. Only its
            // IsVisible binding decides whether it appears, and it is drawn above them because it
            // is added later.
            var thirdPartyLabel = new Label { Text = "Job belongs to third party" };
            Grid.SetRow(thirdPartyLabel, 0);
            Grid.SetColumn(thirdPartyLabel, 1);
            Grid.SetColumnSpan(thirdPartyLabel, 2);
            thirdPartyLabel.SetBinding(VisualElement.IsVisibleProperty, "IsThirdParty");
            thirdPartyLabel.SetDynamicResource(VisualElement.StyleProperty, ValueStyleKey);
            thirdPartyLabel.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
            detailsGrid.Children.Add(thirdPartyLabel);

            detailsGrid.Children.Add(CreateCaption("Job Number", 1, 1));
            detailsGrid.Children.Add(CreateValue("Manpack3CodeJobNumberTrimmed", 1, 2, 1));

            detailsGrid.Children.Add(CreateCaption("Job Status", 2, 1));
            detailsGrid.Children.Add(CreateValue("JobStatusDetails.Description", 2, 2, 1));

            detailsGrid.Children.Add(CreateCaption("Date", 3, 1));
            detailsGrid.Children.Add(CreateValue("Status.MessageDateTimeString", 3, 2, 1));

            detailsGrid.Children.Add(CreateSeparator(4));

            // Section captions use column 0, while their values span columns 1 and 2.
            detailsGrid.Children.Add(CreateCaption("Collection", 5, 0));
            detailsGrid.Children.Add(CreateValue("CollectionDateTimeString", 5, 1, 2));
            detailsGrid.Children.Add(CreateValue("CollectionAddress.Value", 6, 1, 2));

            detailsGrid.Children.Add(CreateSeparator(7));

            detailsGrid.Children.Add(CreateCaption("Delivery", 8, 0));
            detailsGrid.Children.Add(CreateValue("DeliveryDateTimeString", 8, 1, 2));
            detailsGrid.Children.Add(CreateValue("DeliveryAddress.Value", 9, 1, 2));

            detailsGrid.Children.Add(CreateSeparator(10));

            detailsGrid.Children.Add(CreateCaption("Source", 11, 0));
            detailsGrid.Children.Add(CreateValue("Status.SourceDescription", 11, 1, 2));

            cellGrid.Children.Add(detailsGrid);

            // Placed in row 1 of the outer grid, since detailsGrid stays in the default row 0.
            var bottomBar = new BoxView { HeightRequest = 3 };
            bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            Grid.SetRow(bottomBar, 1);
            cellGrid.Children.Add(bottomBar);

            return new ViewCell { View = cellGrid };
        }

        private static Label CreateCaption(string text, int row, int column)
        {
            var label = new Label { Text = text };
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            label.SetDynamicResource(VisualElement.StyleProperty, CaptionStyleKey);
            return label;
        }

        /// <summary>
        /// The path is resolved against the cell's BindingContext, and dotted paths such as
        /// "Status.SourceDescription" walk nested properties.
        /// </summary>
        private static Label CreateValue(string path, int row, int column, int columnSpan)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            Grid.SetColumnSpan(label, columnSpan);
            label.SetDynamicResource(VisualElement.StyleProperty, ValueStyleKey);
            return label;
        }

        private static BoxView CreateSeparator(int row)
        {
            var separator = new BoxView { HeightRequest = 1 };
            separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            Grid.SetRow(separator, row);
            // Spans all three detail columns, so it draws a full-width 1-unit line in its row.
            Grid.SetColumnSpan(separator, 3);
            return separator;
        }
    }
}
