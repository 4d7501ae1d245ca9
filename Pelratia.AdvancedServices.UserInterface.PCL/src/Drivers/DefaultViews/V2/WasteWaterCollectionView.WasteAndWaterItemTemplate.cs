namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    using Pelratia.Common.UI;
    using Telerik.XamarinForms.DataControls.ListView;
    using Telerik.XamarinForms.Input;
    using Xamarin.Forms;

    public partial class WasteWaterCollectionView : ContentView {

        private sealed partial class WasteAndWaterItemTemplate {
            /// <summary>
            /// Builds one card with three columns: caption (auto), input (star) and unit (auto).
            /// Rows are: 0 job, 1 waste heading, 2 separator, 3–4 waste quantity and volume, 5
            /// water heading, 6 separator, 7–8 water quantity and volume. Moving a row means
            /// renumbering every later AddToGrid call.
            /// </summary>
            internal object LoadDataTemplate() {
                // This is null when no scope defines "languageConverter". The captions then bind
                // with no converter, and their text keys go unused.
                IValueConverter languageConverter = FindStaticResource("languageConverter") as IValueConverter;

                Grid grid = new Grid { Padding = new Thickness(5) };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The fixed 6-unit rows hold the 1-unit separators. With VerticalOptions Start the
                // line sits at the top and leaves the rest as space below.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                Label jobLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionJobLabel", "labelLargeMainStyle");
                AddToGrid(grid, jobLabel, 0, 0, 1);

                Label jobNumber = new Label();
                jobNumber.SetBinding(Label.TextProperty, new Binding("Manifest.JobNumber"));
                jobNumber.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
                // This starts in column 1 and spans 2, so a long job number can also use the unit
                // column.
                AddToGrid(grid, jobNumber, 0, 1, 2);

                Label wasteLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionWasteLabel", "labelLargeMainStyle");
                wasteLabel.Margin = new Thickness(0, 5, 0, 0);
                AddToGrid(grid, wasteLabel, 1, 0, 3);

                AddToGrid(grid, CreateAccentSeperator(), 2, 0, 3);

                RadNumericInput numericWasteQuantity = CreateNumericInput("WasteQuantity");
                AddToGrid(grid, numericWasteQuantity, 3, 1, 1);

                Label wasteQuantityLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionQuantityLabel", "labelMediumMainStyle");
                wasteQuantityLabel.Margin = new Thickness(5, 0, 0, 0);
                AddToGrid(grid, wasteQuantityLabel, 3, 0, 1);

                Label wasteVolumeLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionVolumeLabel", "labelMediumMainStyle");
                wasteVolumeLabel.Margin = new Thickness(5, 0, 0, 0);
                AddToGrid(grid, wasteVolumeLabel, 4, 0, 1);

                RadNumericInput numericWasteVolume = CreateNumericInput("WasteVolume");
                AddToGrid(grid, numericWasteVolume, 4, 1, 1);

                // Waste volume is captioned by the gallons key and water volume (row 8) by the
                // litres key. The inputs bind the raw values, and nothing here converts between
                // units.
                Label gallonsLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionGallonsLabel", "labelSmallMainStyle");
                gallonsLabel.Margin = new Thickness(5, 0, 0, 0);
                AddToGrid(grid, gallonsLabel, 4, 2, 1);

                Label waterLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionWaterLabel", "labelLargeMainStyle");
                waterLabel.Margin = new Thickness(0, 5, 0, 0);
                AddToGrid(grid, waterLabel, 5, 0, 3);

                AddToGrid(grid, CreateAccentSeperator(), 6, 0, 3);

                Label waterQuantityLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionQuantityLabel", "labelMediumMainStyle");
                waterQuantityLabel.Margin = new Thickness(5, 0, 0, 0);
                AddToGrid(grid, waterQuantityLabel, 7, 0, 1);

                RadNumericInput numericWaterQuantity = CreateNumericInput("WaterQuantity");
                AddToGrid(grid, numericWaterQuantity, 7, 1, 1);

                Label waterVolumeLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionVolumeLabel", "labelMediumMainStyle");
                waterVolumeLabel.Margin = new Thickness(5, 0, 0, 0);
                AddToGrid(grid, waterVolumeLabel, 8, 0, 1);

                RadNumericInput numericWaterVolume = CreateNumericInput("WaterVolume");
                AddToGrid(grid, numericWaterVolume, 8, 1, 1);

                Label litresLabel = CreateTranslatedLabel(languageConverter, "WasteWaterCollectionLitresLabel", "labelSmallMainStyle");
                litresLabel.Margin = new Thickness(5, 0, 0, 0);
                AddToGrid(grid, litresLabel, 8, 2, 1);

                Card card = new Card();
                card.ContainerContent = grid;

                ListViewTemplateCell listViewTemplateCell = new ListViewTemplateCell();
                listViewTemplateCell.View = card;
                return listViewTemplateCell;
            }

            private static Label CreateTranslatedLabel(IValueConverter languageConverter, string textKey, string styleKey) {
                Label label = new Label();
                label.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: textKey));
                label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
                return label;
            }

            private static BoxView CreateAccentSeperator() {
                BoxView accentSeperator = new BoxView {
                    HeightRequest = 1,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Start
                };
                accentSeperator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                return accentSeperator;
            }

            /// <summary>
            /// The binding is TwoWay, so edits write straight back to the item property named by
            /// path. Minimum 0 sets the lowest value the input allows.
            /// </summary>
            private static RadNumericInput CreateNumericInput(string path) {
                RadNumericInput numericInput = new RadNumericInput();
                numericInput.SetBinding(RadNumericInput.ValueProperty, new Binding(path, BindingMode.TwoWay));
                numericInput.Minimum = 0;
                numericInput.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(5, 0, 5, 0));
                return numericInput;
            }

            /// <summary>
            /// A span of 1 or less is not set, so the default span of 1 applies. Zero or a negative
            /// span never reaches SetColumnSpan.
            /// </summary>
            private static void AddToGrid(Grid grid, View view, int row, int column, int columnSpan) {
                Grid.SetRow(view, row);
                Grid.SetColumn(view, column);
                if (columnSpan > 1)
                    Grid.SetColumnSpan(view, columnSpan);
                grid.Children.Add(view);
            }

            /// <summary>
            /// Checks the entries of parentValues in the order given and skips any that is not a
            /// VisualElement. The first one whose resources hold the key wins, and the
            /// application's resources are checked after that. Returns null when nothing has the
            /// key.
            /// </summary>
            private object FindStaticResource(string key) {
                if (parentValues != null) {
                    foreach (object parent in parentValues) {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                            return value;
                    }
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                return null;
            }
        }
    }
}
