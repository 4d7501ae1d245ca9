/*
 * Builds the list-item template for a waste-water collection entry in code. It lays out a padded
 * grid of five rows and three columns, places it inside a Card, and wraps that in a
 * ListViewTemplateCell. Caption labels get their text by binding to the item itself through a
 * language converter, with a fixed key passed as the converter parameter. The job number binds
 * from Manifest.JobNumber, and two numeric inputs edit WaterQuantity and WaterVolume two-way.
 * FindResource finds the converter by searching parentValues first, then the application
 * resources, and throws if the key is in neither.
 */
using System.Collections.Generic;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {

	public partial class WasteWaterCollectionView : ContentView {
		private sealed partial class WaterItemTemplate {
			internal object LoadDataTemplate() {
				// The converter is looked up once, before any caption binding is made. If it
				// cannot be found, KeyNotFoundException propagates and no cell is built.
				IValueConverter languageConverter = (IValueConverter) FindResource("languageConverter");

				Grid grid = new Grid();
				grid.Padding = new Thickness(5.0);
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				// This fixed 6-unit row holds the 1-unit separator at its top, leaving about 5
				// units of space below it before the input rows.
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6.0) });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				// The star column takes all width left after the two auto columns, so both numeric
				// inputs stretch while captions and the litres label keep their natural width.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.0, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

				Label jobCaptionLabel = new Label();
				// Path "." binds the whole item, so the converter receives the item as its value
				// and the key as its parameter. The converter's output is what the label shows.
				jobCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "WasteWaterCollectionJobLabel"));
				jobCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				Grid.SetRow(jobCaptionLabel, 0);
				Grid.SetColumn(jobCaptionLabel, 0);
				grid.Children.Add(jobCaptionLabel);

				Label jobNumberLabel = new Label();
				jobNumberLabel.SetBinding(Label.TextProperty, new Binding("Manifest.JobNumber"));
				jobNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
				Grid.SetRow(jobNumberLabel, 0);
				Grid.SetColumn(jobNumberLabel, 1);
				// Spanning columns 1 and 2 lets the job number use the width above the litres
				// column too.
				Grid.SetColumnSpan(jobNumberLabel, 2);
				grid.Children.Add(jobNumberLabel);

				Label waterCaptionLabel = new Label();
				waterCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "WasteWaterCollectionWaterLabel"));
				waterCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				waterCaptionLabel.Margin = new Thickness(0.0, 5.0, 0.0, 0.0);
				Grid.SetRow(waterCaptionLabel, 1);
				Grid.SetColumn(waterCaptionLabel, 0);
				// The water caption spans all three columns because nothing else sits in row 1.
				Grid.SetColumnSpan(waterCaptionLabel, 3);
				grid.Children.Add(waterCaptionLabel);

				BoxView separator = new BoxView();
				separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
				separator.HeightRequest = 1.0;
				separator.HorizontalOptions = LayoutOptions.FillAndExpand;
				separator.VerticalOptions = LayoutOptions.Start;
				Grid.SetRow(separator, 2);
				Grid.SetColumn(separator, 0);
				Grid.SetColumnSpan(separator, 3);
				grid.Children.Add(separator);

				Label quantityCaptionLabel = new Label();
				quantityCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "WasteWaterCollectionQuantityLabel"));
				quantityCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				quantityCaptionLabel.Margin = new Thickness(5.0, 0.0, 0.0, 0.0);
				Grid.SetRow(quantityCaptionLabel, 3);
				Grid.SetColumn(quantityCaptionLabel, 0);
				grid.Children.Add(quantityCaptionLabel);

				RadNumericInput quantityInput = new RadNumericInput();
				// TwoWay writes edits in the input back to WaterQuantity.
				quantityInput.SetBinding(RadNumericInput.ValueProperty, new Binding("WaterQuantity", BindingMode.TwoWay));
				// Sets zero as the input's lower bound. The same bound is repeated on the volume
				// input.
				quantityInput.SetValue(RadNumericInput.MinimumProperty, 0.0);
				quantityInput.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(5.0, 0.0, 5.0, 0.0));
				Grid.SetRow(quantityInput, 3);
				Grid.SetColumn(quantityInput, 1);
				grid.Children.Add(quantityInput);

				Label volumeCaptionLabel = new Label();
				volumeCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "WasteWaterCollectionVolumeLabel"));
				volumeCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				volumeCaptionLabel.Margin = new Thickness(5.0, 0.0, 0.0, 0.0);
				Grid.SetRow(volumeCaptionLabel, 4);
				Grid.SetColumn(volumeCaptionLabel, 0);
				grid.Children.Add(volumeCaptionLabel);

				RadNumericInput volumeInput = new RadNumericInput();
				// TwoWay, so edits reach WaterVolume.
				volumeInput.SetBinding(RadNumericInput.ValueProperty, new Binding("WaterVolume", BindingMode.TwoWay));
				volumeInput.SetValue(RadNumericInput.MinimumProperty, 0.0);
				volumeInput.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(5.0, 0.0, 5.0, 0.0));
				Grid.SetRow(volumeInput, 4);
				Grid.SetColumn(volumeInput, 1);
				grid.Children.Add(volumeInput);

				Label litresLabel = new Label();
				litresLabel.SetBinding(Label.TextProperty, new Binding(".", BindingMode.Default, languageConverter, "WasteWaterCollectionLitresLabel"));
				litresLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
				litresLabel.Margin = new Thickness(5.0, 0.0, 0.0, 0.0);
				// The litres label sits in column 2 of the volume row only, so it labels the
				// volume value. Column 2 of the quantity row stays empty.
				Grid.SetRow(litresLabel, 4);
				Grid.SetColumn(litresLabel, 2);
				grid.Children.Add(litresLabel);

				// The grid becomes the card's ContainerContent, the card becomes the cell's View,
				// and the cell is returned typed as object.
				Card card = new Card();
				card.ContainerContent = grid;

				ListViewTemplateCell cell = new ListViewTemplateCell();
				cell.View = card;
				return cell;
			}

			/// <summary>
			/// Parents are checked in enumeration order and the first match wins. Entries that are
			/// not VisualElements, or that have no Resources, are skipped. If parentValues is null,
			/// the search goes straight to the application.
			/// </summary>
			private object FindResource(string key) {
				if (parentValues != null) {
					foreach (object parent in parentValues) {
						VisualElement element = parent as VisualElement;
						if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out object value))
							return value;
					}
				}
				// Application-level resources are the fallback, checked only after every parent
				// has missed. A missing key therefore ends in the exception below, never in a null
				// return.
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
					return applicationValue;
				throw new KeyNotFoundException("StaticResource not found for key " + key);
			}
		}
	}
}
