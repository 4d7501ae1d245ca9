/*
 * Lets the user edit report parameters on a BehaviourViewModel that is bound as the page's
 * BindingContext. The constructor fills the fixed pickers. When the context arrives,
 * Page_BindingContextChanged fills the pickers that depend on the view model and copies its
 * current selections and date range method into picker indices and grid visibility. Only after
 * that does it subscribe the change handlers, so the setup selections are not written back. From
 * then on, the SelectedIndexChanged handlers write each choice into CurrentView or
 * CurrentView.Parameters, and the Drivers/Units toggle and the index page refresh the "N selected"
 * label.
 */
using System;

using Xamarin.Forms.Xaml;

using Pelratia.Base;
using Pelratia.Common.UI;

using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.UserInterface.Vehicles;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MatrixRangePage
    {
        /// <summary>
        /// Casts the BindingContext, so this is null while no context is set or when the context is
        /// another type. Only pickerSearchType_SelectedIndexChanged checks for null.
        /// </summary>
        public BehaviourViewModel CurrentView { get => BindingContext as BehaviourViewModel; }

        public MatrixRangePage()
        {
            InitializeComponent();

            // The order of these ten items sets indices 0 to 9. Both the DateRangeMethod switch in
            // Page_BindingContextChanged and the switch in pickerSearchType_SelectedIndexChanged
            // rely on that order, so adding or reordering items means editing both switches.
            pickerSearchType.Items.Add("Today");
            pickerSearchType.Items.Add("Yesterday");
            pickerSearchType.Items.Add("For a day");
            pickerSearchType.Items.Add("This week");
            pickerSearchType.Items.Add("Last week");
            pickerSearchType.Items.Add("For a week");
            pickerSearchType.Items.Add("This month");
            pickerSearchType.Items.Add("Last month");
            pickerSearchType.Items.Add("For a month");
            pickerSearchType.Items.Add("Date range");

            // Index 0 maps to BehaviourSourceType.Driver and index 1 to Unit, in both directions.
            pickerDisplay.Items.Add("Drivers");
            pickerDisplay.Items.Add("Units");

            // Items that come from the view model can only be filled once a context exists, so
            // that work waits for this event.
            BindingContextChanged += Page_BindingContextChanged;
        }

        void Page_BindingContextChanged(object sender, EventArgs e)
        {
            // Groups are added in collection order, so a picker index equals the index into
            // ReportingGroupCollection, which pickerReportingGroups_SelectedIndexChanged uses
            // directly.
            foreach (ReportingGroup reportingGroup in CurrentView.ReportingGroupCollection)
            {
                pickerReportingGroups.Items.Add(reportingGroup.Name);
            }

            // The first group is selected before the handler is attached, so this does not fire
            // the handler and does not write SelectedReportingGroup or change the display picker.
            pickerReportingGroups.SelectedIndex = 0;
            pickerReportingGroups.SelectedIndexChanged += pickerReportingGroups_SelectedIndexChanged;


            foreach (PerformanceMatrix performanceMatrix in CurrentView.Parameters.PerformanceMatrices)
            {
                // Each entry is shown as "Code - Description" in PerformanceMatrices order, so
                // picker index and list index match.
                pickerMatrix.Items.Add(string.Format("{0} - {1}", performanceMatrix.Code, performanceMatrix.Description));
            }

            // IndexOf returns -1 when SelectedMatrix is not in the list, which leaves the picker
            // with no selection.
            pickerMatrix.SelectedIndex = CurrentView.Parameters.PerformanceMatrices.IndexOf(CurrentView.Parameters.SelectedMatrix);
            pickerMatrix.SelectedIndexChanged += pickerMatrix_SelectedIndexChanged;

            // Mirrors the stored method into the search-type picker. The handler is not attached
            // yet, so nothing is written back. Methods that need explicit input hide gridDateRange
            // and show their input grids; the others leave the grids as the XAML declares them.
            switch (CurrentView.Parameters.DateRangeMethod)
            {
                case ViewModels.Behaviour.DateRangeMethod.Today:
                    pickerSearchType.SelectedIndex = 0;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.Yesterday:
                    pickerSearchType.SelectedIndex = 1;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.ForADay:
                    pickerSearchType.SelectedIndex = 2;

                    gridDateRange.IsVisible = false;
                    gridForDate.IsVisible = true;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.ThisWeek:
                    pickerSearchType.SelectedIndex = 3;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.LastWeek:
                    pickerSearchType.SelectedIndex = 4;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.ForAWeek:
                    pickerSearchType.SelectedIndex = 5;
                    // Fills the year and week pickers from Parameters so the stored year and week
                    // show as selected. Their handlers are also not attached yet.
                    RefreshYears();
                    RefreshWeeks();

                    gridDateRange.IsVisible = false;
                    gridWeek.IsVisible = true;
                    gridYear.IsVisible = true;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.ThisMonth:
                    pickerSearchType.SelectedIndex = 6;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.LastMonth:
                    pickerSearchType.SelectedIndex = 7;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.ForAMonth:
                    pickerSearchType.SelectedIndex = 8;
                    RefreshYears();
                    RefreshMonths();

                    gridDateRange.IsVisible = false;
                    gridMonth.IsVisible = true;
                    gridYear.IsVisible = true;
                    break;
                case ViewModels.Behaviour.DateRangeMethod.DateRange:
                    pickerSearchType.SelectedIndex = 9;

                    gridDateRange.IsVisible = false;
                    gridForDate.IsVisible = true;
                    gridToDate.IsVisible = true;
                    break;
            }

            // Any other SourceType value leaves the display picker unselected.
            switch (CurrentView.SourceType)
            {
                case AdvancedServices.Behaviour.BehaviourSourceType.Driver:
                    pickerDisplay.SelectedIndex = 0;
                    break;
                case AdvancedServices.Behaviour.BehaviourSourceType.Unit:
                    pickerDisplay.SelectedIndex = 1;
                    break;
            }

            // Shows the count of already selected ids as soon as the page is bound.
            RefreshPicker();

            // These subscriptions come last on purpose. Attaching them earlier would let every
            // SelectedIndex set above run a handler and overwrite the view model with the values
            // it was just loaded from.
            pickerSearchType.SelectedIndexChanged += pickerSearchType_SelectedIndexChanged;
            pickerDisplay.SelectedIndexChanged += pickerDisplay_SelectedIndexChanged;
            pickerYear.SelectedIndexChanged += pickerYear_SelectedIndexChanged;
            pickerMonth.SelectedIndexChanged += pickerMonth_SelectedIndexChanged;
            pickerWeek.SelectedIndexChanged += pickerWeek_SelectedIndexChanged;
        }

        void pickerMatrix_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the picker items being in PerformanceMatrices order, as built in
            // Page_BindingContextChanged.
            CurrentView.Parameters.SelectedMatrix = CurrentView.Parameters.PerformanceMatrices[pickerMatrix.SelectedIndex];
        }

        void pickerReportingGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group is picked by index. Setting pickerDisplay below fires
            // pickerDisplay_SelectedIndexChanged, which also updates SourceType. A GroupType other
            // than ByDriver or ByVehicle leaves the display picker as it was.
            CurrentView.SelectedReportingGroup = CurrentView.ReportingGroupCollection[pickerReportingGroups.SelectedIndex];

            switch (CurrentView.SelectedReportingGroup.GroupType)
            {
                case ReportingGroupType.ByDriver:
                    pickerDisplay.SelectedIndex = 0;
                    break;
                case ReportingGroupType.ByVehicle:
                    pickerDisplay.SelectedIndex = 1;
                    break;
            }

            RefreshPicker();
        }

        /// <summary>
        /// Opens the driver or unit index page for the current SourceType. Both pages get this same
        /// view model, so choices made there land in SelectedUnitIdCollection, which RefreshPicker
        /// counts.
        /// </summary>
        void IndexPicker_Tapped(object sender, EventArgs e)
        {
            BasicPage basicPage = null;
            // The filter is reset so the pushed page starts with no filter.
            CurrentView.FilterString = "";

            if (CurrentView.SourceType == AdvancedServices.Behaviour.BehaviourSourceType.Driver)
                basicPage = new DriverIndexPage() { CurrentView = CurrentView };
            else
                basicPage = new UnitIndexPage() { CurrentView = CurrentView };

            // When the pushed page closes, the count label is updated to the new selection.
            basicPage.Disappearing += page_Disappearing;

            WindowManager.PushAsync(basicPage);
        }

        void page_Disappearing(object sender, EventArgs e)
        {
            RefreshPicker();
        }

        void RefreshPicker()
        {
            // The label update is posted through the dispatcher. For example, a collection holding
            // 3 ids gives "3 selected".
            CurrentDispatcher.BeginInvoke(() => indexPickerUnits.Text = string.Format("{0} selected", CurrentView.SelectedUnitIdCollection.Count));
        }

        void pickerMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RefreshMonths clears Items before refilling, and this guard skips writing while the
            // list is empty. The picker index is 0-based and SelectedMonth is 1-based: index 0 is
            // stored as 1.
            if (pickerMonth.Items.Count > 0)
            {
                CurrentView.Parameters.SelectedMonth = pickerMonth.SelectedIndex + 1;
            }
        }

        void pickerYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pickerYear.Items.Count > 0)
            {
                // The year is parsed back from the item text that RefreshYears wrote. The week
                // picker is then rebuilt from Parameters.Weeks now that the year is set.
                CurrentView.Parameters.SelectedYear = Convert.ToInt32(pickerYear.Items[pickerYear.SelectedIndex]);
                RefreshWeeks();
            }
        }

        void pickerWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pickerWeek.Items.Count > 0)
            {
                // Takes the week object at the picker index, which matches because RefreshWeeks
                // adds items in Weeks order.
                CurrentView.Parameters.SelectedWeek = CurrentView.Parameters.Weeks[pickerWeek.SelectedIndex];
            }
        }

        void pickerDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index other than 0 or 1, such as -1 for no selection, leaves SourceType unchanged
            // but still refreshes the label.
            switch (pickerDisplay.SelectedIndex)
            {
                case 0:
                    CurrentView.SourceType = AdvancedServices.Behaviour.BehaviourSourceType.Driver;
                    break;
                case 1:
                    CurrentView.SourceType = AdvancedServices.Behaviour.BehaviourSourceType.Unit;
                    break;
            }

            RefreshPicker();
        }

        void pickerSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is the only one that checks for a missing view model.
            if (CurrentView != null)
            {
                // Resets to the default layout: gridDateRange is shown and every input grid is
                // hidden. Each case below then shows only the grids it needs.
                gridDateRange.IsVisible = true;
                HideAllDateRanges();

                switch (pickerSearchType.SelectedIndex)
                {
                    case 0:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.Today;
                        break;
                    case 1:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.Yesterday;
                        break;
                    case 2:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.ForADay;

                        gridDateRange.IsVisible = false;
                        gridForDate.IsVisible = true;
                        break;
                    case 3:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.ThisWeek;
                        break;
                    case 4:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.LastWeek;
                        break;
                    case 5:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.ForAWeek;
                        RefreshYears();
                        RefreshWeeks();

                        gridDateRange.IsVisible = false;
                        gridYear.IsVisible = true;
                        gridWeek.IsVisible = true;
                        break;
                    case 6:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.ThisMonth;
                        break;
                    case 7:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.LastMonth;
                        break;
                    case 8:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.ForAMonth;
                        RefreshYears();
                        RefreshMonths();

                        gridDateRange.IsVisible = false;
                        gridMonth.IsVisible = true;
                        gridYear.IsVisible = true;
                        break;
                    case 9:
                        CurrentView.Parameters.DateRangeMethod = ViewModels.Behaviour.DateRangeMethod.DateRange;
                        gridDateRange.IsVisible = false;
                        gridForDate.IsVisible = true;
                        gridToDate.IsVisible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Hides every input grid that a case in pickerSearchType_SelectedIndexChanged can show.
        /// </summary>
        void HideAllDateRanges()
        {
            gridForDate.IsVisible = false;
            gridToDate.IsVisible = false;
            gridMonth.IsVisible = false;
            gridYear.IsVisible = false;
            gridWeek.IsVisible = false;
        }

        /// <summary>
        /// Rebuilds the week picker and selects the stored SelectedWeek. If that week is not in
        /// Weeks (IndexOf gives -1) or selecting throws, it falls back to the first item.
        /// </summary>
        void RefreshWeeks()
        {
            pickerWeek.Items.Clear();
            foreach (Core.Week week in CurrentView.Parameters.Weeks)
            {
                pickerWeek.Items.Add(week.ToString());
            }

            try
            {
                int index = CurrentView.Parameters.Weeks.IndexOf(CurrentView.Parameters.SelectedWeek);
                pickerWeek.SelectedIndex = index == -1 ? 0 : index;
            }
            catch
            {
                pickerWeek.SelectedIndex = 0;
            }

        }

        void RefreshYears()
        {
            pickerYear.Items.Clear();
            foreach (int i in CurrentView.Parameters.Years)
            {
                pickerYear.Items.Add(i.ToString());
            }

            try
            {
                // Unlike RefreshWeeks, a -1 from IndexOf is applied as is, so a year missing from
                // Years leaves the picker with no selection. Only an exception falls back to index
                // 0.
                pickerYear.SelectedIndex = CurrentView.Parameters.Years.IndexOf(CurrentView.Parameters.SelectedYear);
            }
            catch
            {
                pickerYear.SelectedIndex = 0;
            }


        }

        void RefreshMonths()
        {
            pickerMonth.Items.Clear();
            foreach (string month in CurrentView.Parameters.Months)
            {
                pickerMonth.Items.Add(month);
            }

            try
            {
                // Converts the 1-based SelectedMonth to a picker index. For example, SelectedMonth
                // 3 selects index 2, the third entry of Months. If that assignment throws, index 0
                // is used instead.
                pickerMonth.SelectedIndex = CurrentView.Parameters.SelectedMonth - 1;
            }
            catch
            {
                pickerMonth.SelectedIndex = 0;
            }
        }
    }
}
