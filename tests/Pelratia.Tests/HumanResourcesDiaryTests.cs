using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Xunit;
using CoreApplication = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.Tests
{
    /// <summary>HumanResourcesHub's diary, timesheets and leave as a staff member runs them on the device stand-in.</summary>
    public class HumanResourcesDiaryTests
    {
        /// <summary>Logs sarah.staff in, opens the menu and runs the commands.</summary>
        private static string RunStaff(params string[] commands)
        {
            return ProgramTests.RunHumanResources("TeamAdmin1!", commands);
        }

        private static string Fetch(Action<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DataServiceClient, TaskCompletionSource<string>> call)
        {
            var response = DataClientTests.SignIn("sarah.staff", "TeamAdmin1!");
            Assert.True(response.ValidSession);
            CoreApplication.SessionId = response.SessionId;
            var done = new TaskCompletionSource<string>();
            call(ServiceFactory.CreateHumanResourceClient(), done);
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)));
            return done.Task.Result;
        }

        [Fact]
        public void ADiaryDayShowsItsEntriesAndItsButtonsOpenTheirPages()
        {
            string screen = RunStaff("tap Diary", "show", "type date1 2026-12-10", "show", "tap 10", "show",
                "tap Timesheet", "show", "back", "show", "tap Expenses", "show", "back", "show", "tap Leave", "show");
            // The month's cells show the day's hours, leave and claims, and each cell can be tapped.
            Assert.Contains("> 10 04:30 EXP: 1", screen);
            Assert.Contains("> 21 Annual leave", screen);
            Assert.Contains("Thursday 10 December 2026", screen);
            Assert.Contains("4 hours 30 minutes", screen);
            Assert.Contains("1 claim", screen);
            Assert.Contains("Timesheet 10/12/2026", screen);
            Assert.Contains("> Activity Office work ... 04 : 00", screen);
            Assert.Contains("[Attach photo]", screen);
            Assert.Contains("[Send]", screen);
        }

        [Fact]
        public void TheTimesheetPageShowsTheServersCopyOfTheDay()
        {
            // A timesheet of today stored on the server only: the page fetches it for the signed-in staff member.
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            TestServer.Start();
            var store = TestServer.host.Services.First().Handler.Store;
            var activity = System.Xml.Linq.XElement.Parse("<TimesheetActivityRecord><Id>9801</Id><CompanyId>1</CompanyId><ActivityGuid>6f1c2a00-0000-4000-8000-000000009801</ActivityGuid><StaffId>201</StaffId><Date>" + day
                + "T00:00:00</Date><ActivityId>1</ActivityId><ActivityDescription>Office work</ActivityDescription><WorkStartDateTime>" + day + "T08:00:00</WorkStartDateTime><WorkEndDateTime>" + day + "T09:00:00</WorkEndDateTime><TimeRecorded>60</TimeRecorded></TimesheetActivityRecord>");
            // Into the server's timesheet of today if another test stored one, else a timesheet of its own.
            var shift = store.Records("TimesheetShiftRecord").FirstOrDefault(r => r.Element("StaffId")?.Value == "201" && (r.Element("ShiftStartTime")?.Value ?? "").StartsWith(day));
            if (shift == null)
                store.Add(shift = System.Xml.Linq.XElement.Parse("<TimesheetShiftRecord><Id>9800</Id><CompanyId>1</CompanyId><Active>true</Active><StaffId>201</StaffId><ShiftStartTime>" + day + "T08:00:00</ShiftStartTime><ShiftEndTime>" + day
                    + "T09:00:00</ShiftEndTime><Status>Pending</Status><TimesheetActivityRecordCollection /></TimesheetShiftRecord>"));
            shift.Element("TimesheetActivityRecordCollection").Add(activity);
            try
            {
                string screen = RunStaff("tap Timesheets", "show");
                Assert.Contains("> Activity Office work ... 01 : 00", screen);
            }
            finally
            {
                store.Records("TimesheetShiftRecord").SelectMany(r => r.Descendants("TimesheetActivityRecord")).Where(a => a.Element("Id")?.Value == "9801").ToList().ForEach(a => a.Remove());
                store.Remove("TimesheetShiftRecord", r => r.Element("Id")?.Value == "9800");
            }
        }

        [Fact]
        public void ATimesheetRecordedForTheDayIsQueuedAndReachesTheServer()
        {
            // The header's plus adds an activity; its "..." picks the activity, its fields take hours and minutes.
            // Its Vehicle button (the company records vehicles on timesheets) opens the vehicle's odometers.
            string screen = RunStaff("tap Timesheets", "show", "tap imagePlus", "show", "tap ...", "tap Driving",
                "type field2 2", "type field3 15", "show", "tap Vehicle", "tap Vehicle No vehicle", "tap NW21 ABC", "type field2 1000", "type field3 1050", "show",
                "tap Done", "show", "tap Done", "show", "show", "show", "show", "show", "menu");
            // The vehicle pick list: the page finds its templates, the group header shows the fleet, not a type.
            Assert.DoesNotContain("is not present in the dictionary", screen);
            Assert.DoesNotContain("GroupHeaderContext", screen);
            Assert.Contains("Fleet\n  > NW21 ABC", screen.Replace("\r", ""));
            Assert.Contains("> Vehicle NW21 ABC Start odometer 1000 End odometer 1050 Distance 50", screen);
            Assert.Contains("> Activity NW21 ABC Driving ... 02 : 15 NW21 ABC Start Delete", screen);
            Assert.Contains("Successfully synchronised at", screen.Substring(screen.LastIndexOf("== menu ==")));
            // The menu, shown again, counts the time recorded today.
            Assert.Contains("Today's timesheet\n  02:15", screen.Substring(screen.LastIndexOf("== menu ==")).Replace("\r", ""));

            // The server stores the day's activity with its vehicle and odometers.
            var store = TestServer.host.Services.First().Handler.Store;
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            var today = store.Records("TimesheetShiftRecord").Where(r => r.Element("StaffId")?.Value == "201" && (r.Element("ShiftStartTime")?.Value ?? "").StartsWith(day)).ToList();
            try
            {
                Assert.Contains(today.SelectMany(r => r.Descendants("TimesheetActivityRecord")), a => a.Element("ActivityDescription")?.Value == "Driving" && a.Element("TimeRecorded")?.Value == "135"
                    && a.Element("VehicleId")?.Value == "2001" && a.Element("ODOStart")?.Value == "1000" && a.Element("ODOEnd")?.Value == "1050");
            }
            finally
            {
                store.Remove("TimesheetShiftRecord", r => today.Contains(r) && r.Element("Id")?.Value != "9800");
            }
        }

        [Fact]
        public void StartedAgainTheTimesheetKeepsTheCompanysSettings()
        {
            // The program quits after the first-time setup and starts again on the same storage: the sign-in reads the
            // company's settings, so the header's plus and the row's Vehicle button are there.
            string server = TestServer.Start();
            string storage = ProgramTests.NewStorage();
            Assert.Contains("TEAM ADMIN", ProgramTests.RunOn(storage, "HumanResourcesHub", ProgramTests.HumanResourcesLogin("TeamAdmin1!")));
            string screen = ProgramTests.RunOn(storage, "HumanResourcesHub", "type Web " + server, "type Password TeamAdmin1!", "tap Login", "menu",
                "tap Timesheets", "tap imagePlus", "tap ...", "tap Driving", "show");
            Assert.Contains("> Activity Driving ... 00 : 00 Vehicle Start Delete", screen);
        }

        [Fact]
        public void AMandatoryVehicleKeepsTheTimesheetUnsentUntilEachActivityHasOne()
        {
            // The company makes the vehicle mandatory: Done warns of the activity without one and sends nothing.
            TestServer.Start();
            var store = TestServer.host.Services.First().Handler.Store;
            var setting = store.Records("CompanySetting").Single(r => r.Element("SettingName")?.Value == "STPRecordVehicleOnTimesheet").Element("SettingValue");
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            setting.Value = "2";
            try
            {
                string screen = RunStaff("tap Timesheets", "tap imagePlus", "tap ...", "tap Driving", "type field2 2", "type field3 15", "tap Done", "tap OK", "show", "show", "show", "show", "menu");
                Assert.Contains("Please select a vehicle for every activity.", screen);
                Assert.DoesNotContain(store.Records("TimesheetShiftRecord").Where(r => (r.Element("ShiftStartTime")?.Value ?? "").StartsWith(day)).SelectMany(r => r.Descendants("ActivityDescription")), a => a.Value == "Driving");
            }
            finally
            {
                setting.Value = "1";
                store.Remove("TimesheetShiftRecord", r => r.Element("StaffId")?.Value == "201" && (r.Element("ShiftStartTime")?.Value ?? "").StartsWith(day) && r.Element("Id")?.Value != "9800");
            }
        }

        [Fact]
        public void ALeaveRequestIsSentWithItsHolidayDaysAndDeleted()
        {
            string screen = RunStaff("tap Leave requests", "show", "tap OK", "tap Accepted 21 December 2026", "tap OK", "type date2 2026-12-30", "type date1 2026-12-28", "show",
                "type Note Family trip", "tap Send", "tap Yes", "show", "show", "show", "show", "show", "tap Refresh", "show", "tap OK",
                "tap Delete", "tap Yes", "show", "show");
            // The staff member is signed in: the menu shows the pages their licences allow.
            Assert.Contains("TEAM ADMIN", screen);
            Assert.Contains("Documents to sign", screen);
            Assert.Contains("Sickness", screen);
            // A tapped request shows its note.
            Assert.Contains("Note: Christmas shopping", screen);
            Assert.Contains("3 days", screen);
            Assert.Contains("Are you sure you want to request this leave?", screen);
            Assert.Contains("> Pending 28 December 2026 3 days 30 December 2026 Annual leave Delete", screen);
            Assert.Contains("Are you sure you want to delete this leave request?", screen);
            Assert.DoesNotContain("Pending 28 December", screen.Substring(screen.LastIndexOf("[Send]")));

            string result = Fetch((client, done) =>
            {
                client.FetchLeaveRequestCollectionForStaffOnDateRangeCompleted += (s, e) => { if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result); };
                client.FetchLeaveRequestCollectionForStaffOnDateRangeAsync(1, 201, new DateTime(2026, 12, 28), new DateTime(2026, 12, 30));
            });
            Assert.Empty(CompressionManager.ObjectCollectionFromCompressedXml<LeaveRequestCollection>(result));
        }

        [Fact]
        public void QueuedItemsAreTakenIntoTheBatchOnTheConnectionThePlatformReports()
        {
            TestDevice.Start();
            // The platform reports Good (unmetered) or Limited (cellular); the batch sizes are set for WiFi and Mobile.
            BatchItem.QueueSyncEntry(new LeaveRequest { RequestId = PelratiaGuid.Generate(), Note = "batch" });
            var batch = Batch.CreateBatch("com.pelratia.advancedservices.humanresourceshub");
            Assert.Contains(batch.ItemCollection, i => i.Value.Contains("batch"));
        }
    }
}
