/*
 * Builds in code the visual template for one row of the barcode list: a tappable card whose grid
 * shows a status tick, the barcode, an error text, a location line and a localized details label.
 * Each call creates a new cell and a new set of controls. Most bindings resolve against the row's
 * item. The tap command is the exception: it resolves against the list control's binding context.
 */
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Drivers;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class BarcodeListView : ContentView
    {
        /// <summary>
        /// Returns the finished cell typed as object; nothing is shared between the cells from
        /// separate calls.
        /// </summary>
        private object LoadBarcodeItemTemplate()
        {
            var cell = new ListViewTemplateCell();
            var card = new Card();
            var grid = new Grid();
            var labelDetails = new Label();

            // Attaching a name scope to the cell and registering labelDetails makes a lookup of
            // "labelDetails" within this cell find this label; StyleId gets the same name only if
            // nothing set it already.
            var nameScope = new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(cell, nameScope);
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("labelDetails", labelDetails);
            if (labelDetails.StyleId == null)
            {
                labelDetails.StyleId = "labelDetails";
            }

            // The command path goes through radListViewItems to the list's BindingContext, while
            // the parameter "." is the row item itself, so the handler receives the tapped item.
            card.SetBinding(Card.TappedCommandProperty, new Binding("BindingContext.SelectBarcode", source: radListViewItems));
            card.SetBinding(Card.TappedCommandParameterProperty, new Binding("."));
            card.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BackgroundColor"));

            grid.Padding = new Thickness(0d, 0d, 0d, 0d);
            grid.ColumnSpacing = 5d;
            grid.RowSpacing = 0d;
            // Columns are tick, caption, barcode or location value, a star column that takes the
            // leftover width, and the details label; both rows size to their content.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var tick = new TickControl();
            tick.SetValue(TickControl.IsSelectedProperty, false);
            tick.SetBinding(VisualElement.BackgroundColorProperty, new Binding("StatusColor"));
            tick.HorizontalOptions = LayoutOptions.Center;
            tick.VerticalOptions = LayoutOptions.Center;
            Grid.SetColumn(tick, 0);
            Grid.SetRow(tick, 0);
            // Spanning both rows keeps the tick centred beside the two text lines.
            Grid.SetRowSpan(tick, 2);
            grid.Children.Add(tick);

            var labelBarcode = new Label();
            labelBarcode.SetBinding(Label.TextProperty, new Binding("Barcode"));
            labelBarcode.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            labelBarcode.LineBreakMode = LineBreakMode.MiddleTruncation;
            labelBarcode.HeightRequest = 25d;
            Grid.SetColumn(labelBarcode, 1);
            // In row 0 the barcode covers columns 1–2; in row 1 those columns split into caption
            // and value. MiddleTruncation keeps both ends of a long barcode visible.
            Grid.SetColumnSpan(labelBarcode, 2);
            Grid.SetRow(labelBarcode, 0);
            grid.Children.Add(labelBarcode);

            var labelError = new Label();
            labelError.SetBinding(Label.TextProperty, new Binding("DisplayError"));
            labelError.LineBreakMode = LineBreakMode.TailTruncation;
            // Column 3 is the star column, so the error text gets only the remaining width and is
            // cut at its end.
            Grid.SetColumn(labelError, 3);
            Grid.SetRow(labelError, 0);
            labelError.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            labelError.SetBinding(Label.TextColorProperty, new Binding("ErrorTextColor"));
            grid.Children.Add(labelError);

            var labelLocationCaption = new Label();
            labelLocationCaption.Text = "Location:";
            Grid.SetColumn(labelLocationCaption, 1);
            Grid.SetRow(labelLocationCaption, 1);
            labelLocationCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            grid.Children.Add(labelLocationCaption);

            var labelLocation = new Label();
            labelLocation.SetBinding(Label.TextProperty, new Binding("LocationPlaceholder"));
            Grid.SetColumn(labelLocation, 2);
            Grid.SetColumnSpan(labelLocation, 2);
            Grid.SetRow(labelLocation, 1);
            labelLocation.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            labelLocation.SetBinding(Label.TextColorProperty, new Binding("LocationColor"));
            grid.Children.Add(labelLocation);

            object languageConverter = null;
            // The view's own Resources are searched first, then the application's; if neither
            // holds a value, languageConverter stays null.
            if (Resources == null || !Resources.TryGetValue("languageConverter", out languageConverter))
            {
                Application.Current?.Resources?.TryGetValue("languageConverter", out languageConverter);
            }
            // The converter receives the whole row item plus the key
            // "BarcodeListMoreDetailsLabel"; if the lookup failed or found a non-converter, the
            // `as` cast yields null and the binding has no converter.
            labelDetails.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter as IValueConverter, converterParameter: "BarcodeListMoreDetailsLabel"));
            labelDetails.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetColumn(labelDetails, 4);
            Grid.SetRow(labelDetails, 0);
            Grid.SetRowSpan(labelDetails, 2);
            labelDetails.VerticalOptions = LayoutOptions.Center;
            labelDetails.HorizontalOptions = LayoutOptions.End;
            grid.Children.Add(labelDetails);

            // The grid goes into the card and the card into the cell, so the returned cell carries
            // the whole tree.
            card.ContainerContent = grid;
            cell.View = card;
            return cell;
        }
    }
}
