/*
 * Builds the list cell for one timesheet job entry entirely in code and returns it as a
 * DataTemplate, so each row gets its own fresh set of controls. Each cell is an outer single-cell
 * grid that layers a colored indicator underneath a four-column, five-row content grid, wrapped in
 * a Card and a ListViewTemplateCell. Every value shown or edited comes from bindings on the row
 * item: job and address text, the vehicle registration, the start and end times, and a timer that
 * shows either editable hour and minute boxes or a running display. The timer and vehicle buttons
 * hand the row item to commands taken from RecordTimesheetPageHelper, and GetConverter resolves
 * every converter by resource key each time a cell is built.
 */
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    public partial class RecordTimesheetDetailsView : ContentView
    {
        #region Templates

        /// <summary>
        /// The factory lambda runs once per cell the list creates, not once per view, so every
        /// control, binding, trigger and converter lookup below is repeated for each row, and no
        /// two rows share a control instance.
        /// </summary>
        private DataTemplate LoadDataTemplate() =>
            new DataTemplate(() =>
            {
                // The outer grid has one star column and one Auto row, so the indicator and the
                // content grid added later both land in cell 0,0 and overlap, with the content
                // grid drawn on top because it is added after the indicator.
                var grid = new Grid
                {
                    Padding = new Thickness(0),
                    ColumnDefinitions = { new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") }, },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }
                    },
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                };

                // The negative margin of 10 on every side makes the indicator reach past the outer
                // grid's cell by 10 units each way, so its color shows as a band around the
                // content instead of only behind it.
                var indicator = new BoxView
                {
                    Margin = new Thickness(-10),
                };

                // A dynamic resource, not a fixed color, so a change to the accentColor resource
                // after the cell exists repaints the indicator.
                indicator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                // The indicator is shown only while the row's TimerRunning is true, marking rows
                // whose timer is active.
                indicator.SetBinding(BoxView.IsVisibleProperty, new Binding("TimerRunning"));

                grid.Children.Add(indicator);
                Grid.SetRow(indicator, 0);
                Grid.SetColumn(indicator, 0);

                // Column layout is Auto, star, Auto, Auto: captions in column 0, values in the
                // star column 1, the registration and timer in column 2, and the buttons in column
                // 3. All five rows size to their content, so a row that holds no visible child
                // takes no height.
                var borderGrid = new Grid
                {
                    Padding = new Thickness(10),
                    ColumnDefinitions = {
                       new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                       new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") },
                       new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                       new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }
                    },
                    RowDefinitions =
                    {
                       new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                       new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                       new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                       new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                       new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }
                    },
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                };

                var titleLabel = new Label()
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 5, 5, 1)
                };

                // The binding path "." passes the whole row item to the converter, and the
                // parameter is the text key; the label shows whatever the converter returns for
                // that key. If GetConverter returns null the binding has no converter and passes
                // the item through unchanged.
                titleLabel.SetBinding(Label.TextProperty, new Binding(".", converter: GetConverter("languageConverter"), converterParameter: "RecordPerJobJob"));

                borderGrid.Children.Add(titleLabel);
                Grid.SetColumn(titleLabel, 0);
                Grid.SetRow(titleLabel, 0);

                var jobLabel = new Label()
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    Margin = new Thickness(0, 5, 5, 1)
                };

                // The path reaches two levels into the row item, so while Manifest is null the
                // label shows no text rather than throwing.
                jobLabel.SetBinding(Label.TextProperty, new Binding("Manifest.JobAndStageSummary"));

                // Two data triggers on the same TimerRunning binding swap the job text color: this
                // one applies accentColor when the value matches "False", and the next applies
                // textAlternativeColor when it matches "True".
                var timerStoppedTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("TimerRunning"),
                    Value = "False"
                };
                timerStoppedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("accentColor") });
                jobLabel.Triggers.Add(timerStoppedTrigger);

                // Paired with the trigger above; the two set the same property on opposite values,
                // so removing either leaves the job text stuck on the last color applied or on the
                // label's default.
                var timerRunningTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("TimerRunning"),
                    Value = "True"
                };
                timerRunningTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("textAlternativeColor") });
                jobLabel.Triggers.Add(timerRunningTrigger);

                borderGrid.Children.Add(jobLabel);
                Grid.SetColumn(jobLabel, 1);
                Grid.SetRow(jobLabel, 0);
    
                var vehicleNameLabel = new Label()
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness(0, 5, 5, 2)
                };

                // Shows the registration of the row's selected vehicle in column 2 of the first
                // row, right-aligned so it sits next to the vehicle button in column 3.
                vehicleNameLabel.SetBinding(Label.TextProperty, new Binding("SelectedVehicle.Registration"));

                borderGrid.Children.Add(vehicleNameLabel);
                Grid.SetColumn(vehicleNameLabel, 2);
                Grid.SetRow(vehicleNameLabel, 0);

                var fromLabel = new Label()
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 1)
                };

                fromLabel.SetBinding(Label.TextProperty, new Binding(".", converter: GetConverter("languageConverter"), converterParameter: "RecordPerJobFrom"));

                borderGrid.Children.Add(fromLabel);
                Grid.SetColumn(fromLabel, 0);
                Grid.SetRow(fromLabel, 1);

                var clientLabel = new Label()
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 1)
                };

                // Tail truncation at micro size keeps a long collection address to a single line
                // ending in an ellipsis instead of pushing the row taller.
                clientLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Collection.Address.Formatted"));

                borderGrid.Children.Add(clientLabel);
                Grid.SetColumn(clientLabel, 1);
                Grid.SetRow(clientLabel, 1);
                // Spans columns 1 and 2 only, because column 3 in rows 0 to 2 belongs to the
                // vehicle button, so the address never runs under it.
                Grid.SetColumnSpan(clientLabel, 2);

                var toLabel = new Label()
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 2)
                };

                toLabel.SetBinding(Label.TextProperty, new Binding(".", converter: GetConverter("languageConverter"), converterParameter: "RecordPerJobTo"));

                borderGrid.Children.Add(toLabel);
                Grid.SetColumn(toLabel, 0);
                Grid.SetRow(toLabel, 2);

                var deliveryLabel = new Label()
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 3)
                };

                deliveryLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.Address.Formatted"));

                borderGrid.Children.Add(deliveryLabel);
                Grid.SetColumn(deliveryLabel, 1);
                Grid.SetRow(deliveryLabel, 2);
                // Same two-column span as the collection address, for the same reason, keeping the
                // address clear of the vehicle button.
                Grid.SetColumnSpan(deliveryLabel, 2);

                var startTimeLabel = new Label()
                {
                    FontAttributes = FontAttributes.None,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 2)
                };

                startTimeLabel.SetBinding(Label.TextProperty, new Binding(".", converter: GetConverter("languageConverter"), converterParameter: "RecordPerJobStartTime"));

                borderGrid.Children.Add(startTimeLabel);
                Grid.SetColumn(startTimeLabel, 0);
                Grid.SetRow(startTimeLabel, 3);

                // A horizontal stack, not a grid, holds hour entry, colon and minute entry side by
                // side at their own widths; it is placed in column 1 of row 3.
                var startTimeGrid = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5, 0, 5, 0)
                };

                // Entry width comes from OnPlatform: 44 on iOS and 30 on Android, so two digits
                // fit on each platform. The mask settings allow zero but not negatives or
                // decimals, so only whole numbers from 0 up can be typed.
                var startHourEntry = new NumericEntry
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    ApplyMask = true,
                    MaxDecimals = 0,
                    AllowNegative = false,
                    AllowZero = true,
                    WidthRequest = new OnPlatform<double>() { Platforms = { new On { Platform = new System.Collections.Generic.List<string>(1) { "iOS" }, Value = "44"}, new On { Platform = new System.Collections.Generic.List<string>(1) { "Android" }, Value = "30" } } }
                };

                // The format "{0:00}" pads to two digits, so 7 hours shows as "07" and 0 as "00".
                // Entry text binds two-way by default, so typed digits flow back into
                // WorkStartHours; the format is applied only when the value is shown.
                startHourEntry.SetBinding(Entry.TextProperty, new Binding("WorkStartHours", stringFormat: "{0:00}"));

                startTimeGrid.Children.Add(startHourEntry);

                startTimeGrid.Children.Add(new Label
                {
                    Text = ":",
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                });

                var startMinuteEntry = new NumericEntry
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,    
                    ApplyMask = true,
                    MaxDecimals = 0,
                    AllowNegative = false,
                    AllowZero = true,
                    WidthRequest = new OnPlatform<double>() { Platforms = { new On { Platform = new System.Collections.Generic.List<string>(1) { "iOS" }, Value = "44"}, new On { Platform = new System.Collections.Generic.List<string>(1) { "Android" }, Value = "30" } } }
                };

                // Same two-digit formatting as the hour, so 5 minutes shows as "05" and typed
                // values go back into WorkStartMinutes.
                startMinuteEntry.SetBinding(Entry.TextProperty, new Binding("WorkStartMinutes", stringFormat: "{0:00}"));

                startTimeGrid.Children.Add(startMinuteEntry);

                borderGrid.Children.Add(startTimeGrid);
                Grid.SetColumn(startTimeGrid, 1);
                Grid.SetRow(startTimeGrid, 3);

                var endTimeLabel = new Label()
                {
                    FontAttributes = FontAttributes.None,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 2)
                };

                endTimeLabel.SetBinding(Label.TextProperty, new Binding(".", converter: GetConverter("languageConverter"), converterParameter: "RecordPerJobEndTime"));

                borderGrid.Children.Add(endTimeLabel);
                Grid.SetColumn(endTimeLabel, 0);
                Grid.SetRow(endTimeLabel, 4);

                var endTimeGrid = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(5, 0, 5, 0)
                };

                var endHourEntry = new NumericEntry
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    ApplyMask = true,
                    MaxDecimals = 0,
                    AllowNegative = false,
                    AllowZero = true,
                    WidthRequest = new OnPlatform<double>() { Platforms = { new On { Platform = new System.Collections.Generic.List<string>(1) { "iOS" }, Value = "44"}, new On { Platform = new System.Collections.Generic.List<string>(1) { "Android" }, Value = "30" } } }
                };

                // Mirrors the start-time row, writing the end hour back through the WorkEndHours
                // binding.
                endHourEntry.SetBinding(Entry.TextProperty, new Binding("WorkEndHours", stringFormat: "{0:00}"));

                endTimeGrid.Children.Add(endHourEntry);
                endTimeGrid.Children.Add(new Label
                {
                    Text = ":",
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                });

                var endMinuteEntry = new NumericEntry
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,                   
                    ApplyMask = true,
                    MaxDecimals = 0,
                    AllowNegative = false,
                    AllowZero = true,
                    WidthRequest = new OnPlatform<double>() { Platforms = { new On { Platform = new System.Collections.Generic.List<string>(1) { "iOS" }, Value = "44"}, new On { Platform = new System.Collections.Generic.List<string>(1) { "Android" }, Value = "30" } } }
                };

                // Mirrors the start minute, writing back through WorkEndMinutes.
                endMinuteEntry.SetBinding(Entry.TextProperty, new Binding("WorkEndMinutes", stringFormat: "{0:00}"));
                endTimeGrid.Children.Add(endMinuteEntry);

                borderGrid.Children.Add(endTimeGrid);
                Grid.SetColumn(endTimeGrid, 1);
                Grid.SetRow(endTimeGrid, 4);

                // Editable timer value, right-aligned in column 2 beside the start and end times.
                var timerGrid = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    Margin = new Thickness(5, 0, 5, 0),
                };

                // Visibility goes through the converter registered as inverseBooleanConverter,
                // while timerLabel below binds TimerRunning directly; the two share the same grid
                // slot, so which one shows depends on that converter negating the flag.
                timerGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: GetConverter("inverseBooleanConverter")));

                var timerHourEntry = new NumericEntry
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    ApplyMask = true,
                    MaxDecimals = 0,
                    AllowNegative = false,
                    AllowZero = true,
                    WidthRequest = new OnPlatform<double>() { Platforms = { new On { Platform = new System.Collections.Generic.List<string>(1) { "iOS" }, Value = "44"}, new On { Platform = new System.Collections.Generic.List<string>(1) { "Android" }, Value = "30" } } }
                };

                // Two-digit hours of the timer span, written back through TimeSpanHours when
                // edited.
                timerHourEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanHours", stringFormat: "{0:00}"));

                timerGrid.Children.Add(timerHourEntry);

                timerGrid.Children.Add(new Label
                {
                    Text = ":",
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                });

                var timerMinuteEntry = new NumericEntry
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    ApplyMask = true,
                    MaxDecimals = 0,
                    AllowNegative = false,
                    AllowZero = true,
                    WidthRequest = new OnPlatform<double>() { Platforms = { new On { Platform = new System.Collections.Generic.List<string>(1) { "iOS" }, Value = "44"}, new On { Platform = new System.Collections.Generic.List<string>(1) { "Android" }, Value = "30" } } }
                };

                // Two-digit minutes of the timer span, written back through TimeSpanMinutes when
                // edited.
                timerMinuteEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanMinutes", stringFormat: "{0:00}"));

                timerGrid.Children.Add(timerMinuteEntry);

                borderGrid.Children.Add(timerGrid);
                Grid.SetColumn(timerGrid, 2);
                Grid.SetRow(timerGrid, 3);
                // Starts at row 3 of column 2 and spans downward, covering the start and end time
                // rows so the timer sits vertically centered beside both.
                Grid.SetRowSpan(timerGrid, 3);

                var timerLabel = new Label()
                {
                    FontAttributes = FontAttributes.None,
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness(5, 0, 5, 0),
                };

                // Text comes from TimerTimeSpanDisplay, a display value separate from the
                // TimeSpanHours and TimeSpanMinutes entries, and it is shown only while
                // TimerRunning is true.
                timerLabel.SetBinding(Label.TextProperty, new Binding("TimerTimeSpanDisplay"));
                timerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));

                borderGrid.Children.Add(timerLabel);
                Grid.SetColumn(timerLabel, 2);
                Grid.SetRow(timerLabel, 3);
                Grid.SetRowSpan(timerLabel, 3);

                // Fixed 64 by 64 size with a 5 unit left gap separating it from the registration
                // text in column 2.
                var vehicleMenuImage = new LargeImageButton
                {
                    HeightRequest = 64,
                    WidthRequest = 64,
                    Margin = new Thickness(5, 0, 0, 0)
                };

                // The binding source is the button itself, so the icon is built from the button's
                // own Color with the "sidemenu_vehicle" icon name; changing the button's Color
                // rebuilds the icon through iconColorConverter.
                vehicleMenuImage.SetBinding(LargeImageButton.ImageSourceProperty, new Binding("Color", converter: GetConverter("iconColorConverter"), converterParameter: "sidemenu_vehicle", source: vehicleMenuImage));
                vehicleMenuImage.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: GetConverter("languageConverter"), converterParameter: "RecordPerJobVehicle"));
                // SetValue assigns the command once when the cell is built, not a binding, so
                // every row shares whatever RecordTimesheetPageHelper.SelectedVehicle held at that
                // moment.
                vehicleMenuImage.SetValue(LargeImageButton.CommandProperty, RecordTimesheetPageHelper.SelectedVehicle);
                // The command parameter is the row item itself, which lets the shared command tell
                // which row was tapped.
                vehicleMenuImage.SetBinding(LargeImageButton.CommandParameterProperty, new Binding("."));
                // Visibility is read from the binding context of the element named radListView,
                // not from the row item, so one EnableVehicleSelection flag shows or hides this
                // button on every row at once. The name lookup repeats for each cell.
                vehicleMenuImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: FindByName("radListView")));

                borderGrid.Children.Add(vehicleMenuImage);
                Grid.SetRow(vehicleMenuImage, 0);
                Grid.SetRowSpan(vehicleMenuImage, 3);
                Grid.SetColumn(vehicleMenuImage, 3);

                // Play and pause are both placed at column 3 over rows 3 and 4, in the same slot,
                // with visibility choosing which of them appears.
                var playImage = new SmallImageButton
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 44,
                    WidthRequest = 44
                };

                // Self-sourced like the vehicle button: the icon is the "play" image colored by
                // the button's own Color.
                playImage.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: GetConverter("iconColorConverter"), converterParameter: "play", source: playImage));
                // Shown through inverseBooleanConverter on TimerRunning, so it is meant for rows
                // whose timer is stopped.
                playImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: GetConverter("inverseBooleanConverter")));
                playImage.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StartTimer);
                playImage.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));

                borderGrid.Children.Add(playImage);
                Grid.SetRow(playImage, 3);
                Grid.SetRowSpan(playImage, 2);
                Grid.SetColumn(playImage, 3);

                // Pause button sharing the play button's cell; it is shown while TimerRunning is
                // true.
                var pauseImage = new SmallImageButton
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 44,
                    WidthRequest = 44
                };

                pauseImage.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: GetConverter("iconColorConverter"), converterParameter: "pause", source: pauseImage));
                // Direct binding, opposite to the play button's converted one; if both turned
                // visible they would draw over each other in the same slot.
                pauseImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
                pauseImage.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StopTimer);
                pauseImage.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));

                borderGrid.Children.Add(pauseImage);
                Grid.SetRow(pauseImage, 3);
                Grid.SetRowSpan(pauseImage, 2);
                Grid.SetColumn(pauseImage, 3);

                // Added after the indicator, so the content grid is drawn above it in the shared
                // cell.
                grid.Children.Add(borderGrid);
                Grid.SetRow(borderGrid, 0);
                Grid.SetColumn(borderGrid, 0);

                // The whole layered grid goes into the card as its content, so the card holds the
                // indicator and the content grid together.
                var borderCard = new Card
                {
                    ContainerContent = grid,
                };

                // The cell is what the DataTemplate returns; the list hosts this cell and sets its
                // binding context to the row item, which every relative binding above reads from.
                var viewCell = new ListViewTemplateCell
                {
                    View = borderCard
                };

                // A new name scope per cell keeps the names registered below unique inside each
                // row, so identical names in many rows do not collide.
                INameScope nameScope = new NameScope();
                NameScope.SetNameScope(viewCell, nameScope);

                // Registers the vehicle button under its name within this cell's scope.
                nameScope.RegisterName("imageSidemenuVehicle", vehicleMenuImage);

                // StyleId receives the same name only when none is set yet, so an existing StyleId
                // is never overwritten.
                if (vehicleMenuImage.StyleId == null)
                {
                    vehicleMenuImage.StyleId = "imageSidemenuVehicle";
                }

                nameScope.RegisterName("imagePlay", playImage);

                if (playImage.StyleId == null)
                {
                    playImage.StyleId = "imagePlay";
                }

                nameScope.RegisterName("imagePause", pauseImage);

                if (pauseImage.StyleId == null)
                {
                    pauseImage.StyleId = "imagePause";
                }

                return viewCell;
            });

        /// <summary>
        /// Resolves a converter by resource key for the bindings above, searching the view's own
        /// resources first and then the application's, so a local entry overrides an
        /// application-wide one with the same key.
        /// </summary>
        private IValueConverter GetConverter(string key)
        {
            // The null check on Resources comes before the lookup because a view may have no
            // resource dictionary at all.
            if (Resources != null && Resources.TryGetValue(key, out var resource))
            {
                // A resource found under the key but not implementing IValueConverter yields null
                // here, and the search stops without falling back to application resources.
                return resource as IValueConverter;
            }

            // The null-conditional on Application.Current keeps lookups working when no
            // application instance exists, in which case the method falls through to null.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out resource))
            {
                return resource as IValueConverter;
            }

            // Null tells the calling binding to run without a converter, so a missing key shows
            // the raw bound value instead of failing.
            return null;
        }

        #endregion Templates

    }
}
