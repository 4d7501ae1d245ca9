/*
 * Builds in code the list cell for one timesheet shift entry: a Card wraps a one-cell grid in
 * which an accent-coloured BoxView lies under a three-row, four-column content grid. Most controls
 * bind to the row's entry, while the vehicle controls bind through radListView's BindingContext to
 * a page-level flag. Buttons get fixed commands from RecordTimesheetPageHelper and pass the row's
 * entry as the parameter. TimerRunning swaps controls that share a slot: the background, timer
 * label and pause button show while it is true, and the duration entries and play button show
 * while it is false.
 */
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Common.UI;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls.ListView;
using System.Runtime.CompilerServices;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	public partial class RecordTimesheetView : ContentView
    {
		/// <summary>
		/// Builds a fresh control tree on each call, so every cell gets its own controls; the
		/// bindings have no source until the list view assigns a row item as BindingContext.
		/// </summary>
		private ListViewTemplateCell CreateTimesheetEntryCell()
		{
			// Looks in this view's own Resources first and falls back to the application's. The
			// fallback indexer throws KeyNotFoundException for an unknown key, and the cast throws
			// if the resource is not an IValueConverter.
			IValueConverter FindConverter(string key)
			{
				if (Resources != null && Resources.TryGetValue(key, out object value))
					return (IValueConverter)value;
				return (IValueConverter)Application.Current.Resources[key];
			}

			// Gives 44 on iOS, 30 on Android and 0 on any other platform; it sets the width of the
			// hours and minutes entries.
			double PlatformEntryWidth()
			{
				if (Device.RuntimePlatform == Device.iOS)
					return 44d;
				if (Device.RuntimePlatform == Device.Android)
					return 30d;
				return 0d;
			}

			// With one row and one column, the background BoxView and contentGrid fill the same
			// cell, so the content is drawn over the background.
			var cardGrid = new Grid
			{
				Padding = new Thickness(0),
				ColumnSpacing = 0,
				RowSpacing = 0,
				ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } },
				RowDefinitions = { new RowDefinition { Height = GridLength.Auto } }
			};

			// The margin of -10 stretches the background 10 units past the cell on every side,
			// which also covers the content grid's padding of 10.
			var timerBackground = new BoxView { Margin = new Thickness(-10) };
			// A dynamic resource, so the colour changes if the accentColor resource is replaced at
			// runtime.
			timerBackground.SetDynamicResource(BoxView.ColorProperty, "accentColor");
			timerBackground.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
			Grid.SetRow(timerBackground, 0);
			Grid.SetColumn(timerBackground, 0);
			cardGrid.Children.Add(timerBackground);

			// Column 0 takes the remaining width and columns 1 to 3 size to their content, so the
			// text fields grow while the icons keep their size.
			var contentGrid = new Grid
			{
				Padding = new Thickness(10),
				ColumnSpacing = 10,
				RowSpacing = 10,
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = GridLength.Auto }
				},
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				}
			};

			var shiftTotalsLabel = new Label();
			// Binding to "." hands the whole entry to languageConverter, with the resource key as
			// parameter, and the converter's result becomes the text.
			shiftTotalsLabel.SetBinding(Label.TextProperty, new Binding(".", converter: FindConverter("languageConverter"), converterParameter: "ShiftTotalsDescription"));
			Grid.SetRow(shiftTotalsLabel, 0);
			Grid.SetColumn(shiftTotalsLabel, 0);
			contentGrid.Children.Add(shiftTotalsLabel);

			var vehicleLabel = new Label
			{
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			vehicleLabel.SetBinding(Label.TextProperty, new Binding("SelectedVehicle.Registration"));
			// Setting radListView as source makes this binding read the list's BindingContext, the
			// page's view model, instead of the row item, so one flag hides the vehicle controls
			// on every row.
			vehicleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
			Grid.SetRow(vehicleLabel, 0);
			Grid.SetColumn(vehicleLabel, 1);
			Grid.SetColumnSpan(vehicleLabel, 2);
			contentGrid.Children.Add(vehicleLabel);

			var activityEntry = new Entry();
			activityEntry.SetBinding(Entry.TextProperty, new Binding("ActivityDescription"));
			Grid.SetRow(activityEntry, 1);
			Grid.SetColumn(activityEntry, 0);
			// Spans columns 0 and 1 and leaves column 2 in row 1 for the search button.
			Grid.SetColumnSpan(activityEntry, 2);
			contentGrid.Children.Add(activityEntry);

			var imageMagnifyingGlass = new SmallImageButton { StyleId = "imageMagnifyingGlass" };
			// The source is the button itself, so its own Color and the icon name go through
			// iconColorConverter, and the image follows the button's colour. The other icon
			// buttons use the same pattern.
			imageMagnifyingGlass.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: FindConverter("iconColorConverter"), converterParameter: "magnifying_glass", source: imageMagnifyingGlass));
			// The command is set once with SetValue, not bound. The row item goes in as the
			// parameter, so one shared command can tell which entry was tapped.
			imageMagnifyingGlass.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.SelectActivity);
			imageMagnifyingGlass.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
			imageMagnifyingGlass.VerticalOptions = LayoutOptions.Center;
			imageMagnifyingGlass.HorizontalOptions = LayoutOptions.Center;
			imageMagnifyingGlass.HeightRequest = 44d;
			imageMagnifyingGlass.WidthRequest = 44d;
			Grid.SetRow(imageMagnifyingGlass, 1);
			Grid.SetColumn(imageMagnifyingGlass, 2);
			contentGrid.Children.Add(imageMagnifyingGlass);

			var imageDelete = new SmallImageButton { StyleId = "imageDelete" };
			imageDelete.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: FindConverter("iconColorConverter"), converterParameter: "delete", source: imageDelete));
			imageDelete.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.Delete);
			imageDelete.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
			imageDelete.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBeDeleted"));
			imageDelete.VerticalOptions = LayoutOptions.Center;
			imageDelete.HorizontalOptions = LayoutOptions.Start;
			imageDelete.HeightRequest = 44d;
			imageDelete.WidthRequest = 44d;
			Grid.SetRow(imageDelete, 2);
			Grid.SetColumn(imageDelete, 0);
			contentGrid.Children.Add(imageDelete);

			var durationLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End
			};
			// Shows only while the timer is stopped. It fills the same slot as timerLabel (row 2,
			// columns 1 and 2), which shows only while it runs.
			durationLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: FindConverter("inverseBooleanConverter")));
			Grid.SetRow(durationLayout, 2);
			Grid.SetColumn(durationLayout, 1);
			Grid.SetColumnSpan(durationLayout, 2);

			var hoursEntry = new NumericEntry
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				WidthRequest = PlatformEntryWidth()
			};
			// Entry.Text binds two-way by default, so typed hours flow back to TimeSpanHours. The
			// "{0:00}" format applies only on display, padding 5 to "05".
			hoursEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanHours", stringFormat: "{0:00}"));
			hoursEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
			hoursEntry.SetValue(NumericEntry.MaxDecimalsProperty, 0);
			hoursEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
			hoursEntry.SetValue(NumericEntry.AllowZeroProperty, true);
			durationLayout.Children.Add(hoursEntry);

			durationLayout.Children.Add(new Label
			{
				Text = ":",
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			});

			var minutesEntry = new NumericEntry
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				WidthRequest = PlatformEntryWidth()
			};
			// Set up like hoursEntry, but for TimeSpanMinutes; a value of 7 shows as "07".
			minutesEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanMinutes", stringFormat: "{0:00}"));
			minutesEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
			minutesEntry.SetValue(NumericEntry.MaxDecimalsProperty, 0);
			minutesEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
			minutesEntry.SetValue(NumericEntry.AllowZeroProperty, true);
			durationLayout.Children.Add(minutesEntry);

			// Added after both entries and the ":" label, so the layout already holds hours,
			// separator and minutes from left to right.
			contentGrid.Children.Add(durationLayout);

			var timerLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			// The running time is shown only while TimerRunning is true, and the editable duration
			// takes its place otherwise.
			timerLabel.SetBinding(Label.TextProperty, new Binding("TimerTimeSpanDisplay"));
			timerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
			Grid.SetRow(timerLabel, 2);
			Grid.SetColumn(timerLabel, 1);
			Grid.SetColumnSpan(timerLabel, 2);
			contentGrid.Children.Add(timerLabel);

			var imageSidemenuVehicle = new LargeImageButton { StyleId = "imageSidemenuVehicle" };
			imageSidemenuVehicle.SetBinding(LargeImageButton.ImageSourceProperty, new Binding("Color", converter: FindConverter("iconColorConverter"), converterParameter: "sidemenu_vehicle", source: imageSidemenuVehicle));
			imageSidemenuVehicle.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: FindConverter("languageConverter"), converterParameter: "RecordPerShiftVehicle"));
			imageSidemenuVehicle.SetValue(LargeImageButton.FontSizeProperty, (double?)11d);
			imageSidemenuVehicle.SetValue(LargeImageButton.CommandProperty, RecordTimesheetPageHelper.SelectedVehicle);
			imageSidemenuVehicle.SetBinding(LargeImageButton.CommandParameterProperty, new Binding("."));
			// Bound to the same list-level flag as vehicleLabel, so the button and the
			// registration text appear and disappear together.
			imageSidemenuVehicle.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
			imageSidemenuVehicle.HeightRequest = 64d;
			imageSidemenuVehicle.WidthRequest = 64d;
			Grid.SetRow(imageSidemenuVehicle, 0);
			// Spans rows 0 and 1 of column 3, which leaves row 2 of that column for the play and
			// pause buttons.
			Grid.SetRowSpan(imageSidemenuVehicle, 2);
			Grid.SetColumn(imageSidemenuVehicle, 3);
			contentGrid.Children.Add(imageSidemenuVehicle);

			var imagePlay = new SmallImageButton { StyleId = "imagePlay" };
			imagePlay.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: FindConverter("iconColorConverter"), converterParameter: "play", source: imagePlay));
			// Play and pause share row 2, column 3 and bind visibility to TimerRunning in opposite
			// ways, so exactly one shows at a time.
			imagePlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: FindConverter("inverseBooleanConverter")));
			imagePlay.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StartTimer);
			imagePlay.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
			imagePlay.HeightRequest = 44d;
			imagePlay.WidthRequest = 44d;
			Grid.SetRow(imagePlay, 2);
			Grid.SetColumn(imagePlay, 3);
			contentGrid.Children.Add(imagePlay);

			var imagePause = new SmallImageButton { StyleId = "imagePause" };
			imagePause.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: FindConverter("iconColorConverter"), converterParameter: "pause", source: imagePause));
			imagePause.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
			imagePause.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StopTimer);
			imagePause.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
			imagePause.HeightRequest = 44d;
			imagePause.WidthRequest = 44d;
			Grid.SetRow(imagePause, 2);
			Grid.SetColumn(imagePause, 3);
			contentGrid.Children.Add(imagePause);

			// Added after timerBackground, so it is drawn on top of the accent background.
			cardGrid.Children.Add(contentGrid);

			var card = new Card { ContainerContent = cardGrid };

			// The Card becomes the cell's view, and the list view supplies each row's entry as its
			// BindingContext.
			return new ListViewTemplateCell { View = card };
		}
    }
}
