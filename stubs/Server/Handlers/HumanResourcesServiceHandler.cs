// Stand-in server (see Program.cs): the back end's HumanResources DataService, for the operations
// of HumanResourcesHub's pages and deep-link handlers (diary, timesheets, leave, expenses,
// documents, staff). Answers are the stored records the client reads, filtered by the call's
// arguments (a leave request's holiday days are worked out from the calendar); saves and deletes
// change the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server.Handlers
{
	[Service("/Pelratia.AdvancedServices.HumanResources.Web/DataService.svc", "Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService")]
	public class HumanResourcesServiceHandler : ServiceHandler
	{
		private const string HumanResources = "Pelratia.AdvancedServices.HumanResources.";
		private const string Compliance = "Pelratia.AdvancedServices.Compliance.";

		#region Staff and start-up lists

		public string FetchStaff(int companyId, long id)
		{
			RequireSession();
			return Single(HumanResources + "Staff", ById("Staff", companyId, id), "No staff member " + id);
		}

		public string FetchStaffCollection(int companyId)
		{
			RequireSession();
			return Collection(HumanResources + "StaffCollection", OfCompany("Staff", companyId));
		}

		public string FetchStaffCategoryCollection(int companyId)
		{
			RequireSession();
			return Collection(HumanResources + "StaffCategoryCollection", OfCompany("StaffCategory", companyId));
		}

		public string FetchLeaveDescriptionCollection(int companyId)
		{
			RequireSession();
			return List(HumanResources + "LeaveDescription", OfCompany("LeaveDescription", companyId));
		}

		public string FetchExpenseDescriptionCollection(int companyId)
		{
			RequireSession();
			return Collection(HumanResources + "ExpenseDescriptionCollection", OfCompany("ExpenseDescription", companyId));
		}

		public string FetchTimesheetActivityCollection(int companyId)
		{
			RequireSession();
			return Collection(HumanResources + "TimesheetActivityCollection", OfCompany("TimesheetActivity", companyId));
		}

		public string FetchTimesheetActivityGroupCollection(int companyId)
		{
			RequireSession();
			return Collection(HumanResources + "TimesheetActivityGroupCollection", OfCompany("TimesheetActivityGroup", companyId));
		}

		public string FetchStaffLeaveAllowanceCollection(int companyId, long staffId)
		{
			RequireSession();
			return Collection(HumanResources + "StaffLeaveAllowanceCollection", OfCompany("StaffLeaveAllowance", companyId).Where(r => r.Long("StaffId") == staffId));
		}

		#endregion

		#region Timesheets

		public string FetchStaffTimeSheetsForStaffDateRange(int companyId, long staffId, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			return Collection(HumanResources + "TimesheetShiftRecordCollection", Timesheets(companyId, staffId).Where(r => r.DateWithin("ShiftStartTime", fromDate, toDate)));
		}

		/// <summary>The staff member's timesheet of the day; a day without one gives a new, empty timesheet.</summary>
		public string FetchStaffTimesheetForDay(int companyId, long staffId, DateTime forDate)
		{
			RequireSession();
			XElement timesheet = Timesheets(companyId, staffId).FirstOrDefault(r => r.Date("ShiftStartTime").Date == forDate.Date)
				?? new XElement("TimesheetShiftRecord", new XElement("CompanyId", companyId), new XElement("StaffId", staffId));
			return Single(HumanResources + "TimesheetShiftRecord", timesheet, null);
		}

		public string FetchTimesheetShiftRecord(int companyId, long id)
		{
			RequireSession();
			return Single(HumanResources + "TimesheetShiftRecord", ById("TimesheetShiftRecord", companyId, id), "No timesheet " + id);
		}

		public string SaveTimesheetShiftRecord(int companyId, object instance)
		{
			RequireSession();
			return Single(HumanResources + "TimesheetShiftRecord", SyncronisationServiceHandler.Keep(Store, PayloadSerializer.ToRecord(instance), companyId), null);
		}

		private IEnumerable<XElement> Timesheets(int companyId, long staffId)
		{
			return OfCompany("TimesheetShiftRecord", companyId).Where(r => r.Long("StaffId") == staffId);
		}

		#endregion

		#region Leave

		public string FetchLeaveRequestCollectionForStaffOnDateRange(int companyId, long staffId, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			return Collection(HumanResources + "LeaveRequestCollection", OfCompany("LeaveRequest", companyId)
				.Where(r => r.Long("StaffId") == staffId && r.Date("FromTime") <= EndOf(toDate) && r.Date("ToTime") >= fromDate));
		}

		public string FetchLeaveRequest(int companyId, long id)
		{
			RequireSession();
			return Single(HumanResources + "LeaveRequest", ById("LeaveRequest", companyId, id), "No leave request " + id);
		}

		public string SaveLeaveRequest(int companyId, object instance)
		{
			RequireSession();
			return Single(HumanResources + "LeaveRequest", SyncronisationServiceHandler.Keep(Store, PayloadSerializer.ToRecord(instance), companyId), null);
		}

		public void DeleteLeaveRequest(int companyId, object instance)
		{
			RequireSession();
			SyncronisationServiceHandler.Forget(Store, PayloadSerializer.ToRecord(instance));
		}

		/// <summary>The stored acceptance summary of the staff member for the period that holds the request's start (the server's figures, not worked out here).</summary>
		public string FetchLeaveRequestAcceptanceSummaryByLeaveRequest(int companyId, long staffId, long staffCategoryId, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			XElement summary = OfCompany("LeaveRequestAcceptanceSummary", companyId)
				.FirstOrDefault(r => r.Long("StaffId") == staffId && r.Date("ThisPeriodFromDate") <= fromDate && r.Date("NextPeriodFromDate") > fromDate);
			return Single(HumanResources + "LeaveRequestAcceptanceSummary", summary, "No leave acceptance summary for staff member " + staffId + " on " + fromDate.ToString("yyyy-MM-dd"));
		}

		/// <summary>The working days of the range, and the holiday days they take of the leave type.</summary>
		public string FetchHolidayDaysForLeaveRequest(int companyId, long staffId, long leaveDescriptionId, DateTime fromTime, DateTime toTime)
		{
			RequireSession();
			int days = 0;
			for (DateTime day = fromTime.Date; day <= toTime.Date; day = day.AddDays(1))
			{
				days += IsWorkingDay(companyId, staffId, day) ? 1 : 0;
			}
			return HolidayDays(companyId, leaveDescriptionId, fromTime, toTime, days);
		}

		/// <summary>The range from the start that holds the requested number of working days.</summary>
		public string FetchHolidayDaysForLeaveRequestByDays(int companyId, long staffId, long leaveDescriptionId, DateTime fromTime, int requestedDays)
		{
			RequireSession();
			DateTime toTime = fromTime.Date;
			for (int days = IsWorkingDay(companyId, staffId, toTime) ? 1 : 0; days < requestedDays; days += IsWorkingDay(companyId, staffId, toTime) ? 1 : 0)
			{
				toTime = toTime.AddDays(1);
			}
			return HolidayDays(companyId, leaveDescriptionId, fromTime, toTime, Math.Max(requestedDays, 0));
		}

		/// <summary>Each working day takes the leave type's reduction in allowance (a whole day where the type is not stored).</summary>
		private string HolidayDays(int companyId, long leaveDescriptionId, DateTime fromTime, DateTime toTime, int days)
		{
			XElement description = ById("LeaveDescription", companyId, leaveDescriptionId);
			double reduction = description == null ? 1 : double.Parse(description.Text("ReductionInAllowance") ?? "1", System.Globalization.CultureInfo.InvariantCulture);
			var result = new XElement("HolidayDaysResult", new XElement("CompanyId", companyId));
			result.Set("FromTime", fromTime).Set("ToTime", toTime).Set("Days", days).Set("HolidayDays", days * reduction);
			return Single(HumanResources + "HolidayDaysResult", result, null);
		}

		/// <summary>
		/// Monday to Friday, but for the non-working days of the data file's calendar (CalendarEventDate records, whose
		/// CalendarDate holds its Value: bank holidays, or a staff member's own days where the record names its StaffId).
		/// </summary>
		private bool IsWorkingDay(int companyId, long staffId, DateTime day)
		{
			return day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday
				&& !OfCompany("CalendarEventDate", companyId).Any(r => r.Bool("NonWorkingDay") && (r.Element("StaffId") == null || r.Long("StaffId") == staffId)
					&& r.Date("CalendarDate").Date == day);
		}

		#endregion

		#region Expenses

		public string FetchExpenseClaimCollectionForStaffOnDateRange(int companyId, long staffId, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			return Collection(HumanResources + "ExpenseClaimCollection", OfCompany("ExpenseClaim", companyId).Where(r => r.Long("StaffId") == staffId && r.DateWithin("Date", fromDate, toDate)));
		}

		public string FetchExpenseClaim(int companyId, long id)
		{
			RequireSession();
			return Single(HumanResources + "ExpenseClaim", ById("ExpenseClaim", companyId, id), "No expense claim " + id);
		}

		public string SaveExpenseClaim(int companyId, object instance)
		{
			RequireSession();
			return Single(HumanResources + "ExpenseClaim", SyncronisationServiceHandler.Keep(Store, PayloadSerializer.ToRecord(instance), companyId), null);
		}

		public void DeleteExpenseClaim(int companyId, object instance)
		{
			RequireSession();
			SyncronisationServiceHandler.Forget(Store, PayloadSerializer.ToRecord(instance));
		}

		#endregion

		#region Documents

		/// <summary>The staff member's published documents, with the documents, groups, questions and answers they name.</summary>
		public string FetchDocumentsForStaff(int companyId, long staffId)
		{
			RequireSession();
			List<XElement> recipients = OfCompany("PublishedDocumentRecipient", companyId).Where(r => r.Long("StaffId") == staffId).ToList();
			var guids = new HashSet<string>(recipients.Select(r => r.Text("DocumentGuid")).Where(g => !string.IsNullOrEmpty(g)));
			var publishedIds = new HashSet<long>(recipients.Select(r => r.Long("PublishedDocumentId")));
			var recipientIds = new HashSet<long>(recipients.Select(r => r.Long("Id")));
			List<XElement> published = OfCompany("PublishedDocument", companyId).Where(r => publishedIds.Contains(r.Long("Id")) || guids.Contains(r.Text("DocumentGuid"))).ToList();
			var documentIds = new HashSet<long>(recipients.Select(r => r.Long("DocumentId")));
			List<XElement> documents = OfCompany("Document", companyId).Where(r => documentIds.Contains(r.Long("Id")) || guids.Contains(r.Text("Guid"))).ToList();
			documentIds.UnionWith(documents.Select(r => r.Long("Id")));
			var groupIds = new HashSet<long>(documents.Select(r => r.Long("GroupId")));

			var response = new XElement("DocumentsWebResponse",
				new XElement("DocumentGroupCollection", OfCompany("DocumentGroup", companyId).Where(r => groupIds.Contains(r.Long("Id")))),
				new XElement("DocumentCollection", documents),
				new XElement("PublishedDocumentCollection", published),
				new XElement("PublishedDocumentRecipientCollection", recipients),
				new XElement("DocumentQuestionCollection", OfCompany("DocumentQuestion", companyId).Where(r => documentIds.Contains(r.Long("DocumentId")))),
				new XElement("DocumentAnswerCollection", OfCompany("DocumentAnswer", companyId).Where(r => recipientIds.Contains(r.Long("PublishedDocumentRecipientId")))));
			return Single(Compliance + "DocumentsWebResponse", response, null);
		}

		public string FetchPublishedDocumentRecipient(int companyId, long id)
		{
			RequireSession();
			return Single(Compliance + "PublishedDocumentRecipient", ById("PublishedDocumentRecipient", companyId, id), "No published document recipient " + id);
		}

		public string FetchPublishedDocumentRecipientCollectionForStaff(int companyId, long staffId, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			return Collection(Compliance + "PublishedDocumentRecipientCollection", OfCompany("PublishedDocumentRecipient", companyId)
				.Where(r => r.Long("StaffId") == staffId && r.DateWithin("AvailableDate", fromDate, toDate)));
		}

		public string SavePublishedDocumentRecipient(int companyId, object instance)
		{
			RequireSession();
			return Single(Compliance + "PublishedDocumentRecipient", SyncronisationServiceHandler.Keep(Store, PayloadSerializer.ToRecord(instance), companyId), null);
		}

		#endregion

		private IEnumerable<XElement> OfCompany(string name, int companyId)
		{
			return Records(name).Where(r => r.OfCompany(companyId));
		}

		private XElement ById(string name, int companyId, long id)
		{
			return OfCompany(name, companyId).FirstOrDefault(r => r.Long("Id") == id);
		}

		private static DateTime EndOf(DateTime date)
		{
			return date.TimeOfDay == TimeSpan.Zero ? date.Date.AddDays(1).AddTicks(-1) : date;
		}
	}
}
