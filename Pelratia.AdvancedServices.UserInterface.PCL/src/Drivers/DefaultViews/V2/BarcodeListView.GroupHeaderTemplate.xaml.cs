/*
 * Builds the visual for a group header row in the barcode list. It is a padded single-row grid
 * with three auto-sized columns: an expand arrow, a localized caption and the group's own value.
 * Colors and label styles are attached as dynamic resources, so they follow later resource
 * changes. The arrow flips through a data trigger on the bound IsExpanded value.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class BarcodeListView : ContentView
    {
        private object LoadDataTemplate()
        {
            Grid grid = new Grid
            {
                RowSpacing = 0d,
                ColumnSpacing = 4d,
                Padding = new Thickness(10d, 5d, 10d, 5d)
            };
            // A dynamic lookup means the grid still picks up this color if the resource is defined
            // or replaced after construction.
            grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackdropColor");
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            Label arrowLabel = new Label { Text = "▸" };
            Grid.SetColumn(arrowLabel, 0);
            arrowLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            // When the context's IsExpanded matches "True", the setter swaps the arrow to ▾;
            // otherwise the base text ▸ stays.
            DataTrigger expandedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsExpanded"),
                Value = "True"
            };
            expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "▾" });
            arrowLabel.Triggers.Add(expandedTrigger);
            grid.Children.Add(arrowLabel);

            object languageConverter;
            // The view's own resources are searched first, then the application's. If both miss,
            // the converter stays null and the caption shows the context unconverted.
            if (!Resources.TryGetValue("languageConverter", out languageConverter) && Application.Current != null)
                Application.Current.Resources.TryGetValue("languageConverter", out languageConverter);

            Label jobNumberCaptionLabel = new Label();
            // The whole binding context goes to the converter, with BarcodeJobNumberLabel as the
            // parameter.
            jobNumberCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter as IValueConverter, converterParameter: "BarcodeJobNumberLabel"));
            Grid.SetColumn(jobNumberCaptionLabel, 1);
            jobNumberCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            grid.Children.Add(jobNumberCaptionLabel);

            Label valueLabel = new Label();
            // Binds to the context itself, so the group's value is shown as its own string form.
            valueLabel.SetBinding(Label.TextProperty, new Binding("."));
            Grid.SetColumn(valueLabel, 2);
            valueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            grid.Children.Add(valueLabel);

            return grid;
        }
    }
}
