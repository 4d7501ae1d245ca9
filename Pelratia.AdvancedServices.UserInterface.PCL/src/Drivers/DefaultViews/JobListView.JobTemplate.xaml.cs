/*
 * Builds the row template for a job list and counts device-selected jobs per job state.
 * CreateJobTemplate returns a DataTemplate whose factory runs once per created cell: it resolves
 * value converters through FindStaticResource, which walks this view's element chain and then the
 * application's resources, and lays out overlays, a selection control, labels and two command
 * buttons bound to the row's item. The click handlers turn a button's CommandParameter into
 * ManifestItemEventArgs and raise AcknowledgeClicked or DetailsClicked. GetHiddenGroupSizes reads
 * JobManifestList against JobListViewModel.JobStates and logs the counts it returns.
 */
using Pelratia.Common.UI;
using System;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobListView : ContentView
    {
        #region events
        /// <summary>
        /// Raised by Accept_OnClick with the clicking control as sender; the args carry a null item
        /// when the sender or its CommandParameter is not of the expected type.
        /// </summary>
        public event EventHandler<ManifestItemEventArgs> AcknowledgeClicked;
        /// <summary>
        /// Raised by Details_OnClick under the same rules as AcknowledgeClicked.
        /// </summary>
        public event EventHandler<ManifestItemEventArgs> DetailsClicked;
        #endregion

        #region methods

        /// <summary>
        /// Returns one count per entry of JobListViewModel.JobStates, in the same order, counting
        /// jobs in that state whose IsSelectedByDevice is set. For example, with three states, two
        /// selected jobs in the first state and one unselected job in the second, the result is
        /// [2,0,0] and the log reads "Hidden Group sizes:2,0,0,". When JobManifestList is null
        /// every count stays 0 and each state logs "x," instead.
        /// </summary>
        public int[] GetHiddenGroupSizes()
        {

            // Sized from JobStates so that index i of the result always lines up with
            // JobStates[i].
            var ret = new int[JobListViewModel.JobStates.Length];
            // Accumulates only the log text; the returned array does not depend on it.
            var sb = new StringBuilder();
            for (var i = 0; i < JobListViewModel.JobStates.Length; i++)
            {
                ret[i] = 0;
                // Checked once per state, so a null list still produces one zero and one "x,"
                // entry for each state rather than an early return.
                if (JobManifestList == null)
                {
                    sb.Append("x,");
                    continue;
                }
                foreach (var job in JobManifestList)
                {
                    // A job is compared against each state in turn, so it is counted under every
                    // JobStates entry it equals; duplicate entries in JobStates would each receive
                    // the same count.
                    if (job.State != JobListViewModel.JobStates[i])
                        continue;
                    if (job.IsSelectedByDevice)
                        ret[i]++;
                }

                sb.Append(ret[i]);
                sb.Append(",");
            }
            // The text always ends with a trailing comma, and is empty after the prefix when
            // JobStates has no entries.
            PelratiaApplication.Instance.LogDebugMessage("Hidden Group sizes:" +sb);

            return ret;
        }

        /// <summary>
        /// The template binds each button's CommandParameter to the row item, so the item view
        /// model is recovered from the sender rather than from the event arguments.
        /// </summary>
        private void Accept_OnClick(object sender, EventArgs eventArgs)
        {
            // The "as" cast yields null for any other sender type, and the null-conditional on the
            // next line then passes a null item instead of throwing.
            var ml = (sender as Pelratia.Common.UI.LargeImageButton);
            var checkManifestItemVm = ml?.CommandParameter as IManifestItemViewModel;
            // The event is raised only when it has subscribers; the original sender, not the item,
            // is forwarded.
            AcknowledgeClicked?.Invoke(sender,new  ManifestItemEventArgs(checkManifestItemVm));

        }

        /// <summary>
        /// Same recovery of the row item as Accept_OnClick, but raises DetailsClicked.
        /// </summary>
        private void Details_OnClick(object sender, EventArgs eventArgs)
        {
            var ml = (sender as Pelratia.Common.UI.LargeImageButton);
            var checkManifestItemVm = ml?.CommandParameter as IManifestItemViewModel;
            DetailsClicked?.Invoke(sender,new  ManifestItemEventArgs(checkManifestItemVm));
        }

        /// <summary>
        /// Resolves a resource key the way a static lookup would, at the moment of the call: the
        /// nearest element up the Parent chain whose Resources contain the key wins. Elements that
        /// are not VisualElements are skipped. The application dictionary is consulted last, and
        /// null is returned when no dictionary has the key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            object value;
            // The chain must already be attached for ancestor dictionaries to be found; a detached
            // view sees only its own resources and the application's.
            for (Element element = this; element != null; element = element.Parent)
            {
                var visualElement = element as VisualElement;
                if (visualElement?.Resources != null && visualElement.Resources.TryGetValue(key, out value))
                    return value;
            }
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// The lambda passed to DataTemplate runs each time the list creates a cell, not when this
        /// method is called, so resource lookups use the Parent chain as it stands at cell
        /// creation.
        /// </summary>
        private DataTemplate CreateJobTemplate()
        {
            return new DataTemplate(() =>
            {
                // A missing key or a resource that is not an IValueConverter gives null here; the
                // bindings below then pass their values through without conversion.
                var languageConverter = FindStaticResource("languageConverter") as IValueConverter;
                var manifestStateTextConverter = FindStaticResource("manifestStateTextConverter") as IValueConverter;
                var manifestStateColorConverter = FindStaticResource("manifestStateColorConverter") as IValueConverter;
                var manifestStateVisibilityConverter = FindStaticResource("manifestStateVisibilityConverter") as IValueConverter;
                var colorConverter = FindStaticResource("colorConverter") as IValueConverter;

                // The cell height is fixed and is not taken from ItemHeight.
                var cell = new ViewCell { Height = 147 };

                // Children added to this grid are drawn in insertion order, so the overlays and
                // lock badge added first sit beneath the job content and the separator added
                // later.
                var cellGrid = new Grid
                {
                    Padding = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    BackgroundColor = Color.Transparent,
                    HeightRequest = 147
                };
                cellGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                // The 138 content row fits the job grid exactly: six rows of 20+24+20+20+24+20 =
                // 128 plus 5 padding above and below.
                cellGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(138) });
                // Holds the separator BoxView added at the end.
                cellGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });

                // highlight of a checked row
                var checkedOverlay = new BoxView
                {
                    BackgroundColor = Color.FromHex("#334286F4"),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                // Bound to the item's CheckState, which the selection control also writes through
                // its two-way binding, so toggling the control shows or hides this highlight.
                checkedOverlay.SetBinding(VisualElement.IsVisibleProperty, "CheckState");
                Grid.SetRow(checkedOverlay, 0);
                // Spanning both rows lets the shading cover the separator row too, although the
                // separator is drawn above it.
                Grid.SetRowSpan(checkedOverlay, 2);
                cellGrid.Children.Add(checkedOverlay);

                // shading of a row that cannot be selected
                var disabledOverlay = new BoxView
                {
                    BackgroundColor = Color.FromHex("#D1D1D1"),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                // Driven by the same SelectionDisabled value as the lock badge and the selection
                // control.
                disabledOverlay.SetBinding(VisualElement.IsVisibleProperty, "SelectionDisabled");
                Grid.SetRow(disabledOverlay, 0);
                Grid.SetRowSpan(disabledOverlay, 2);
                cellGrid.Children.Add(disabledOverlay);

                var lockImage = new Image
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Aspect = Aspect.AspectFit,
                    Source = ImageSource.FromFile("lock_menu")
                };
                // The image and its frame are both bound to SelectionDisabled, so the badge
                // appears or disappears as a whole.
                lockImage.SetBinding(VisualElement.IsVisibleProperty, "SelectionDisabled");

                // A 40 by 40 frame with corner radius 20 renders as a circle.
                var lockFrame = new Frame
                {
                    WidthRequest = 40,
                    HeightRequest = 40,
                    CornerRadius = 20,
                    BackgroundColor = Color.FromHex("#9D9D9D"),
                    HasShadow = false,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Content = lockImage
                };
                lockFrame.SetBinding(VisualElement.IsVisibleProperty, "SelectionDisabled");
                Grid.SetRow(lockFrame, 0);
                Grid.SetRowSpan(lockFrame, 2);
                cellGrid.Children.Add(lockFrame);

                // Five star columns in the ratio 1:2:3:3:2 (11 parts) with no spacing. For a
                // 560-wide cell, the padding leaves 550, giving 50, 100, 150, 150 and 100.
                var jobGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Padding = new Thickness(5)
                };
                Grid.SetRow(jobGrid, 0);
                jobGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                jobGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                jobGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                jobGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                jobGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(24) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(24) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

                var rowSelection = new RowSelection
                {
                    Margin = new Thickness(5, 3, 5, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    EnableAnimation = false,
                    HeightRequest = 20,
                    WidthRequest = 20
                };
                // Two-way bindings let the control write CheckState and SelectionDisabled back to
                // the row item as well as read them.
                rowSelection.SetBinding(RowSelection.IsSelectedProperty, "CheckState", BindingMode.TwoWay);
                rowSelection.SetBinding(RowSelection.SelectionDisabledProperty, "SelectionDisabled", BindingMode.TwoWay);
                Grid.SetColumn(rowSelection, 0);
                Grid.SetRow(rowSelection, 0);
                // Spans all six rows so the control is centred vertically over the whole job block
                // in the first column.
                Grid.SetRowSpan(rowSelection, 6);

                // A black 20-unit disc with 1 unit padding around an 18-unit white disc, drawing a
                // thin ring.
                var normalContent = new Frame
                {
                    BackgroundColor = Color.Black,
                    HasShadow = false,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Padding = new Thickness(1),
                    CornerRadius = 10,
                    HeightRequest = 20,
                    WidthRequest = 20,
                    Content = new Frame
                    {
                        BackgroundColor = Color.White,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        HeightRequest = 18,
                        WidthRequest = 18,
                        CornerRadius = 18
                    }
                };
                rowSelection.SetValue(RowSelection.NormalContentProperty, normalContent);

                // Nested frames draw a black ring, a white ring and a 16-unit black dot.
                var selectedContent = new Frame
                {
                    BackgroundColor = Color.Black,
                    HasShadow = false,
                    Padding = new Thickness(2),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    CornerRadius = 10,
                    HeightRequest = 20,
                    WidthRequest = 20,
                    Content = new Frame
                    {
                        BackgroundColor = Color.White,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Padding = new Thickness(2),
                        HeightRequest = 18,
                        WidthRequest = 18,
                        CornerRadius = 9,
                        Content = new Frame
                        {
                            BackgroundColor = Color.Black,
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center,
                            HeightRequest = 16,
                            WidthRequest = 16,
                            CornerRadius = 8
                        }
                    }
                };
                rowSelection.SetValue(RowSelection.SelectedContentProperty, selectedContent);

                // Same nesting as selectedContent, with a gray centre dot instead of black.
                var disabledContent = new Frame
                {
                    BackgroundColor = Color.Black,
                    HasShadow = false,
                    Padding = new Thickness(2),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    CornerRadius = 10,
                    HeightRequest = 20,
                    WidthRequest = 20,
                    Content = new Frame
                    {
                        BackgroundColor = Color.White,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Padding = new Thickness(2),
                        HeightRequest = 18,
                        WidthRequest = 18,
                        CornerRadius = 9,
                        Content = new Frame
                        {
                            BackgroundColor = Color.Gray,
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center,
                            HeightRequest = 16,
                            WidthRequest = 16,
                            CornerRadius = 8
                        }
                    }
                };
                rowSelection.SetValue(RowSelection.DisabledContentProperty, disabledContent);
                jobGrid.Children.Add(rowSelection);

                var jobLabel = new Label { FontAttributes = FontAttributes.Bold };
                // Binding to "." passes the row item itself to the converter, with the string
                // parameter as a key; without a converter the label would show the item's
                // ToString().
                jobLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobListJobLabel"));
                // A dynamic resource keeps following the style if the dictionary entry is replaced
                // later, unlike the converters above, which are fixed when the cell is built.
                jobLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumDarkStyle");
                Grid.SetRow(jobLabel, 0);
                Grid.SetColumn(jobLabel, 1);
                jobGrid.Children.Add(jobLabel);

                var summaryLabel = new Label { FontAttributes = FontAttributes.Bold };
                summaryLabel.SetBinding(Label.TextProperty, "JobAndStageSummary");
                summaryLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAccentStyle");
                Grid.SetRow(summaryLabel, 0);
                Grid.SetColumn(summaryLabel, 2);
                jobGrid.Children.Add(summaryLabel);

                var stateLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // Text and colour both derive from State through separate converters; the
                // acknowledge button reuses the colour converter so its colour follows the same
                // state.
                stateLabel.SetBinding(Label.TextProperty, "State", converter: manifestStateTextConverter);
                stateLabel.SetBinding(Label.TextColorProperty, "State", converter: manifestStateColorConverter);
                Grid.SetColumn(stateLabel, 3);
                Grid.SetRow(stateLabel, 0);
                jobGrid.Children.Add(stateLabel);

                var fromLabel = new Label { VerticalTextAlignment = TextAlignment.End };
                fromLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobListFromLabel"));
                fromLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallLightStyle");
                Grid.SetRow(fromLabel, 1);
                Grid.SetColumn(fromLabel, 1);
                jobGrid.Children.Add(fromLabel);

                var collectionDueLabel = new Label { VerticalTextAlignment = TextAlignment.End };
                // Formats the due date as day/month/year with 24-hour time; a path that does not
                // resolve leaves the label without text.
                collectionDueLabel.SetBinding(Label.TextProperty, "Collection.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}");
                collectionDueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallDarkStyle");
                Grid.SetRow(collectionDueLabel, 1);
                Grid.SetColumn(collectionDueLabel, 2);
                // Spans columns 2 and 3, which share the 3:3 star width.
                Grid.SetColumnSpan(collectionDueLabel, 2);
                jobGrid.Children.Add(collectionDueLabel);

                var collectionAddressLabel = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Start
                };
                collectionAddressLabel.SetBinding(Label.TextProperty, "Collection.Address.Value");
                collectionAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallDarkStyle");
                Grid.SetRow(collectionAddressLabel, 2);
                Grid.SetColumn(collectionAddressLabel, 1);
                // Spans columns 1 to 3 so the address uses all space left of the buttons.
                Grid.SetColumnSpan(collectionAddressLabel, 3);
                jobGrid.Children.Add(collectionAddressLabel);

                var toLabel = new Label { VerticalTextAlignment = TextAlignment.End };
                toLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobListToLabel"));
                toLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallLightStyle");
                Grid.SetRow(toLabel, 3);
                Grid.SetColumn(toLabel, 1);
                jobGrid.Children.Add(toLabel);

                var deliveryDueLabel = new Label { VerticalTextAlignment = TextAlignment.End };
                deliveryDueLabel.SetBinding(Label.TextProperty, "Delivery.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}");
                deliveryDueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallDarkStyle");
                Grid.SetRow(deliveryDueLabel, 3);
                Grid.SetColumn(deliveryDueLabel, 2);
                Grid.SetColumnSpan(deliveryDueLabel, 2);
                jobGrid.Children.Add(deliveryDueLabel);

                var deliveryAddressLabel = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Start
                };
                deliveryAddressLabel.SetBinding(Label.TextProperty, "Delivery.Address.Value");
                deliveryAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallDarkStyle");
                Grid.SetRow(deliveryAddressLabel, 4);
                Grid.SetColumn(deliveryAddressLabel, 1);
                Grid.SetColumnSpan(deliveryAddressLabel, 3);
                jobGrid.Children.Add(deliveryAddressLabel);

                // Sits in the last jobGrid row, spanning columns 1 and 2.
                var statusStack = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetColumn(statusStack, 1);
                Grid.SetColumnSpan(statusStack, 2);
                Grid.SetRow(statusStack, 5);

                var statusShape = new BoxView { HeightRequest = 20, WidthRequest = 20 };
                // The colour arrives as a string on CurrentStatus and is turned into a Color by
                // colorConverter.
                statusShape.SetBinding(BoxView.ColorProperty, "CurrentStatus.ShapeBackgroundColorString", converter: colorConverter);
                statusStack.Children.Add(statusShape);

                var statusLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End
                };
                statusLabel.SetBinding(Label.TextProperty, "CurrentStatus.Description");
                statusLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallDarkStyle");
                statusStack.Children.Add(statusLabel);
                jobGrid.Children.Add(statusStack);

                // Rows 0 to 2 give this button 20+24+20 = 64 units, the same height that the
                // details button gets from rows 3 to 5.
                var acknowledgeButton = new LargeImageButton { Margin = new Thickness(5) };
                acknowledgeButton.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobListAcknowledgeLabel"));
                acknowledgeButton.SetBinding(LargeImageButton.ColorProperty, "State", converter: manifestStateColorConverter);
                // Visibility is computed from State, so the acknowledge action can be hidden for
                // some states while the details button stays visible.
                acknowledgeButton.SetBinding(VisualElement.IsVisibleProperty, "State", converter: manifestStateVisibilityConverter);
                // Clicking runs the shared Acknowledge command with the row item as parameter,
                // which is the same parameter the click handlers read back.
                acknowledgeButton.SetValue(LargeImageButton.CommandProperty, ManifestItemsForLoadHelper.Acknowledge);
                acknowledgeButton.SetBinding(LargeImageButton.CommandParameterProperty, ".");
                acknowledgeButton.SetValue(LargeImageButton.FontSizeProperty, 9d);
                acknowledgeButton.SetValue(LargeImageButton.ImageSourceProperty, ImageSource.FromFile("checked"));
                Grid.SetColumn(acknowledgeButton, 4);
                Grid.SetRow(acknowledgeButton, 0);
                Grid.SetRowSpan(acknowledgeButton, 3);
                jobGrid.Children.Add(acknowledgeButton);

                var detailsButton = new LargeImageButton { Margin = new Thickness(5) };
                detailsButton.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobListDetailsLabel"));
                detailsButton.SetValue(LargeImageButton.FontSizeProperty, 9d);
                detailsButton.SetValue(LargeImageButton.ImageSourceProperty, ImageSource.FromFile("status"));
                // Uses the shared Details command with the row item bound as its parameter.
                detailsButton.SetValue(LargeImageButton.CommandProperty, ManifestItemsForLoadHelper.Details);
                detailsButton.SetBinding(LargeImageButton.CommandParameterProperty, ".");
                Grid.SetColumn(detailsButton, 4);
                Grid.SetRow(detailsButton, 3);
                Grid.SetRowSpan(detailsButton, 3);
                jobGrid.Children.Add(detailsButton);

                cellGrid.Children.Add(jobGrid);

                var separator = new BoxView();
                // Fills the 3-unit second row of cellGrid, drawing a line below each job.
                separator.SetDynamicResource(BoxView.ColorProperty, "darkBackgroundColor");
                Grid.SetRow(separator, 1);
                cellGrid.Children.Add(separator);

                // The whole grid becomes the cell's view; each factory call builds a fresh tree,
                // so no controls are shared between rows.
                cell.View = cellGrid;
                return cell;
            });
        }
        #endregion



        /// <summary>
        /// A plain auto-property with no change notification, so bindings to it do not see later
        /// assignments.
        /// </summary>
        public double ItemHeight { get; set; }
    }
}
