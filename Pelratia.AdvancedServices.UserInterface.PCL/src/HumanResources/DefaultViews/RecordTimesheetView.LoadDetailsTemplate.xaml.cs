/*
 * Builds, in code, the list cell that shows one allocated load in the timesheet view. The cell is
 * a card with a load caption and number, start and end addresses, a read-only hours:minutes pair
 * and a details button. LoadDataTemplate assembles the visual tree, while CreateTimeEntry and
 * CreateLanguageBinding make the repeated pieces. Converters come from FindResource, which
 * searches parentValues and then the application resources. Every binding is relative to the
 * cell's binding context, so the row item supplies the TimerRunning, AllocatedLoad and TimeSpan
 * values.
 */
using System.Collections.Generic;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Pelratia.Common.UI;
using Card = Pelratia.Common.UI.Card;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews {
    public partial class RecordTimesheetView : ContentView {

        private sealed partial class LoadDetailsTemplate {
            /// <summary>
            /// Each call returns a new cell with its own controls. The tree is cell, then Card,
            /// then a content grid with one star column and one auto row. That grid holds the timer
            /// backdrop and, on top of it, the details grid.
            /// </summary>
            internal object LoadDataTemplate() {
                var cell = new ListViewTemplateCell();
                var nameScope = new NameScope();
                // The name scope is attached to this cell, so "imageDetails" is registered per row
                // and does not clash with the same name in other rows.
                NameScope.SetNameScope(cell, nameScope);

                var imageDetails = new LargeImageButton();
                ((INameScope)nameScope).RegisterName("imageDetails", imageDetails);
                // StyleId takes the registered name only when nothing has set it yet.
                if (imageDetails.StyleId == null)
                    imageDetails.StyleId = "imageDetails";

                var content = new Grid {
                    Padding = new Thickness(0),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                content.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                content.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // The negative margin lets the accent backdrop reach 10 units past the edges of
                // its grid cell. The TimerRunning binding shows it only while the item's timer is
                // running.
                var timerBackground = new BoxView { Margin = new Thickness(-10) };
                timerBackground.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                timerBackground.SetBinding(VisualElement.IsVisibleProperty, "TimerRunning");
                Grid.SetRow(timerBackground, 0);
                Grid.SetColumn(timerBackground, 0);
                // The backdrop is added before the details grid and shares its cell, so it is
                // drawn beneath the details.
                content.Children.Add(timerBackground);

                var details = new Grid {
                    Padding = new Thickness(10),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                // Column 0 holds the captions and column 1 takes all remaining width. Column 2
                // holds the time entry and column 3 the button. Rows 0 to 3 hold the load, from,
                // to, and time/button lines.
                details.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                details.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                details.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                details.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                details.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var loadCaption = new Label {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 5, 5, 1)
                };
                // The caption text comes from languageConverter, with the key as its parameter.
                loadCaption.SetBinding(Label.TextProperty, CreateLanguageBinding("RecordPerJobLoad"));
                Grid.SetColumn(loadCaption, 0);
                Grid.SetRow(loadCaption, 0);
                details.Children.Add(loadCaption);

                var loadNumber = new Label {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    Margin = new Thickness(0, 5, 5, 1)
                };
                loadNumber.SetBinding(Label.TextProperty, "AllocatedLoad.LoadNumberTrimmed");
                // accentColor is a dynamic resource, so a later change to that resource recolours
                // the number without rebuilding the cell.
                loadNumber.SetDynamicResource(Label.TextColorProperty, "accentColor");
                Grid.SetColumn(loadNumber, 1);
                Grid.SetRow(loadNumber, 0);
                details.Children.Add(loadNumber);

                var fromCaption = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 1)
                };
                fromCaption.SetBinding(Label.TextProperty, CreateLanguageBinding("RecordPerJobFrom"));
                Grid.SetColumn(fromCaption, 0);
                Grid.SetRow(fromCaption, 1);
                details.Children.Add(fromCaption);

                var fromAddress = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Margin = new Thickness(0, 1, 5, 1)
                };
                fromAddress.SetBinding(Label.TextProperty, "AllocatedLoad.StartPointAddress");
                Grid.SetRow(fromAddress, 1);
                Grid.SetColumn(fromAddress, 1);
                // The address spans columns 1 and 2, so it can use the width above the time entry.
                // Tail truncation cuts off long addresses at the end.
                Grid.SetColumnSpan(fromAddress, 2);
                details.Children.Add(fromAddress);

                var toCaption = new Label {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 1, 5, 2)
                };
                toCaption.SetBinding(Label.TextProperty, CreateLanguageBinding("RecordPerJobTo"));
                Grid.SetColumn(toCaption, 0);
                Grid.SetRow(toCaption, 2);
                details.Children.Add(toCaption);

                var toAddress = new Label {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Margin = new Thickness(0, 1, 5, 3)
                };
                toAddress.SetBinding(Label.TextProperty, "AllocatedLoad.EndPointAddress");
                Grid.SetRow(toAddress, 2);
                Grid.SetColumn(toAddress, 1);
                Grid.SetColumnSpan(toAddress, 2);
                details.Children.Add(toAddress);

                // The stack sits in column 2 of row 3, below the addresses, and lays out hours, a
                // colon label and minutes side by side.
                var timeEntryLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0, 3, 5, 1)
                };
                Grid.SetColumn(timeEntryLayout, 2);
                Grid.SetRow(timeEntryLayout, 3);

                timeEntryLayout.Children.Add(CreateTimeEntry("TimeSpanHours"));
                timeEntryLayout.Children.Add(new Label {
                    Text = ":",
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                });
                timeEntryLayout.Children.Add(CreateTimeEntry("TimeSpanMinutes"));
                details.Children.Add(timeEntryLayout);

                // The binding source is the button itself, so its own Color passes through
                // iconColorConverter with parameter "details". The icon therefore follows the
                // button's colour. If the converter is missing, FindResource throws while the
                // template is being built.
                imageDetails.SetBinding(LargeImageButton.ImageSourceProperty, new Binding("Color",
                    converter: (IValueConverter)FindResource("iconColorConverter"),
                    converterParameter: "details",
                    source: imageDetails));
                imageDetails.SetBinding(LargeImageButton.TextProperty, CreateLanguageBinding("RecordPerJobDetails"));
                // The command is a fixed value, not a binding. The "." binding on the next line
                // passes the whole row item as its parameter.
                imageDetails.SetValue(LargeImageButton.CommandProperty, RecordTimesheetPageHelper.JobDetails);
                imageDetails.SetBinding(LargeImageButton.CommandParameterProperty, new Binding("."));
                // The button is a fixed 64 by 64 square, with a 5-unit left margin that separates
                // it from the time entry.
                imageDetails.HeightRequest = 64;
                imageDetails.WidthRequest = 64;
                imageDetails.Margin = new Thickness(5, 0, 0, 0);
                Grid.SetRow(imageDetails, 3);
                Grid.SetColumn(imageDetails, 3);
                details.Children.Add(imageDetails);

                content.Children.Add(details);

                var card = new Card();
                card.ContainerContent = content;
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// Builds a disabled entry that only displays one time component. The "{0:00}" format
            /// pads it to two digits: 5 shows as "05" and 12 stays "12".
            /// </summary>
            private NumericEntry CreateTimeEntry(string path) {
                var entry = new NumericEntry {
                    IsEnabled = false,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                entry.SetBinding(Entry.TextProperty, new Binding(path, stringFormat: "{0:00}"));
                // The mask settings allow whole, non-negative numbers, and AllowZero keeps "00"
                // valid.
                entry.SetValue(NumericEntry.ApplyMaskProperty, true);
                entry.SetValue(NumericEntry.MaxDecimalsProperty, 0);
                entry.SetValue(NumericEntry.AllowNegativeProperty, false);
                entry.SetValue(NumericEntry.AllowZeroProperty, true);

                // The requested width depends on the running platform, with separate values given
                // for iOS and Android.
                var width = new OnPlatform<double>();
                width.Platforms.Add(new On { Platform = new List<string>(1) { "iOS" }, Value = "44" });
                width.Platforms.Add(new On { Platform = new List<string>(1) { "Android" }, Value = "30" });
                entry.WidthRequest = (double)width;
                return entry;
            }

            /// <summary>
            /// Path "." hands the whole binding context to languageConverter, and textKey picks
            /// which text it returns. The converter is looked up once, when this binding is
            /// created.
            /// </summary>
            private Binding CreateLanguageBinding(string textKey) {
                return new Binding(".",
                    converter: (IValueConverter)FindResource("languageConverter"),
                    converterParameter: textKey);
            }

            /// <summary>
            /// Checks each entry of parentValues in enumeration order. An entry is skipped if it is
            /// not a VisualElement or has no Resources, and the first match wins. A null
            /// parentValues goes straight to the application resources.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (var parent in parentValues) {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }
                // Application.Current may be null, and then the lookup falls through to the
                // exception. The exception aborts the whole LoadDataTemplate call that needed the
                // resource.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
