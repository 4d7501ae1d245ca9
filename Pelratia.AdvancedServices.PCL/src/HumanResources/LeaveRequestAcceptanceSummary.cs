/*
 * Holds the figures used when judging a leave request: per-day absence counts against a cap,
 * allowance, used and pending leave for this period and the next, and flags for the ways a request
 * can fail. Remaining-leave figures, IsWarning and DaysAvailableSummary are computed on each read
 * from the stored values, so they never need refreshing. Update overwrites this instance in place
 * from another one, refilling the existing lists rather than swapping them.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class LeaveRequestAcceptanceSummary : CompanyDataObject
	{
		/// <summary>
		/// One entry per date, pairing the absence cap for that day with how many staff are already
		/// absent.
		/// </summary>
		public class DailyAbsentCount
		{
			public DateTime Date { get; set; }
			public int MaxNumberOfAbsentStaff { get; set; }
			public int AbsentStaff { get; set; }
		}

		public long StaffId { get; set; }
		public long StaffCategoryId { get; set; }
		private List<DailyAbsentCount> dailyAbsentCountCollection;
		public List<DailyAbsentCount> DailyAbsentCountCollection
		{
			get { return dailyAbsentCountCollection; }
			set
			{
				dailyAbsentCountCollection = value;
				OnPropertyChanged("DailyAbsentCountCollection");
			}
		}
		public bool OverPeriodAllowance { get; set; }
		public bool OverNextPeriodAllowance { get; set; }
		public bool CategoryExceeded { get; set; }
		public bool CalendarError { get; set; }

		public DateTime ThisPeriodFromDate { get; set; }
		public double ThisPeriodLeaveAllowance { get; set; }
		public double ThisPeriodLeaveUsed { get; set; }
		public double ThisPeriodLeavePending { get; set; }
		/// <summary>
		/// Pending days are not subtracted here; allowance 25, used 10, pending 3 gives 15 here and
		/// 12 in the including-pending figure below, and either can go negative.
		/// </summary>
		public double ThisPeriodLeft { get { return ThisPeriodLeaveAllowance - ThisPeriodLeaveUsed; } }
		public double ThisPeriodLeftIncludingPending { get { return ThisPeriodLeaveAllowance - ThisPeriodLeaveUsed - ThisPeriodLeavePending; } }
		public DateTime NextPeriodFromDate { get; set; }
		public double NextPeriodLeaveAllowance { get; set; }
		public double NextPeriodLeaveUsed { get; set; }
		public double NextPeriodLeavePending { get; set; }
		public double NextPeriodLeft { get { return NextPeriodLeaveAllowance - NextPeriodLeaveUsed; } }
		public double NextPeriodLeftIncludingPending { get { return NextPeriodLeaveAllowance - NextPeriodLeaveUsed - NextPeriodLeavePending; } }

		/// <summary>
		/// CalendarError is deliberately not part of the warning test, so a calendar error alone
		/// leaves IsWarning false.
		/// </summary>
		public bool IsWarning { get { return OverPeriodAllowance || OverNextPeriodAllowance || CategoryExceeded; } }

		public LeaveRequestAcceptanceSummary() : base()
		{
			dailyAbsentCountCollection = new List<DailyAbsentCount>();
		}

		/// <summary>
		/// Built from the including-pending figure; only exactly 1 gives "1 day", so 0.5 gives "0.5
		/// days" and 0 gives "0 days", with numbers formatted by the current culture.
		/// </summary>
		public string DaysAvailableSummary { get { return string.Format("{0} day{1}", ThisPeriodLeftIncludingPending, (ThisPeriodLeftIncludingPending == 1 ? "" : "s")); } }

		/// <summary>
		/// Copies every stored value from the given summary; the derived properties then follow
		/// automatically.
		/// </summary>
		public void Update(LeaveRequestAcceptanceSummary summary)
		{
			this.Active = summary.Active;
			this.CalendarError = summary.CalendarError;
			this.CategoryExceeded = summary.CategoryExceeded;
			this.CompanyId = summary.CompanyId;
			// The list object is kept and refilled, so the setter's DailyAbsentCountCollection
			// change notification is not raised, and the entries are the same DailyAbsentCount
			// objects the source holds.
			this.DailyAbsentCountCollection.Clear();
			this.DailyAbsentCountCollection.AddRange(summary.DailyAbsentCountCollection);
			this.DateTimeCreated = summary.DateTimeCreated;
			this.DateTimeUpdated = summary.DateTimeUpdated;
			this.Errors.Clear();
			this.Errors.AddRange(summary.Errors);
			this.Id = summary.Id;
			this.IsNew = summary.IsNew;
			this.LocaleId = summary.LocaleId;
			this.NextPeriodFromDate = summary.NextPeriodFromDate;
			this.NextPeriodLeaveAllowance = summary.NextPeriodLeaveAllowance;
			this.NextPeriodLeaveUsed = summary.NextPeriodLeaveUsed;
			this.NextPeriodLeavePending = summary.NextPeriodLeavePending;
			this.OverNextPeriodAllowance = summary.OverNextPeriodAllowance;
			this.OverPeriodAllowance = summary.OverPeriodAllowance;
			this.StaffCategoryId = summary.StaffCategoryId;
			this.StaffId = summary.StaffId;
			this.ThisPeriodFromDate = summary.ThisPeriodFromDate;
			this.ThisPeriodLeaveAllowance = summary.ThisPeriodLeaveAllowance;
			this.ThisPeriodLeaveUsed = summary.ThisPeriodLeaveUsed;
			this.ThisPeriodLeavePending = summary.ThisPeriodLeavePending;
		}
	}
}
