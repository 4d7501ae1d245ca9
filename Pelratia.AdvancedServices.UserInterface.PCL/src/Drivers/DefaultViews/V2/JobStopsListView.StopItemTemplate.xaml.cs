/*
 * Builds, in code, one row of the job stops list: a card whose colour follows the stop's State,
 * with overlays for selected and disabled rows and a six-row grid of labels, a tick and two
 * command buttons. Every visual is bound to the row's item, so the same tree serves any stop once
 * the list view sets its binding context. Converters are fetched through FindResource, which walks
 * the parentValues array before falling back to application resources, so that array must be
 * filled before LoadDataTemplate is called. Styles and brush colours use dynamic resources
 * instead, so they are resolved later and follow theme changes.
 */
using System.Collections.Generic;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobStopsListView : ContentView
    {
        private sealed partial class StopItemTemplate
        {
            /// <summary>
            /// Resource search path for FindResource, tried in array order, so a key defined on an
            /// earlier entry shadows the same key on a later one.
            /// </summary>
            internal object[] parentValues;
            internal JobStopsListView root;

            /// <summary>
            /// Each call builds a fresh visual tree and a fresh name scope, so button names
            /// registered here never collide across rows. Converter lookups repeat on every call,
            /// and a missing converter key throws here, while the row is being built.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ListViewTemplateCell();
                // The cell owns this scope, so names such as buttonAcknowledge resolve within this
                // one row only.
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);

                var card = new Card();
                // The card's background is derived from State, and the state label and acknowledge
                // button also read State, so one change to State recolours all three.
                card.SetBinding(VisualElement.BackgroundColorProperty, new Binding("State", converter: (IValueConverter)FindResource("manifestStateBackgroundConverter")));

                // The negative padding lets the children extend 5 units beyond the grid's own
                // bounds on every side. The single star column and Auto row make every child share
                // one cell, stacked in the order added.
                var outerGrid = new Grid
                {
                    Padding = new Thickness(-5.0),
                    ColumnSpacing = 0.0,
                    RowSpacing = 0.0,
                    Margin = new Thickness(0.0),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                outerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Added first, so it is drawn beneath everything else and tints the whole row
                // while CheckState is true.
                var selectedBox = new BoxView
                {
                    Margin = new Thickness(0.0),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                selectedBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "selectedContent");
                selectedBox.SetBinding(VisualElement.IsVisibleProperty, new Binding("CheckState"));
                Grid.SetRow(selectedBox, 0);
                Grid.SetRowSpan(selectedBox, 2);
                outerGrid.Children.Add(selectedBox);

                // Added after the selected tint, so a row that is both checked and disabled shows
                // the disabled colour on top.
                var disabledBox = new BoxView
                {
                    Margin = new Thickness(0.0),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                disabledBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "disabledContent");
                disabledBox.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectionDisabled"));
                Grid.SetRow(disabledBox, 0);
                Grid.SetRowSpan(disabledBox, 2);
                outerGrid.Children.Add(disabledBox);

                // A 60 by 60 badge centred over the row. It is shown by the same SelectionDisabled
                // flag as the disabled tint, so the lock appears exactly when the row is greyed.
                var lockFrame = new Frame
                {
                    WidthRequest = 60.0,
                    HeightRequest = 60.0,
                    CornerRadius = 20f,
                    HasShadow = false,
                    Padding = new Thickness(0.0),
                    Margin = new Thickness(0.0),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                lockFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "disabledPrompt");
                Grid.SetRow(lockFrame, 0);
                Grid.SetRowSpan(lockFrame, 2);
                lockFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectionDisabled"));

                var lockImage = new Image
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Aspect = Aspect.AspectFit,
                    Source = ImageSource.FromFile("lock_menu")
                };
                // Bound to the same flag as its frame; hiding the frame already hides it, so both
                // stay in step.
                lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectionDisabled"));
                lockFrame.Content = lockImage;
                outerGrid.Children.Add(lockFrame);

                // Added to outerGrid last, so the text and buttons sit above the tint and lock
                // overlays.
                var contentGrid = new Grid
                {
                    RowSpacing = 4.0,
                    ColumnSpacing = 2.0,
                    Padding = new Thickness(10.0)
                };
                Grid.SetRow(contentGrid, 0);
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                // After the Auto tick column and the 2-unit spacing, the rest is split 2:3:3:2
                // across columns 1 to 4. With 400 units left that gives 80, 120, 120 and 80.
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                // Six Auto rows, each sized to its tallest child; rows 0 to 5 are all used below.
                for (int i = 0; i < 6; i++)
                {
                    contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                // Spans all six rows in the Auto column 0, so the column is as wide as the tick
                // control needs.
                var tick = new TickControl();
                tick.SetBinding(TickControl.IsSelectedProperty, new Binding("CheckState"));
                tick.SetBinding(TickControl.SelectionDisabledProperty, new Binding("SelectionDisabled"));
                Grid.SetColumn(tick, 0);
                Grid.SetRow(tick, 0);
                Grid.SetRowSpan(tick, 6);
                contentGrid.Children.Add(tick);

                var stopLabel = new Label { FontAttributes = FontAttributes.Bold };
                // Binding "." hands the whole item to the language converter together with the
                // parameter string, so the caption comes from the converter, not from an item
                // property.
                stopLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "JobStopListStopLabel"));
                stopLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                Grid.SetRow(stopLabel, 0);
                Grid.SetColumn(stopLabel, 1);
                contentGrid.Children.Add(stopLabel);

                // Sits beside the caption in column 2; the caption and value pairs form rows 0 and
                // 1.
                var stopIndexLabel = new Label { FontAttributes = FontAttributes.Bold };
                stopIndexLabel.SetBinding(Label.TextProperty, new Binding("StopIndex"));
                stopIndexLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
                Grid.SetRow(stopIndexLabel, 0);
                Grid.SetColumn(stopIndexLabel, 2);
                contentGrid.Children.Add(stopIndexLabel);

                var jobLabel = new Label { FontAttributes = FontAttributes.Bold };
                jobLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "JobStopListJobLabel"));
                jobLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                Grid.SetRow(jobLabel, 1);
                Grid.SetColumn(jobLabel, 1);
                contentGrid.Children.Add(jobLabel);

                var jobSummaryLabel = new Label { FontAttributes = FontAttributes.Bold };
                jobSummaryLabel.SetBinding(Label.TextProperty, new Binding("JobAndStageSummary"));
                jobSummaryLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
                Grid.SetRow(jobSummaryLabel, 1);
                Grid.SetColumn(jobSummaryLabel, 2);
                contentGrid.Children.Add(jobSummaryLabel);

                var stateLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // Text and text colour both come from State through separate converters; the
                // acknowledge button's colour uses the same colour converter, so the two match.
                stateLabel.SetBinding(Label.TextProperty, new Binding("State", converter: (IValueConverter)FindResource("manifestStateTextConverter")));
                stateLabel.SetBinding(Label.TextColorProperty, new Binding("State", converter: (IValueConverter)FindResource("manifestStateColorConverter")));
                // The medium named size is asked for this label on the running platform, so the
                // number differs per device.
                stateLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, stateLabel);
                Grid.SetColumn(stateLabel, 3);
                Grid.SetRow(stateLabel, 0);
                contentGrid.Children.Add(stateLabel);

                var customerLabel = new Label { VerticalTextAlignment = TextAlignment.Start };
                // Spans columns 1 to 3, so it takes the combined 2+3+3 star share.
                customerLabel.SetBinding(Label.TextProperty, new Binding("CustomerName", converter: (IValueConverter)FindResource("stringConverterNone")));
                customerLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(customerLabel, 2);
                Grid.SetColumn(customerLabel, 1);
                Grid.SetColumnSpan(customerLabel, 3);
                contentGrid.Children.Add(customerLabel);

                var dueDateLabel = new Label { VerticalTextAlignment = TextAlignment.End };
                // The format gives two-digit day, month, hour and minute with a 24-hour clock, so
                // quarter past two in the afternoon reads 14:15.
                dueDateLabel.SetBinding(Label.TextProperty, new Binding("StopAddress.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}"));
                dueDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(dueDateLabel, 3);
                Grid.SetColumn(dueDateLabel, 1);
                Grid.SetColumnSpan(dueDateLabel, 3);
                contentGrid.Children.Add(dueDateLabel);

                // Tail truncation keeps a long address on the width of columns 1 to 3 instead of
                // pushing the row taller.
                var addressLabel = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Start
                };
                addressLabel.SetBinding(Label.TextProperty, new Binding("StopAddress.Address.Value"));
                addressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(addressLabel, 4);
                Grid.SetColumn(addressLabel, 1);
                Grid.SetColumnSpan(addressLabel, 3);
                contentGrid.Children.Add(addressLabel);

                // Holds the status dot and its description side by side across columns 1 and 2 of
                // the last row.
                var statusStack = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetColumn(statusStack, 1);
                Grid.SetColumnSpan(statusStack, 2);
                Grid.SetRow(statusStack, 5);

                // A 20 by 20 border with 20-unit corners, which draws as a circle outlined in
                // black.
                var statusShape = new RadBorder
                {
                    BorderColor = Color.Black,
                    BorderThickness = new Thickness(2.0),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    CornerRadius = new Thickness(20.0),
                    HeightRequest = 20.0,
                    WidthRequest = 20.0
                };
                // The fill comes from a colour string on CurrentStatus, turned into a colour by
                // the colour converter.
                statusShape.SetBinding(VisualElement.BackgroundColorProperty, new Binding("CurrentStatus.ShapeBackgroundColorString", converter: (IValueConverter)FindResource("colorConverter")));
                statusStack.Children.Add(statusShape);

                var statusLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End
                };
                statusLabel.SetBinding(Label.TextProperty, new Binding("CurrentStatus.Description"));
                statusLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                statusStack.Children.Add(statusLabel);
                contentGrid.Children.Add(statusStack);

                // Shares row 5 with the status stack but sits in column 3, truncated at the tail
                // to stay on one line.
                var planningTypeLabel = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.End,
                    HorizontalTextAlignment = TextAlignment.Start
                };
                planningTypeLabel.SetBinding(Label.TextProperty, new Binding("ActivityBasedPlanningTypeDescription"));
                planningTypeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                Grid.SetRow(planningTypeLabel, 5);
                Grid.SetColumn(planningTypeLabel, 3);
                contentGrid.Children.Add(planningTypeLabel);

                var buttonAcknowledge = new LargeImageButton();
                ((INameScope)nameScope).RegisterName("buttonAcknowledge", buttonAcknowledge);
                // Only sets StyleId when nothing has set it, so an existing identifier is kept.
                if (buttonAcknowledge.StyleId == null)
                {
                    buttonAcknowledge.StyleId = "buttonAcknowledge";
                }
                buttonAcknowledge.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "JobListAcknowledgeLabel"));
                buttonAcknowledge.SetBinding(LargeImageButton.ColorProperty, new Binding("State", converter: (IValueConverter)FindResource("manifestStateColorConverter")));
                // Visibility depends on State, so the acknowledge action shows only for states the
                // converter allows.
                buttonAcknowledge.SetBinding(VisualElement.IsVisibleProperty, new Binding("State", converter: (IValueConverter)FindResource("manifestStateVisibilityConverter")));
                // One shared command serves every row; binding the parameter to the item tells it
                // which stop was tapped.
                buttonAcknowledge.SetValue(LargeImageButton.CommandProperty, ManifestItemsForLoadHelper.Acknowledge);
                buttonAcknowledge.SetBinding(LargeImageButton.CommandParameterProperty, new Binding("."));
                buttonAcknowledge.SetValue(LargeImageButton.FontSizeProperty, (double?)9.0);
                buttonAcknowledge.SetValue(LargeImageButton.ImageSourceProperty, ImageSource.FromFile("acknowledge"));
                Grid.SetRow(buttonAcknowledge, 0);
                // Acknowledge covers rows 0 to 2 and Details rows 3 to 5 of column 4, so together
                // they fill the column's full height.
                Grid.SetRowSpan(buttonAcknowledge, 3);
                Grid.SetColumn(buttonAcknowledge, 4);
                contentGrid.Children.Add(buttonAcknowledge);

                var buttonDetails = new LargeImageButton();
                ((INameScope)nameScope).RegisterName("buttonDetails", buttonDetails);
                if (buttonDetails.StyleId == null)
                {
                    buttonDetails.StyleId = "buttonDetails";
                }
                buttonDetails.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "JobListDetailsLabel"));
                buttonDetails.SetValue(LargeImageButton.FontSizeProperty, (double?)9.0);
                buttonDetails.SetValue(LargeImageButton.CommandProperty, ManifestItemsForLoadHelper.Details);
                buttonDetails.SetBinding(LargeImageButton.CommandParameterProperty, new Binding("."));
                // The source is the button itself, so the icon follows the button's own Color
                // property rather than anything on the item.
                buttonDetails.SetBinding(LargeImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "details", source: buttonDetails));
                Grid.SetRow(buttonDetails, 3);
                Grid.SetRowSpan(buttonDetails, 3);
                Grid.SetColumn(buttonDetails, 4);
                contentGrid.Children.Add(buttonDetails);

                outerGrid.Children.Add(contentGrid);
                // The outer grid becomes the card's content and the card becomes the cell's view;
                // the cell is what the list displays.
                card.ContainerContent = outerGrid;
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// Checks each element in parentValues for the key and returns the first hit. Entries
            /// that are not VisualElements, or that have no resources, are passed over.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (object parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                    {
                        return value;
                    }
                }
                // Application-wide resources are the last place searched, after every element in
                // parentValues.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                {
                    return applicationValue;
                }
                // There is no default value: a key found in none of the places stops the row from
                // being built at all.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
