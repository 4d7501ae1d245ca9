/*
 * Builds in code the list-view item for one job's load details: a twelve-row, three-column grid of
 * caption and value labels, placed in a Card inside a ListViewTemplateCell. LoadDataTemplate lays
 * out every control. CreateLabel gives each label a dynamic style and a grid cell.
 * FindStaticResource supplies the inverse-boolean converter, checking the view's own Resources
 * before the application's. The value labels use relative binding paths, so they resolve against
 * whichever item the cell receives as its BindingContext. IsThirdParty decides whether the
 * order-number and source rows show or the third-party note shows instead.
 */
namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    using Pelratia.Common.UI;
    using Telerik.XamarinForms.DataControls.ListView;
    using Telerik.XamarinForms.Primitives;
    using Xamarin.Forms;

    public partial class LoadDetailsView : ContentView
    {
        /// <summary>
        /// Each call creates a new, separate tree of controls and returns the finished cell. If a
        /// nested path such as Status.Status meets a null Status, the binding leaves that label
        /// empty rather than throwing.
        /// </summary>
        private object LoadDataTemplate()
        {
            // This is looked up once per cell and shared by the four bindings that hide order
            // number and source for third-party jobs.
            var inverseBooleanConverter = (IValueConverter)FindStaticResource("inverseBooleanConverter");

            var grid = new Grid
            {
                RowSpacing = 0,
                Padding = new Thickness(5)
            };
            // Twelve rows match row indexes 0 to 11 used below. A new field row needs another
            // definition here.
            for (var row = 0; row < 12; row++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            // Column 0 is as wide as the widest caption, column 1 takes the remaining width, and
            // column 2 fits the status indicator.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // In the bold header row, the 8-unit bottom margin on both labels separates the job
            // number from the details below.
            var jobNoCaption = CreateLabel("labelLargeMainStyle", 0, 0);
            jobNoCaption.Text = "Job No";
            // This is set after CreateLabel applies the style. A locally set value takes
            // precedence over a style setter, so this colour overrides the style's.
            jobNoCaption.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
            jobNoCaption.Margin = new Thickness(0, 0, 0, 8);
            jobNoCaption.FontAttributes = FontAttributes.Bold;
            grid.Children.Add(jobNoCaption);

            var jobNo = CreateLabel("labelLargeAccentStyle", 0, 1);
            jobNo.SetBinding(Label.TextProperty, "Manpack3CodeJobNumberTrimmed");
            jobNo.Margin = new Thickness(0, 0, 0, 8);
            jobNo.FontAttributes = FontAttributes.Bold;
            grid.Children.Add(jobNo);

            var statusPanel = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal
            };
            // The status text and marker sit in column 2 of the header row, to the right of the
            // job number.
            Grid.SetColumn(statusPanel, 2);
            Grid.SetRow(statusPanel, 0);

            var status = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End
            };
            status.SetBinding(Label.TextProperty, "Status.Status");
            status.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            statusPanel.Children.Add(status);

            // The 20 by 20 border with corner radius 20 is drawn as a round marker. Its fill comes
            // from the bound status colour, not from the status text.
            var statusShape = new RadBorder
            {
                BorderColor = Color.Black,
                BorderThickness = new Thickness(2),
                CornerRadius = new Thickness(20),
                HeightRequest = 20,
                WidthRequest = 20
            };
            statusShape.SetBinding(VisualElement.BackgroundColorProperty, "JobStatusDetails.ShapeBackgroundColor");
            statusPanel.Children.Add(statusShape);
            grid.Children.Add(statusPanel);

            // Captions are indented 10 units from the card's left edge. Their value labels in
            // column 1 have no indent.
            var orderNoCaption = CreateLabel("labelMediumAlternativeStyle", 1, 0);
            orderNoCaption.Text = "Order No";
            orderNoCaption.Margin = new Thickness(10, 0, 0, 0);
            // Through the inverse converter, a third-party job (IsThirdParty true) hides both the
            // order caption and its value.
            orderNoCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(orderNoCaption);

            var orderNo = CreateLabel("labelMediumMainStyle", 1, 1);
            orderNo.SetBinding(Label.TextProperty, "CustomerReference");
            orderNo.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(orderNo);

            var dateCaption = CreateLabel("labelMediumAlternativeStyle", 2, 0);
            dateCaption.Text = "Date";
            dateCaption.Margin = new Thickness(10, 0, 0, 0);
            grid.Children.Add(dateCaption);

            var date = CreateLabel("labelMediumMainStyle", 2, 1);
            date.SetBinding(Label.TextProperty, "Status.MessageDateTimeString");
            grid.Children.Add(date);

            var thirdParty = CreateLabel("labelMediumAlternativeStyle", 3, 0);
            thirdParty.Text = "Job belongs to third party";
            // The note spans columns 0 and 1 so its text is not squeezed into the auto-sized
            // caption column.
            Grid.SetColumnSpan(thirdParty, 2);
            thirdParty.Margin = new Thickness(10, 0, 0, 5);
            // This binds directly without the converter, so the note is the opposite of the order
            // and source rows: it shows only for third-party jobs.
            thirdParty.SetBinding(VisualElement.IsVisibleProperty, "IsThirdParty");
            thirdParty.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
            grid.Children.Add(thirdParty);

            var collectionCaption = CreateLabel("labelMediumAlternativeStyle", 4, 0);
            collectionCaption.Text = "Collection";
            // The 10-unit top margin on the caption and the date sets the collection block apart
            // from the header fields.
            collectionCaption.Margin = new Thickness(10, 10, 0, 0);
            grid.Children.Add(collectionCaption);

            var collectionDate = CreateLabel("labelMediumMainStyle", 4, 1);
            collectionDate.SetBinding(Label.TextProperty, "CollectionDateTimeString");
            collectionDate.Margin = new Thickness(0, 10, 0, 0);
            grid.Children.Add(collectionDate);

            var collectionAddress = CreateLabel("labelMediumMainStyle", 5, 1);
            collectionAddress.SetBinding(Label.TextProperty, "CollectionAddress.Value");
            // The address goes on its own row under the date and spans columns 1 and 2. Long
            // addresses can use the status column's width too.
            Grid.SetColumnSpan(collectionAddress, 2);
            grid.Children.Add(collectionAddress);

            var deliveryCaption = CreateLabel("labelMediumAlternativeStyle", 6, 0);
            deliveryCaption.Text = "Delivery";
            deliveryCaption.Margin = new Thickness(10, 10, 0, 0);
            grid.Children.Add(deliveryCaption);

            var deliveryDate = CreateLabel("labelMediumMainStyle", 6, 1);
            deliveryDate.SetBinding(Label.TextProperty, "DeliveryDateTimeString");
            deliveryDate.Margin = new Thickness(0, 10, 0, 0);
            grid.Children.Add(deliveryDate);

            var deliveryAddress = CreateLabel("labelMediumMainStyle", 7, 1);
            deliveryAddress.SetBinding(Label.TextProperty, "DeliveryAddress.Value");
            Grid.SetColumnSpan(deliveryAddress, 2);
            // The bottom margin separates the delivery address from the vehicle, trailer and
            // driver block that follows.
            deliveryAddress.Margin = new Thickness(0, 0, 0, 10);
            grid.Children.Add(deliveryAddress);

            var vehicleCaption = CreateLabel("labelMediumAlternativeStyle", 8, 0);
            vehicleCaption.Text = "Vehicle";
            vehicleCaption.Margin = new Thickness(10, 0, 0, 0);
            grid.Children.Add(vehicleCaption);

            var vehicle = CreateLabel("labelMediumMainStyle", 8, 1);
            vehicle.SetBinding(Label.TextProperty, "VehicleRegistration");
            grid.Children.Add(vehicle);

            var trailerCaption = CreateLabel("labelMediumAlternativeStyle", 9, 0);
            trailerCaption.Text = "Trailer";
            trailerCaption.Margin = new Thickness(10, 0, 0, 0);
            grid.Children.Add(trailerCaption);

            var trailer = CreateLabel("labelMediumMainStyle", 9, 1);
            trailer.SetBinding(Label.TextProperty, "TrailerRegistration");
            grid.Children.Add(trailer);

            var driverCaption = CreateLabel("labelMediumAlternativeStyle", 10, 0);
            driverCaption.Text = "Driver";
            driverCaption.Margin = new Thickness(10, 0, 0, 0);
            grid.Children.Add(driverCaption);

            var driver = CreateLabel("labelMediumMainStyle", 10, 1);
            driver.SetBinding(Label.TextProperty, "DriverCode");
            grid.Children.Add(driver);

            var sourceCaption = CreateLabel("labelMediumAlternativeStyle", 11, 0);
            sourceCaption.Text = "Source";
            sourceCaption.Margin = new Thickness(10, 10, 0, 0);
            // Like the order number, the source row is hidden for third-party jobs through the
            // shared converter.
            sourceCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(sourceCaption);

            var source = CreateLabel("labelMediumMainStyle", 11, 1);
            source.SetBinding(Label.TextProperty, "Status.SourceDescription");
            source.Margin = new Thickness(0, 10, 0, 0);
            source.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(source);

            // The Card supplies the item's framing, and the template cell hands the whole tree to
            // the list view.
            var card = new Card { ContainerContent = grid };
            return new ListViewTemplateCell { View = card };
        }

        /// <summary>
        /// The style is a dynamic resource, so the label follows later changes to that resource
        /// key. Callers set text, bindings and margins afterwards, and those local values win over
        /// the style's setters.
        /// </summary>
        private static Label CreateLabel(string styleKey, int row, int column)
        {
            var label = new Label();
            label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            return label;
        }

        /// <summary>
        /// The view's own dictionary is checked first, so a local entry with the same key takes
        /// precedence over the application-wide one.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // The application dictionary is read with its indexer, so a key that is in neither
            // dictionary throws instead of returning null.
            return Application.Current.Resources[key];
        }
    }
}
