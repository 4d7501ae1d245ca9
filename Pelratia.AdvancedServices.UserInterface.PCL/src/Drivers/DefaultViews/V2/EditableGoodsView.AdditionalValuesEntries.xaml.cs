/*
 * Builds in code the list-view cell for one editable goods item: a card holding a three-row grid
 * with a header row, a row for quantity, weight and volume, and a row for three additional values.
 * LoadDataTemplate creates and binds every element, using CreateCaptionLabel and
 * CreateNumericEntry to place caption/entry pairs in grid cells. FindResource supplies the three
 * converters, searching the elements in parentValues before the application resources. The numeric
 * entries bind two-way, so edits are written back to the bound item.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class EditableGoodsView : ContentView
	{
		#region types

		private sealed partial class GoodsItemTemplate
		{
			/// <summary>
			/// Each call builds a new cell with its own name scope, so the name imageCross is
			/// registered once per cell rather than shared across rows.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var cell = new ListViewTemplateCell();
				var nameScope = new NameScope();
				NameScope.SetNameScope(cell, nameScope);

				var imageCross = new Image();
				((INameScope)nameScope).RegisterName("imageCross", imageCross);
				// Gives the image a StyleId matching its registered name, but only when none was
				// already set.
				if (imageCross.StyleId == null)
				{
					imageCross.StyleId = "imageCross";
				}

				var card = new Card
				{
					HeightRequest = 145d,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill
				};

				// Six columns alternate caption (2*) and entry (5*), 21 stars in all, so each
				// caption gets 2/21 of the width and each entry 5/21. Rows of 45+40+40 plus 5
				// padding top and bottom come to 135, the grid's height request, inside the
				// 145-high card.
				var grid = new Grid
				{
					RowSpacing = 0d,
					ColumnSpacing = 0d,
					Padding = new Thickness(5d),
					HeightRequest = 135d
				};
				Grid.SetRow(grid, 0);
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

				var header = new StackLayout { Orientation = StackOrientation.Horizontal };
				Grid.SetRow(header, 0);
				Grid.SetColumn(header, 0);
				// The header spans all six columns of row 0.
				Grid.SetColumnSpan(header, 6);

				var iconColorConverter = (IValueConverter)FindResource("iconColorConverter");
				// The icon source is bound to the image's own BackgroundColor, passed through the
				// converter with the parameter "cross".
				imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "cross", source: imageCross));
				imageCross.HeightRequest = 25d;
				imageCross.WidthRequest = 25d;
				// The delete icon shows only while the item's IsNew is true.
				imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
				imageCross.Margin = new Thickness(5d, 0d, 5d, 0d);
				imageCross.VerticalOptions = LayoutOptions.Center;
				imageCross.HorizontalOptions = LayoutOptions.Start;

				var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
				// Binding "." hands the whole bound item to DeleteGoods as the command parameter.
				deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				imageCross.GestureRecognizers.Add(deleteTap);
				header.Children.Add(imageCross);

				var languageConverter = (IValueConverter)FindResource("languageConverter");
				var descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
				// The text comes from languageConverter, given the item and the key in the
				// converter parameter.
				descriptionCaption.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsDescriptionLabel"));
				descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				header.Children.Add(descriptionCaption);

				var descriptionLabel = new Label
				{
					Margin = new Thickness(10d, 0d, 10d, 0d),
					VerticalTextAlignment = TextAlignment.Center
				};
				descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
				descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				header.Children.Add(descriptionLabel);
				grid.Children.Add(header);

				var decimalPointConverter = (IValueConverter)FindResource("decimalPointConverter");

				// Row 1 puts captions in the even columns and each entry in the odd column to its
				// right.
				grid.Children.Add(CreateCaptionLabel(new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsQuantityLabel"), 1, 0, false));
				grid.Children.Add(CreateNumericEntry("Quantity", decimalPointConverter, 1, 1));
				grid.Children.Add(CreateCaptionLabel(new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsWeightLabel"), 1, 2, false));
				grid.Children.Add(CreateNumericEntry("Weight", decimalPointConverter, 1, 3));
				grid.Children.Add(CreateCaptionLabel(new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsVolumeLabel"), 1, 4, false));
				grid.Children.Add(CreateNumericEntry("Volume", decimalPointConverter, 1, 5));

				// Row 2 captions bind to ClientDataCache values instead of the item, and they are
				// truncated at the tail when too long.
				grid.Children.Add(CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionOneLabel), 2, 0, true));
				grid.Children.Add(CreateNumericEntry("AdditionalOne", decimalPointConverter, 2, 1));
				grid.Children.Add(CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionTwoLabel), 2, 2, true));
				grid.Children.Add(CreateNumericEntry("AdditionalTwo", decimalPointConverter, 2, 3));
				grid.Children.Add(CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionThreeLabel), 2, 4, true));
				grid.Children.Add(CreateNumericEntry("AdditionalThree", decimalPointConverter, 2, 5));

				card.ContainerContent = grid;
				cell.View = card;
				return cell;
			}

			/// <summary>
			/// Captions are right-aligned so they sit against the entry in the next column. Only
			/// the row 2 captions pass truncate as true.
			/// </summary>
			private static Label CreateCaptionLabel(BindingBase textBinding, int row, int column, bool truncate)
			{
				var label = new Label();
				label.SetBinding(Label.TextProperty, textBinding);
				label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				if (truncate)
				{
					label.LineBreakMode = LineBreakMode.TailTruncation;
				}
				label.HorizontalTextAlignment = TextAlignment.End;
				label.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label, row);
				Grid.SetColumn(label, column);
				return label;
			}

			private static NumericEntry CreateNumericEntry(string path, IValueConverter decimalPointConverter, int row, int column)
			{
				var entry = new NumericEntry();
				// The converter parameter "3" matches the three decimals allowed by
				// MaxDecimalsProperty. A two-way binding pushes typed values back to the given
				// property path.
				entry.SetBinding(Entry.TextProperty, new Binding(path, BindingMode.TwoWay, decimalPointConverter, "3"));
				entry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
				// Negative values are not allowed in any of these entries.
				entry.SetValue(NumericEntry.AllowNegativeProperty, false);
				entry.SetValue(NumericEntry.ApplyMaskProperty, true);
				entry.Keyboard = Keyboard.Numeric;
				entry.Margin = new Thickness(5d, 0d, 5d, 0d);
				Grid.SetRow(entry, row);
				Grid.SetColumn(entry, column);
				return entry;
			}

			/// <summary>
			/// Returns the first match found in parentValues, in enumeration order. Parents that
			/// are not VisualElements, or that have no Resources, are skipped. Application
			/// resources are checked next. If the key is missing from both, this throws, so
			/// LoadDataTemplate fails when any of its three converter keys cannot be found.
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
				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
				{
					return applicationValue;
				}
				throw new InvalidOperationException("StaticResource not found for key " + key);
			}
		}
		#endregion
	}
}
