/*
 * Builds one row of the messages list in code and returns it as a Telerik ListViewTemplateCell
 * wrapping a Card. The Card holds a four-column, three-row grid: a pin icon, then recipients,
 * subject and a load-details line, then a last-updated time, then a round badge with the
 * new-message count. LoadDataTemplate creates every control and binds most of them to the row's
 * binding context. It calls FindReference to find a named element and FindResource to find
 * converters. Both helpers search parentValues, the only shared state, so that array should be
 * filled before LoadDataTemplate runs.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    
    
    /// <summary>
    /// MessagesListView
    /// </summary>
    public partial class MessagesListView : global::Xamarin.Forms.ContentView {
        private sealed partial class MessageItemTemplate {
            /// <summary>
            /// Objects searched by FindReference and FindResource, in array order, where the first
            /// match wins. Nothing here assigns it. While it is null, named references resolve to
            /// null and resources come only from Application.Current.
            /// </summary>
            internal object[] parentValues;

            /// <summary>
            /// Each call builds a brand-new element tree, so no controls are shared between rows.
            /// The result is typed object but is always the ListViewTemplateCell created below.
            /// </summary>
            internal object LoadDataTemplate() {
                global::Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell cell = new global::Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell();
                global::Pelratia.Common.UI.Card card = new global::Pelratia.Common.UI.Card();
                global::Xamarin.Forms.Grid grid = new global::Xamarin.Forms.Grid();
                global::Xamarin.Forms.Image pinImage = new global::Xamarin.Forms.Image();
                global::Xamarin.Forms.Label recipientsLabel = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label subjectLabel = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Grid detailsGrid = new global::Xamarin.Forms.Grid();
                global::Xamarin.Forms.Label loadCaptionLabel = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label loadNumberLabel = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label separatorLabel = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label textLabel = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label lastUpdatedLabel = new global::Xamarin.Forms.Label();
                global::Telerik.XamarinForms.Primitives.RadBorder newMessagesBorder = new global::Telerik.XamarinForms.Primitives.RadBorder();
                global::Xamarin.Forms.Label newMessageCountLabel = new global::Xamarin.Forms.Label();

                // The name scope is attached to the cell, not the card or grid, so that name
                // lookups inside this row's tree can find the pin image under "imageDrawingPin".
                global::Xamarin.Forms.Internals.NameScope topScope = new global::Xamarin.Forms.Internals.NameScope();
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(cell, topScope);
                ((global::Xamarin.Forms.Internals.INameScope)topScope).RegisterName("imageDrawingPin", pinImage);
                // Sets StyleId to the registered name only when no StyleId is already present, so
                // an existing value is kept.
                if ((pinImage.StyleId == null)) {
                    pinImage.StyleId = "imageDrawingPin";
                }

                // The tap command is read from the BindingContext of the element named
                // radListViewItems, which FindReference resolves through parentValues, rather than
                // from the row item.
                card.SetBinding(global::Pelratia.Common.UI.Card.TappedCommandProperty, new global::Xamarin.Forms.Binding("BindingContext.Navigate", source: FindReference("radListViewItems")));
                // The path "." passes the row's own binding context, the message item itself, as
                // the command parameter. The command therefore receives the tapped item.
                card.SetBinding(global::Pelratia.Common.UI.Card.TappedCommandParameterProperty, new global::Xamarin.Forms.Binding("."));

                // Column 0 (35 wide) holds the pin and column 1 (star) holds the text rows. Column
                // 2 (Auto) holds the timestamp and column 3 (35 wide) holds the badge. All three
                // rows are Auto, so each takes the height of its content.
                grid.Padding = new global::Xamarin.Forms.Thickness(5D, 10D, 5D, 10D);
                grid.ColumnSpacing = 0D;
                grid.RowSpacing = 0D;
                grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(35D) });
                grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(1D, global::Xamarin.Forms.GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
                grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(35D) });
                grid.RowDefinitions.Add(new global::Xamarin.Forms.RowDefinition { Height = global::Xamarin.Forms.GridLength.Auto });
                grid.RowDefinitions.Add(new global::Xamarin.Forms.RowDefinition { Height = global::Xamarin.Forms.GridLength.Auto });
                grid.RowDefinitions.Add(new global::Xamarin.Forms.RowDefinition { Height = global::Xamarin.Forms.GridLength.Auto });

                // The image source does not come from the row item. It binds to the image's own
                // BackgroundColor through the iconColorConverter resource, with "drawingpin" as
                // parameter. If that resource exists but is not an IValueConverter, the cast
                // throws. If it is missing, the cast yields null.
                pinImage.SetBinding(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.Binding("BackgroundColor", converter: (global::Xamarin.Forms.IValueConverter)FindResource("iconColorConverter"), converterParameter: "drawingpin", source: pinImage));
                pinImage.HeightRequest = 15D;
                pinImage.WidthRequest = 15D;
                // The pin shows only for items whose Pinned value is true.
                pinImage.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("Pinned"));
                pinImage.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                pinImage.VerticalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                global::Xamarin.Forms.Grid.SetRow(pinImage, 0);
                // Spanning all three rows lets the centred icon sit midway down the whole row.
                global::Xamarin.Forms.Grid.SetRowSpan(pinImage, 3);
                global::Xamarin.Forms.Grid.SetColumn(pinImage, 0);
                grid.Children.Add(pinImage);

                recipientsLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Recipients"));
                global::Xamarin.Forms.Grid.SetRow(recipientsLabel, 0);
                global::Xamarin.Forms.Grid.SetColumn(recipientsLabel, 1);
                recipientsLabel.Margin = new global::Xamarin.Forms.Thickness(0, 0, 10, 0);
                recipientsLabel.LineBreakMode = global::Xamarin.Forms.LineBreakMode.TailTruncation;
                // The style is applied as a dynamic resource. FontSize and FontAttributes are then
                // set directly, and values set directly take precedence over the style's setters.
                recipientsLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelLargeMainStyle");
                recipientsLabel.FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Medium, typeof(global::Xamarin.Forms.Label));
                recipientsLabel.FontAttributes = global::Xamarin.Forms.FontAttributes.Bold;
                recipientsLabel.VerticalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand;
                recipientsLabel.VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                grid.Children.Add(recipientsLabel);

                // Subject text goes through the AesEncrytedTextConverter resource before display.
                // The label is shown only when HasSubject is true.
                subjectLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Subject", converter: (global::Xamarin.Forms.IValueConverter)FindResource("AesEncrytedTextConverter")));
                subjectLabel.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("HasSubject"));
                global::Xamarin.Forms.Grid.SetRow(subjectLabel, 1);
                global::Xamarin.Forms.Grid.SetColumn(subjectLabel, 1);
                subjectLabel.Margin = new global::Xamarin.Forms.Thickness(0, 0, 10, 0);
                subjectLabel.LineBreakMode = global::Xamarin.Forms.LineBreakMode.TailTruncation;
                subjectLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelLargeMainStyle");
                subjectLabel.FontAttributes = global::Xamarin.Forms.FontAttributes.None;
                subjectLabel.FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Small, typeof(global::Xamarin.Forms.Label));
                subjectLabel.VerticalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand;
                subjectLabel.VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                grid.Children.Add(subjectLabel);

                // Sits in row 2, column 1. Its first three Auto columns hold "Load ", the load
                // number and ": ". The star column gives the message text whatever width remains.
                // For example, a LoadNumber of 42 reads "Load 42: " followed by the truncated
                // text.
                detailsGrid.Margin = new global::Xamarin.Forms.Thickness(0, 0, 10, 0);
                global::Xamarin.Forms.Grid.SetColumn(detailsGrid, 1);
                global::Xamarin.Forms.Grid.SetRow(detailsGrid, 2);
                detailsGrid.ColumnSpacing = 0D;
                detailsGrid.RowSpacing = 0D;
                detailsGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
                detailsGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
                detailsGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
                detailsGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(1D, global::Xamarin.Forms.GridUnitType.Star) });

                loadCaptionLabel.Text = "Load ";
                loadCaptionLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "accentColor");
                loadCaptionLabel.FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Micro, typeof(global::Xamarin.Forms.Label));
                global::Xamarin.Forms.Grid.SetColumn(loadCaptionLabel, 0);
                // The caption, the number and the separator all bind to LoadDetailsVisible, so
                // they hide together. When they are hidden, their Auto columns shrink and the text
                // label in the star column keeps the line.
                loadCaptionLabel.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("LoadDetailsVisible"));
                loadCaptionLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                detailsGrid.Children.Add(loadCaptionLabel);

                loadNumberLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("LoadNumber"));
                loadNumberLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "accentColor");
                loadNumberLabel.FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Micro, typeof(global::Xamarin.Forms.Label));
                global::Xamarin.Forms.Grid.SetColumn(loadNumberLabel, 1);
                loadNumberLabel.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("LoadDetailsVisible"));
                loadNumberLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                detailsGrid.Children.Add(loadNumberLabel);

                separatorLabel.Text = ": ";
                separatorLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "accentColor");
                separatorLabel.FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Micro, typeof(global::Xamarin.Forms.Label));
                global::Xamarin.Forms.Grid.SetColumn(separatorLabel, 2);
                separatorLabel.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("LoadDetailsVisible"));
                separatorLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                detailsGrid.Children.Add(separatorLabel);

                // Message text uses the same converter resource as the subject, but its binding
                // mode is TwoWay. Unlike the load parts, it has no visibility binding.
                textLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Text", global::Xamarin.Forms.BindingMode.TwoWay, (global::Xamarin.Forms.IValueConverter)FindResource("AesEncrytedTextConverter")));
                textLabel.FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Micro, typeof(global::Xamarin.Forms.Label));
                global::Xamarin.Forms.Grid.SetColumn(textLabel, 3);
                textLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                textLabel.LineBreakMode = global::Xamarin.Forms.LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(textLabel);

                // The details grid is added after its children are filled in. Its position in the
                // outer grid was set above.
                grid.Children.Add(detailsGrid);

                // The converter runs first, then the string format applies. The result shows a
                // two-digit day, month and year, then a 24-hour hour and minute, for example
                // "05/03/24 14:07".
                lastUpdatedLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("MessageLastUpdated", converter: (global::Xamarin.Forms.IValueConverter)FindResource("UtcDateTimeConverter"), stringFormat: "{0:dd/MM/yy HH:mm}"));
                lastUpdatedLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                lastUpdatedLabel.LineBreakMode = global::Xamarin.Forms.LineBreakMode.TailTruncation;
                lastUpdatedLabel.VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                lastUpdatedLabel.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                lastUpdatedLabel.VerticalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                lastUpdatedLabel.Margin = new global::Xamarin.Forms.Thickness(10, 0, 10, 0);
                global::Xamarin.Forms.Grid.SetRow(lastUpdatedLabel, 0);
                // Spanning all three rows centres the timestamp vertically. Because column 2 is
                // Auto, this label's width sets that column's width.
                global::Xamarin.Forms.Grid.SetRowSpan(lastUpdatedLabel, 3);
                global::Xamarin.Forms.Grid.SetColumn(lastUpdatedLabel, 2);
                grid.Children.Add(lastUpdatedLabel);

                // The corner radius of 75 is far larger than the 25×25 size requested below. The
                // fill comes from the accentColor dynamic resource, so it follows theme changes.
                newMessagesBorder.CornerRadius = new global::Xamarin.Forms.Thickness(75D);
                newMessagesBorder.SetDynamicResource(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, "accentColor");
                // The badge, including its count, is shown only when HasNewMessages is true. The
                // count's text binding still updates while the badge is hidden.
                newMessagesBorder.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("HasNewMessages"));
                newMessagesBorder.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                newMessagesBorder.VerticalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                newMessagesBorder.Padding = new global::Xamarin.Forms.Thickness(0D);
                newMessagesBorder.HeightRequest = 25D;
                newMessagesBorder.WidthRequest = 25D;
                // The badge is in column 3, a fixed 35 wide, spanning all rows. With centred
                // options, the 25×25 badge leaves about 5 units on each side and sits midway down
                // the row.
                global::Xamarin.Forms.Grid.SetColumn(newMessagesBorder, 3);
                global::Xamarin.Forms.Grid.SetRowSpan(newMessagesBorder, 3);
                global::Xamarin.Forms.Grid.SetRow(newMessagesBorder, 0);

                // The count is bound directly with no converter or format, so its text is
                // NewMessageCount as the binding turns it into a string.
                newMessageCountLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("NewMessageCount"));
                newMessageCountLabel.FontSize = global::Xamarin.Forms.Device.GetNamedSize(global::Xamarin.Forms.NamedSize.Micro, typeof(global::Xamarin.Forms.Label));
                newMessageCountLabel.Margin = new global::Xamarin.Forms.Thickness(0D);
                newMessageCountLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "textMainColor");
                newMessageCountLabel.VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                newMessageCountLabel.HorizontalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                newMessagesBorder.Content = newMessageCountLabel;
                grid.Children.Add(newMessagesBorder);

                // The grid becomes the card's content and the card becomes the cell's view. The
                // cell is returned as this row's template result.
                card.ContainerContent = grid;
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// Tries each entry of parentValues in order and skips entries that are not
            /// BindableObjects. It asks each remaining entry's attached name scope for the name.
            /// Entries with no scope are passed over through the null-conditional call. It returns
            /// the first non-null match, or null when parentValues is null or nothing matches.
            /// </summary>
            private object FindReference(string name) {
                if (parentValues == null) {
                    return null;
                }
                foreach (object parent in parentValues) {
                    global::Xamarin.Forms.BindableObject bindable = parent as global::Xamarin.Forms.BindableObject;
                    if (bindable == null) {
                        continue;
                    }
                    global::Xamarin.Forms.Internals.INameScope scope = global::Xamarin.Forms.Internals.NameScope.GetNameScope(bindable);
                    object found = scope?.FindByName(name);
                    if (found != null) {
                        return found;
                    }
                }
                return null;
            }

            /// <summary>
            /// Looks only in the Resources dictionary each VisualElement in parentValues carries
            /// itself, in array order. Entries that are not VisualElements, or have null Resources,
            /// are skipped. After that it falls back to Application.Current.Resources.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (object parent in parentValues) {
                        global::Xamarin.Forms.VisualElement element = parent as global::Xamarin.Forms.VisualElement;
                        object value;
                        if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out value)) {
                            return value;
                        }
                    }
                }
                // Reached when parentValues is null or no parent holds the key. It also returns
                // null when there is no current application or no application resources, and
                // callers then cast that null to IValueConverter.
                object applicationValue;
                if (global::Xamarin.Forms.Application.Current != null && global::Xamarin.Forms.Application.Current.Resources != null && global::Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out applicationValue)) {
                    return applicationValue;
                }
                return null;
            }
        }
    }
}

#pragma warning restore 1591
