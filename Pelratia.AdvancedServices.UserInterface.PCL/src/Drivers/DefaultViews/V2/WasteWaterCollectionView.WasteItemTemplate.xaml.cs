/*
 * Builds, in code, the list cell for each waste water collection item: a five-row, three-column
 * grid of captions, the manifest job number and two numeric editors, wrapped in a Card and
 * returned as a ListViewTemplateCell. LoadDataTemplate first resolves the shared caption converter
 * through FindConverter, which searches the parentValues elements and then the application
 * resources. A missing key therefore fails before any control is built. Captions bind to the whole
 * item and take their text from a converter parameter, while the two numeric inputs write edits
 * back to the item through two-way bindings.
 */
using Pelratia.Common.UI;
using System.Collections.Generic;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    /// <summary>
    /// Class WasteWaterCollectionView.
    /// Implements the <see cref="Xamarin.Forms.ContentView" />
    /// </summary>
    /// <seealso cref="Xamarin.Forms.ContentView" />
    public partial class WasteWaterCollectionView : ContentView
    {
        /// <summary>
        /// Builds the cell shown for each collection item.
        /// </summary>
        private sealed partial class CollectionItemTemplate
        {
            /// <summary>
            /// Loads the data template.
            /// </summary>
            /// <returns>the DataTemplate.</returns>
            internal object LoadDataTemplate()
            {
                // Resolved once and reused by all five caption bindings; if no resource with this
                // key exists, FindConverter throws KeyNotFoundException.
                var languageConverter = FindConverter("languageConverter");

                // The rows are the job line, the waste heading, a fixed 6-unit separator row,
                // quantity and volume. The star column in the middle takes the remaining width, so
                // the editors stretch between the captions in column 0 and the unit caption in
                // column 2.
                var grid = new Grid { Padding = new Thickness(5) };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var jobNumberLabel = new Label();
                // The "." path passes the bound item itself to the converter as its value, and the
                // parameter string picks which caption is produced.
                jobNumberLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionJobLabel"));
                jobNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                Grid.SetRow(jobNumberLabel, 0);
                Grid.SetColumn(jobNumberLabel, 0);
                grid.Children.Add(jobNumberLabel);

                var jobNumber = new Label();
                jobNumber.SetBinding(Label.TextProperty, "Manifest.JobNumber");
                jobNumber.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
                Grid.SetRow(jobNumber, 0);
                Grid.SetColumn(jobNumber, 1);
                // Spans columns 1 and 2 because row 0 has nothing in column 2, which gives the job
                // number the rest of the width.
                Grid.SetColumnSpan(jobNumber, 2);
                grid.Children.Add(jobNumber);

                var wasteLabel = new Label();
                wasteLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionWasteLabel"));
                wasteLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                wasteLabel.Margin = new Thickness(0, 5, 0, 0);
                Grid.SetRow(wasteLabel, 1);
                Grid.SetColumn(wasteLabel, 0);
                Grid.SetColumnSpan(wasteLabel, 3);
                grid.Children.Add(wasteLabel);

                // A 1-unit accent line pinned to the top of the 6-unit row, so the other 5 units
                // act as spacing before the quantity row.
                var lineBox = new BoxView();
                lineBox.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                lineBox.HeightRequest = 1d;
                lineBox.HorizontalOptions = LayoutOptions.FillAndExpand;
                lineBox.VerticalOptions = LayoutOptions.Start;
                Grid.SetRow(lineBox, 2);
                Grid.SetColumn(lineBox, 0);
                Grid.SetColumnSpan(lineBox, 3);
                grid.Children.Add(lineBox);

                var quantityLabel = new Label();
                quantityLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionQuantityLabel"));
                quantityLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                quantityLabel.Margin = new Thickness(5, 0, 0, 0);
                Grid.SetRow(quantityLabel, 3);
                Grid.SetColumn(quantityLabel, 0);
                grid.Children.Add(quantityLabel);

                var quantity = new RadNumericInput();
                // TwoWay, so a value entered in the control updates the item's WasteQuantity
                // instead of only displaying it; the control's lower bound is set to 0.
                quantity.SetBinding(RadNumericInput.ValueProperty, "WasteQuantity", BindingMode.TwoWay);
                quantity.SetValue(RadNumericInput.MinimumProperty, 0d);
                quantity.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(5, 0, 5, 0));
                Grid.SetRow(quantity, 3);
                Grid.SetColumn(quantity, 1);
                grid.Children.Add(quantity);

                var volumeLabel = new Label();
                volumeLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionVolumeLabel"));
                volumeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                volumeLabel.Margin = new Thickness(5, 0, 0, 0);
                Grid.SetRow(volumeLabel, 4);
                Grid.SetColumn(volumeLabel, 0);
                grid.Children.Add(volumeLabel);

                var volume = new RadNumericInput();
                // Follows the same pattern as quantity, for WasteVolume in row 4, with its unit
                // caption beside it in column 2.
                volume.SetBinding(RadNumericInput.ValueProperty, "WasteVolume", BindingMode.TwoWay);
                volume.SetValue(RadNumericInput.MinimumProperty, 0d);
                volume.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(5, 0, 5, 0));
                Grid.SetRow(volume, 4);
                Grid.SetColumn(volume, 1);
                grid.Children.Add(volume);

                var gallonsLabel = new Label();
                gallonsLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionGallonsLabel"));
                gallonsLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                gallonsLabel.Margin = new Thickness(5, 0, 0, 0);
                Grid.SetRow(gallonsLabel, 4);
                Grid.SetColumn(gallonsLabel, 2);
                grid.Children.Add(gallonsLabel);

                // The grid goes into the card's ContainerContent and the card becomes the cell's
                // View, so the value returned as object is a ListViewTemplateCell.
                var card = new Card();
                card.ContainerContent = grid;

                var solidCell = new ListViewTemplateCell();
                solidCell.View = card;
                return solidCell;
            }

            /// <summary>
            /// Finds a converter resource in the enclosing elements or the application.
            /// </summary>
            /// <param name="key">The resource key.</param>
            /// <returns>the converter.</returns>
            private IValueConverter FindConverter(string key)
            {
                // Enclosing elements are checked first, in the order parentValues yields them, so
                // a key they define takes precedence over the application resources. If the
                // collection is null, lookup goes straight to the application.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Entries that are not VisualElements, or whose Resources is null, are
                        // skipped rather than causing a failure.
                        if (parent is VisualElement element
                            && element.Resources != null
                            && element.Resources.TryGetValue(key, out var value))
                        {
                            // The first match wins; if the value stored under the key is not an
                            // IValueConverter, this cast throws InvalidCastException.
                            return (IValueConverter)value;
                        }
                    }
                }

                // When Application.Current or its Resources is null, lookup falls through to the
                // exception below.
                if (Application.Current != null
                    && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                {
                    return (IValueConverter)applicationValue;
                }

                // Reached only when neither the parent elements nor the application hold the key;
                // the message names the key.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
