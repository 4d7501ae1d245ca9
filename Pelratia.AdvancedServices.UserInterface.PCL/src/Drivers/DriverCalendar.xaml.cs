/*
 * Shows a driver's month calendar as a grid of day cells, bound to a DriverCalendarModel that
 * OnInitialize creates asynchronously. After initialization the page adds a refresh toolbar item
 * and, on a background task, clears the day cache, resets the calendar colours and reloads the
 * model's collections. OnAppearing repeats that reload only when some job status collects vehicle
 * or trailer information. A "BoundObject" action from the model rebuilds the grid on the
 * dispatcher through CalendarHelper, using this page's cell factory, reset and property-changed
 * delegates. Tapping a cell selects its day, and the model's "ForwardNavigate" action opens the
 * load list for the selected date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Globalization;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Base;
using Pelratia.Common.UI;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Drawing;

using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Core;

using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;


namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DriverCalendar : DynamicPage
	{
		#region Properties
		/// <summary>
		/// Null until BindingContext holds a DriverCalendarModel; only OnAppearing and
		/// OnDisappearing check for that, and other members assume it is set.
		/// </summary>
		public DriverCalendarModel CurrentView { get { return BindingContext as DriverCalendarModel; } }

		public override string DefaultTitle { get { return Core.Application.LanguageManager.GetString("DriverCalendarTitle"); } }

		protected override ContentView DefaultView { get { return new DriverCalendarView(); } }

		public override bool UseBackdrop => false;

		ObservableCollection<string> dayNameCollection = new ObservableCollection<string>();
		public ObservableCollection<string> DayNameCollection
		{
			get
			{
				// Filled once, on first read. A new DateTimeFormatInfo is culture-independent, so
				// these are invariant abbreviations starting on Sunday, not the device culture's
				// names.
				if (dayNameCollection.Count == 0)
					dayNameCollection.AddRange(new DateTimeFormatInfo().AbbreviatedDayNames);

				return dayNameCollection;
			}
		}
		#endregion

		#region Constructors
		public DriverCalendar()
		{
			InitializeComponent();
		}
		#endregion

		#region Event Overrides
		protected override void OnInitialize()
		{
			InitializeDataContextAsync<DriverCalendarModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			try
			{
				base.InitializeCompleted(context);

				ToolbarItems.Add(new ToolbarItem
				{
					Text = "Refresh",
					IconImageSource = (ImageSource)ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
					Command = new Command(() => { CurrentView.Refresh.Execute(null); })
				});

				// Shown on the calling thread; the task's finally block hides it even if the
				// reload throws.
				WindowManager.ShowWaitDialog();
				Task.Run(() =>
				{
					try
					{
						// Set before the reload so RefreshCollections can see that this is the
						// first load.
						CurrentView.IsFirstCallout = true;

						CurrentView.ClearDayCache();
						// ResetColors must run before the colours are copied, or the model would
						// receive the previous values.
						CalendarHelper.ResetColors();
						CurrentView.CalendarBackground = CalendarHelper.ColorBackground;
						CurrentView.CalendarBackgroundInactive = CalendarHelper.ColorInactive;
						CurrentView.CalendarSelectedCell = CalendarHelper.ColorSelected;
						CurrentView.CalendarBackgroundWeekend = CalendarHelper.ColorWeekend;
						CurrentView.CalendarBackgroundToday = CalendarHelper.ColorToday;
						CurrentView.CalendarBackgroundRefreshing = CalendarHelper.ColorRefreshing;

						CurrentView.RefreshCollections(false);

						// Set only after the reload succeeds. OnDisappearing clears it, and
						// OnAppearing does not set it again.
						CurrentView.HasInitialised = true;
					}
					catch (Exception ex)
					{
						ErrorLogger.WriteLog(ex);
					}
					finally
					{
						WindowManager.HideWaitDialog();
					}
				});

				// Runs right after the task is started, without waiting for it. The registration
				// suffix is added only when loads are not fetched by driver manifests.
				if (!ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
					Title = $"{Title} - {DriverSettings.Current.CurrentVehicleRegistration}";
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			try
			{
				if (CurrentView == null) return;

				CurrentView.OnScreen = true;

				WindowManager.ShowWaitDialog();
				Task.Run(() =>
				{
					try
					{
						var includeRegistrations = false;

						var jobStatusCollection = ClientDataCache.GetJobStatusCollection();

						// Stops at the first status that collects vehicle or trailer information;
						// an empty collection means no reload.
						foreach (var status in jobStatusCollection)
						{
							if (status.CollectVehicleInformation || status.CollectTrailerInformation)
							{
								includeRegistrations = true;
								break;
							}
						}

						if (includeRegistrations)
						{
							CurrentView.ClearDayCache();
							CalendarHelper.ResetColors();
							CurrentView.CalendarBackground = CalendarHelper.ColorBackground;
							CurrentView.CalendarBackgroundInactive = CalendarHelper.ColorInactive;
							CurrentView.CalendarSelectedCell = CalendarHelper.ColorSelected;
							CurrentView.CalendarBackgroundWeekend = CalendarHelper.ColorWeekend;
							CurrentView.CalendarBackgroundToday = CalendarHelper.ColorToday;
							CurrentView.CalendarBackgroundRefreshing = CalendarHelper.ColorRefreshing;

							CurrentView.RefreshCollections(false);
						}
					}
					catch (Exception ex)
					{
						ErrorLogger.WriteLog(ex);
					}
					finally
					{
						WindowManager.HideWaitDialog();
					}
				});
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			if (CurrentView != null)
			{
				CurrentView.HasInitialised = false;
				CurrentView.OnScreen = false;
			}

		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);

			switch (e.ActionType)
			{
				case ViewActionType.BoundObject:
					// Both the action type and the message must match before the grid is rebuilt.
					if (e.Message == "BoundObject")
						UpdateGrid();
					break;
				case ViewActionType.Navigation:
					if (e.Message == "ForwardNavigate")
						ForwardNavigate();
					break;
				default:
					break;
			}
		}
		#endregion

		#region Navigation
		private void ForwardNavigate()
		{
			try
			{
				// .Value throws when no day is selected; the catch logs it and nothing is pushed.
				var detailsPage = new ListMyLoadPage()
				{
					Parameters = { { "LoadDate", CurrentView.SelectedDay.Date.Value } }
				};
				
				detailsPage.UpdateCacheName("Calendar");

				WindowManager.PushAsync(detailsPage);

				// The grid is rebuilt after the push, which is not awaited.
				UpdateGrid();
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}
		#endregion

		#region Day Cell Creation
		/// <summary>
		/// Delegate for updating the calendar grid using CalendarHelper.UpdateCalendarGrid()
		/// </summary>
		private void UpdateGrid()
		{
			try
			{
				WindowManager.ShowWaitDialog();

				Task.Run(() =>
				{
					try
					{
						// The lookup runs off the UI thread; only the grid update itself is sent
						// to the dispatcher.
						var currentGrid = ContentView.FindByName<Grid>("gridDay");
						// With no grid, no model or no days the dispatcher is never reached, so
						// the wait dialog is closed here in that case.
						if (currentGrid != null && CurrentView != null && CurrentView.DayCollection.Count > 0)
							CurrentDispatcher.BeginInvoke(() =>
							{
								try
								{
									// CalendarHelper builds cells with MakeDayCell, clears reused
									// ones with ResetDayCell and wires DayItemPropertyChanged to
									// the day items.
									CalendarHelper.UpdateCalendarGrid(currentGrid, CurrentView.DayCollection, MakeDayCell, ResetDayCell, DayItemPropertyChanged);
								}
								catch (Exception ex)
								{
									ErrorLogger.WriteLog(ex);
								}
								finally
								{
									WindowManager.HideWaitDialog();
								}
							});
						else
							WindowManager.HideWaitDialog();
					}
					catch (Exception ex)
					{
						ErrorLogger.WriteLog(ex);
						WindowManager.HideWaitDialog();
					}
				});

			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
				WindowManager.HideWaitDialog();
			}
		}

		/// <summary>
		/// Delegate for making the cell to show days in
		/// </summary>
		private View MakeDayCell(DayItem day)
		{
			try
			{
				var cell = new DriverCalendarCell()
				{
					BindingContext = day
				};

				// The handler reads the day back from the cell's BindingContext, so no day is
				// captured here.
				cell.NavigateForward += DriverCalendarCell_NavigateForward;

				return cell;
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
				// On failure the grid receives null for this day.
				return null;
			}
		}

		private void ResetDayCell(View cell)
		{
			// Removes the previous day's event labels from a reused cell.
			var eventDescriptions = cell.FindByName<StackLayout>("eventDescriptions");
			if (eventDescriptions != null)
				eventDescriptions.Children.Clear();
		}

		private void DayItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Acts only when Tag changes to a DailyStateSummary and the day's ParentView is a
			// DriverCalendarCell; for example, a Tag set to anything else leaves the cell's labels
			// as they were.
			if (e.PropertyName is "Tag" && sender is DayItem day && day.Tag is DailyStateSummary summary && day.ParentView is DriverCalendarCell view)
			{
				UpdateEventDescriptions(view, summary);

				// Later changes to the summary's event collection redraw the same cell. A new
				// handler is added each time Tag is set, and none is removed.
				summary.PropertyChanged += (sender2, e2) =>
				{
					if (e2.PropertyName == "CalendarEventCollection")
						UpdateEventDescriptions(view, summary);
				};
			}
		}

		private void UpdateEventDescriptions(DriverCalendarCell cell, DailyStateSummary summary)
		{
			try
			{
				var eventDescriptions = cell.FindByName<StackLayout>("eventDescriptions");
				if (eventDescriptions != null)
				{
					// Cleared first, so that redrawing never stacks labels twice; an empty or
					// failed description list leaves the cell with no labels.
					eventDescriptions.Children.Clear();

					var descriptions = MakeEventDescriptions(summary.CalendarEventCollection);
					if (descriptions != null && descriptions.Count > 0)
					{
						foreach (var description in descriptions)
							eventDescriptions.Children.Add(description);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		private List<View> MakeEventDescriptions(CalendarEventCollection events)
		{
			// Stays null for a null or empty collection, or if any label fails; callers check for
			// both null and empty.
			List<View> returner = null;

			try
			{
				if (events != null && events.Count > 0)
				{
					returner = new List<View>();

					foreach (var calendarEvent in events)
					{
						// One label per event, with the background from the event's hex colour
						// string and a text colour generated from that same string.
						returner.Add(new Label()
						{
							BackgroundColor = ColorManager.ColorFromHexValue(calendarEvent.ColorString),
							FontSize = 9,
							FontAttributes = FontAttributes.Italic,
							HorizontalOptions = LayoutOptions.Fill,
							HorizontalTextAlignment = TextAlignment.Center,
							LineBreakMode = LineBreakMode.TailTruncation,
							Text = calendarEvent.Reason,
							TextColor = ColorManager.GenerateTextColor(calendarEvent.ColorString),
							VerticalOptions = LayoutOptions.Fill,
							VerticalTextAlignment = TextAlignment.Center
						});
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
				returner = null;
			}

			return returner;
		}

		/// <summary>
		/// Handles the navigation
		/// </summary>
		private void DriverCalendarCell_NavigateForward(object sender, EventArgs e)
		{
			try
			{
				// Days without a date, and days still refreshing, are ignored. A sender that is
				// not a cell with a DayItem throws, and the exception is logged.
				var day = (sender as DriverCalendarCell).BindingContext as DayItem;
				if (day.Date != null && !day.IsRefreshing)
					CurrentView.SelectDay.Execute(day);
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}
		#endregion
	}
}
