/*
 * Builds the KPI list cell template for the peer review page and writes view state back to the
 * page model when the page disappears. Each cell is a grid with a spacer row, a row holding a
 * legend item bound to a KPI's color and description, and a divider row.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    using BackendInterface;

    public partial class PeerReviewPage : BasicPage
    {
        protected override void OnPageDisappearing()
        {
            base.OnPageDisappearing();

            (this.BindingContext as IPageModel)?.UpdateFromView();
            // Cleanup runs only after UpdateFromView has read the view; if the binding context is
            // not an IPageModel, the update is skipped.
            this.Cleanup();
 
        }

        private DataTemplate CreateKpiItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowSpacing = 0,
                    Padding = new Thickness(2, 0),
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });
                // The row heights 2 + 42 + 1 add up to 45, which matches the ViewCell Height set
                // below.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(42) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25) });

                var legendItem = new LegendItem();
                // If neither resource dictionary has "colorConverter", the cast gives null and
                // ColorString is bound without conversion.
                legendItem.SetBinding(LegendItem.ColorProperty, new Binding(nameof(SelectedableKpi.ColorString), converter: this.FindResource("colorConverter") as IValueConverter));
                legendItem.SetBinding(LegendItem.TextProperty, new Binding(nameof(SelectedableKpi.Description)));
                legendItem.SetValue(LegendItem.FontSizeProperty, 16d);
                legendItem.SetValue(LegendItem.DimensionProperty, 38);
                Grid.SetRow(legendItem, 1);
                // Spans columns 0 and 1, leaving the 25-unit right column empty.
                Grid.SetColumnSpan(legendItem, 2);
                grid.Children.Add(legendItem);

                var divider = new BoxView { HeightRequest = 1 };
                divider.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetRow(divider, 2);
                // Starting at column 1 indents the divider by the 44-unit first column.
                Grid.SetColumn(divider, 1);
                Grid.SetColumnSpan(divider, 2);
                grid.Children.Add(divider);

                return new ViewCell
                {
                    Height = 45,
                    View = grid,
                };
            });
        }

        /// <summary>
        /// Looks in the page's resources first, so a page key shadows an application key of the
        /// same name. Returns null if neither dictionary has the key.
        /// </summary>
        private object FindResource(string key)
        {
            object value;
            if (this.Resources != null && this.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }
    }
}
