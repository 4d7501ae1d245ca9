/*
 * Builds the timesheet details content view and two code-built list templates: item rows show each
 * item's Name, and group headers show GroupTitle on an accent-colored grid. Both are 44 units
 * tall, and their colors and label style come from dynamic resources, so they follow resource
 * changes at runtime.
 */
namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    using global::Xamarin.Forms;

    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class RecordTimesheetDetailsView : ContentView
    {
        public RecordTimesheetDetailsView()
        {
            // Loads the companion XAML markup; it must run before any named element is used.
            InitializeComponent();
        }

        private static DataTemplate CreateItemTemplate()
        {
            // The factory runs for each cell the list creates, so rows never share a cell
            // instance.
            return new DataTemplate(() =>
            {
                var cell = new TextCell { Height = 44d };
                cell.SetBinding(TextCell.TextProperty, "Name");
                cell.SetDynamicResource(TextCell.TextColorProperty, "textMainColor");
                return cell;
            });
        }

        private static DataTemplate CreateGroupHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid { Padding = new Thickness(10d, 0d, 0d, 0d) };
                grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
                // One star-sized row and one star-sized column make the label fill the header.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

                var label = new Label();
                label.SetBinding(Label.TextProperty, "GroupTitle");
                label.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
                grid.Children.Add(label);

                // The ViewCell wraps the grid because a header needs a custom layout, unlike the
                // plain TextCell used for items.
                return new ViewCell { Height = 44d, View = grid };
            });
        }
    }
}
