/*
 * Builds in code the item template for a timesheet list: a Telerik ListViewTemplateCell holding a
 * Card whose content is a background box layered under a five-row grid of job details, time entry
 * and buttons. LoadDataTemplate first resolves converters and the list view by searching the
 * parentValues field and then application resources, and fails before building anything if one is
 * missing. TimerRunning on the item switches between paired controls that share a grid cell:
 * manual hours and minutes entry or running timer text, and play or pause. Vehicle and timer
 * commands come from RecordTimesheetPageHelper and get the item itself as their parameter.
 */
using System.Windows.Input; using Xamarin.Forms; using Xamarin.Forms.Xaml; using System.Reflection;using System;using System.Collections.Generic; using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews {
	public partial class RecordTimesheetView : global::Xamarin.Forms.ContentView {
		private sealed partial class JobTemplate {
			/// <summary>
			/// Each call builds a new, independent cell tree; the static helpers below only create
			/// and place views, while the lookups rely on the instance's parentValues.
			/// </summary>
			internal object LoadDataTemplate ()
			{
				var cell = new Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell ();
				var card = new Card ();

				var languageConverter = (IValueConverter)FindResource ("languageConverter");
				var inverseBooleanConverter = (IValueConverter)FindResource ("inverseBooleanConverter");
				var iconColorConverter = (IValueConverter)FindResource ("iconColorConverter");
				// radListView is used only as a binding source, so EnableVehicleSelection is read
				// from the list's own BindingContext rather than from the item bound to this cell.
				var radListView = FindByName ("radListView");

				// A single star cell: the background box and the content grid both sit at row 0,
				// column 0, and the box is added first so it draws behind the grid.
				var outerGrid = new Grid {
					Padding = new Thickness (0),
					ColumnSpacing = 0,
					RowSpacing = 0
				};
				outerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				outerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

				// The negative margin lets the accent box extend 10 units past its cell on every
				// side; it only shows while TimerRunning is true, highlighting the active item.
				var timerBackground = new BoxView { Margin = new Thickness (-10) };
				timerBackground.SetDynamicResource (BoxView.ColorProperty, "accentColor");
				timerBackground.SetBinding (VisualElement.IsVisibleProperty, new Binding ("TimerRunning"));
				Grid.SetRow (timerBackground, 0);
				Grid.SetColumn (timerBackground, 0);
				outerGrid.Children.Add (timerBackground);

				var grid = new Grid {
					Padding = new Thickness (10),
					ColumnSpacing = 0,
					RowSpacing = 0
				};
				// Column 0 holds captions, column 1 takes the remaining width for values, column 2
				// holds the registration or time display, column 3 the image buttons.
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				// Rows are 0 job, 1 from, 2 to, 3 start time, 4 end time.
				for (int i = 0; i < 5; i++)
					grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

				var jobCaption = CreateCaption (languageConverter, "RecordPerJobJob", new Thickness (0, 5, 5, 1));
				jobCaption.FontAttributes = FontAttributes.Bold;
				jobCaption.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label));
				AddToGrid (grid, jobCaption, 0, 0);

				var jobSummary = new Label {
					FontAttributes = FontAttributes.Bold,
					FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label)),
					Margin = new Thickness (0, 5, 5, 1)
				};
				jobSummary.SetBinding (Label.TextProperty, new Binding ("Manifest.JobAndStageSummary"));
				jobSummary.SetDynamicResource (Label.TextColorProperty, "accentColor");
				AddToGrid (grid, jobSummary, 0, 1);

				var vehicleRegistration = new Label {
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.End,
					Margin = new Thickness (0, 5, 5, 2)
				};
				vehicleRegistration.SetBinding (Label.TextProperty, new Binding ("SelectedVehicle.Registration"));
				vehicleRegistration.SetBinding (VisualElement.IsVisibleProperty, new Binding ("BindingContext.EnableVehicleSelection", source: radListView));
				AddToGrid (grid, vehicleRegistration, 0, 2);

				var fromCaption = CreateCaption (languageConverter, "RecordPerJobFrom", new Thickness (0, 1, 5, 1));
				AddToGrid (grid, fromCaption, 1, 0);

				var collectionAddress = CreateAddress ("Manifest.Collection.Address.Formatted", new Thickness (0, 1, 5, 1));
				// Spanning two columns lets addresses use column 2, which in rows 1 and 2 is
				// otherwise empty.
				AddToGrid (grid, collectionAddress, 1, 1, columnSpan: 2);

				var toCaption = CreateCaption (languageConverter, "RecordPerJobTo", new Thickness (0, 1, 5, 2));
				AddToGrid (grid, toCaption, 2, 0);

				var deliveryAddress = CreateAddress ("Manifest.Delivery.Address.Formatted", new Thickness (0, 1, 5, 3));
				AddToGrid (grid, deliveryAddress, 2, 1, columnSpan: 2);

				var startTimeCaption = CreateCaption (languageConverter, "RecordPerJobStartTime", new Thickness (0, 1, 5, 2));
				AddToGrid (grid, startTimeCaption, 3, 0);

				var startTimePicker = new TimePicker {
					Margin = new Thickness (5, 0, 0, 0),
					HorizontalOptions = LayoutOptions.Start
				};
				AddToGrid (grid, startTimePicker, 3, 1);

				var endTimeCaption = CreateCaption (languageConverter, "RecordPerJobEndTime", new Thickness (0, 1, 5, 2));
				AddToGrid (grid, endTimeCaption, 4, 0);

				var endTimePicker = new TimePicker {
					Margin = new Thickness (5, 0, 0, 0),
					HorizontalOptions = LayoutOptions.Start
				};
				AddToGrid (grid, endTimePicker, 4, 1);

				var timeSpanEntry = new StackLayout {
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.End,
					Margin = new Thickness (5, 0, 5, 0)
				};
				// Visible only while the timer is stopped; timerDisplay is placed in the same cell
				// with the opposite condition, so exactly one of them shows.
				timeSpanEntry.SetBinding (VisualElement.IsVisibleProperty, new Binding ("TimerRunning", converter: inverseBooleanConverter));
				// Width request is 44 on iOS, 30 on Android and 0 on any other platform.
				double entryWidth = Device.RuntimePlatform == Device.iOS ? 44d : Device.RuntimePlatform == Device.Android ? 30d : 0d;
				timeSpanEntry.Children.Add (CreateTimeEntry ("TimeSpanHours", entryWidth));
				timeSpanEntry.Children.Add (new Label {
					Text = ":",
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center
				});
				timeSpanEntry.Children.Add (CreateTimeEntry ("TimeSpanMinutes", entryWidth));
				AddToGrid (grid, timeSpanEntry, 3, 2, rowSpan: 3);

				var timerDisplay = new Label {
					FontSize = Device.GetNamedSize (NamedSize.Large, typeof (Label)),
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.End,
					Margin = new Thickness (5, 0, 5, 0)
				};
				timerDisplay.SetBinding (Label.TextProperty, new Binding ("TimerTimeSpanDisplay"));
				timerDisplay.SetBinding (VisualElement.IsVisibleProperty, new Binding ("TimerRunning"));
				AddToGrid (grid, timerDisplay, 3, 2, rowSpan: 3);

				ICommand selectedVehicle = RecordTimesheetPageHelper.SelectedVehicle;
				var imageSidemenuVehicle = new LargeImageButton {
					StyleId = "imageSidemenuVehicle",
					HeightRequest = 64,
					WidthRequest = 64,
					Margin = new Thickness (5, 0, 0, 0)
				};
				// The binding source is the button itself, so the icon is chosen by
				// iconColorConverter from the button's own Color with the base name passed as
				// parameter.
				imageSidemenuVehicle.SetBinding (LargeImageButton.ImageSourceProperty, new Binding ("Color", converter: iconColorConverter, converterParameter: "sidemenu_vehicle", source: imageSidemenuVehicle));
				// Binding to "." hands the whole item to the language converter; the translation
				// key travels as the converter parameter.
				imageSidemenuVehicle.SetBinding (LargeImageButton.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "RecordPerJobVehicle"));
				imageSidemenuVehicle.SetValue (LargeImageButton.FontSizeProperty, (double?)11d);
				// The command is one shared instance from the helper; the item bound as
				// CommandParameter tells it which row was tapped.
				imageSidemenuVehicle.SetValue (LargeImageButton.CommandProperty, selectedVehicle);
				imageSidemenuVehicle.SetBinding (LargeImageButton.CommandParameterProperty, new Binding ("."));
				imageSidemenuVehicle.SetBinding (VisualElement.IsVisibleProperty, new Binding ("BindingContext.EnableVehicleSelection", source: radListView));
				AddToGrid (grid, imageSidemenuVehicle, 0, 3, rowSpan: 3);

				ICommand startTimer = RecordTimesheetPageHelper.StartTimer;
				var imagePlay = CreateTimerButton ("imagePlay");
				imagePlay.SetBinding (SmallImageButton.ImageSourceProperty, new Binding ("Color", converter: iconColorConverter, converterParameter: "play", source: imagePlay));
				imagePlay.SetBinding (VisualElement.IsVisibleProperty, new Binding ("TimerRunning", converter: inverseBooleanConverter));
				imagePlay.SetValue (SmallImageButton.CommandProperty, startTimer);
				imagePlay.SetBinding (SmallImageButton.CommandParameterProperty, new Binding ("."));
				// Play and pause share rows 3 to 4 of column 3 and have opposite TimerRunning
				// visibility, so pressing one to change TimerRunning swaps in the other.
				AddToGrid (grid, imagePlay, 3, 3, rowSpan: 2);

				ICommand stopTimer = RecordTimesheetPageHelper.StopTimer;
				var imagePause = CreateTimerButton ("imagePause");
				imagePause.SetBinding (SmallImageButton.ImageSourceProperty, new Binding ("Color", converter: iconColorConverter, converterParameter: "pause", source: imagePause));
				imagePause.SetBinding (VisualElement.IsVisibleProperty, new Binding ("TimerRunning"));
				imagePause.SetValue (SmallImageButton.CommandProperty, stopTimer);
				imagePause.SetBinding (SmallImageButton.CommandParameterProperty, new Binding ("."));
				AddToGrid (grid, imagePause, 3, 3, rowSpan: 2);

				outerGrid.Children.Add (grid);
				card.ContainerContent = outerGrid;
				cell.View = card;

				// The scope is attached to the cell, and the registered names match the StyleIds
				// given to the buttons, so each of these three controls can be found by name
				// within the cell.
				var nameScope = new Xamarin.Forms.Internals.NameScope ();
				Xamarin.Forms.Internals.NameScope.SetNameScope (cell, nameScope);
				((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName ("imageSidemenuVehicle", imageSidemenuVehicle);
				((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName ("imagePlay", imagePlay);
				((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName ("imagePause", imagePause);

				return cell;
			}

			/// <summary>
			/// Caption text is the language converter applied to the whole binding context with
			/// textKey as parameter, so it is re-evaluated whenever the item changes.
			/// </summary>
			static Label CreateCaption (IValueConverter languageConverter, string textKey, Thickness margin)
			{
				var label = new Label {
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.Start,
					Margin = margin
				};
				label.SetBinding (Label.TextProperty, new Binding (".", converter: languageConverter, converterParameter: textKey));
				return label;
			}

			/// <summary>
			/// Micro-sized single binding to the given path; tail truncation cuts long addresses at
			/// the end instead of growing the row.
			/// </summary>
			static Label CreateAddress (string path, Thickness margin)
			{
				var label = new Label {
					FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label)),
					VerticalTextAlignment = TextAlignment.Center,
					HorizontalTextAlignment = TextAlignment.Start,
					LineBreakMode = LineBreakMode.TailTruncation,
					Margin = margin
				};
				label.SetBinding (Label.TextProperty, new Binding (path));
				return label;
			}

			/// <summary>
			/// The "{0:00}" format pads to two digits when showing the value, for example 5 becomes
			/// "05" and 12 stays "12".
			/// </summary>
			static NumericEntry CreateTimeEntry (string path, double width)
			{
				var entry = new NumericEntry {
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					WidthRequest = width
				};
				entry.SetBinding (Entry.TextProperty, new Binding (path, stringFormat: "{0:00}"));
				// Masked whole numbers only: no decimals, no negatives, zero accepted so an hour
				// or minute field can read 00.
				entry.SetValue (NumericEntry.ApplyMaskProperty, true);
				entry.SetValue (NumericEntry.MaxDecimalsProperty, 0);
				entry.SetValue (NumericEntry.AllowNegativeProperty, false);
				entry.SetValue (NumericEntry.AllowZeroProperty, true);
				return entry;
			}

			/// <summary>
			/// StyleId carries the same name later registered in the cell's name scope.
			/// </summary>
			static SmallImageButton CreateTimerButton (string name)
			{
				return new SmallImageButton {
					StyleId = name,
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					HeightRequest = 44,
					WidthRequest = 44
				};
			}

			/// <summary>
			/// Row span and column span are only set when they differ from 1, which is the grid
			/// default; position is set before the view is added to the grid.
			/// </summary>
			static void AddToGrid (Grid grid, View view, int row, int column, int rowSpan = 1, int columnSpan = 1)
			{
				Grid.SetRow (view, row);
				Grid.SetColumn (view, column);
				if (rowSpan != 1)
					Grid.SetRowSpan (view, rowSpan);
				if (columnSpan != 1)
					Grid.SetColumnSpan (view, columnSpan);
				grid.Children.Add (view);
			}

			/// <summary>
			/// Parents are searched in parentValues order and the first VisualElement whose
			/// Resources hold the key wins; non-visual parents are skipped, then application
			/// resources are tried, and a missing key throws KeyNotFoundException.
			/// </summary>
			object FindResource (string key)
			{
				foreach (var parent in parentValues) {
					if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue (key, out var value))
						return value;
				}
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue (key, out var applicationValue))
					return applicationValue;
				throw new KeyNotFoundException ($"StaticResource not found for key {key}");
			}

			/// <summary>
			/// Returns the first non-null match from any parent's name scope; parents without a
			/// scope are skipped by the null check, and no match throws KeyNotFoundException.
			/// </summary>
			object FindByName (string name)
			{
				foreach (var parent in parentValues) {
					if (parent is BindableObject bindable) {
						var found = Xamarin.Forms.Internals.NameScope.GetNameScope (bindable)?.FindByName (name);
						if (found != null)
							return found;
					}
				}
				throw new KeyNotFoundException ($"Can not find the object referenced by {name}");
			}
		}
	}
}
