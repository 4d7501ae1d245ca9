/*
 * Builds the list cell that shows a tagged barcode, in code, next to the XAML-backed view's
 * constructor. CreateBarcodeCell assembles a grid with three rows and four columns. The grid's
 * colors, text, fonts and images come from bindings on properties under Tag of the cell's binding
 * context, so one cell layout serves any item that exposes such a Tag. Three elements are
 * registered by name in a scope owned by the cell, so code holding the cell can find them by name.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodesView : ContentView
    {
        public BarcodesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new cell on each call. Data reaches it only through bindings, so the cell
        /// shows nothing useful until its binding context has a Tag.
        /// </summary>
        internal static ViewCell CreateBarcodeCell()
        {
            // The height of 80 equals the three fixed row heights set below: 32 + 30 + 18.
            var cell = new ViewCell { Height = 80 };

            // A new scope for each cell keeps the registered names local, so every cell can
            // register the same three names.
            var nameScope = new NameScope();
            NameScope.SetNameScope(cell, nameScope);

            var grid = new Grid
            {
                Padding = new Thickness(0, 0, 0, 0),
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            // Binding paths start at Tag, so they resolve against the Tag property of whatever
            // object becomes the cell's binding context.
            grid.SetBinding(VisualElement.BackgroundColorProperty, "Tag.BackgroundColor");
            // The columns are a 20-unit status strip, a 1-unit black separator, a star column that
            // takes the remaining width, and a fixed 110-unit column. On a 400-unit-wide cell the
            // star column gets 400 - 20 - 1 - 110 = 269.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(110) });
            // Row 0 holds the barcode, row 1 the location and icons, and row 2 the error text and
            // the details label.
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(32) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(18) });

            var statusBox = new BoxView();
            statusBox.SetBinding(BoxView.ColorProperty, "Tag.StatusColor");
            Grid.SetColumn(statusBox, 0);
            Grid.SetRow(statusBox, 0);
            Grid.SetRowSpan(statusBox, 6);
            grid.Children.Add(statusBox);

            var separatorBox = new BoxView { Color = Color.Black };
            Grid.SetColumn(separatorBox, 1);
            Grid.SetRow(separatorBox, 0);
            Grid.SetRowSpan(separatorBox, 6);
            grid.Children.Add(separatorBox);

            var barcodeStack = new StackLayout
            {
                Padding = new Thickness(10, 0, 10, 0),
                Orientation = StackOrientation.Vertical
            };
            Grid.SetColumn(barcodeStack, 2);
            // Spanning columns 2 and 3 gives the barcode the whole width right of the separator,
            // 379 units in the 400-unit example.
            Grid.SetColumnSpan(barcodeStack, 2);
            Grid.SetRow(barcodeStack, 0);

            var barcodeLabel = new Label
            {
                Font = Font.SystemFontOfSize(NamedSize.Large),
                VerticalOptions = LayoutOptions.Center
            };
            barcodeLabel.SetBinding(Label.TextProperty, "Tag.Barcode");
            barcodeStack.Children.Add(barcodeLabel);

            var underline = new BoxView { HeightRequest = 1 };
            // The color comes from the "accentColor" resource found up the element tree, and it
            // updates if that resource is replaced.
            underline.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            barcodeStack.Children.Add(underline);

            grid.Children.Add(barcodeStack);

            var locationStack = new StackLayout
            {
                Padding = new Thickness(10, 0, 10, 0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            // The location row also spans columns 2 and 3, so the icon stack later placed in
            // column 3 of the same row is drawn over its right part.
            Grid.SetColumn(locationStack, 2);
            Grid.SetColumnSpan(locationStack, 2);
            Grid.SetRow(locationStack, 1);

            var locationCaption = new Label
            {
                Text = "Location:",
                VerticalOptions = LayoutOptions.Center,
                Font = Font.SystemFontOfSize(NamedSize.Large)
            };
            locationStack.Children.Add(locationCaption);

            var locationLabel = new Label { VerticalOptions = LayoutOptions.Center };
            locationLabel.SetBinding(Label.TextProperty, "Tag.LocationPlaceholder");
            // Font and text color are bound as well as the text, so the item controls how the
            // location value looks without changing the cell.
            locationLabel.SetBinding(Label.FontProperty, "Tag.LocationFont");
            locationLabel.SetBinding(Label.TextColorProperty, "Tag.LocationColor");
            locationStack.Children.Add(locationLabel);

            grid.Children.Add(locationStack);

            var iconStack = new StackLayout
            {
                Padding = new Thickness(0, 5, 10, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetColumn(iconStack, 3);
            Grid.SetRow(iconStack, 1);

            var imageNotes = new Image { StyleId = "imageNotes" };
            // Registered under the same string as its StyleId, so a lookup by that name in this
            // cell's scope returns this image.
            nameScope.RegisterName("imageNotes", imageNotes);
            imageNotes.SetBinding(Image.SourceProperty, "Tag.NotesImage");
            iconStack.Children.Add(imageNotes);

            var imageConformance = new Image { StyleId = "imageConformance" };
            nameScope.RegisterName("imageConformance", imageConformance);
            imageConformance.SetBinding(Image.SourceProperty, "Tag.NonConformanceImage");
            iconStack.Children.Add(imageConformance);

            grid.Children.Add(iconStack);

            var errorStack = new StackLayout { Padding = new Thickness(10, 0, 0, 0) };
            Grid.SetColumn(errorStack, 2);
            // The error text occupies only column 2 of the last row, which leaves column 3 for the
            // details label.
            Grid.SetRow(errorStack, 2);

            var errorLabel = new Label { Font = Font.SystemFontOfSize(NamedSize.Small) };
            errorLabel.SetBinding(Label.TextProperty, "Tag.DisplayError");
            errorLabel.SetBinding(Label.TextColorProperty, "Tag.ErrorTextColor");
            errorStack.Children.Add(errorLabel);

            grid.Children.Add(errorStack);

            var detailsStack = new StackLayout { Padding = new Thickness(0, 0, 10, 0) };
            Grid.SetColumn(detailsStack, 3);
            Grid.SetRow(detailsStack, 2);

            var labelDetails = new Label
            {
                StyleId = "labelDetails",
                Text = "More Details >",
                Font = Font.SystemFontOfSize(NamedSize.Small),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End
            };
            // No gesture is attached to the label here. Registering it by name lets other code
            // find it in the cell's scope.
            nameScope.RegisterName("labelDetails", labelDetails);
            detailsStack.Children.Add(labelDetails);

            grid.Children.Add(detailsStack);

            // The grid becomes the cell's only view, and the bindings set above take effect once
            // the cell gets a binding context.
            cell.View = grid;
            return cell;
        }
    }
}
