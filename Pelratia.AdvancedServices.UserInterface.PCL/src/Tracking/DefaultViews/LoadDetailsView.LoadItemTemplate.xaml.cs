/*
 * Builds, in code, the list cell that shows one load's details: a Card holding a 12-row, 3-column
 * Grid of caption and value labels, each bound to a property path on the cell's binding context.
 * LoadDataTemplate assembles the whole tree. CreateLabel and CreateCaption place styled labels at
 * grid positions. FindConverter resolves the inverse converter, which hides the order number, the
 * source and their captions for third-party jobs. Styles and colours are applied as dynamic
 * resources, so they are looked up by key at runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
    public partial class LoadDetailsView : ContentView
    {
        //FUNCTIONS
        //PRIVATE
        private object LoadDataTemplate()
        {
            // The tree nests as cell.View = card and card.ContainerContent = grid. No binding
            // names a Source, so every path below resolves against the binding context that the
            // cell passes down to its content.
            var cell = new ListViewTemplateCell();
            var card = new Card();
            var grid = new Grid
            {
                RowSpacing = 0,
                Padding = new Thickness(5)
            };

            // Each row index used below, 0 through 11, has its own Auto row, so every row is as
            // tall as its tallest visible child.
            for (int row = 0; row < 12; row++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            // Column 0 holds the captions, column 1 takes the remaining width for values, and
            // column 2 sizes to the status block. Labels that span two columns start in column 1
            // and run across columns 1 and 2.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // Looked up once and shared by all four IsThirdParty visibility bindings.
            var inverseBooleanConverter = FindConverter("inverseBooleanConverter");

            // Header: job number and status
            var jobNoCaption = CreateLabel("labelLargeMainStyle", 0, 0);
            jobNoCaption.Text = "Job No";
            jobNoCaption.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
            jobNoCaption.Margin = new Thickness(0, 0, 0, 8);
            jobNoCaption.FontAttributes = FontAttributes.Bold;
            grid.Children.Add(jobNoCaption);

            var jobNumber = CreateLabel("labelLargeAccentStyle", 0, 1);
            jobNumber.SetBinding(Label.TextProperty, new Binding("Manpack3CodeJobNumberTrimmed"));
            jobNumber.Margin = new Thickness(0, 0, 0, 8);
            jobNumber.FontAttributes = FontAttributes.Bold;
            grid.Children.Add(jobNumber);

            var statusLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal
            };
            // Puts the status block in column 2 of row 0, level with the job number.
            Grid.SetColumn(statusLayout, 2);
            Grid.SetRow(statusLayout, 0);

            var status = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End
            };
            status.SetBinding(Label.TextProperty, new Binding("Status.Status"));
            status.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            statusLayout.Children.Add(status);

            var statusMarker = new RadBorder
            {
                BorderColor = Color.Black,
                BorderThickness = new Thickness(2),
                CornerRadius = new Thickness(20),
                HeightRequest = 20,
                WidthRequest = 20
            };
            // Because the corner radius (20) matches the 20×20 size, the border draws as a round
            // marker filled with the job status's shape colour.
            statusMarker.SetBinding(VisualElement.BackgroundColorProperty, new Binding("JobStatusDetails.ShapeBackgroundColor"));
            statusLayout.Children.Add(statusMarker);
            grid.Children.Add(statusLayout);

            // Order and date
            var orderNoCaption = CreateCaption("Order No", 1, new Thickness(10, 0, 0, 0));
            // With the inverse converter, the order number caption and value show only when
            // IsThirdParty is false.
            orderNoCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(orderNoCaption);

            var customerReference = CreateLabel("labelMediumMainStyle", 1, 1);
            customerReference.SetBinding(Label.TextProperty, new Binding("CustomerReference"));
            customerReference.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(customerReference);

            grid.Children.Add(CreateCaption("Date", 2, new Thickness(10, 0, 0, 0)));

            var statusDate = CreateLabel("labelMediumMainStyle", 2, 1);
            statusDate.SetBinding(Label.TextProperty, new Binding("Status.MessageDateTimeString"));
            grid.Children.Add(statusDate);

            // The notice does the opposite and shows only for third-party jobs, so those items
            // show it in place of the order and source rows.
            var thirdPartyNotice = CreateCaption("Job belongs to third party", 3, new Thickness(10, 0, 0, 5));
            // Spans columns 0 and 1 so the text is not squeezed into the Auto caption column.
            Grid.SetColumnSpan(thirdPartyNotice, 2);
            thirdPartyNotice.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty"));
            thirdPartyNotice.SetDynamicResource(Label.TextColorProperty, "textEmphasiseColor");
            grid.Children.Add(thirdPartyNotice);

            // Collection
            grid.Children.Add(CreateCaption("Collection", 4, new Thickness(10, 10, 0, 0)));

            var collectionDate = CreateLabel("labelMediumMainStyle", 4, 1);
            collectionDate.SetBinding(Label.TextProperty, new Binding("CollectionDateTimeString"));
            // This top margin of 10 matches the caption's top margin in the same row, so value and
            // caption start at the same height.
            collectionDate.Margin = new Thickness(0, 10, 0, 0);
            grid.Children.Add(collectionDate);

            var collectionAddress = CreateLabel("labelMediumMainStyle", 5, 1);
            collectionAddress.SetBinding(Label.TextProperty, new Binding("CollectionAddress.Value"));
            // Spanning into column 2 lets a long address use the width that only the status marker
            // occupies in row 0.
            Grid.SetColumnSpan(collectionAddress, 2);
            grid.Children.Add(collectionAddress);

            // Delivery
            grid.Children.Add(CreateCaption("Delivery", 6, new Thickness(10, 10, 0, 0)));

            var deliveryDate = CreateLabel("labelMediumMainStyle", 6, 1);
            deliveryDate.SetBinding(Label.TextProperty, new Binding("DeliveryDateTimeString"));
            deliveryDate.Margin = new Thickness(0, 10, 0, 0);
            grid.Children.Add(deliveryDate);

            var deliveryAddress = CreateLabel("labelMediumMainStyle", 7, 1);
            deliveryAddress.SetBinding(Label.TextProperty, new Binding("DeliveryAddress.Value"));
            Grid.SetColumnSpan(deliveryAddress, 2);
            // The bottom margin of 10 separates the delivery block from the vehicle rows, whose
            // captions have no top margin.
            deliveryAddress.Margin = new Thickness(0, 0, 0, 10);
            grid.Children.Add(deliveryAddress);

            // Vehicle, trailer and driver
            grid.Children.Add(CreateCaption("Vehicle", 8, new Thickness(10, 0, 0, 0)));

            var vehicle = CreateLabel("labelMediumMainStyle", 8, 1);
            vehicle.SetBinding(Label.TextProperty, new Binding("VehicleRegistration"));
            grid.Children.Add(vehicle);

            grid.Children.Add(CreateCaption("Trailer", 9, new Thickness(10, 0, 0, 0)));

            var trailer = CreateLabel("labelMediumMainStyle", 9, 1);
            trailer.SetBinding(Label.TextProperty, new Binding("TrailerRegistration"));
            grid.Children.Add(trailer);

            grid.Children.Add(CreateCaption("Driver", 10, new Thickness(10, 0, 0, 0)));

            var driver = CreateLabel("labelMediumMainStyle", 10, 1);
            driver.SetBinding(Label.TextProperty, new Binding("DriverCode"));
            grid.Children.Add(driver);

            // Source
            var sourceCaption = CreateCaption("Source", 11, new Thickness(10, 10, 0, 0));
            // The Source row is hidden for third-party jobs, like the order number, and it uses
            // the same converter instance.
            sourceCaption.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(sourceCaption);

            var source = CreateLabel("labelMediumMainStyle", 11, 1);
            source.SetBinding(Label.TextProperty, new Binding("Status.SourceDescription"));
            source.Margin = new Thickness(0, 10, 0, 0);
            source.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsThirdParty", converter: inverseBooleanConverter));
            grid.Children.Add(source);

            // Each label carries its own row and column as attached properties, so the order in
            // which children were added does not decide where they sit.
            card.ContainerContent = grid;
            cell.View = card;
            return cell;
        }

        /// <summary>
        /// The style is set with SetDynamicResource and a key, so it is resolved from the resource
        /// scope the label sits in and updates if that resource changes. Row and column are set as
        /// Grid attached properties, which take effect once the label is added to the grid.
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
        /// Captions always sit in column 0 with the alternative style. The margin gives a left
        /// indent of 10 and, in rows where the value label has a top margin of 10, the same top
        /// margin. For example, the Collection caption uses (10, 10, 0, 0) to match collectionDate.
        /// </summary>
        private static Label CreateCaption(string text, int row, Thickness margin)
        {
            var caption = CreateLabel("labelMediumAlternativeStyle", row, 0);
            caption.Text = text;
            caption.Margin = margin;
            return caption;
        }

        /// <summary>
        /// Searches this view's own Resources first, then falls back to the application dictionary.
        /// </summary>
        private IValueConverter FindConverter(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                // The cast throws if the resource under this key is not an IValueConverter.
                return (IValueConverter)value;
            }
            // ResourceDictionary's indexer throws when the key is missing, so the converter must
            // be defined either locally or at application level.
            return (IValueConverter)Application.Current.Resources[key];
        }
    }
}
