using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class LoadListView : ContentView
    {
        /// <summary>
        /// A row of the load list (a Drivers.AllocatedLoad): tick, load number and progress, trailer, first and last stop.
        /// Tapping the row hands the load to the list's SelectLoad, as the V1 load row does.
        /// </summary>
        private object CreateLoadItem()
        {
            var cell = new ListViewTemplateCell();
            var grid = new Grid { Padding = new Thickness(10, 5), RowSpacing = 2 };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            // Four auto rows: load number with progress, trailer, start stop, end stop.
            for (int i = 0; i < 4; i++)
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Display only. The tick follows CheckState and cannot be toggled here; it spans the
            // first two rows.
            var checkBox = new CheckBox { IsEnabled = false };
            checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("CheckState"));
            Grid.SetRowSpan(checkBox, 2);
            grid.Children.Add(checkBox);

            AddLabel(grid, "LoadNumber", 0, 1, "labelLargeMainStyle");
            AddLabel(grid, "ProgressLabel", 0, 2, "labelMediumAccentStyle");
            AddLabel(grid, "TrailerRegistration", 1, 1, "labelMediumMainStyle");
            // Rows 2 and 3 put the due date in the auto column and the address in the star column,
            // so a long address is truncated instead of pushing the date out.
            AddLabel(grid, "StartDueDate", 2, 2, "labelSmallMainStyle");
            AddLabel(grid, "StartPointAddress", 2, 1, "labelSmallMainStyle");
            AddLabel(grid, "EndDueDate", 3, 2, "labelSmallMainStyle");
            AddLabel(grid, "EndPointAddress", 3, 1, "labelSmallMainStyle");

            var selectTap = new TapGestureRecognizer();
            // The command comes from the list's BindingContext because the cell's own context is
            // the load item. The "." parameter passes that item.
            selectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectLoad", source: radListViewItems));
            selectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(selectTap);

            cell.View = grid;
            return cell;
        }

        /// <summary>
        /// Tail truncation keeps each value on one line, so every row keeps its auto height.
        /// </summary>
        private static void AddLabel(Grid grid, string path, int row, int column, string style)
        {
            var label = new Label { LineBreakMode = LineBreakMode.TailTruncation };
            label.SetBinding(Label.TextProperty, new Binding(path));
            label.SetDynamicResource(VisualElement.StyleProperty, style);
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            grid.Children.Add(label);
        }
    }
}
