using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class EnterStatusView : ContentView
    {
        /// <summary>
        /// Builds the code-built layout (EnterStatusView.xaml.cs; fields and the status row in EnterStatusView.StatusItemTemplate).
        /// </summary>
        public EnterStatusView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A row of the status pick list (a JobStatus): the status row of CreateStatusItemTemplate.
        /// </summary>
        private static object CreateJobStatusIndexItem()
        {
            // Each call builds a fresh view from the template's content.
            return CreateStatusItemTemplate().CreateContent();
        }

        /// <summary>
        /// A row of the status changes (a Drivers.StatusChange), as EnterStatusView.xaml lays it out: load and job number,
        /// conformance, the manifest's current status, account, then collection and delivery due dates and addresses.
        /// </summary>
        private static object CreateStatusChangeItem()
        {
            var grid = new Grid { Padding = new Thickness(5), RowSpacing = 0 };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
            // Seven rows. Row 0 holds the numbers and conformance, row 1 the account and status,
            // row 2 a 1-unit separator, rows 3–4 the From stop and rows 5–6 the To stop. Content
            // height is 6 × 22 + 1 = 133, or 143 with the 5-unit padding.
            for (int i = 0; i < 7; i++)
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(i == 2 ? 1 : 22) });

            var numbers = new StackLayout { Orientation = StackOrientation.Horizontal };
            numbers.Children.Add(CreateLabel("Manifest.LoadNumber", "labelMediumMainStyle", null));
            numbers.Children.Add(new Label { Text = "-", FontAttributes = FontAttributes.Bold });
            numbers.Children.Add(CreateLabel("Manifest.JobNumber", "labelMediumMainStyle", null));
            // The numbers span columns 0–1, and the conformance label shares column 1 of the same
            // row.
            Grid.SetColumnSpan(numbers, 2);
            grid.Children.Add(numbers);

            var conformance = CreateLabel("SelectedConformance.Label", "labelSmallMainStyle", null);
            conformance.HorizontalTextAlignment = TextAlignment.End;
            conformance.SetBinding(VisualElement.IsVisibleProperty, new Binding("RequiresConformance"));
            Grid.SetColumn(conformance, 1);
            grid.Children.Add(conformance);

            var navigate = new Image { Source = "navigate_right.png", WidthRequest = 44, HeightRequest = 44 };
            navigate.SetBinding(VisualElement.IsVisibleProperty, new Binding("RequiresConformance"));
            Grid.SetColumn(navigate, 2);
            // Spans rows 0–1 in the fixed 44-unit column, so its height matches the two 22-unit
            // rows.
            Grid.SetRowSpan(navigate, 2);
            grid.Children.Add(navigate);

            var account = CreateLabel("Manifest.AccountName", "labelSmallAlternativeStyle", null);
            account.LineBreakMode = LineBreakMode.TailTruncation;
            Grid.SetRow(account, 1);
            grid.Children.Add(account);

            var status = CreateLabel("Manifest.CurrentStatus.Description", "labelSmallMainStyle", null);
            status.HorizontalTextAlignment = TextAlignment.End;
            Grid.SetRow(status, 1);
            Grid.SetColumn(status, 1);
            grid.Children.Add(status);

            var separator = new BoxView { HeightRequest = 1 };
            separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            Grid.SetRow(separator, 2);
            Grid.SetColumnSpan(separator, 3);
            grid.Children.Add(separator);

            // AddStop fills both row and row + 1, so stops must start two rows apart and within
            // the seven rows defined above.
            AddStop(grid, 3, "From", "Manifest.Collection");
            AddStop(grid, 5, "To", "Manifest.Delivery");

            return new ViewCell { View = grid };
        }

        private static void AddStop(Grid grid, int row, string caption, string path)
        {
            var captionLabel = new Label { Text = caption };
            captionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(captionLabel, row);
            grid.Children.Add(captionLabel);

            // The fixed day/month/year, 24-hour format ignores the current culture.
            var due = CreateLabel(path + ".DueDate", "labelSmallMainStyle", "{0:dd/MM/yyyy HH:mm}");
            Grid.SetRow(due, row);
            Grid.SetColumn(due, 1);
            grid.Children.Add(due);

            var address = CreateLabel(path + ".Address.Value", "labelSmallMainStyle", null);
            address.LineBreakMode = LineBreakMode.TailTruncation;
            Grid.SetRow(address, row + 1);
            Grid.SetColumnSpan(address, 3);
            grid.Children.Add(address);
        }

        /// <summary>
        /// A null stringFormat binds the value's plain string form.
        /// </summary>
        private static Label CreateLabel(string path, string style, string stringFormat)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: stringFormat));
            label.SetDynamicResource(VisualElement.StyleProperty, style);
            return label;
        }
    }
}
