using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    /// <summary>
    /// The staff member's diary: a month of days, Sunday first, each showing its timesheet
    /// minutes, leave and expense claims from the local database. Refreshing downloads the month's
    /// timesheets, leave requests and expense claims, one after another, and then rebuilds the
    /// month.
    /// </summary>
    public class DiaryModel : MonthCalendarModel
    {
        private DataClient.HumanResourcesServiceReference.DataServiceClient humanResourcesClient;
        private Dictionary<DateTime, DailySummary> dayCache = new Dictionary<DateTime, DailySummary>();

        public bool HasInitialised { get; set; }

        protected override DateTime MonthEnd
        {
            get { return MonthStart.AddMonths(1).AddDays(-1).EndOfDay(); }
        }

        public DiaryModel()
        {
            humanResourcesClient = DataClient.ServiceReference.ServiceFactory.CreateHumanResourceClient();
            humanResourcesClient.FetchStaffTimeSheetsForStaffDateRangeCompleted += HumanResourcesClient_FetchStaffTimeSheetsForStaffDateRangeCompleted;
            humanResourcesClient.FetchLeaveRequestCollectionForStaffOnDateRangeCompleted += HumanResourcesClient_FetchLeaveRequestCollectionForStaffOnDateRangeCompleted;
            humanResourcesClient.FetchExpenseClaimCollectionForStaffOnDateRangeCompleted += HumanResourcesClient_FetchExpenseClaimCollectionForStaffOnDateRangeCompleted;
        }

        protected override bool IsBuilt
        {
            get { return HasInitialised; }
        }

        protected override void OnDaySelected(DayItem day)
        {
            SelectedDay = day;
            OnActionCompleted(ViewActionType.Navigate, "ForwardNavigate");
        }

        /// <summary>
        /// Moving into another month rebuilds the calendar and downloads that month.
        /// </summary>
        protected override void OnMonthChanged()
        {
            RefreshCollections(true);
        }

        /// <summary>
        /// Forgets the summaries read so far, so the next build reads every day again.
        /// </summary>
        public void ClearDayCache()
        {
            lock (dayCache)
            {
                dayCache.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the month from the local database and asks the page to redraw it. With fetch,
        /// or on the page's first call, the month is then downloaded.
        /// </summary>
        public void RefreshCollections(bool fetch)
        {
            ShowDays(BuildDays((day, date) => day.Tag = FetchSummary(date)), ViewActionType.BindFailed);
            FetchIfFirstCall(fetch);
        }

        private DailySummary FetchSummary(DateTime date)
        {
            lock (dayCache)
            {
                DailySummary summary;
                if (!dayCache.TryGetValue(date, out summary))
                {
                    summary = DailySummary.Fetch(date);
                    dayCache[date] = summary;
                }

                return summary;
            }
        }

        public override void Fetch()
        {
            try
            {
                BeginRefresh();
                SetDaysRefreshing(true);
                humanResourcesClient.FetchStaffTimeSheetsForStaffDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, MonthStart, MonthEnd);
            }
            catch (Exception x)
            {
                // If starting the first request throws, no completed handler will run.
                ErrorLogger.WriteLog(x);
                EndFetch();
            }
        }

        private void HumanResourcesClient_FetchStaffTimeSheetsForStaffDateRangeCompleted(object sender, FetchStaffTimeSheetsForStaffDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                foreach (var timeSheet in CompressionManager.ObjectCollectionFromCompressedXml<AdvancedServices.HumanResources.TimesheetShiftRecordCollection>(e.Result))
                {
                    timeSheet.Save();
                }

                humanResourcesClient.FetchLeaveRequestCollectionForStaffOnDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, MonthStart, MonthEnd);
            }
            else
            {
                NotifyError(e.Error, "FetchStaffTimeSheetsForStaffDateRange");
                EndFetch();
            }
        }

        private void HumanResourcesClient_FetchLeaveRequestCollectionForStaffOnDateRangeCompleted(object sender, FetchLeaveRequestCollectionForStaffOnDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                foreach (var leaveRequest in CompressionManager.ObjectCollectionFromCompressedXml<AdvancedServices.HumanResources.LeaveRequestCollection>(e.Result))
                {
                    leaveRequest.Save();
                }

                humanResourcesClient.FetchExpenseClaimCollectionForStaffOnDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, MonthStart, MonthEnd);
            }
            else
            {
                NotifyError(e.Error, "FetchLeaveRequestCollectionForStaffOnDateRange");
                EndFetch();
            }
        }

        private void HumanResourcesClient_FetchExpenseClaimCollectionForStaffOnDateRangeCompleted(object sender, FetchExpenseClaimCollectionForStaffOnDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                foreach (var expenseClaim in CompressionManager.ObjectCollectionFromCompressedXml<AdvancedServices.HumanResources.ExpenseClaimCollection>(e.Result))
                {
                    expenseClaim.Save();
                }

                // Only now is every day's summary read again.
                ClearDayCache();
                EndFetch();
                RefreshCollections(false);
            }
            else
            {
                NotifyError(e.Error, "FetchExpenseClaimCollectionForStaffOnDateRange");
                EndFetch();
            }
        }
    }
}
