/*
 * Builds in code the Telerik list cell for one job-timer row, without using a XAML template. The
 * cell is a card whose grid shows the job caption and summary, the collection and delivery
 * addresses, start and end time pickers, and either a manual hours:minutes entry or a running
 * timer readout, next to vehicle, play and pause buttons. Most controls bind to properties of the
 * row's item. Vehicle visibility instead follows the radListView's own binding context, so one
 * flag covers every row. Converters are looked up once per call through FindTemplateResource, and
 * each button passes its row item to a command held on RecordTimesheetPageHelper.
 */
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;


namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews {
	public partial class RecordTimesheetView : ContentView {
		/// <summary>
		/// Returns a new cell on each call, so no control is shared between rows. If a converter
		/// key is not found, the `as` casts yield null, and bindings that name that converter then
		/// pass their value through unconverted.
		/// </summary>
		ListViewTemplateCell CreateJobTimerTemplateCell() {
			// These lookups run when the method is called, so they search only this view's
			// ancestors at that moment, plus the application resources.
			IValueConverter languageConverter = FindTemplateResource("languageConverter") as IValueConverter;
			IValueConverter inverseBooleanConverter = FindTemplateResource("inverseBooleanConverter") as IValueConverter;
			IValueConverter iconColorConverter = FindTemplateResource("iconColorConverter") as IValueConverter;

			// This one-cell grid stacks a tinted background and the content grid in the same slot,
			// with children added later drawn on top.
			Grid cardGrid = new Grid { Padding = new Thickness(0), ColumnSpacing = 0, RowSpacing = 0 };
			cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			BoxView timerRunningBackground = new BoxView();
			timerRunningBackground.SetDynamicResource(BoxView.ColorProperty, "accentColor");
			// The accent background shows only while the row's TimerRunning is true. This is how a
			// row with a running timer stands out.
			timerRunningBackground.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
			// The negative margin stretches the tint 10 units past each edge of the grid.
			timerRunningBackground.Margin = new Thickness(-10);
			Grid.SetRow(timerRunningBackground, 0);
			Grid.SetColumn(timerRunningBackground, 0);
			cardGrid.Children.Add(timerRunningBackground);

			// There are four columns: captions (auto), main values (star), the duration or timer
			// and vehicle registration (auto), and buttons (auto). There are five rows: job, from,
			// to, start time and end time.
			Grid contentGrid = new Grid { Padding = new Thickness(10), ColumnSpacing = 0, RowSpacing = 0 };
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			Label jobCaptionLabel = new Label();
			// This binds to the row item itself only so the language converter runs. The converter
			// parameter is the text key, so the caption is localised rather than taken from the
			// item.
			jobCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerJobJob"));
			jobCaptionLabel.FontAttributes = FontAttributes.Bold;
			jobCaptionLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
			jobCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
			jobCaptionLabel.HorizontalTextAlignment = TextAlignment.Start;
			jobCaptionLabel.Margin = new Thickness(0, 5, 5, 1);
			Grid.SetColumn(jobCaptionLabel, 0);
			Grid.SetRow(jobCaptionLabel, 0);
			contentGrid.Children.Add(jobCaptionLabel);

			Label jobSummaryLabel = new Label();
			// The nested path resolves through Manifest. If Manifest is null, the label gets no
			// text and no exception is thrown.
			jobSummaryLabel.SetBinding(Label.TextProperty, new Binding("Manifest.JobAndStageSummary"));
			jobSummaryLabel.SetDynamicResource(Label.TextColorProperty, "accentColor");
			jobSummaryLabel.FontAttributes = FontAttributes.Bold;
			jobSummaryLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
			jobSummaryLabel.Margin = new Thickness(0, 5, 5, 1);
			Grid.SetColumn(jobSummaryLabel, 1);
			Grid.SetRow(jobSummaryLabel, 0);
			contentGrid.Children.Add(jobSummaryLabel);

			Label vehicleRegistrationLabel = new Label();
			vehicleRegistrationLabel.SetBinding(Label.TextProperty, new Binding("SelectedVehicle.Registration"));
			// The source is radListView, so EnableVehicleSelection is read from the list's binding
			// context, not from the row item. The same binding drives the vehicle button.
			vehicleRegistrationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
			vehicleRegistrationLabel.VerticalTextAlignment = TextAlignment.Center;
			vehicleRegistrationLabel.HorizontalTextAlignment = TextAlignment.End;
			vehicleRegistrationLabel.Margin = new Thickness(0, 5, 5, 2);
			Grid.SetRow(vehicleRegistrationLabel, 0);
			Grid.SetColumn(vehicleRegistrationLabel, 2);
			contentGrid.Children.Add(vehicleRegistrationLabel);

			Label fromCaptionLabel = new Label();
			fromCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerJobFrom"));
			fromCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
			fromCaptionLabel.HorizontalTextAlignment = TextAlignment.Start;
			fromCaptionLabel.Margin = new Thickness(0, 1, 5, 1);
			Grid.SetColumn(fromCaptionLabel, 0);
			Grid.SetRow(fromCaptionLabel, 1);
			contentGrid.Children.Add(fromCaptionLabel);

			Label collectionAddressLabel = new Label();
			collectionAddressLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Collection.Address.Formatted"));
			collectionAddressLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
			collectionAddressLabel.VerticalTextAlignment = TextAlignment.Center;
			collectionAddressLabel.HorizontalTextAlignment = TextAlignment.Start;
			collectionAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
			collectionAddressLabel.Margin = new Thickness(0, 1, 5, 1);
			Grid.SetRow(collectionAddressLabel, 1);
			Grid.SetColumn(collectionAddressLabel, 1);
			// Spanning columns 1 and 2 gives the address the width left by the auto column. Tail
			// truncation keeps a long address on one line.
			Grid.SetColumnSpan(collectionAddressLabel, 2);
			contentGrid.Children.Add(collectionAddressLabel);

			Label toCaptionLabel = new Label();
			toCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerJobTo"));
			toCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
			toCaptionLabel.HorizontalTextAlignment = TextAlignment.Start;
			toCaptionLabel.Margin = new Thickness(0, 1, 5, 2);
			Grid.SetColumn(toCaptionLabel, 0);
			Grid.SetRow(toCaptionLabel, 2);
			contentGrid.Children.Add(toCaptionLabel);

			Label deliveryAddressLabel = new Label();
			deliveryAddressLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.Address.Formatted"));
			deliveryAddressLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
			deliveryAddressLabel.VerticalTextAlignment = TextAlignment.Center;
			deliveryAddressLabel.HorizontalTextAlignment = TextAlignment.Start;
			deliveryAddressLabel.LineBreakMode = LineBreakMode.TailTruncation;
			deliveryAddressLabel.Margin = new Thickness(0, 1, 5, 3);
			Grid.SetRow(deliveryAddressLabel, 2);
			Grid.SetColumn(deliveryAddressLabel, 1);
			Grid.SetColumnSpan(deliveryAddressLabel, 2);
			contentGrid.Children.Add(deliveryAddressLabel);

			Label startTimeCaptionLabel = new Label();
			startTimeCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerJobStartTime"));
			startTimeCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
			startTimeCaptionLabel.HorizontalTextAlignment = TextAlignment.Start;
			startTimeCaptionLabel.Margin = new Thickness(0, 1, 5, 2);
			Grid.SetColumn(startTimeCaptionLabel, 0);
			Grid.SetRow(startTimeCaptionLabel, 3);
			contentGrid.Children.Add(startTimeCaptionLabel);

			TimePicker startTimePicker = new TimePicker();
			// TwoWay writes the picked time back into the item's WorkStart. The same applies to
			// WorkEnd below.
			startTimePicker.SetBinding(TimePicker.TimeProperty, new Binding("WorkStart", BindingMode.TwoWay));
			startTimePicker.Margin = new Thickness(5, 0, 0, 0);
			startTimePicker.HorizontalOptions = LayoutOptions.Start;
			Grid.SetColumn(startTimePicker, 1);
			Grid.SetRow(startTimePicker, 3);
			contentGrid.Children.Add(startTimePicker);

			Label endTimeCaptionLabel = new Label();
			endTimeCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerJobEndTime"));
			endTimeCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
			endTimeCaptionLabel.HorizontalTextAlignment = TextAlignment.Start;
			endTimeCaptionLabel.Margin = new Thickness(0, 1, 5, 2);
			Grid.SetColumn(endTimeCaptionLabel, 0);
			Grid.SetRow(endTimeCaptionLabel, 4);
			contentGrid.Children.Add(endTimeCaptionLabel);

			TimePicker endTimePicker = new TimePicker();
			endTimePicker.SetBinding(TimePicker.TimeProperty, new Binding("WorkEnd", BindingMode.TwoWay));
			endTimePicker.Margin = new Thickness(5, 0, 0, 0);
			endTimePicker.HorizontalOptions = LayoutOptions.Start;
			Grid.SetColumn(endTimePicker, 1);
			Grid.SetRow(endTimePicker, 4);
			contentGrid.Children.Add(endTimePicker);

			// Both duration entries get a fixed width of 44 on iOS and 30 on Android. Any other
			// platform gets 0.
			double durationEntryWidth = Device.RuntimePlatform == Device.iOS ? 44d : Device.RuntimePlatform == Device.Android ? 30d : 0d;

			StackLayout durationEntryLayout = new StackLayout();
			// The manual duration entry is shown only while the timer is not running. The timer
			// label below shows only while it runs, and both sit in column 2 from row 3, so
			// exactly one of them is visible.
			durationEntryLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: inverseBooleanConverter));
			durationEntryLayout.Orientation = StackOrientation.Horizontal;
			durationEntryLayout.VerticalOptions = LayoutOptions.Center;
			durationEntryLayout.HorizontalOptions = LayoutOptions.End;
			durationEntryLayout.Margin = new Thickness(5, 0, 5, 0);
			Grid.SetRow(durationEntryLayout, 3);
			Grid.SetRowSpan(durationEntryLayout, 3);
			Grid.SetColumn(durationEntryLayout, 2);

			NumericEntry hoursEntry = new NumericEntry();
			// The format pads to two digits, so 5 hours displays as "05". Entry.Text binds two-way
			// by default, so edits flow back to TimeSpanHours.
			hoursEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanHours", stringFormat: "{0:00}"));
			hoursEntry.HorizontalTextAlignment = TextAlignment.Center;
			hoursEntry.VerticalOptions = LayoutOptions.Center;
			hoursEntry.HorizontalOptions = LayoutOptions.Center;
			// The mask settings limit the entry to whole, non-negative numbers and still accept
			// zero. The minutes entry repeats the same settings.
			hoursEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
			hoursEntry.SetValue(NumericEntry.MaxDecimalsProperty, 0);
			hoursEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
			hoursEntry.SetValue(NumericEntry.AllowZeroProperty, true);
			hoursEntry.WidthRequest = durationEntryWidth;
			durationEntryLayout.Children.Add(hoursEntry);

			// The separator is plain text between the two entries and has no binding.
			Label durationSeparatorLabel = new Label { Text = ":", VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center };
			durationEntryLayout.Children.Add(durationSeparatorLabel);

			NumericEntry minutesEntry = new NumericEntry();
			minutesEntry.SetBinding(Entry.TextProperty, new Binding("TimeSpanMinutes", stringFormat: "{0:00}"));
			minutesEntry.HorizontalTextAlignment = TextAlignment.Center;
			minutesEntry.VerticalOptions = LayoutOptions.Center;
			minutesEntry.HorizontalOptions = LayoutOptions.Center;
			minutesEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
			minutesEntry.SetValue(NumericEntry.MaxDecimalsProperty, 0);
			minutesEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
			minutesEntry.SetValue(NumericEntry.AllowZeroProperty, true);
			minutesEntry.WidthRequest = durationEntryWidth;
			durationEntryLayout.Children.Add(minutesEntry);

			// The layout is added to the grid only after both entries and the separator are in it.
			contentGrid.Children.Add(durationEntryLayout);

			Label timerDisplayLabel = new Label();
			// The readout shows the item's TimerTimeSpanDisplay in a large font in place of the
			// editable hours and minutes.
			timerDisplayLabel.SetBinding(Label.TextProperty, new Binding("TimerTimeSpanDisplay"));
			timerDisplayLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
			timerDisplayLabel.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
			timerDisplayLabel.VerticalTextAlignment = TextAlignment.Center;
			timerDisplayLabel.HorizontalTextAlignment = TextAlignment.End;
			timerDisplayLabel.Margin = new Thickness(5, 0, 5, 0);
			Grid.SetRow(timerDisplayLabel, 3);
			Grid.SetRowSpan(timerDisplayLabel, 3);
			Grid.SetColumn(timerDisplayLabel, 2);
			contentGrid.Children.Add(timerDisplayLabel);

			LargeImageButton vehicleButton = new LargeImageButton { StyleId = "imageSidemenuVehicle" };
			// The binding source is the button itself, so the icon follows the button's own Color.
			// The converter receives the icon name as its parameter and produces the image source;
			// play and pause use the same pattern.
			vehicleButton.SetBinding(LargeImageButton.ImageSourceProperty, new Binding("Color", converter: iconColorConverter, converterParameter: "sidemenu_vehicle", source: vehicleButton));
			vehicleButton.SetBinding(LargeImageButton.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "RecordPerJobVehicle"));
			vehicleButton.SetValue(LargeImageButton.FontSizeProperty, 11d);
			// The command is assigned, not bound, so every row shares the same
			// RecordTimesheetPageHelper command instance. The CommandParameter binding to "."
			// tells that command which row item was tapped.
			vehicleButton.SetValue(LargeImageButton.CommandProperty, RecordTimesheetPageHelper.SelectedVehicle);
			vehicleButton.SetBinding(LargeImageButton.CommandParameterProperty, new Binding("."));
			vehicleButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.EnableVehicleSelection", source: radListView));
			vehicleButton.HeightRequest = 64;
			vehicleButton.WidthRequest = 64;
			vehicleButton.Margin = new Thickness(5, 0, 0, 0);
			Grid.SetRow(vehicleButton, 0);
			// The vehicle button covers rows 0 to 2 of the button column, leaving rows 3 and 4 for
			// play and pause.
			Grid.SetRowSpan(vehicleButton, 3);
			Grid.SetColumn(vehicleButton, 3);
			contentGrid.Children.Add(vehicleButton);

			SmallImageButton playButton = new SmallImageButton { StyleId = "imagePlay" };
			playButton.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: iconColorConverter, converterParameter: "play", source: playButton));
			// Play is visible only when TimerRunning is false, and pause only when it is true.
			// Because both occupy the same grid slot, they swap in place as the timer starts and
			// stops.
			playButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning", converter: inverseBooleanConverter));
			// StartTimer and StopTimer are shared commands, like the vehicle command, and get the
			// row item as their parameter.
			playButton.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StartTimer);
			playButton.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
			playButton.HorizontalOptions = LayoutOptions.Center;
			playButton.VerticalOptions = LayoutOptions.Center;
			playButton.HeightRequest = 44;
			playButton.WidthRequest = 44;
			Grid.SetRow(playButton, 3);
			Grid.SetRowSpan(playButton, 2);
			Grid.SetColumn(playButton, 3);
			contentGrid.Children.Add(playButton);

			SmallImageButton pauseButton = new SmallImageButton { StyleId = "imagePause" };
			pauseButton.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color", converter: iconColorConverter, converterParameter: "pause", source: pauseButton));
			pauseButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("TimerRunning"));
			pauseButton.SetValue(SmallImageButton.CommandProperty, RecordTimesheetPageHelper.StopTimer);
			pauseButton.SetBinding(SmallImageButton.CommandParameterProperty, new Binding("."));
			pauseButton.HorizontalOptions = LayoutOptions.Center;
			pauseButton.VerticalOptions = LayoutOptions.Center;
			pauseButton.HeightRequest = 44;
			pauseButton.WidthRequest = 44;
			Grid.SetRow(pauseButton, 3);
			Grid.SetRowSpan(pauseButton, 2);
			Grid.SetColumn(pauseButton, 3);
			contentGrid.Children.Add(pauseButton);

			// The content grid is added after the background BoxView, so it is drawn over the
			// tint.
			cardGrid.Children.Add(contentGrid);

			Card card = new Card();
			// The Card wraps the stacked grid and becomes the cell's view.
			card.ContainerContent = cardGrid;

			ListViewTemplateCell cell = new ListViewTemplateCell();
			cell.View = card;
			return cell;
		}

		/// <summary>
		/// Walks from this view up the Parent chain and returns the first match in any
		/// VisualElement's Resources. A nearer dictionary therefore overrides one further up, and
		/// ancestors that are not VisualElements are skipped.
		/// </summary>
		object FindTemplateResource(string key) {
			for (Element element = this; element != null; element = element.Parent) {
				if (element is VisualElement visualElement && visualElement.Resources != null && visualElement.Resources.TryGetValue(key, out object value))
					return value;
			}
			// Application resources are the last place searched, and each level is null-checked
			// before use. If no dictionary holds the key, the method returns null, and the `as`
			// casts at the top of CreateJobTimerTemplateCell pass that null on.
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
				return applicationValue;
			return null;
		}
	}
}
