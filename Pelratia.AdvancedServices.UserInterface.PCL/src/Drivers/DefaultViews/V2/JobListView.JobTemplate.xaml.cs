/*
 * Builds the visual for one job row in a Telerik list view, a card whose controls are bound to
 * properties of the row's data item: state, check state, customer, collection and delivery
 * details, and current status. LoadDataTemplate creates everything in code and returns it in a
 * ListViewTemplateCell. The layout has two levels: an outer single-cell grid holds the selection
 * and disabled overlays, and a five-column details grid goes on top. None of the bindings here set
 * a source except the details icon, so they resolve against the cell's BindingContext. Converters
 * and styles come from Application.Current.Resources by key.
 */
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class JobListView : ContentView
    {
        private sealed partial class JobTemplate
        {
            /// <summary>
            /// Loads the data template.
            /// </summary>
            /// <returns>The data template.</returns>
            internal object LoadDataTemplate()
            {
                // The card's background follows the item's State through the shared
                // state-background converter, so it recolours whenever State raises a change. If
                // the resource is not an IValueConverter, the "as" cast gives null and the binding
                // runs with no converter.
                var card = new Pelratia.Common.UI.Card();
                card.SetBinding(VisualElement.BackgroundColorProperty, new Binding("State", converter: Application.Current.Resources["manifestStateBackgroundConverter"] as IValueConverter));

                // The outer grid stacks its children in one star-width cell, so children added
                // later are drawn over earlier ones. The overlays go in first and the details grid
                // last. The negative margin pushes the grid 6 units past the card's edge on every
                // side.
                var container = new Grid
                {
                    Padding = new Thickness(0),
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    Margin = new Thickness(-6),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition()
                        {
                            Width = new GridLength(1,GridUnitType.Star)
                        },
                    },
                    RowDefinitions =
                    {
                        new RowDefinition()
                        {
                            Height = new GridLength(0,GridUnitType.Auto)
                        },
                    }
                };

                //Selected Content
                var selectedContent = new BoxView
                {
                    Margin = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                // The colour is a dynamic resource rather than a fixed value, so a later change to
                // the "selectedContent" entry in the resources recolours cells that already exist.
                selectedContent.SetDynamicResource(VisualElement.BackgroundColorProperty, "selectedContent");
                // The highlight shows only while the item's CheckState is true, and the tick
                // control below is bound to the same property.
                selectedContent.SetBinding(VisualElement.IsVisibleProperty, "CheckState");
                Grid.SetRowSpan(selectedContent, 2);
                container.Children.Add(selectedContent);

                //Disabled content
                var disabledContent = new BoxView
                {
                    Margin = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                // This shading and the lock frame below are both keyed to SelectionDisabled, so a
                // disabled row gets both together.
                disabledContent.SetDynamicResource(VisualElement.BackgroundColorProperty, "disabledContent");
                disabledContent.SetBinding(VisualElement.IsVisibleProperty, "SelectionDisabled");
                Grid.SetRowSpan(disabledContent, 2);
                container.Children.Add(disabledContent);

                var lockImage = new Image()
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Aspect = Aspect.AspectFit,
                    Source = "lock_menu"
                };
                // The image has its own visibility binding as well as its parent frame's, on the
                // same SelectionDisabled property.
                lockImage.SetBinding(VisualElement.IsVisibleProperty, "SelectionDisabled");

                // The frame is a fixed 60 by 60 box with corner radius 20, centred over the card,
                // so the lock icon sits on a rounded badge rather than filling the row.
                var lockFrame = new Frame()
                {
                    WidthRequest = 60,
                    HeightRequest = 60,
                    CornerRadius = 20,
                    HasShadow = false,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Content = lockImage
                };
                lockFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "disabledPrompt");
                lockFrame.SetBinding(VisualElement.IsVisibleProperty, "SelectionDisabled");
                Grid.SetRowSpan(lockFrame, 2);
                container.Children.Add(lockFrame);

                // Column 0 is Auto and holds only the tick, so its width is whatever the tick
                // needs. The four star columns share what remains in the ratio 2:3:3:2. After the
                // 11-unit padding on each side and four 5-unit gaps are taken off, 500 units left
                // over would split 100, 150, 150 and 100. Every one of the seven rows is Auto, so
                // each is as tall as its tallest child.
                var details = new Grid
                {
                    RowSpacing = 4,
                    ColumnSpacing = 5,
                    Padding = new Thickness(11),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition
                        {
                            Width = GridLength.Auto
                        },
                        new ColumnDefinition
                        {
                            Width = new GridLength(2, GridUnitType.Star)
                        },
                        new ColumnDefinition
                        {
                            Width = new GridLength(3, GridUnitType.Star)
                        },
                        new ColumnDefinition
                        {
                            Width = new GridLength(3, GridUnitType.Star)
                        },
                        new ColumnDefinition
                        {
                            Width = new GridLength(2, GridUnitType.Star)
                        }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition
                        {
                            Height = GridLength.Auto
                        },
                        new RowDefinition
                        {
                            Height = GridLength.Auto
                        },
                        new RowDefinition
                        {
                            Height = GridLength.Auto
                        },
                        new RowDefinition
                        {
                            Height = GridLength.Auto
                        },
                        new RowDefinition
                        {
                            Height = GridLength.Auto
                        },
                        new RowDefinition
                        {
                            Height = GridLength.Auto
                        },
                        new RowDefinition
                        {
                            Height = GridLength.Auto
                        },
                    }
                };

                // Tick control
                var tick = new Pelratia.Common.UI.TickControl();
                // The tick takes its selected and disabled looks from the same two item properties
                // that drive the outer overlays.
                tick.SetBinding(Pelratia.Common.UI.TickControl.IsSelectedProperty, "CheckState");
                tick.SetBinding(Pelratia.Common.UI.TickControl.SelectionDisabledProperty, "SelectionDisabled");
                Grid.SetRow(tick, 0);
                // Spanning all seven rows keeps the tick in a single left-hand strip for the whole
                // height of the details.
                Grid.SetRowSpan(tick, 7);
                Grid.SetColumn(tick, 0);
                details.Children.Add(tick);

                // Job Number
                var jobLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold
                };
                // Binding to "." hands the whole item to the language converter, and the converter
                // parameter carries the text key. Fixed captions get their text this way rather
                // than from a literal string, and the same pattern appears for every caption and
                // button label below.
                jobLabel.SetBinding(Label.TextProperty, new Binding(".", converter: Application.Current.Resources["languageConverter"] as IValueConverter, converterParameter: "JobListJobLabel"));
                jobLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                Grid.SetRow(jobLabel, 0);
                Grid.SetColumn(jobLabel, 1);
                details.Children.Add(jobLabel);

                //Stage Number
                var stageLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold
                };
                // Row 0 reads left to right: caption, job and stage summary, state text, then the
                // acknowledge button in column 4.
                stageLabel.SetBinding(Label.TextProperty, "JobAndStageSummary");
                stageLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
                Grid.SetRow(stageLabel, 0);
                Grid.SetColumn(stageLabel, 2);
                details.Children.Add(stageLabel);

                //Manifest state
                var stateLabel = new Label
                {
                    FontSize = (double)(new FontSizeConverter().ConvertFromInvariantString("Large")),
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment =  (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Center")),
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Center")),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // Text and colour both come from State through separate converters. The
                // acknowledge button below uses the same colour converter, so it matches this
                // label.
                stateLabel.SetBinding(Label.TextProperty, new Binding("State", converter: Application.Current.Resources["manifestStateTextConverter"] as IValueConverter));
                stateLabel.SetBinding(Label.TextColorProperty, new Binding("State", converter: Application.Current.Resources["manifestStateColorConverter"] as IValueConverter));
                Grid.SetColumn(stateLabel, 3);
                Grid.SetRow(stateLabel, 0);
                details.Children.Add(stateLabel);

                //Customer name
                var customerNameCaption = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("End"))
                };
                customerNameCaption.SetBinding(Label.TextProperty, new Binding(".", converter: Application.Current.Resources["languageConverter"] as IValueConverter, converterParameter: "JobListCustomerNameLabel"));
                customerNameCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
                Grid.SetRow(customerNameCaption, 1);
                Grid.SetColumn(customerNameCaption, 1);
                details.Children.Add(customerNameCaption);

                var customerName = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Start"))
                };
                // The "stringConverterNone" converter sits between CustomerName and the text, so
                // whatever it returns for the raw name is what gets shown.
                customerName.SetBinding(Label.TextProperty, new Binding("CustomerName", converter: Application.Current.Resources["stringConverterNone"] as IValueConverter));
                customerName.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(customerName, 1);
                Grid.SetColumn(customerName, 2);
                // Spanning columns 2 and 3 gives the name 60% of the star width, since those two
                // columns take 6 of the 10 star parts. Tail truncation cuts off a long name at the
                // end.
                Grid.SetColumnSpan(customerName, 2);
                details.Children.Add(customerName);

                //Due date
                var fromCaption = new Label
                {
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("End"))
                };
                fromCaption.SetBinding(Label.TextProperty, new Binding(".", converter: Application.Current.Resources["languageConverter"] as IValueConverter, converterParameter: "JobListFromLabel"));
                fromCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
                Grid.SetRow(fromCaption, 2);
                Grid.SetColumn(fromCaption, 1);
                details.Children.Add(fromCaption);

                var collectionDueDate = new Label
                {
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("End"))
                };
                // With this format string the date shows as a zero-padded day and month, a
                // four-digit year, and 24-hour time. The fifth day of the ninth month at 7:03 pm
                // appears as "05/09/", the year, then " 19:03".
                collectionDueDate.SetBinding(Label.TextProperty, new Binding("Collection.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}"));
                collectionDueDate.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(collectionDueDate, 2);
                Grid.SetColumn(collectionDueDate, 2);
                Grid.SetColumnSpan(collectionDueDate, 2);
                details.Children.Add(collectionDueDate);

                //Collection Location
                var collectionAddress = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Start"))
                };
                // The address has no caption and spans columns 1 to 3 on row 3, directly under the
                // "from" date on row 2.
                collectionAddress.SetBinding(Label.TextProperty, "Collection.Address.Value");
                collectionAddress.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(collectionAddress, 3);
                Grid.SetColumn(collectionAddress, 1);
                Grid.SetColumnSpan(collectionAddress, 3);
                details.Children.Add(collectionAddress);

                var toCaption = new Label
                {
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("End"))
                };
                // Rows 4 and 5 repeat the collection pattern for delivery: a caption and due date
                // on one row, then the address across three columns on the next.
                toCaption.SetBinding(Label.TextProperty, new Binding(".", converter: Application.Current.Resources["languageConverter"] as IValueConverter, converterParameter: "JobListToLabel"));
                toCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
                Grid.SetRow(toCaption, 4);
                Grid.SetColumn(toCaption, 1);
                details.Children.Add(toCaption);

                var deliveryDueDate = new Label
                {
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("End"))
                };
                // Delivery uses the same format string as the collection date, so the two times
                // line up with each other.
                deliveryDueDate.SetBinding(Label.TextProperty, new Binding("Delivery.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}"));
                deliveryDueDate.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(deliveryDueDate, 4);
                Grid.SetColumn(deliveryDueDate, 2);
                Grid.SetColumnSpan(deliveryDueDate, 2);
                details.Children.Add(deliveryDueDate);

                var deliveryAddress = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Start"))
                };
                deliveryAddress.SetBinding(Label.TextProperty, "Delivery.Address.Value");
                deliveryAddress.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(deliveryAddress, 5);
                Grid.SetColumn(deliveryAddress, 1);
                Grid.SetColumnSpan(deliveryAddress, 3);
                details.Children.Add(deliveryAddress);

                // Current status
                var statusLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetColumn(statusLayout, 1);
                Grid.SetColumnSpan(statusLayout, 2);
                Grid.SetRow(statusLayout, 6);

                // Status colour circle
                var statusCircle = new RadBorder
                {
                    BorderColor = (Color)(new ColorTypeConverter().ConvertFromInvariantString("black")),
                    BorderThickness = new Thickness(2),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    CornerRadius = new Thickness(20),
                    HeightRequest = 20,
                    WidthRequest = 20
                };
                // The colour arrives as a string on CurrentStatus and goes through
                // "colorConverter" before it is used as the circle's background.
                statusCircle.SetBinding(VisualElement.BackgroundColorProperty, new Binding("CurrentStatus.ShapeBackgroundColorString", converter: Application.Current.Resources["colorConverter"] as IValueConverter));
                statusLayout.Children.Add(statusCircle);

                // Status description
                var statusDescription = new Label
                {
                    VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("Center")),
                    HorizontalTextAlignment = (TextAlignment)(new TextAlignmentConverter().ConvertFromInvariantString("End"))
                };
                statusDescription.SetBinding(Label.TextProperty, "CurrentStatus.Description");
                statusDescription.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                statusLayout.Children.Add(statusDescription);

                details.Children.Add(statusLayout);

                // The Command is a shared static instance, and CommandParameter is bound to "."
                // below, so each row passes its own item to the same command when the button is
                // tapped.
                var acknowledgeButton = new Pelratia.Common.UI.LargeImageButton
                {
                    StyleId = "buttonAcknowledge",
                    FontSize = 9,
                    Command = ManifestItemsForLoadHelper.Acknowledge,
                    ImageSource = ImageSource.FromFile("acknowledge")
                };
                acknowledgeButton.SetBinding(Pelratia.Common.UI.LargeImageButton.TextProperty, new Binding(".", converter: Application.Current.Resources["languageConverter"] as IValueConverter, converterParameter: "JobListAcknowledgeLabel"));
                acknowledgeButton.SetBinding(Pelratia.Common.UI.LargeImageButton.ColorProperty, new Binding("State", converter: Application.Current.Resources["manifestStateColorConverter"] as IValueConverter));
                // The button takes its text colour from State and its visibility from State
                // through a separate visibility converter. It appears only for the states that
                // converter allows.
                acknowledgeButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("State", converter: Application.Current.Resources["manifestStateVisibilityConverter"] as IValueConverter));
                acknowledgeButton.SetBinding(Pelratia.Common.UI.LargeImageButton.CommandParameterProperty, ".");
                Grid.SetColumn(acknowledgeButton, 4);
                Grid.SetRow(acknowledgeButton, 0);
                // Columns 4 span rows 0 to 2 for acknowledge and rows 4 to 6 for details. Row 3 is
                // left empty between them, so the two buttons stay apart vertically.
                Grid.SetRowSpan(acknowledgeButton, 3);
                details.Children.Add(acknowledgeButton);

                var detailsButton = new Pelratia.Common.UI.LargeImageButton
                {
                    StyleId = "buttonDetails",
                    FontSize = 9,
                    Command = ManifestItemsForLoadHelper.Details
                };
                detailsButton.SetBinding(Pelratia.Common.UI.LargeImageButton.TextProperty, new Binding(".", converter: Application.Current.Resources["languageConverter"] as IValueConverter, converterParameter: "JobListDetailsLabel"));
                // This is the only binding in the cell whose source is not the item. It reads the
                // button's own Color through "iconColorConverter" with parameter "details", so the
                // icon image follows the button's colour.
                detailsButton.SetBinding(Pelratia.Common.UI.LargeImageButton.ImageSourceProperty, new Binding("Color", converter: Application.Current.Resources["iconColorConverter"] as IValueConverter, converterParameter: "details", source: detailsButton));
                // The details command also receives the row's item as its parameter, the same way
                // the acknowledge button does.
                detailsButton.SetBinding(Pelratia.Common.UI.LargeImageButton.CommandParameterProperty, ".");
                Grid.SetColumn(detailsButton, 4);
                Grid.SetRow(detailsButton, 4);
                Grid.SetRowSpan(detailsButton, 3);
                details.Children.Add(detailsButton);

                // The details grid is added after all the overlays, so it is drawn on top of the
                // selection and disabled shading. The lock frame in the same cell is then covered
                // by the details content.
                container.Children.Add(details);

                // The outer grid, with its overlays and details, becomes the card's content.
                card.ContainerContent = container;

                // The card is returned wrapped in a Telerik list view template cell. The method's
                // return type is object, so callers get the cell without its concrete type.
                return new ListViewTemplateCell()
                {
                    View = card
                };
            }
        }
    }
}
