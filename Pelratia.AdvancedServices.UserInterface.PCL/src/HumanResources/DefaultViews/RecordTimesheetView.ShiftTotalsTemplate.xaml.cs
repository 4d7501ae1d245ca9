/*
 * Builds in code the list-view cell for one shift's totals. The cell is a card holding an outer
 * grid, which carries an accent backdrop shown while the timer runs, and an inner grid on top of
 * it. The inner grid shows the description, the vehicle registration, the read-only activity,
 * either editable hours and minutes or a running timer label, a vehicle button, and play or pause
 * buttons. Most bindings resolve against the row item. Converters come from FindResource, and the
 * list view comes from FindReference; both search the parentValues field.
 */
using System.Collections.Generic;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	public partial class RecordTimesheetView
	{
		private sealed partial class ShiftTotalsTemplate
		{
			internal object LoadDataTemplate()
			{
				// The list view is looked up once so that the two vehicle-visibility bindings can
				// read its binding context instead of the row item's. This is null when no entry
				// in parentValues has that StyleId.
				object radListView = FindReference("radListView");

				ListViewTemplateCell loadDataTemplate = new ListViewTemplateCell();
				Card card = new Card();

				Grid outerGrid = new Grid { Padding = new Thickness(0), ColumnSpacing = 0, RowSpacing = 0 };
				outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				outerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				// The margin of -10 pushes the accent fill 10 units past the outer grid on every
				// side.
				BoxView timerBackground = new BoxView { Margin = new Thickness(-10) };
				timerBackground.SetDynamicResource(BoxView.ColorProperty, "accentColor");
				timerBackground.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
				Grid.SetRow(timerBackground, 0);
				Grid.SetColumn(timerBackground, 0);
				outerGrid.Children.Add(timerBackground);

				// Columns are star, auto, fixed 44 and auto. Row 0 holds the description, the
				// registration in columns 1–2 and the vehicle button in column 3. Row 1 holds the
				// activity in columns 0–2. Row 2 holds the time inputs or the timer in columns
				// 1–2, and play or pause in column 3.
				Grid grid = new Grid { Padding = new Thickness(10), ColumnSpacing = 10, RowSpacing = 10 };
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				Label descriptionLabel = new Label();
				// The path "." passes the whole row item to languageConverter. The converter
				// parameter supplies the text key.
				descriptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "ShiftTotalsDescription"));
				Grid.SetRow(descriptionLabel, 0);
				Grid.SetColumn(descriptionLabel, 0);
				grid.Children.Add(descriptionLabel);

				Label registrationLabel = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = TextAlignment.End };
				registrationLabel.SetBinding(Label.TextProperty, new Binding("SelectedVehicle.Registration"));
				// Visibility follows EnableVehicleSelection on the list view's binding context,
				// not on the row item. This binding and the one on the vehicle button switch
				// together.
				registrationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
				Grid.SetRow(registrationLabel, 0);
				Grid.SetColumn(registrationLabel, 1);
				Grid.SetColumnSpan(registrationLabel, 2);
				grid.Children.Add(registrationLabel);

				Entry activityEntry = new Entry { IsReadOnly = true };
				activityEntry.SetBinding(Entry.TextProperty, new Binding("ActivityDescription"));
				Grid.SetRow(activityEntry, 1);
				Grid.SetColumn(activityEntry, 0);
				Grid.SetColumnSpan(activityEntry, 3);
				grid.Children.Add(activityEntry);

				StackLayout timeEntryLayout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.End
				};
				// The inverse converter hides the hour and minute inputs while TimerRunning is
				// true. timerLabel uses the same row and columns with the opposite condition, so
				// only one of the two shows at a time.
				timeEntryLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: (IValueConverter)FindResource("inverseBooleanConverter")));
				Grid.SetRow(timeEntryLayout, 2);
				Grid.SetColumn(timeEntryLayout, 1);
				Grid.SetColumnSpan(timeEntryLayout, 2);

				NumericEntry hoursEntry = new NumericEntry
				{
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center
				};
				// The "00" format pads to two digits, so 5 hours displays as "05". Entry text
				// binds two-way by default, so edits flow back to TimeSpanHours.
				hoursEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanHours", stringFormat: "{0:00}"));
				hoursEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
				hoursEntry.SetValue(NumericEntry.MaxDecimalsProperty, 0);
				hoursEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
				hoursEntry.SetValue(NumericEntry.AllowZeroProperty, true);
				// Requests a width of 44 on iOS and 30 on Android. Other platforms get the
				// OnPlatform default, which is not set here.
				OnPlatform<double> hoursWidth = new OnPlatform<double>();
				hoursWidth.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 44d });
				hoursWidth.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 30d });
				hoursEntry.WidthRequest = hoursWidth;
				timeEntryLayout.Children.Add(hoursEntry);

				Label separatorLabel = new Label
				{
					Text = ":",
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center
				};
				timeEntryLayout.Children.Add(separatorLabel);

				NumericEntry minutesEntry = new NumericEntry
				{
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center
				};
				// Mirrors the hours input: the same two-digit format, the same NumericEntry
				// settings and the same per-platform widths, bound to TimeSpanMinutes.
				minutesEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanMinutes", stringFormat: "{0:00}"));
				minutesEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
				minutesEntry.SetValue(NumericEntry.MaxDecimalsProperty, 0);
				minutesEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
				minutesEntry.SetValue(NumericEntry.AllowZeroProperty, true);
				OnPlatform<double> minutesWidth = new OnPlatform<double>();
				minutesWidth.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 44d });
				minutesWidth.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 30d });
				minutesEntry.WidthRequest = minutesWidth;
				timeEntryLayout.Children.Add(minutesEntry);

				// The stack is added only after both inputs and the separator are in it. Its row
				// and columns were already set above.
				grid.Children.Add(timeEntryLayout);

				Label timerLabel = new Label
				{
					FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.End
				};
				// The display text is read ready-formatted from the item; no format string is
				// applied here.
				timerLabel.SetBinding(Label.TextProperty, new Binding("TimerTimeSpanDisplay"));
				timerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
				Grid.SetRow(timerLabel, 2);
				Grid.SetColumn(timerLabel, 1);
				Grid.SetColumnSpan(timerLabel, 2);
				grid.Children.Add(timerLabel);

				LargeImageButton imageSidemenuVehicle = new LargeImageButton { StyleId = "imageSidemenuVehicle" };
				// The binding's source is the button itself, so the icon is rebuilt from the
				// button's own Color. iconColorConverter receives that colour together with the
				// icon name in the parameter.
				imageSidemenuVehicle.SetBinding(LargeImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "sidemenu_vehicle", source: imageSidemenuVehicle));
				imageSidemenuVehicle.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "RecordPerShiftVehicle"));
				imageSidemenuVehicle.SetValue(LargeImageButton.FontSizeProperty, (double?)11d);
				// The command is a shared value from RecordTimesheetPageHelper. The row item is
				// bound as the parameter, so the command can tell which shift was tapped.
				imageSidemenuVehicle.SetValue(LargeImageButton.CommandProperty, RecordTimesheetPageHelper.SelectedVehicle);
				imageSidemenuVehicle.SetBinding(LargeImageButton.CommandParameterProperty, new Binding("."));
				imageSidemenuVehicle.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
				imageSidemenuVehicle.HeightRequest = 64;
				imageSidemenuVehicle.WidthRequest = 64;
				Grid.SetRow(imageSidemenuVehicle, 0);
				// Spans rows 0 and 1 in the last column, beside the description, registration and
				// activity, at a fixed 64 by 64.
				Grid.SetRowSpan(imageSidemenuVehicle, 2);
				Grid.SetColumn(imageSidemenuVehicle, 3);
				grid.Children.Add(imageSidemenuVehicle);

				SmallImageButton imagePlay = new SmallImageButton { StyleId = "imagePlay" };
				imagePlay.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "play", source: imagePlay));
				// Play appears only while the timer is stopped. Pause, below, uses the same cell
				// with the opposite condition, so exactly one of them is visible.
				imagePlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: (IValueConverter)FindResource("inverseBooleanConverter")));
				imagePlay.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StartTimer);
				imagePlay.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
				imagePlay.HeightRequest = 44;
				imagePlay.WidthRequest = 44;
				Grid.SetRow(imagePlay, 2);
				Grid.SetColumn(imagePlay, 3);
				grid.Children.Add(imagePlay);

				SmallImageButton imagePause = new SmallImageButton { StyleId = "imagePause" };
				imagePause.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "pause", source: imagePause));
				imagePause.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
				// Stopping goes through a separate shared command, again with the row item as the
				// parameter.
				imagePause.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StopTimer);
				imagePause.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
				imagePause.HeightRequest = 44;
				imagePause.WidthRequest = 44;
				Grid.SetRow(imagePause, 2);
				Grid.SetColumn(imagePause, 3);
				grid.Children.Add(imagePause);

				// The inner grid falls into row 0, column 0, the same cell as the backdrop.
				// Because it is added later, it draws above it.
				outerGrid.Children.Add(grid);
				card.ContainerContent = outerGrid;
				loadDataTemplate.View = card;
				return loadDataTemplate;
			}

			/// <summary>
			/// Returns the value from the first VisualElement in parentValues whose Resources
			/// contain the key. Failing that, it looks in the application resources, and returns
			/// null if the key is in neither. Call sites cast the result to IValueConverter, so a
			/// missing key leaves that binding with no converter.
			/// </summary>
			private object FindResource(string key)
			{
				if (parentValues != null)
				{
					foreach (object parent in parentValues)
					{
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
						{
							return value;
						}
					}
				}
				object applicationValue = null;
				if (Application.Current != null && Application.Current.Resources != null)
				{
					Application.Current.Resources.TryGetValue(key, out applicationValue);
				}
				return applicationValue;
			}

			/// <summary>
			/// Returns the first Element in parentValues whose StyleId equals the name. It returns
			/// null when parentValues is null or nothing matches.
			/// </summary>
			private object FindReference(string name)
			{
				if (parentValues != null)
				{
					foreach (object parent in parentValues)
					{
						if (parent is Element element && element.StyleId == name)
						{
							return element;
						}
					}
				}
				return null;
			}
		}
	}
}
