/*
 * Shows a diary calendar grid whose day cells list coloured event labels and can open
 * DiaryDaySelectionPage for a chosen day. OnInitialize starts creating the DiaryModel.
 * InitializeCompleted then adds a refresh button and, on a background task behind a wait dialog,
 * clears the day cache, copies the CalendarHelper colours into the model, reloads its collections
 * and sets HasInitialised. The model reports back through CurrentViewActionCompleted: a BindFailed
 * "BoundObject" message rebuilds the day grid, and a Navigate "ForwardNavigate" message pushes the
 * day page. Cells come from MakeDayCell. When a day's Tag becomes a DailyStateSummary, its events
 * are drawn into that cell and redrawn when the summary's event collection changes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class DiaryPage : DynamicPage
   {
      #region Private Fields

      /// <summary>
      /// Backing store for DayNameCollection, filled on first read.
      /// </summary>
      private System.Collections.ObjectModel.ObservableCollection<string> dayNameCollection = new System.Collections.ObjectModel.ObservableCollection<string>();

      #endregion

      #region Public Properties

      public ViewModels.HumanResources.DiaryModel CurrentView
      {
         get
         {
            return BindingContext as ViewModels.HumanResources.DiaryModel;
         }
      }

      public System.Collections.ObjectModel.ObservableCollection<string> DayNameCollection
      {
         get
         {
            // The names are added only while the collection is empty, so repeated reads return the
            // same seven items. A new DateTimeFormatInfo is culture-independent, so the names do
            // not follow the device language.
            if (dayNameCollection.Count == 0)
            {
               // neesd to be Sun to Sat
               Base.ObjectModel.CollectionMethods.AddRange(dayNameCollection, new System.Globalization.DateTimeFormatInfo().AbbreviatedDayNames);
            }

            return dayNameCollection;
         }
      }

      #endregion

      #region Public Property Overrides

      public override string DefaultTitle
      {
         get
         {
            return Core.Application.UserName;
         }
      }

      protected override ContentView DefaultView
      {
         get
         {
            return new DefaultViews.DiaryView();
         }
      }

      public override bool UseBackdrop
      {
         get
         {
            return false;
         }
      }
      #endregion

      #region Constructors

      public DiaryPage()
      {
         InitializeComponent();
      }

      #endregion

      #region Protected Virtuals

      protected override void OnInitialize()
      {
         InitializeDataContextAsync<ViewModels.HumanResources.DiaryModel>();
      }

      protected override void InitializeCompleted(object context)
      {
         try
         {
            // Base initialization runs first; its exceptions are caught and logged by the outer
            // handler.
            base.InitializeCompleted(context);

            // refresh button
            ToolbarItems.Add(new ToolbarItem()
            {
               Text = "Refresh",
               IconImageSource = Common.UI.ToolBarIconHelper.GetName("refresh", Core.ClientDataCache.ToolbarIconThemeMode),
               Command = new Command(() =>
               {
                  // Wrapping the call in a new Command means CurrentView is looked up when the
                  // button is tapped, not when it is built.
                  CurrentView.Refresh.Execute(null);
               })
            });

            // The dialog is shown on the calling thread and hidden in the task's finally block, so
            // it closes whether or not the setup below throws.
            Common.UI.WindowManager.ShowWaitDialog();

            System.Threading.Tasks.Task.Run(() =>
            {
               try
               {
                  CurrentView.IsFirstCallout = true;
                  CurrentView.ClearDayCache();

                  // The colours are reset before the six values are read, so the model receives
                  // the values left by the reset.
                  CalendarHelper.ResetColors();

                  CurrentView.CalendarBackground = CalendarHelper.ColorBackground;
                  CurrentView.CalendarBackgroundInactive = CalendarHelper.ColorInactive;
                  CurrentView.CalendarSelectedCell = CalendarHelper.ColorSelected;
                  CurrentView.CalendarBackgroundWeekend = CalendarHelper.ColorWeekend;
                  CurrentView.CalendarBackgroundToday = CalendarHelper.ColorToday;
                  CurrentView.CalendarBackgroundRefreshing = CalendarHelper.ColorRefreshing;

                  // Runs on a pool thread, so the model is reloaded without blocking the UI.
                  CurrentView.RefreshCollections(false);

                  // Reached only if every step above succeeded. OnDisappearing sets this back to
                  // false.
                  CurrentView.HasInitialised = true;
               }
               catch (Exception ex)
               {
                  Base.ErrorLogger.WriteLog(ex);
               }
               finally
               {
                  Common.UI.WindowManager.HideWaitDialog();
               }
            });
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
         }
      }

      protected override void OnAppearing()
      {
         base.OnAppearing();

         try
         {
            if (CurrentView != null)
            {
               Common.UI.WindowManager.ShowWaitDialog();

               System.Threading.Tasks.Task.Run(() =>
               {
                  Common.UI.WindowManager.HideWaitDialog();
               });
            }
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
         }
      }

      protected override void OnDisappearing()
      {
         base.OnDisappearing();

         // Cleared each time the page leaves the screen. Only InitializeCompleted sets it to true
         // again.
         if (CurrentView != null)
            CurrentView.HasInitialised = false;
      }

      public override void CurrentViewActionCompleted(object sender, Base.ViewModel.ViewActionCompletedEventArgs e)
      {
         base.CurrentViewActionCompleted(sender, e);

         switch (e.ActionType)
         {
            case Base.ViewModel.ViewActionType.BindFailed:
               // The grid is rebuilt only for this specific BindFailed message; other messages are
               // ignored.
               if (e.Message == "BoundObject")
                  UpdateGrid();
               break;

            case Base.ViewModel.ViewActionType.Navigate:
               if (e.Message == "ForwardNavigate")
                  ForwardNavigate();
               break;
         }
      }

      #endregion

      #region CurrentView

      private void ForwardNavigate()
      {
         try
         {
            // The date is passed as the "SelectedDate" page parameter. If SelectedDay has no date,
            // reading Value throws, and the catch below logs it without pushing the page or
            // updating the grid.
            Common.UI.WindowManager.PushAsync(new DiaryDaySelectionPage() { Parameters = { { "SelectedDate", CurrentView.SelectedDay.Date.Value } } });

            // The grid is refreshed after the push starts, so the calendar reflects the current
            // day data when the user returns.
            UpdateGrid();
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
         }
      }

      #endregion

      #region Calendar

      private void UpdateGrid()
      {
         try
         {
            Common.UI.WindowManager.ShowWaitDialog();

            System.Threading.Tasks.Task.Run(() =>
            {
               try
               {
                  // The lookup runs on a pool thread. Changes to the grid itself are sent to the
                  // UI thread through BeginInvoke.
                  var gridDay = ContentView.FindByName<Grid>("gridDay");
                  // With no grid, no model or no days there is nothing to draw, so the dialog is
                  // hidden straight away.
                  if (gridDay != null && CurrentView != null && CurrentView.DayCollection.Count > 0)
                  {
                     Base.CurrentDispatcher.BeginInvoke(() =>
                     {
                        try
                        {
                           // CalendarHelper is given callbacks to build a cell, reset a cell and
                           // react to day property changes.
                           CalendarHelper.UpdateCalendarGrid(gridDay, CurrentView.DayCollection, MakeDayCell, ResetDayCell, DayItemPropertyChanged);
                        }
                        catch (Exception ex)
                        {
                           Base.ErrorLogger.WriteLog(ex);
                        }
                        finally
                        {
                           // Hidden inside the dispatched action, so the dialog stays up until
                           // drawing on the UI thread is done.
                           Common.UI.WindowManager.HideWaitDialog();
                        }
                     });
                  }
                  else
                     Common.UI.WindowManager.HideWaitDialog();
               }
               catch (Exception ex)
               {
                  Base.ErrorLogger.WriteLog(ex);
                  Common.UI.WindowManager.HideWaitDialog();
               }
            });
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
            Common.UI.WindowManager.HideWaitDialog();
         }
      }

      /// <summary>
      /// Returns null if the cell cannot be built; the error is logged.
      /// </summary>
      private View MakeDayCell(ViewModels.Jobs.DayItem day)
      {
         try
         {
            var cell = new DiaryCell() { BindingContext = day };
            // A forward tap on the cell goes through DriverCalendarCell_NavigateForward, which
            // selects the day.
            cell.NavigateForward += DriverCalendarCell_NavigateForward;

            return cell;
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
         }

         return null;
      }

      private void ResetDayCell(View cell)
      {
         // Removes the cell's event labels. A cell without an eventDescriptions layout is left
         // unchanged.
         var layout = cell.FindByName<StackLayout>("eventDescriptions");
         if (layout != null)
            layout.Children.Clear();
      }

      private void DayItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         // Acts only when Tag changes to a DailyStateSummary on a day whose ParentView is a
         // DiaryCell.
         if (e.PropertyName == "Tag" &&
             sender is ViewModels.Jobs.DayItem &&
             (sender as ViewModels.Jobs.DayItem).Tag is AdvancedServices.Drivers.DailyStateSummary &&
             (sender as ViewModels.Jobs.DayItem).ParentView is DiaryCell)
         {
            var dayitem = sender as ViewModels.Jobs.DayItem;
            var summary = dayitem.Tag as AdvancedServices.Drivers.DailyStateSummary;
            var cell = dayitem.ParentView as DiaryCell;

            UpdateEventDescriptions(cell, summary);

            // Later changes to the summary's CalendarEventCollection redraw the same cell.
            summary.PropertyChanged += (sender2, e2) =>
            {
               if (e2.PropertyName == "CalendarEventCollection")
                  UpdateEventDescriptions(cell, summary);
            };
         }
      }

      private void UpdateEventDescriptions(DiaryCell cell, AdvancedServices.Drivers.DailyStateSummary summary)
      {
         try
         {
            var layout = cell.FindByName<StackLayout>("eventDescriptions");
            if (layout != null)
            {
               // The layout is cleared before adding, so a redraw replaces the labels instead of
               // appending to them.
               layout.Children.Clear();

               var labels = MakeEventDescriptions(summary.CalendarEventCollection);
               if (labels != null && labels.Count > 0)
                  foreach (var label in labels)
                     layout.Children.Add(label);
            }
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
         }
      }

      /// <summary>
      /// Builds one label per event. Returns null for a null or empty collection, or after an
      /// error; the caller checks for both null and empty.
      /// </summary>
      private System.Collections.Generic.List<View> MakeEventDescriptions(TradeLedger.CalendarEventCollection events)
      {
         System.Collections.Generic.List<View> list = null;

         try
         {
            if (events != null && events.Count > 0)
            {
               list = new System.Collections.Generic.List<View>();

               foreach (var item in events)
               {
                  list.Add(new Label()
                  {
                     BackgroundColor = Base.Drawing.ColorManager.ColorFromHexValue(item.ColorString),
                     FontSize = 9,
                     FontAttributes = FontAttributes.Italic,
                     HorizontalOptions = LayoutOptions.Fill,
                     HorizontalTextAlignment = TextAlignment.Center,
                     LineBreakMode = LineBreakMode.TailTruncation,
                     Text = item.Reason,
                     TextColor = Base.Drawing.ColorManager.GenerateTextColor(item.ColorString),
                     VerticalOptions = LayoutOptions.Fill,
                     VerticalTextAlignment = TextAlignment.Center
                  });
               }
            }
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
            list = null;
         }

         return list;
      }

      private void DriverCalendarCell_NavigateForward(object sender, EventArgs e)
      {
         try
         {
            // The BindingContext is the DayItem assigned in MakeDayCell.
            var dayItem = (sender as DiaryCell).BindingContext as ViewModels.Jobs.DayItem;
            // Days without a date, and days still refreshing, are ignored. Only other days are
            // passed to the model's SelectDay command.
            if (dayItem.Date.HasValue)
            {
               if (!dayItem.IsRefreshing)
               {
                  CurrentView.SelectDay.Execute(dayItem);
               }
            }
         }
         catch (Exception ex)
         {
            Base.ErrorLogger.WriteLog(ex);
         }
      }

      #endregion
   }
}
