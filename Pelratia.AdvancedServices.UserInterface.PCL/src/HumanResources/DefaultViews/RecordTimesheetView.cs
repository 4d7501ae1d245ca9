/*
 * Builds in code the cell for one allocated-job row of a Telerik list view: a card around a grid
 * that stacks a white background, a rounded lock icon frame and a four-column content grid.
 * LoadDataTemplate creates every view and binding for one cell. All text comes from the row item,
 * either by property path or through converters. FindResource supplies those converters, taken
 * from parentValues when it holds them and from the application resources otherwise.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    public partial class RecordTimesheetView : ContentView
    {
        private sealed partial class AllocatedJobTemplate
        {
            /// <summary>
            /// Each call builds a new cell and view tree, so no views are shared between rows; the
            /// result is returned as object.
            /// </summary>
            internal object LoadDataTemplate ()
            {
                var cell = new ListViewTemplateCell ();

                var outerGrid = new Grid
                {
                    Padding = new Thickness (0d),
                    ColumnSpacing = 0d,
                    RowSpacing = 0d
                };
                // One star column fills the cell width and one auto row fits its tallest child;
                // the background, lock frame and content grid all sit in this single cell and
                // overlap, with children added later drawn on top.
                outerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1d, GridUnitType.Star) });
                outerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

                // The negative margin pushes the white box 10 units past every edge of the outer
                // grid, so the fill reaches beyond the grid's own bounds.
                var background = new BoxView
                {
                    BackgroundColor = Color.White,
                    Margin = new Thickness (-10d),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                Grid.SetRow (background, 0);
                Grid.SetColumn (background, 0);
                outerGrid.Children.Add (background);

                // A fixed 60 by 60 frame with corner radius 20, centred in the cell and holding
                // the lock_menu image; contentGrid is added after it and is drawn over it.
                var lockFrame = new Frame
                {
                    WidthRequest = 60d,
                    HeightRequest = 60d,
                    CornerRadius = 20f,
                    HasShadow = false,
                    Padding = new Thickness (0d),
                    Margin = new Thickness (0d),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Content = new Image
                    {
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        Aspect = Aspect.AspectFit,
                        Source = "lock_menu"
                    }
                };
                // A dynamic resource keeps the frame colour tied to the contentBorderColor key, so
                // replacing that resource later recolours cells that already exist.
                lockFrame.SetDynamicResource (VisualElement.BackgroundColorProperty, "contentBorderColor");
                Grid.SetRow (lockFrame, 0);
                Grid.SetRowSpan (lockFrame, 2);
                outerGrid.Children.Add (lockFrame);

                // Padding of 10 insets all content from the card edges; column 1 is the only star
                // column, so it takes whatever width the three auto columns leave.
                var contentGrid = new Grid
                {
                    Padding = new Thickness (10d),
                    ColumnSpacing = 0d,
                    RowSpacing = 0d
                };
                // Rows 0 to 2 pair a caption in column 0 with a value in column 1, with addresses
                // spanning columns 1 and 2; row 3 holds the timer in column 2 and the details
                // button in column 3.
                contentGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
                contentGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1d, GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
                contentGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
                contentGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

                // Looked up once and shared by every caption binding in this cell; if the key is
                // missing, casting the null result gives a null converter rather than an
                // exception.
                var languageConverter = (IValueConverter)FindResource ("languageConverter");

                var loadLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness (0d, 5d, 5d, 1d)
                };
                // Path "." binds to the row item itself, so the converter receives the whole item
                // plus the parameter string, and its return value becomes the caption text.
                loadLabel.SetBinding (Label.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "RecordPerJobLoad"));
                Grid.SetColumn (loadLabel, 0);
                Grid.SetRow (loadLabel, 0);
                contentGrid.Children.Add (loadLabel);

                var loadNumberLabel = new Label
                {
                    FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label)),
                    FontAttributes = FontAttributes.Bold,
                    Margin = new Thickness (0d, 5d, 5d, 1d)
                };
                // Nested path: reads LoadNumberTrimmed from the item's AllocatedLoad; if
                // AllocatedLoad is null the binding produces no value instead of throwing.
                loadNumberLabel.SetBinding (Label.TextProperty, new Binding ("AllocatedLoad.LoadNumberTrimmed"));
                loadNumberLabel.SetDynamicResource (Label.TextColorProperty, "accentColor");
                Grid.SetColumn (loadNumberLabel, 1);
                Grid.SetRow (loadNumberLabel, 0);
                contentGrid.Children.Add (loadNumberLabel);

                var fromLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness (0d, 1d, 5d, 1d)
                };
                fromLabel.SetBinding (Label.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "RecordPerJobFrom"));
                Grid.SetColumn (fromLabel, 0);
                Grid.SetRow (fromLabel, 1);
                contentGrid.Children.Add (fromLabel);

                // HeadTruncation drops the start of a long address and keeps its end visible;
                // spanning columns 1 and 2 gives the address all the width up to the details
                // column.
                var startAddressLabel = new Label
                {
                    FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.HeadTruncation,
                    Margin = new Thickness (0d, 1d, 5d, 1d)
                };
                startAddressLabel.SetBinding (Label.TextProperty, new Binding ("AllocatedLoad.StartPointAddress"));
                Grid.SetRow (startAddressLabel, 1);
                Grid.SetColumn (startAddressLabel, 1);
                Grid.SetColumnSpan (startAddressLabel, 2);
                contentGrid.Children.Add (startAddressLabel);

                var toLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness (0d, 1d, 5d, 2d)
                };
                toLabel.SetBinding (Label.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "RecordPerJobTo"));
                Grid.SetColumn (toLabel, 0);
                Grid.SetRow (toLabel, 2);
                contentGrid.Children.Add (toLabel);

                var endAddressLabel = new Label
                {
                    FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.HeadTruncation,
                    Margin = new Thickness (0d, 1d, 5d, 3d)
                };
                endAddressLabel.SetBinding (Label.TextProperty, new Binding ("AllocatedLoad.EndPointAddress"));
                Grid.SetRow (endAddressLabel, 2);
                Grid.SetColumn (endAddressLabel, 1);
                Grid.SetColumnSpan (endAddressLabel, 2);
                contentGrid.Children.Add (endAddressLabel);

                var timerLabel = new Label
                {
                    FontSize = Device.GetNamedSize (NamedSize.Large, typeof (Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness (5d, 0d, 5d, 0d)
                };
                // Bound straight to the item's property, so the shown time changes only when the
                // item raises a change notification for TimerTimeSpanDisplayNoSeconds.
                timerLabel.SetBinding (Label.TextProperty, new Binding ("TimerTimeSpanDisplayNoSeconds"));
                Grid.SetRow (timerLabel, 3);
                Grid.SetRowSpan (timerLabel, 2);
                Grid.SetColumn (timerLabel, 2);
                contentGrid.Children.Add (timerLabel);

                var imageDetails = new LargeImageButton
                {
                    StyleId = "imageDetails",
                    HeightRequest = 64d,
                    WidthRequest = 64d,
                    Margin = new Thickness (5d, 0d, 0d, 0d)
                };
                // source: imageDetails makes this binding read the button's own Color property
                // rather than the row item, so the icon the converter picks with parameter
                // "details" follows the button's colour.
                imageDetails.SetBinding (LargeImageButton.ImageSourceProperty, new Binding ("Color", converter: (IValueConverter)FindResource ("iconColorConverter"), converterParameter: "details", source: imageDetails));
                imageDetails.SetBinding (LargeImageButton.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "RecordPerJobDetails"));
                // Set once, not bound: every cell shares the static JobDetails command, and the
                // bound CommandParameter tells it which row's item was tapped.
                imageDetails.SetValue (LargeImageButton.CommandProperty, RecordTimesheetPageHelper.JobDetails);
                imageDetails.SetBinding (LargeImageButton.CommandParameterProperty, new Binding ("."));
                Grid.SetRow (imageDetails, 3);
                Grid.SetColumn (imageDetails, 3);
                contentGrid.Children.Add (imageDetails);

                // contentGrid gets no row or column, so it defaults to row 0, column 0, and
                // because it is added last it lies over the background and lock frame.
                outerGrid.Children.Add (contentGrid);

                // The card wraps the whole layout and becomes the cell's view.
                var card = new Card { ContainerContent = outerGrid };
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// Resolves a key by searching parentValues in order, then the application dictionary,
            /// and returns null when neither holds it.
            /// </summary>
            private object FindResource (string key)
            {
                // A null parentValues skips straight to the application lookup; only entries that
                // are VisualElements with a non-null Resources dictionary are searched, and the
                // first match wins over later parents and over the application.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue (key, out var resource))
                            return resource;
                    }
                }

                // Application.Current and its Resources are each null-checked, so a missing
                // application leads to a null result instead of an exception.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue (key, out var appResource))
                    return appResource;

                // Callers cast this null to IValueConverter, which leaves the binding without a
                // converter.
                return null;
            }
        }
    }
}
