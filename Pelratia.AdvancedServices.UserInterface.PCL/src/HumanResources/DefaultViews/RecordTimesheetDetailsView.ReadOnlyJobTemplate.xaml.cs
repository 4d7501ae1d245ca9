/*
 * Builds the read-only job card that a Telerik list view shows for each timesheet entry, entirely
 * in code. LoadDataTemplate stacks a white background, a lock badge and a details grid in one
 * outer cell, wraps them in a Card and returns them as a ListViewTemplateCell. Every label takes
 * its text from a binding on the item, so one template serves every row. Caption text goes through
 * a converter that FindResource looks up by key, first in the parentValues elements and then in
 * the running application's resources. AddToGrid places each child at a given row and column.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    public partial class RecordTimesheetDetailsView : ContentView
    {
        private
        sealed partial class ReadOnlyJobTemplate
        {
            /// <summary>
            /// Called once per template, and it builds a fresh visual tree on each call. The
            /// returned object is a ListViewTemplateCell whose View is a Card holding outerGrid.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // If no resource matches the key, FindResource returns null and this cast yields
                // null, so the caption bindings below then have no converter.
                var languageConverter = (IValueConverter)FindResource("languageConverter");

                // One star column and one auto row, so every child of this grid shares cell (0,0)
                // and is layered in the order it is added.
                var outerGrid = new Grid
                {
                    Padding = new Thickness(0d),
                    ColumnSpacing = 0d,
                    RowSpacing = 0d
                };
                outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                outerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // The negative margin pushes the white fill 10 units past each edge of its cell,
                // so it reaches beyond the details grid's 10-unit padding.
                var background = new BoxView
                {
                    BackgroundColor = Color.White,
                    Margin = new Thickness(-10d),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                Grid.SetRow(background, 0);
                Grid.SetColumn(background, 0);
                outerGrid.Children.Add(background);

                // The 60x60 lock badge is added before detailsGrid, so the details are drawn over
                // it in the shared cell.
                var lockFrame = new Frame
                {
                    WidthRequest = 60d,
                    HeightRequest = 60d,
                    CornerRadius = 20f,
                    HasShadow = false,
                    Padding = new Thickness(0d),
                    Margin = new Thickness(0d),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                // A dynamic resource, so the badge colour follows the "disabledPrompt" entry and
                // changes if that entry is replaced at run time.
                lockFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "disabledPrompt");
                Grid.SetRow(lockFrame, 0);
                Grid.SetRowSpan(lockFrame, 2);
                lockFrame.Content = new Image
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Aspect = Aspect.AspectFit,
                    Source = ImageSource.FromFile("lock_menu")
                };
                outerGrid.Children.Add(lockFrame);

                // Column 1 is the only star column and takes the width left over by the auto-sized
                // caption column and the two auto columns on the right.
                var detailsGrid = new Grid
                {
                    Padding = new Thickness(10d),
                    ColumnSpacing = 0d,
                    RowSpacing = 0d
                };
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Margins here and below are left, top, right, bottom; this label is set 5 units
                // down and 1 unit off the next row.
                var jobCaption = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0d, 5d, 5d, 1d)
                };
                // The binding path "." passes the whole item to the converter, with the text key
                // in ConverterParameter, so the caption comes from the converter and not from a
                // property on the item.
                jobCaption.SetBinding(Label.TextProperty, new Binding(".") { Converter = languageConverter, ConverterParameter = "RecordPerJobJob" });
                AddToGrid(detailsGrid, jobCaption, 0, 0);

                var jobSummary = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    Margin = new Thickness(0d, 5d, 5d, 1d)
                };
                jobSummary.SetBinding(Label.TextProperty, new Binding("Manifest.JobAndStageSummary"));
                // The summary takes the "accentColor" resource dynamically, so it is recoloured
                // when that entry changes.
                jobSummary.SetDynamicResource(Label.TextColorProperty, "accentColor");
                AddToGrid(detailsGrid, jobSummary, 0, 1);

                var vehicleRegistration = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness(0d, 5d, 5d, 2d)
                };
                // The right-aligned text sits in column 2, one of the two auto columns, so it ends
                // up at the right of the first row.
                vehicleRegistration.SetBinding(Label.TextProperty, new Binding("SelectedVehicle.Registration"));
                AddToGrid(detailsGrid, vehicleRegistration, 0, 2);

                var fromCaption = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0d, 1d, 5d, 1d)
                };
                fromCaption.SetBinding(Label.TextProperty, new Binding(".") { Converter = languageConverter, ConverterParameter = "RecordPerJobFrom" });
                AddToGrid(detailsGrid, fromCaption, 1, 0);

                var collectionAddress = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Margin = new Thickness(0d, 1d, 5d, 1d)
                };
                // Long addresses are cut at the end by TailTruncation instead of wrapping, which
                // keeps each row one line high.
                collectionAddress.SetBinding(Label.TextProperty, new Binding("Manifest.Collection.Address.Formatted"));
                AddToGrid(detailsGrid, collectionAddress, 1, 1);
                // The span of 2 starting at column 1 covers columns 1 and 2 and leaves column 3
                // free.
                Grid.SetColumnSpan(collectionAddress, 2);

                var toCaption = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0d, 1d, 5d, 2d)
                };
                toCaption.SetBinding(Label.TextProperty, new Binding(".") { Converter = languageConverter, ConverterParameter = "RecordPerJobTo" });
                AddToGrid(detailsGrid, toCaption, 2, 0);

                var deliveryAddress = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Margin = new Thickness(0d, 1d, 5d, 3d)
                };
                deliveryAddress.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.Address.Formatted"));
                AddToGrid(detailsGrid, deliveryAddress, 2, 1);
                // Same layout as the collection address: columns 1 and 2, truncated at the tail,
                // with a larger bottom margin of 3.
                Grid.SetColumnSpan(deliveryAddress, 2);

                var startTimeCaption = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0d, 1d, 5d, 2d)
                };
                startTimeCaption.SetBinding(Label.TextProperty, new Binding(".") { Converter = languageConverter, ConverterParameter = "RecordPerJobStartTime" });
                AddToGrid(detailsGrid, startTimeCaption, 3, 0);

                var startTime = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0d, 3d, 5d, 1d)
                };
                // "HH:mm" gives a 24-hour hour and minute, so a start at 2:05 in the afternoon
                // shows as 14:05.
                startTime.SetBinding(Label.TextProperty, new Binding("WorkStartDateTime", stringFormat: "{0:HH:mm}"));
                AddToGrid(detailsGrid, startTime, 3, 1);

                var endTimeCaption = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0d, 1d, 5d, 2d)
                };
                endTimeCaption.SetBinding(Label.TextProperty, new Binding(".") { Converter = languageConverter, ConverterParameter = "RecordPerJobEndTime" });
                AddToGrid(detailsGrid, endTimeCaption, 4, 0);

                var endTime = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0d, 1d, 5d, 2d)
                };
                // Uses the same 24-hour format as the start time, so both times line up as
                // five-character strings.
                endTime.SetBinding(Label.TextProperty, new Binding("WorkEndDateTime", stringFormat: "{0:HH:mm}"));
                AddToGrid(detailsGrid, endTime, 4, 1);

                // The large timer sits in column 2 from row 3 and spans three rows, so it is
                // vertically centred beside the start and end time lines.
                var timer = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness(5d, 0d, 5d, 0d)
                };
                timer.SetBinding(Label.TextProperty, new Binding("TimerTimeSpanDisplay"));
                AddToGrid(detailsGrid, timer, 3, 2);
                Grid.SetRowSpan(timer, 3);

                // No row or column is set, so detailsGrid takes the default cell (0,0) of
                // outerGrid and is drawn above the background and the lock badge.
                outerGrid.Children.Add(detailsGrid);

                var card = new Card
                {
                    ContainerContent = outerGrid
                };

                var cell = new ListViewTemplateCell
                {
                    View = card
                };
                return cell;
            }

            /// <summary>
            /// Sets the Grid attached row and column on the view, then adds it to the grid's
            /// children; spans set by callers afterwards are further attached values on the same
            /// view.
            /// </summary>
            private static void AddToGrid(Grid grid, View view, int row, int column)
            {
                Grid.SetRow(view, row);
                Grid.SetColumn(view, column);
                grid.Children.Add(view);
            }

            /// <summary>
            /// The first match wins. Entries in parentValues are searched in their stored order,
            /// and each entry is tested as a VisualElement and then as an Application;
            /// Application.Current is the fallback.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Both the Resources null check and TryGetValue are needed, so an element
                        // without its own dictionary is skipped and does not throw.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                        if (parent is Application application && application.Resources != null && application.Resources.TryGetValue(key, out var applicationValue))
                            return applicationValue;
                    }
                }

                // Reached when parentValues is null or holds no match; the null-conditional also
                // covers the case where no application is running.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var currentValue))
                    return currentValue;

                // A missing key gives null and does not throw, so callers must accept a null
                // resource.
                return null;
            }
        }
    }
}
