/*
 * Builds in code the row template for a column legend list on the league table page. Each row is a
 * ViewCell holding a small grid with a colored legend entry bound to the item's ColumnColor and
 * Description, and a thin accent-colored divider underneath. The color binding's converter is
 * looked up by key, first in the page's resources and then in the application's. A separate helper
 * creates a binding to the view model's SourceCollection property by name.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Telerik.XamarinForms.DataVisualization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class LeagueTablePage : BasicPage
    {
        /// <summary>
        /// The path is only a property name, so it resolves against whatever BindingContext the
        /// target has when the binding is applied.
        /// </summary>
        private static Binding CreateSourceCollectionBinding()
        {
            return new Binding(nameof(LeagueTableViewModel.SourceCollection));
        }

        private DataTemplate CreateColumnLegendTemplate()
        {
            // The factory runs once for each created cell, so every row gets its own grid and
            // controls.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowSpacing = 0,
                    Padding = new Thickness(2, 0)
                };
                // Row heights 2 + 42 + 1 add up to 45, matching the ViewCell height set below; the
                // padding is horizontal only.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(42) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25) });

                var legendItem = new LegendItem();
                legendItem.SetBinding(LegendItem.ColorProperty,
                    new Binding(nameof(MatrixColumn.ColumnColor), converter: FindConverter("colorConverter")));
                legendItem.SetBinding(LegendItem.TextProperty, new Binding(nameof(MatrixColumn.Description)));
                legendItem.SetValue(LegendItem.FontSizeProperty, 16d);
                legendItem.SetValue(LegendItem.DimensionProperty, 38);
                Grid.SetRow(legendItem, 1);
                // Spans the fixed 44-unit column and the star column, leaving the 25-unit column
                // empty in this row.
                Grid.SetColumnSpan(legendItem, 2);
                grid.Children.Add(legendItem);

                var divider = new BoxView { HeightRequest = 1 };
                // As a dynamic resource, the divider picks up later changes to the "accentColor"
                // entry.
                divider.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetRow(divider, 2);
                // Starting at column 1 indents the divider past the 44-unit column, so it runs
                // from there to the right edge.
                Grid.SetColumn(divider, 1);
                Grid.SetColumnSpan(divider, 2);
                grid.Children.Add(divider);

                return new ViewCell
                {
                    Height = 45,
                    View = grid
                };
            });
        }

        private IValueConverter FindConverter(string key)
        {
            // Page resources are checked first, so a page entry overrides an application entry
            // with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                // If the entry exists but is not a converter, this returns null without consulting
                // the application resources.
                return value as IValueConverter;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value as IValueConverter;
            }

            return null;
        }
    }
}
