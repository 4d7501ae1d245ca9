namespace Pelratia.AdvancedServices.UserInterface
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.ViewModels.Jobs;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Common.UI;
    using Xamarin.Forms;

    /// <summary>
    /// Helper methods for Calendar drawing
    /// </summary>
    public static class CalendarHelper
    {
        /// <summary>
        /// background
        /// </summary>
        private static string colorBackground = string.Empty;

        /// <summary>
        /// inactive
        /// </summary>
        private static string colorInactive = string.Empty;

        /// <summary>
        /// weekend
        /// </summary>
        private static string colorWeekend = string.Empty;

        /// <summary>
        /// today
        /// </summary>
        private static string colorToday = string.Empty;

        /// <summary>
        /// refreshing
        /// </summary>
        private static string colorRefreshing = string.Empty;

        /// <summary>
        /// selected
        /// </summary>
        private static string colorSelected = string.Empty;

        /// <summary>
        /// Gets or normal/not today, not weekend, not inactive day
        /// </summary>
        public static string ColorBackground
        {
            get
            {
                // Each colour is converted to hex once and cached; an empty string means "not yet
                // computed", and ResetColors sets it back to that.
                if (string.IsNullOrEmpty(colorBackground))
                {
                    colorBackground = ResourceHelper.CalendarNormal.ToHex();
                }

                return colorBackground;
            }
        }

        /// <summary>
        /// Gets or inactive day or from a different month
        /// </summary>
        public static string ColorInactive
        {
            get
            {
                if (string.IsNullOrEmpty(colorInactive))
                {
                    colorInactive = ResourceHelper.CalendarInactive.ToHex();
                }

                return colorInactive;
            }
        }

        /// <summary>
        /// Gets or weekend
        /// </summary>
        public static string ColorWeekend
        {
            get
            {
                if (string.IsNullOrEmpty(colorWeekend))
                {
                    colorWeekend = ResourceHelper.CalendarWeekend.ToHex();
                }

                return colorWeekend;
            }
        }

        /// <summary>
        /// Gets or today
        /// </summary>
        public static string ColorToday
        {
            get
            {
                if (string.IsNullOrEmpty(colorToday))
                {
                    colorToday = ResourceHelper.CalendarToday.ToHex();
                }

                return colorToday;
            }
        }

        /// <summary>
        /// Gets or refreshing
        /// </summary>
        public static string ColorRefreshing
        {
            get
            {
                if (string.IsNullOrEmpty(colorRefreshing))
                {
                    colorRefreshing = ResourceHelper.CalendarRefreshing.ToHex();
                }

                return colorRefreshing;
            }
        }

        /// <summary>
        /// Gets or selected
        /// </summary>
        public static string ColorSelected
        {
            get
            {
                if (string.IsNullOrEmpty(colorSelected))
                {
                    colorSelected = ResourceHelper.LightAccentWithTransparencyColor.ToHex();
                }

                return colorSelected;
            }
        }

        /// <summary>
        /// Force the edits that have occurred to fields from the ResourceHelper colors to be recalculated because there's been a recent change in them
        /// </summary>
        public static void ResetColors()
        {
            // Clearing the cached values makes the next read convert the current ResourceHelper
            // colour again.
            colorBackground = string.Empty;
            colorInactive = string.Empty;
            colorWeekend = string.Empty;
            colorToday = string.Empty;
            colorRefreshing = string.Empty;
            colorSelected = string.Empty;
        }

        /// <summary>
        /// Render the <paramref name="sourceCollection"/> with the include matching days, and pad inactive days with valueless placeholders
        /// </summary>
        /// <param name="grid">grid to update (with calendar layout)</param>
        /// <param name="sourceCollection">collection with Date set and other items. EG <see cref="DayDriverStateSummary"/></param>
        /// <param name="makeDayCell">function to make a cell template/container for a given date and data.
        /// <para />
        /// If the function returns null, the old grid cell will be left alone</param>
        public static void UpdateCalendarGrid(Grid grid, ObservableCollection<DayItem> sourceCollection, Func<DayItem, View> makeDayCell)
        {
            UpdateCalendarGrid(grid, sourceCollection, makeDayCell, null, null);
        }

        /// <summary>
        /// Render the <paramref name="sourceCollection"/> with the include matching days, and pad inactive days with valueless placeholders
        /// </summary>
        /// <param name="grid">grid to update (with calendar layout)</param>
        /// <param name="sourceCollection">collection with Date set and other items. EG <see cref="DayDriverStateSummary"/></param>
        /// <param name="makeDayCell">function to make a cell template/container for a given date and data.
        /// <para />
        /// If the function returns null, the old grid cell will be left alone, otherwise it will be re-used (after calling <paramref name="resetDayCell"/>) </param>
        /// <param name="resetDayCell">action to revert runtime edits on each cell from the prior month update.</param>
        /// <param name="propertyChanged">receives property changed events on each date object e.g. can handle users tapping (releasing) cells, doubletapping etc.</param>
        public static void UpdateCalendarGrid(Grid grid, ObservableCollection<DayItem> sourceCollection, Func<DayItem, View> makeDayCell, Action<View> resetDayCell, System.ComponentModel.PropertyChangedEventHandler propertyChanged)
        {
            try
            {
                // Updates are batched so the grid lays out once; if an exception is thrown,
                // BatchCommit is skipped.
                grid.BatchBegin();
                var emptyDayItem = new DayItem()
                {
                    Date = null,
                    Background = CalendarHelper.ColorBackground,
                    BackgroundInactive = CalendarHelper.ColorInactive,
                    BackgroundSelectedCell = CalendarHelper.ColorSelected,
                    BackgroundWeekend = CalendarHelper.ColorWeekend,
                    BackgroundToday = CalendarHelper.ColorToday,
                    Count = 0,
                    Tag = new DailyStateSummary(),
                };

                // Builds 6 rows by 7 columns, 42 cells, only on first use; later calls reuse the
                // cells. A null from makeDayCell leaves that slot empty, so the grid can hold
                // fewer than 42 children.
                if (grid.Children.Count == 0)
                {
                    // Create the cell views for the first time
                    for (int row = 0; row < 6; row++)
                    {
                        for (int col = 0; col < 7; col++)
                        {
                            var cell = makeDayCell(emptyDayItem);
                            if (cell != null)
                            {
                                // put the dummy contents in
                                grid.Children.Add(cell, col, row);
                            }
                        }
                    }
                }

                // reset everything to empty
                foreach (var child in grid.Children)
                {
                    // Every cell is first reset to the placeholder, so cells beyond the end of
                    // sourceCollection never show the previous month's data.
                    child.BindingContext = emptyDayItem;

                    if (resetDayCell != null)
                    {
                        resetDayCell(child);
                    }
                }

                // Items are placed in child order; item i goes into cell i, and items beyond the
                // number of cells are skipped.
                var i = 0;
                foreach (var day in sourceCollection)
                {
                    // be careful to avoid out of bounds index exceptions. This can occur when a
                    // user is quickly browsing between calendar months when the device is slow
                    if (grid.Children.Count > i)
                    {
                        var child = grid.Children[i];
                        if (child != null)
                        {
                            child.BindingContext = day;
                            day.ParentView = child;

                            if (propertyChanged != null)
                            {
                                // childcell must ensure that changes on Tag update background color
                                day.PropertyChanged -= propertyChanged;
                                day.PropertyChanged += propertyChanged;
                                day.RaisePropertyChanged("Tag");
                            }
                        }
                    }

                    i++;
                }

                // Next collapse the last row if it is unnecessary. It is only needed for:
                // 31 days starting on Friday
                // 31 days starting on Saturday
                // 30 days starting on Saturday
                DateTime date = DateTime.MinValue;
                // The first dated item is taken as the first of the month. If no item has a date,
                // the row height is left unchanged.
                foreach (var day in sourceCollection)
                {
                    if (day.Date.HasValue)
                    {
                        date = day.Date.Value;
                        break;
                    }
                }

                if (date != DateTime.MinValue)
                {
                    bool needsLastRow = false;
                    // Example: a 31-day month starting on Friday needs 1 partial row plus 4 full
                    // rows plus 2 days, so 6 rows. This works only if weeks start on Sunday.
                    if (DateFunctions.GetDaysInMonth(date.Month, date.Year) == 31)
                    {
                        if (date.DayOfWeek == DayOfWeek.Friday || date.DayOfWeek == DayOfWeek.Saturday)
                        {
                            needsLastRow = true;
                        }
                    }
                    else if (DateFunctions.GetDaysInMonth(date.Month, date.Year) == 30)
                    {
                        if (date.DayOfWeek == DayOfWeek.Saturday)
                        {
                            needsLastRow = true;
                        }
                    }

                    if (needsLastRow)
                    {
                        // Assumes the grid already has row definitions; with none, LastOrDefault
                        // returns null and the exception is logged.
                        grid.RowDefinitions.LastOrDefault().Height = new GridLength(1, GridUnitType.Star);
                    }
                    else
                    {
                        grid.RowDefinitions.LastOrDefault().Height = 0;
                    }
                }

                grid.BatchCommit();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
