/*
 * Builds, in code, the row template for a list of manifest items. Each row is a three-column grid
 * holding a check box, a narrow status bar colored from a hex string, and a stack of labels for
 * the job, state, status, stage, account and collection and delivery details. Triggers shade the
 * row light gray while CheckState is true and disable the check box while SelectionDisabled is
 * true. The nested converter turns the status color string into a Color.
 */
using Pelratia.AdvancedServices.Drivers;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	public partial class ManifestItemsForLoadView : ContentView
	{
		#region Implementation

		private static DataTemplate CreateManifestItemTemplate ()
			{
			// The factory runs once for each cell the list creates, so every row gets its own
			// grid, triggers and converter instance.
			return new DataTemplate (() =>
				{
				var grid = new Grid ();
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				// The two Auto columns shrink to fit the check box and the 12-unit bar, and the
				// Star column gives the details all remaining width.
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });

				var checkedTrigger = new DataTrigger (typeof (Grid))
					{
					Binding = new Binding (nameof (Manifest.CheckState)),
					Value = true
					};
				checkedTrigger.Setters.Add (new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.LightGray });
				grid.Triggers.Add (checkedTrigger);

				var checkBox = new CheckBox ();
				// TwoWay writes ticks back to CheckState, which in turn fires the gray-background
				// trigger above.
				checkBox.SetBinding (CheckBox.IsCheckedProperty, nameof (Manifest.CheckState), BindingMode.TwoWay);
				var disabledTrigger = new DataTrigger (typeof (CheckBox))
					{
					Binding = new Binding (nameof (Manifest.SelectionDisabled)),
					Value = true
					};
				// When SelectionDisabled turns false again, the trigger's setter is undone and
				// IsEnabled returns to its earlier value.
				disabledTrigger.Setters.Add (new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
				checkBox.Triggers.Add (disabledTrigger);
				grid.Children.Add (checkBox, 0, 0);

				var statusShape = new BoxView { WidthRequest = 12 };
				statusShape.SetBinding (BoxView.ColorProperty, new Binding ("CurrentStatus.ShapeBackgroundColorString", converter: new StringToColorConverter ()));
				grid.Children.Add (statusShape, 1, 0);

				var details = new StackLayout ();

				var jobNumberLabel = new Label { FontAttributes = FontAttributes.Bold };
				jobNumberLabel.SetBinding (Label.TextProperty, nameof (Manifest.JobNumber));
				details.Children.Add (jobNumberLabel);

				var stateLabel = new Label ();
				stateLabel.SetBinding (Label.TextProperty, nameof (Manifest.State));
				details.Children.Add (stateLabel);

				var statusLabel = new Label ();
				statusLabel.SetBinding (Label.TextProperty, "CurrentStatus.Description");
				details.Children.Add (statusLabel);

				var stageLabel = new Label ();
				stageLabel.SetBinding (Label.TextProperty, nameof (Manifest.StageTypeDescription));
				details.Children.Add (stageLabel);

				var palletLabel = new Label { Text = "Pallet" };
				// The text never changes; only visibility follows IsTorvelin.
				palletLabel.SetBinding (VisualElement.IsVisibleProperty, nameof (Manifest.IsTorvelin));
				details.Children.Add (palletLabel);

				var accountLabel = new Label ();
				accountLabel.SetBinding (Label.TextProperty, nameof (Manifest.AccountName));
				details.Children.Add (accountLabel);

				var collectionDueLabel = new Label ();
				// Day comes before month, with a 24-hour clock, the same format as the delivery
				// date below.
				collectionDueLabel.SetBinding (Label.TextProperty, "Collection.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}");
				details.Children.Add (collectionDueLabel);

				var collectionAddressLabel = new Label ();
				collectionAddressLabel.SetBinding (Label.TextProperty, "Collection.Address.Value");
				details.Children.Add (collectionAddressLabel);

				var deliveryDueLabel = new Label ();
				deliveryDueLabel.SetBinding (Label.TextProperty, "Delivery.DueDate", stringFormat: "{0:dd/MM/yyyy HH:mm}");
				details.Children.Add (deliveryDueLabel);

				var deliveryAddressLabel = new Label ();
				deliveryAddressLabel.SetBinding (Label.TextProperty, "Delivery.Address.Value");
				details.Children.Add (deliveryAddressLabel);

				grid.Children.Add (details, 2, 0);

				return grid;
				});
			}

		#endregion

		#region Converters

		private sealed class StringToColorConverter : IValueConverter
			{
			public object Convert (object value , Type targetType , object parameter , CultureInfo culture)
				{
				var text = value as string;
				// Null, non-string, empty or whitespace values give Transparent, which hides the
				// bar instead of passing them to FromHex.
				return string.IsNullOrWhiteSpace (text) ? Color.Transparent : Color.FromHex (text);
				}

			public object ConvertBack (object value , Type targetType , object parameter , CultureInfo culture)
				{
				// Turns a Color back into its hex string; any other value gives null.
				return value is Color color ? color.ToHex () : null;
				}
			}

		#endregion
		}
	}
