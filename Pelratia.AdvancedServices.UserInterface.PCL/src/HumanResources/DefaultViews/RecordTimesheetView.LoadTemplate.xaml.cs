/*
 * Builds in code the Telerik list view cell for one allocated load in the timesheet: a card
 * showing the load number, the route addresses, editable start, end and duration times, a
 * running-timer readout, and vehicle, play and pause buttons. LoadDataTemplate creates the
 * controls and places them with AddToGrid in a four-column, five-row grid that sits inside a
 * one-cell outer grid. It then binds them to the row item. Resources and named elements are found
 * through FindStaticResource and FindByName. Both search parentValues and throw when nothing
 * matches, so the template can only load once that chain holds the needed resources and
 * radListView. Elements that share a grid cell are told apart by TimerRunning and its inverse.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews {
    public partial class RecordTimesheetView : global::Xamarin.Forms.ContentView {
        private sealed partial class LoadTemplate {
            /// <summary>
            /// Each call builds a fresh cell with its own controls and name scope, so no view is
            /// shared between rows; only the three RecordTimesheetPageHelper commands are the same
            /// objects in every cell. Bindings without an explicit source resolve against the
            /// cell's binding context, the row item.
            /// </summary>
            internal object LoadDataTemplate() {
                var cell = new Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell();
                var nameScope = new NameScope();
                // The scope is attached to the cell before any name is registered, so the three
                // buttons can be found by name within this cell.
                NameScope.SetNameScope(cell, nameScope);

                // The buttons are created and named first, then configured near the end of the
                // method.
                var vehicleButton = new Pelratia.Common.UI.LargeImageButton();
                var playButton = new Pelratia.Common.UI.SmallImageButton();
                var pauseButton = new Pelratia.Common.UI.SmallImageButton();
                RegisterName(nameScope, "imageSidemenuVehicle", vehicleButton);
                RegisterName(nameScope, "imagePlay", playButton);
                RegisterName(nameScope, "imagePause", pauseButton);

                // The outer grid has a single cell so the timer background and the content grid
                // stack on the same spot, and it has no padding so the background can reach the
                // card edges.
                var outerGrid = new Grid { Padding = new Thickness(0), ColumnSpacing = 0, RowSpacing = 0 };
                outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                outerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // The negative margin lets the highlight extend 10 units past each side of its
                // cell, matching the content grid's 10-unit padding. It is shown only while
                // TimerRunning is true.
                var timerBackground = new BoxView { Margin = new Thickness(-10) };
                timerBackground.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                timerBackground.SetBinding(VisualElement.IsVisibleProperty, "TimerRunning");
                AddToGrid(outerGrid, timerBackground, 0, 0);

                // The columns are the caption (auto), the main value (star), registration and
                // timer (auto), and buttons (auto). Example: in a 300-wide grid, 280 remains after
                // padding; if the auto columns measure 60, 80 and 64, the star column gets 76.
                var contentGrid = new Grid { Padding = new Thickness(10), ColumnSpacing = 0, RowSpacing = 0 };
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                // Five auto rows hold the load, from, to, start time and end time.
                for (int i = 0; i < 5; i++) {
                    contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                var loadCaption = new Label {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 5, 5, 1)
                };
                loadCaption.SetBinding(Label.TextProperty, TranslatedText("RecordPerLoadLoad"));
                AddToGrid(contentGrid, loadCaption, 0, 0);

                var loadNumber = new Label {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    Margin = new Thickness(0, 5, 5, 1)
                };
                loadNumber.SetBinding(Label.TextProperty, "AllocatedLoad.LoadNumberTrimmed");
                loadNumber.SetDynamicResource(Label.TextColorProperty, "accentColor");
                AddToGrid(contentGrid, loadNumber, 0, 1);

                var vehicleRegistration = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness(0, 5, 5, 2)
                };
                vehicleRegistration.SetBinding(Label.TextProperty, "SelectedVehicle.Registration");
                // This binds to radListView's BindingContext instead of the row item, so the
                // registration shows only when the page-level model enables vehicle selection.
                // FindByName throws if radListView cannot be reached through parentValues.
                vehicleRegistration.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: FindByName("radListView")));
                AddToGrid(contentGrid, vehicleRegistration, 0, 2);

                var fromCaption = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 1)
                };
                fromCaption.SetBinding(Label.TextProperty, TranslatedText("RecordPerLoadFrom"));
                AddToGrid(contentGrid, fromCaption, 1, 0);

                var startAddress = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Margin = new Thickness(0, 1, 5, 1)
                };
                startAddress.SetBinding(Label.TextProperty, "AllocatedLoad.StartPointAddress");
                // The address spans columns 1 and 2, so long text uses the star column plus the
                // third column before tail truncation, leaving the button column free.
                AddToGrid(contentGrid, startAddress, 1, 1, columnSpan: 2);

                var toCaption = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 2)
                };
                toCaption.SetBinding(Label.TextProperty, TranslatedText("RecordPerLoadTo"));
                AddToGrid(contentGrid, toCaption, 2, 0);

                var endAddress = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Margin = new Thickness(0, 1, 5, 3)
                };
                endAddress.SetBinding(Label.TextProperty, "AllocatedLoad.EndPointAddress");
                // This uses the same two-column span as the start address, so both addresses
                // truncate at the same width.
                AddToGrid(contentGrid, endAddress, 2, 1, columnSpan: 2);

                var startTimeCaption = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 3, 5, 1)
                };
                startTimeCaption.SetBinding(Label.TextProperty, TranslatedText("RecordPerLoadStartTime"));
                AddToGrid(contentGrid, startTimeCaption, 3, 0);

                // The start time is an hours box, a colon and a minutes box, bound to
                // WorkStartHours and WorkStartMinutes.
                var startTime = CreateTimeRow("WorkStartHours", "WorkStartMinutes", LayoutOptions.Start, new Thickness(0, 3, 5, 1));
                AddToGrid(contentGrid, startTime, 3, 1);

                var endTimeCaption = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 2)
                };
                endTimeCaption.SetBinding(Label.TextProperty, TranslatedText("RecordPerLoadEndTime"));
                AddToGrid(contentGrid, endTimeCaption, 4, 0);

                var endTime = CreateTimeRow("WorkEndHours", "WorkEndMinutes", LayoutOptions.Start, new Thickness(0, 1, 5, 2));
                AddToGrid(contentGrid, endTime, 4, 1);

                // The duration and the live timer share column 2 across rows 3 and 4. This
                // duration is hidden while TimerRunning is true, and timerDisplay below is visible
                // only then, so the two swap as TimerRunning changes.
                var timeSpan = CreateTimeRow("TimeSpanHours", "TimeSpanMinutes", LayoutOptions.End, new Thickness(5, 0, 5, 0));
                timeSpan.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: (IValueConverter)FindStaticResource("inverseBooleanConverter")));
                AddToGrid(contentGrid, timeSpan, 3, 2, rowSpan: 2);

                var timerDisplay = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                timerDisplay.SetBinding(Label.TextProperty, "TimerTimeSpanDisplay");
                timerDisplay.SetBinding(VisualElement.IsVisibleProperty, "TimerRunning");
                AddToGrid(contentGrid, timerDisplay, 3, 2, rowSpan: 2);

                // The image source binds to the button's own Color and passes the icon key as the
                // parameter. The converter therefore receives the button's current color plus the
                // icon name, and the image updates whenever that color changes.
                vehicleButton.SetBinding(Pelratia.Common.UI.LargeImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "sidemenu_vehicle", source: vehicleButton));
                vehicleButton.SetBinding(Pelratia.Common.UI.LargeImageButton.TextProperty, TranslatedText("RecordPerShiftVehicle"));
                vehicleButton.SetValue(Pelratia.Common.UI.LargeImageButton.FontSizeProperty, new double?(11));
                // The command is a static helper shared by all rows. The CommandParameter binding
                // to "." hands it this row's item, so the command receives the load the button
                // belongs to.
                vehicleButton.SetValue(Pelratia.Common.UI.LargeImageButton.CommandProperty, RecordTimesheetPageHelper.SelectedVehicle);
                vehicleButton.SetBinding(Pelratia.Common.UI.LargeImageButton.CommandParameterProperty, new Binding("."));
                vehicleButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: FindByName("radListView")));
                vehicleButton.SetValue(VisualElement.HeightRequestProperty, 64d);
                vehicleButton.SetValue(VisualElement.WidthRequestProperty, 64d);
                vehicleButton.SetValue(View.MarginProperty, new Thickness(5, 0, 0, 0));
                // The vehicle button fills column 3 over rows 0 to 2, leaving rows 3 and 4 of that
                // column to play and pause.
                AddToGrid(contentGrid, vehicleButton, 0, 3, rowSpan: 3);

                playButton.SetBinding(Pelratia.Common.UI.SmallImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "play", source: playButton));
                playButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: (IValueConverter)FindStaticResource("inverseBooleanConverter")));
                playButton.SetValue(Pelratia.Common.UI.SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StartTimer);
                playButton.SetBinding(Pelratia.Common.UI.SmallImageButton.CommandParameterProperty, new Binding("."));
                SetTimerButtonLayout(playButton);
                // Play and pause occupy the same cell and are shown for opposite TimerRunning
                // values. Play runs StartTimer and pause runs StopTimer, each with the row item.
                AddToGrid(contentGrid, playButton, 3, 3, rowSpan: 2);

                pauseButton.SetBinding(Pelratia.Common.UI.SmallImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "pause", source: pauseButton));
                pauseButton.SetBinding(VisualElement.IsVisibleProperty, "TimerRunning");
                pauseButton.SetValue(Pelratia.Common.UI.SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StopTimer);
                pauseButton.SetBinding(Pelratia.Common.UI.SmallImageButton.CommandParameterProperty, new Binding("."));
                SetTimerButtonLayout(pauseButton);
                AddToGrid(contentGrid, pauseButton, 3, 3, rowSpan: 2);

                // The content grid gets no row or column, so it lands in cell 0,0 over the
                // background. Because it is added after the BoxView, it draws above it.
                outerGrid.Children.Add(contentGrid);

                var card = new Pelratia.Common.UI.Card();
                // The card wraps the whole layout and becomes the cell's view.
                card.ContainerContent = outerGrid;
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// Registers the element in the cell's scope and copies the name into StyleId only when
            /// StyleId is null, so a StyleId that is already set is kept.
            /// </summary>
            private static void RegisterName(INameScope scope, string name, Element element) {
                scope.RegisterName(name, element);
                if (element.StyleId == null) {
                    element.StyleId = name;
                }
            }

            /// <summary>
            /// Row and column are always written. Spans are written only when above 1, so a span of
            /// 1, 0 or a negative value leaves the grid's default span.
            /// </summary>
            private static void AddToGrid(Grid grid, View view, int row, int column, int rowSpan = 1, int columnSpan = 1) {
                Grid.SetRow(view, row);
                Grid.SetColumn(view, column);
                if (rowSpan > 1) {
                    Grid.SetRowSpan(view, rowSpan);
                }
                if (columnSpan > 1) {
                    Grid.SetColumnSpan(view, columnSpan);
                }
                grid.Children.Add(view);
            }

            /// <summary>
            /// Play and pause get the same 44 by 44 size, 5-unit left margin and centring, so the
            /// two overlapping buttons occupy exactly the same spot.
            /// </summary>
            private static void SetTimerButtonLayout(View button) {
                button.SetValue(VisualElement.HeightRequestProperty, 44d);
                button.SetValue(VisualElement.WidthRequestProperty, 44d);
                button.SetValue(View.MarginProperty, new Thickness(5, 0, 0, 0));
                button.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
                button.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            }

            /// <summary>
            /// Builds a horizontal hours : minutes row. The caller picks alignment and margin; the
            /// duration, for example, passes End so it sits at the right of column 2.
            /// </summary>
            private static StackLayout CreateTimeRow(string hoursPath, string minutesPath, LayoutOptions horizontalOptions, Thickness margin) {
                var row = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = horizontalOptions,
                    Margin = margin
                };
                row.Children.Add(CreateTimeEntry(hoursPath));
                row.Children.Add(new Label {
                    Text = ":",
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                });
                row.Children.Add(CreateTimeEntry(minutesPath));
                return row;
            }

            /// <summary>
            /// The string format {0:00} pads the bound value to at least two digits, so 7 shows as
            /// 07 and 123 stays 123. The NumericEntry settings ask for a mask, no decimals and no
            /// negatives, and allow zero.
            /// </summary>
            private static View CreateTimeEntry(string path) {
                var entry = new Pelratia.Common.UI.NumericEntry();
                entry.SetBinding(Entry.TextProperty, new Binding(path, stringFormat: "{0:00}"));
                entry.SetValue(Entry.HorizontalTextAlignmentProperty, TextAlignment.Center);
                entry.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                entry.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
                entry.SetValue(Pelratia.Common.UI.NumericEntry.ApplyMaskProperty, true);
                entry.SetValue(Pelratia.Common.UI.NumericEntry.MaxDecimalsProperty, 0);
                entry.SetValue(Pelratia.Common.UI.NumericEntry.AllowNegativeProperty, false);
                entry.SetValue(Pelratia.Common.UI.NumericEntry.AllowZeroProperty, true);
                entry.SetValue(VisualElement.WidthRequestProperty, TimeEntryWidth());
                return entry;
            }

            /// <summary>
            /// Sets the width of each hours or minutes box: 44 on iOS, 30 on Android, and 0 for any
            /// other platform value.
            /// </summary>
            private static double TimeEntryWidth() {
                switch (Device.RuntimePlatform) {
                    case Device.iOS:
                        return 44;
                    case Device.Android:
                        return 30;
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Binds to the whole row item and lets languageConverter produce the text, passing the
            /// resource key as the converter parameter. Each call builds a new Binding and looks up
            /// the converter through FindStaticResource, which throws if it is missing.
            /// </summary>
            private Binding TranslatedText(string key) {
                return new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: key);
            }

            /// <summary>
            /// Checks the Resources of each VisualElement in parentValues, in the order that
            /// collection yields them, and returns the first match; other parents and null
            /// dictionaries are skipped. It then falls back to the application's resources. If
            /// there is no current application or no entry, it throws KeyNotFoundException, which
            /// aborts the whole template load.
            /// </summary>
            private object FindStaticResource(string key) {
                foreach (object parent in parentValues) {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value)) {
                        return value;
                    }
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue)) {
                    return appValue;
                }
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }

            /// <summary>
            /// Searches the name scope attached to each bindable parent in parentValues order,
            /// skipping parents without a scope; the first non-null match wins. If nothing is found
            /// it throws KeyNotFoundException instead of returning null, so a binding source is
            /// never null.
            /// </summary>
            private object FindByName(string name) {
                foreach (object parent in parentValues) {
                    if (parent is BindableObject bindable) {
                        INameScope scope = NameScope.GetNameScope(bindable);
                        object found = scope?.FindByName(name);
                        if (found != null) {
                            return found;
                        }
                    }
                }
                throw new KeyNotFoundException("Can not find the object referenced by " + name);
            }
        }
    }
}
