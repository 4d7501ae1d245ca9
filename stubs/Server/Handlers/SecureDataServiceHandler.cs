// Stand-in server (see Program.cs): the back end's SecureDataService, for the operations the
// programs' jobs call: the first-time start-up (StartupModelBase, BehaviourHub's StartupModel) and
// BehaviourHub's behaviour and driver-hours pages. Each answer is the stored records of the
// type the client reads, filtered by the call's arguments; nothing is computed but a range's one
// card per unit (CombineDays). HumanResourcesHub's
// start-up (FetchHumanResourcesStartupInformation) is on this service too.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server.Handlers
{
	[Service("/AdvancedServices.Web/SecureDataService.svc", "Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService")]
	public class SecureDataServiceHandler : ServiceHandler
	{
		private const string Settings = "Pelratia.AdvancedServices.Settings.";
		private const string Vehicles = "Pelratia.AdvancedServices.Vehicles.";
		private const string Behaviour = "Pelratia.AdvancedServices.Behaviour.";
		private const string BehaviourSettings = "Pelratia.AdvancedServices.Behaviour.Settings.";
		private const string Tracking = "Pelratia.AdvancedServices.Tracking.";
		private const string CoreUI = "Pelratia.AdvancedServices.Core.UI.";

		#region Start-up (StartupModelBase)

		public string FetchJargonForUser(int companyId, string regionCode)
		{
			RequireSession();
			List<XElement> jargons = Records("Jargon").Where(r => r.OfCompany(companyId)).ToList();
			XElement jargon = jargons.FirstOrDefault(r => string.Equals(r.Text("Region"), regionCode, StringComparison.OrdinalIgnoreCase))
				?? new XElement("Jargon", new XElement("CompanyId", companyId), new XElement("Region", regionCode));
			return Single(Settings + "Jargon", jargon, null);
		}

		public string FetchCompanySettingCollection(int companyId)
		{
			RequireSession();
			return Collection(Settings + "CompanySettingCollection", Records("CompanySetting").Where(r => r.OfCompany(companyId)));
		}

		public string FetchApplicationPageHintByApplicationCollection(int companyId, int platform)
		{
			RequireSession();
			return Collection(CoreUI + "ApplicationPageHintCollection", Records("ApplicationPageHint").Where(r => r.OfCompany(companyId) && (r.Element("Platform") == null || r.Int("Platform") == platform)));
		}

		/// <summary>The platform arrives as the ApplicationInterface enum; records name it as XmlSerializer writes it.</summary>
		public string FetchDynamicFormDefinitionCollectionForPlatform(int companyId, object platform)
		{
			RequireSession();
			string name = Convert.ToString(platform);
			return Collection(CoreUI + "DynamicFormDefinitionCollection", Records("DynamicFormDefinition").Where(r => r.OfCompany(companyId) && r.Text("DynamicFormPlatform") == name));
		}

		#endregion

		#region Start-up (HumanResourcesHub's StartupModel)

		/// <summary>
		/// Everything HumanResourcesHub caches at its first start, in one HumanResourcesStartupInformation:
		/// the staff member signed in (the session's staff id, else userId), their driver, expense
		/// claims, the company's lists and settings, and the jargon of the region.
		/// </summary>
		public string FetchHumanResourcesStartupInformation(int companyId, int userId, string regionCode)
		{
			SessionRecord session = RequireSession();
			long staffId = session.User.StaffId != 0 ? session.User.StaffId : userId;
			XElement staff = Records("Staff").FirstOrDefault(r => r.OfCompany(companyId) && r.Long("Id") == staffId);
			if (staff == null)
			{
				throw new StandInFault("No staff member " + staffId + " in company " + companyId);
			}
			long driverId = staff.Long("DriverId");
			XElement jargon = Records("Jargon").FirstOrDefault(r => r.OfCompany(companyId) && string.Equals(r.Text("Region"), regionCode, StringComparison.OrdinalIgnoreCase));

			var information = new XElement("HumanResourcesStartupInformation",
				new XElement("CompanyId", companyId),
				new XElement("ObjectsCompressed", "false"),
				jargon,
				new XElement("CompanySettings", OfCompany("CompanySetting", companyId)),
				new XElement("DynamicFormDefinitionCollection", OfCompany("DynamicFormDefinition", companyId)),
				new XElement("ApplicationPageHintCollection", OfCompany("ApplicationPageHint", companyId)),
				OfCompany("License", companyId).FirstOrDefault(),
				new XElement("ExpenseClaims", OfCompany("ExpenseClaim", companyId).Where(r => r.Long("StaffId") == staffId)),
				new XElement("ExpenseDescriptions", OfCompany("ExpenseDescription", companyId)),
				new XElement("LeaveDescriptions", OfCompany("LeaveDescription", companyId)),
				staff,
				new XElement("TimesheetActivities", OfCompany("TimesheetActivity", companyId)),
				new XElement("VehicleCollection", OfCompany("Vehicle", companyId)),
				driverId != 0 ? OfCompany("Driver", companyId).FirstOrDefault(r => r.Long("Id") == driverId) : null,
				new XElement("CurrencyCollection", OfCompany("Currency", companyId)));
			return Single("Pelratia.AdvancedServices.Core.HumanResourcesStartupInformation", information, null);
		}

		private IEnumerable<XElement> OfCompany(string name, int companyId)
		{
			return Records(name).Where(r => r.OfCompany(companyId));
		}

		#endregion

		#region Start-up (BehaviourHub's StartupModel)

		public string FetchDriverCollection(int companyId, long userId)
		{
			RequireSession();
			return Collection(Vehicles + "DriverCollection", Records("Driver").Where(r => r.OfCompany(companyId)));
		}

		public string FetchVehicleCollection(int companyId, long fleetid, long userId)
		{
			RequireSession();
			return Collection(Vehicles + "VehicleCollection", Records("Vehicle").Where(r => r.OfCompany(companyId)
				&& (fleetid == 0 || r.Element("FleetGroup")?.Long("Id") == fleetid)));
		}

		public string FetchDepartmentCollection(int companyId)
		{
			RequireSession();
			return Collection(Vehicles + "DepartmentCollection", Records("Department").Where(r => r.OfCompany(companyId)));
		}

		public string FetchReportingGroupCollection(int companyId)
		{
			RequireSession();
			return Collection(Settings + "ReportingGroupCollection", Records("ReportingGroup").Where(r => r.OfCompany(companyId)));
		}

		public string FetchPeformanceMatrixCollection(int companyId)
		{
			RequireSession();
			return Collection(BehaviourSettings + "PerformanceMatrixCollection", Records("PerformanceMatrix").Where(r => r.OfCompany(companyId)));
		}

		public string FetchPeerGroupCollection(int companyId)
		{
			RequireSession();
			return Collection(BehaviourSettings + "PeerGroupCollection", Records("PeerGroup").Where(r => r.OfCompany(companyId)));
		}

		#endregion

		#region Score cards (Rankings, Score Cards, Score Ranking, Band Durations)

		public string FetchDailyScoreCardCollection(int companyId, IEnumerable<long> unitIds, DateTime datePeriod)
		{
			RequireSession();
			return List(Behaviour + "DailyScoreCard", Cards("DailyScoreCard", companyId, unitIds).Where(r => r.Date("Date").Date == datePeriod.Date));
		}

		public string FetchDailyRangeScoreCardCollection(int companyId, IEnumerable<long> unitIds, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			return List(Behaviour + "DailyScoreCard", Cards("DailyScoreCard", companyId, unitIds).Where(r => r.DateWithin("Date", fromDate, toDate))
				.GroupBy(r => r.Long("UnitId")).Select(days => CombineDays(days.ToList(), fromDate.Date, toDate.Date)));
		}

		/// <summary>The collections of a card, the field that tells their items apart and the field of their figures.</summary>
		private static readonly string[][] CardCollections = { new[] { "FieldDurationCollection", "BandNumber", "BandIntervals" },
			new[] { "StatusDurationCollection", "StatusNumber", "Duration" }, new[] { "EventCountCollection", "EventType", "Count" },
			new[] { "CalculatedStatisticCollection", "StatisticId", "StatisticValue" }, new[] { "PerformanceBandCollection", "PerformanceIndicatorNumber", "Bands" } };

		/// <summary>
		/// A unit's card for a range of days (FromDate-ToDate, dated its first day) from its day cards: banded and status
		/// durations, event counts, distance and fuel add up; rates (performance bands, events per hour) are the days'
		/// rates weighted by each day's driving time.
		/// </summary>
		private static XElement CombineDays(List<XElement> days, DateTime fromDate, DateTime toDate)
		{
			fromDate = DateTime.SpecifyKind(fromDate, DateTimeKind.Unspecified);
			XElement card = new XElement(days[0]).Set("Date", fromDate).Set("FromDate", fromDate).Set("ToDate", DateTime.SpecifyKind(toDate, DateTimeKind.Unspecified));
			Func<XElement, double> drivingTime = day => day.Element("StatusDurationCollection")?.Elements().Where(s => s.Int("StatusNumber") == 1).Sum(s => s.Long("Duration")) ?? 0;
			foreach (string[] collection in CardCollections)
			{
				XElement combined = card.Element(collection[0]);
				if (combined == null) continue;
				combined.RemoveNodes();
				var items = days.SelectMany(day => (day.Element(collection[0])?.Elements() ?? Enumerable.Empty<XElement>()).Select(item => new { day, item }));
				foreach (var same in items.GroupBy(i => i.item.Text(collection[1])))
				{
					bool rate = collection[1] == "PerformanceIndicatorNumber" || (collection[1] == "StatisticId" && same.Key != "0" && same.Key != "1");
					double weights = same.Sum(i => drivingTime(i.day));
					XElement item = new XElement(same.First().item);
					// The figure, or each entry of a list of figures (BandIntervals, Bands).
					Func<XElement, List<XElement>> figures = it => it.Element(collection[2]).HasElements ? it.Element(collection[2]).Elements().ToList() : new List<XElement> { it.Element(collection[2]) };
					List<XElement> totals = figures(item);
					for (int index = 0; index < totals.Count; index++)
					{
						Func<XElement, double> value = it => XmlConvert.ToDouble(figures(it).ElementAtOrDefault(index)?.Value ?? "0");
						double total = !rate ? same.Sum(i => value(i.item))
							: weights > 0 ? same.Sum(i => value(i.item) * drivingTime(i.day)) / weights : same.Average(i => value(i.item));
						totals[index].Value = XmlConvert.ToString(Math.Round(total, 4));
					}
					combined.Add(item);
				}
			}
			return card;
		}

		public string FetchWeeklyScoreCardCollection(IEnumerable<long> unitIds, int companyId, int weekNumber)
		{
			RequireSession();
			return List(Behaviour + "WeeklyScoreCard", Cards("WeeklyScoreCard", companyId, unitIds).Where(r => r.Int("WeekNumber") == weekNumber));
		}

		public string FetchWeeklyListScoreCardCollection(int companyId, IEnumerable<long> unitIdCollection, IEnumerable<int> trackingWeekCollection)
		{
			RequireSession();
			var weeks = new HashSet<int>(trackingWeekCollection ?? Enumerable.Empty<int>());
			return List(Behaviour + "WeeklyScoreCard", Cards("WeeklyScoreCard", companyId, unitIdCollection).Where(r => weeks.Contains(r.Int("WeekNumber"))));
		}

		public string FetchMonthlyScoreCardCollection(IEnumerable<long> unitIds, int companyId, int monthNumber)
		{
			RequireSession();
			return List(Behaviour + "MonthlyScoreCard", Cards("MonthlyScoreCard", companyId, unitIds).Where(r => r.Int("MonthNumber") == monthNumber));
		}

		public string FetchYearlyScoreCardCollection(IEnumerable<long> unitIds, int companyId, int yearNumber)
		{
			RequireSession();
			return List(Behaviour + "YearlyScoreCard", Cards("YearlyScoreCard", companyId, unitIds).Where(r => r.Int("YearNumber") == yearNumber));
		}

		/// <summary>The unit's earlier cards (the score card history).</summary>
		public string FetchPreviousDailyScoreCard(int companyId, long unitId, DateTime lastDatePeriod)
		{
			RequireSession();
			return List(Behaviour + "DailyScoreCard", Cards("DailyScoreCard", companyId, new[] { unitId }).Where(r => r.Date("Date").Date < lastDatePeriod.Date).OrderByDescending(r => r.Date("Date")));
		}

		public string FetchPreviousWeeklyScoreCard(long unitId, int companyId, int lastWeekNumber)
		{
			RequireSession();
			return List(Behaviour + "WeeklyScoreCard", Cards("WeeklyScoreCard", companyId, new[] { unitId }).Where(r => r.Int("WeekNumber") < lastWeekNumber).OrderByDescending(r => r.Int("WeekNumber")));
		}

		public string FetchPreviousMonthlyScoreCard(long unitId, int companyId, int lastMonthNumber)
		{
			RequireSession();
			return List(Behaviour + "MonthlyScoreCard", Cards("MonthlyScoreCard", companyId, new[] { unitId }).Where(r => r.Int("MonthNumber") < lastMonthNumber).OrderByDescending(r => r.Int("MonthNumber")));
		}

		public string FetchUnitBandedFieldCurrentSettingCollection(int companyId, IEnumerable<long> unitIds)
		{
			RequireSession();
			return List(Tracking + "UnitBandedFieldCurrentSetting", Records("UnitBandedFieldCurrentSetting").Where(r => r.OfCompany(companyId) && ForUnits(r, "UnitId", unitIds)));
		}

		private IEnumerable<XElement> Cards(string name, int companyId, IEnumerable<long> unitIds)
		{
			return Records(name).Where(r => r.OfCompany(companyId) && ForUnits(r, "UnitId", unitIds));
		}

		/// <summary>Whether the record's unit (driver or vehicle id) is one asked for; no ids asks for none (the callers send the ticked units).</summary>
		private static bool ForUnits(XElement record, string field, IEnumerable<long> unitIds)
		{
			return unitIds != null && unitIds.Contains(record.Long(field));
		}

		#endregion

		#region Driver hours (Weekly shift, Driver limits)

		public string FetchDriverHoursForPeriod(int companyId, IEnumerable<long> driverIds, DateTime beginsOnDate)
		{
			RequireSession();
			return List(Tracking + "DriverWeeklyHours", Records("DriverWeeklyHours").Where(r => r.OfCompany(companyId)
				&& ForUnits(r, "DriverId", driverIds) && r.Date("WeekBeginsOnDate").Date == beginsOnDate.Date));
		}

		/// <summary>The units' status durations that have not ended.</summary>
		public string FetchTrackingStatusDurationStillInProgress(int companyId, IEnumerable<long> driverIds, DateTime bckeginsOnDate)
		{
			RequireSession();
			return List(Tracking + "TrackingStatusDuration", Records("TrackingStatusDuration").Where(r => r.OfCompany(companyId)
				&& ForUnits(r, "UnitId", driverIds) && string.IsNullOrEmpty(r.Text("DateTimeEnd"))));
		}

		public string FetchDriverTachoPeriodTotalsInDateRange(int companyId, long driverId, object type, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			string periodType = Convert.ToString(type);
			return List(Tracking + "TachoAnalysisPeriodTotals", Records("TachoAnalysisPeriodTotals").Where(r => r.OfCompany(companyId)
				&& r.Long("DriverId") == driverId && r.Text("PeriodType") == periodType && r.DateWithin("PeriodStart", fromDate, toDate)));
		}

		/// <summary>A shift's events: the tacho events whose ids lie between the shift's first and last tacho duration (the ids are the driver's own).</summary>
		public string FetchTachoEventsBetweenIds(int companyId, long startId, long endId)
		{
			RequireSession();
			return Collection(Tracking + "TachoAnalysisPeriodPositionsCollection", Records("TachoAnalysisPeriodPositions").Where(r => r.OfCompany(companyId)
				&& r.Long("Id") >= startId && r.Long("Id") <= endId));
		}

		public string FetchDriverWorkingPattern(long driverId, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			return List(Tracking + "DriverWorkingPattern", Records("DriverWorkingPattern").Where(r => r.Long("DriverId") == driverId && r.DateWithin("TimeStamp", fromDate, toDate)));
		}

		public string FetchLocationHistorySensorItemCollection(int companyId, long unitId, DateTime fromDate, DateTime toDate)
		{
			RequireSession();
			return Collection(Tracking + "LocationHistorySensorItemCollection", Records("LocationHistorySensorItem").Where(r => r.OfCompany(companyId)
				&& r.Long("UnitId") == unitId && r.DateWithin("EventTime", fromDate, toDate)));
		}

		public string FetchDrivingLimits(int companyId, long driverId, DateTime startDate, DateTime endDate)
		{
			RequireSession();
			return Collection(Tracking + "TachoDrivingLimitsCollection", Weeks("TachoDrivingLimits", driverId, startDate, endDate));
		}

		public string FetchDriversWorkingTimeDirectiveLimits(int companyId, long driverId, DateTime startDate, DateTime endDate)
		{
			RequireSession();
			return Collection(Tracking + "TachoWTDLimitsCollection", Weeks("TachoWTDLimits", driverId, startDate, endDate));
		}

		public string FetchDriversRestAndBreakCompliance(int companyId, long driverId, DateTime startDate, DateTime endDate)
		{
			RequireSession();
			return Collection(Tracking + "TachoRestAndBreakComplianceCollection", Weeks("TachoRestAndBreakCompliance", driverId, startDate, endDate));
		}

		public string FetchDriversWTDBreaksCompliance(int companyId, long driverId, DateTime startDate, DateTime endDate)
		{
			RequireSession();
			return Collection(Tracking + "TachoWTDBreakComplianceCollection", Weeks("TachoWTDBreakCompliance", driverId, startDate, endDate));
		}

		/// <summary>The driver's weekly records (UnitId is the driver) whose week starts within the range.</summary>
		private IEnumerable<XElement> Weeks(string name, long driverId, DateTime startDate, DateTime endDate)
		{
			return Records(name).Where(r => r.Long("UnitId") == driverId && r.DateWithin("WeekStartDate", startDate, endDate));
		}

		#endregion

		#region Company

		public string FetchCompany(int companyId, int id)
		{
			RequireSession();
			return Single(Settings + "Company", Records("Company").FirstOrDefault(r => r.Long("Id") == id), "No company " + id);
		}

		public string FetchCompanyIndexCollection(int companyId)
		{
			RequireSession();
			return List(Settings + "CompanyIndexItem", Records("CompanyIndexItem"));
		}

		#endregion
	}
}
