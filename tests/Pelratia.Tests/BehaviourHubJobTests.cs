using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Pelratia.Stubs.Server.Framework;
using Xamarin.Forms;
using Xunit;

namespace Pelratia.Tests
{
    /// <summary>BehaviourHub's jobs as a user runs them from the start (log in, weekly shift, driver limits, account, help, feedback, background services).</summary>
    public class BehaviourHubJobTests
    {
        /// <summary>
        /// The exact row text of the first shift listed for week 50. It is tapped, then looked for
        /// verbatim, so any change to the row's spacing or date format breaks the test.
        /// </summary>
        private const string FirstShift = "12/07/2026 06:00 - 12/07/2026 16:30 Driving time: 07:25:00 Working time: 01:30:00 Available: 00:30:00 Rest: 01:05:00 Overall: 10:30:00";

        [Fact]
        public void AnEmptyLoginIsRefusedWithItsMessageAndTheMenuHeaderShowsTheUser()
        {
            string server = TestServer.Start();
            // The first Login is tapped with every field empty to raise the refusal message; OK
            // dismisses it before the real details are typed.
            string screen = ProgramTests.Run("BehaviourHub", "type \"New web server\" " + server, "tap Add web server", "type \"Web server\" " + server,
                "tap Login", "tap OK", "type Username hub.manager", "type Company 1", "type Password Behaviour1!", "tap Login", "menu");
            Assert.Contains("Please check the details you have entered.", screen);
            Assert.Contains("== menu ==" + Environment.NewLine + "  hub.manager", screen);
            Assert.Contains("## Welcome", screen);
            Assert.Contains("BEHAVIOUR", screen);
            Assert.Contains("DRIVER HOURS", screen);
            Assert.Contains("Driver limits", screen);
        }

        [Fact]
        public void AShiftOfTheWeekShowsItsEventsAndAnEventsMap()
        {
            // A week of the sample data, chosen for itself so that the run does not hang on today's date.
            var weeks2026 = Pelratia.AdvancedServices.Core.WeekCollection.Fill(2026);
            // The picker text is built from WeekCollection, so it follows whatever format the week
            // items give themselves.
            string week49 = "type picker3 " + weeks2026.First(w => w.WeekNumber == 49), week50 = "type picker3 " + weeks2026.First(w => w.WeekNumber == 50);
            // Each round leaves week 50, passes through 49 and comes back, so every redraw should
            // still land on week 50.
            var changes = Enumerable.Repeat(new[] { "tap Settings", week49, week50, "back" }, 4).SelectMany(c => c);
            string screen = ProgramTests.RunLoggedIn(new[] { "tap Weekly shift", "tap Settings", "type picker2 All drivers", "type picker1 For a week", "type picker2 2026", week50, "back" }.Concat(changes).Concat(new[] { "show", "tap Shift Breakdown",
                "tap " + FirstShift, "show", "tap Events", "tap Duration: 04:00:00 Start date: 07/12/2026 06:45 Start location: Leeds depot End date: 07/12/2026 10:45 End location: A1(M) Wetherby services" }).ToArray());
            // Each return from the settings redraws the week: Tom Baker's pie and the buttons that step to the other drivers.
            var weeks = screen.Split("## ").Where(p => p.StartsWith("Driver Weekly Shift   [")).Skip(1).Take(6).ToList();
            Assert.Equal(6, weeks.Count);
            Assert.All(weeks, week => Assert.Contains("> buttonPrevious", week));
            Assert.All(weeks, week => Assert.Contains("PieSeries 1 (Value): Driving time 155700 |", week));
            Assert.Contains("> " + FirstShift, screen);
            Assert.Contains("## Driver Shift", screen);
            // This is the event after the one tapped: it starts where that one ended.
            Assert.Contains("Start location: A1(M) Wetherby services End date: 07/12/2026 11:30", screen);
            Assert.Contains("## Daily event", screen);
            Assert.Contains("Driver driving", screen);
        }

        [Fact]
        public void ADriverPickedOnItsOwnIsTheOneWhoseBandsTheChartShows()
        {
            // "0 selected" is the driver list's own label, so tapping it opens the list of drivers
            // to tick.
            string screen = ProgramTests.RunLoggedIn("tap Band Durations", "tap Settings", "type picker1 STD - Standard driver matrix", "type picker2 For a week",
                "type picker3 2026", "type picker4 " + Pelratia.AdvancedServices.Core.WeekCollection.Fill(2026).First(w => w.WeekNumber == 50),
                "back", "tap Settings", "tap 0 selected", "tap tick Tom Baker", "back", "back");
            // With no driver ticked ("0 selected") the drivers' chart shows no vehicle.
            Assert.DoesNotContain("NW21 ABC", screen);
            Assert.Contains("    > [x] Tom Baker", screen);
            Assert.Contains("> 1 selected", screen);
            // Tom Baker's week 50 speed bands in minutes, and no other driver's.
            Assert.Contains("chart chartSpeedingTimespan:" + Environment.NewLine + "    BarSeries 1 (DurationMinutesOne): Tom Baker 80" + Environment.NewLine, screen);
            Assert.Contains("BarSeries 4 (DurationMinutesFour): Tom Baker 5" + Environment.NewLine, screen);
        }

        [Fact]
        public void WeeklyShiftsFirstTotalsDrawThePieAndOfferTheOtherDrivers()
        {
            BehaviourScoreTests.SignedInAndStarted();
            var page = BehaviourScoreTests.Open<Pelratia.AdvancedServices.UserInterface.Behaviour.DriverWeeklyShiftPage>(new Pelratia.AdvancedServices.ViewModels.Behaviour.BehaviourViewModel());
            var pie = page.FindByName<Telerik.XamarinForms.Chart.RadPieChart>("radPieChartWeekTotals").Series[0];
            // Tom Baker's (the first of the three) driving time of week 50, and the buttons that step to the others.
            Assert.True(TestDevice.WaitFor(() => pie.DataPoints.FirstOrDefault()?.Value == 155700, 60));
            Assert.True(page.FindByName<View>("buttonNext").IsVisible);
            // Dates are month first, as in FirstShift: week 50 runs from Monday 7 December to
            // Sunday 13 December.
            Assert.Equal("Week 50 (12/07/2026 - 12/13/2026)", ((Pelratia.AdvancedServices.ViewModels.Behaviour.DriverWeeklyShiftViewModel)page.BindingContext).Parameters.PeriodDescription);
            // Opened again from the menu, the new page on the kept model draws the week too.
            ((IPageController)page).SendDisappearing();
            // This page is built with no view model, so the week it draws has to come from the
            // model kept from the first page.
            var again = new Pelratia.AdvancedServices.UserInterface.Behaviour.DriverWeeklyShiftPage();
            ((IPageController)again).SendAppearing();
            var pieAgain = again.FindByName<Telerik.XamarinForms.Chart.RadPieChart>("radPieChartWeekTotals").Series[0];
            Assert.True(TestDevice.WaitFor(() => pieAgain.DataPoints.FirstOrDefault()?.Value == 155700, 60));
        }

        [Fact]
        public void AWeekIsFoundForAnyTimeOfItsLastDay()
        {
            TestDevice.Start();
            var parameters = new Pelratia.AdvancedServices.ViewModels.Behaviour.ScoreCardParameters();
            // 14:30 on Sunday 6 December, the last day of week 49 (30 November to 6 December). A
            // time past midnight must not carry the date beyond the week's end.
            parameters.SetBasedOnWeek(new DateTime(2026, 12, 6, 14, 30, 0));
            Assert.Equal(49, parameters.SelectedWeek.WeekNumber);
            Assert.Equal(new DateTime(2026, 11, 30), parameters.FromDate);
        }

        [Fact]
        public void WorkingTimeLimitsShowAWeeksShifts()
        {
            string screen = ProgramTests.RunLoggedIn("tap Driver limits", "tap Settings", "type picker2 All drivers", "back", "show", "tap Working time directive limits",
                "tap 12/07/2026 - 12/13/2026 Total work:  17 week range:  50.00 47.22");
            Assert.Contains("## Driver WTD Shifts Limits", screen);
            // 06:00 to 16:30 gives the 10.50 hours of work in the shift.
            Assert.Contains("12/08/2026 06:00 - 12/08/2026 16:30 Work in shift:  Last 24 hours:  Following 24 hours:  10.50 9.00 9.00", screen);
        }

        [Fact]
        public void RerunningFirstTimeSetupDownloadsTheDataAgainAndClearsTheSavedChoices()
        {
            string screen = ProgramTests.RunLoggedIn("tap Weekly shift", "tap Settings", "type picker2 All drivers", "back", "menu",
                "tap Account", "tap Run first time setup", "tap Yes", "menu", "tap Weekly shift", "tap Settings");
            Assert.Contains("  Warning" + Environment.NewLine + "  First time setup removes the data on this device and downloads it again." + Environment.NewLine + "  [Run first time setup]", screen);
            // Only the settings page opened after setup is checked; the one before it still shows
            // All drivers.
            string after = screen.Substring(screen.LastIndexOf("## Driver Weekly Shift Range"));
            Assert.Contains("picker2: <<No Group>> (<No Group> | All drivers)", after);
            Assert.Contains("0 selected", after);
        }

        [Fact]
        public void HelpLoadsTheAppsHelpAndAboutShowsTheVersionAndAddress()
        {
            string screen = ProgramTests.RunLoggedIn("tap Help", "menu", "tap About");
            Assert.Contains("web: https://help.pelratia.example/apps/fleetdrive/default.htm", screen);
            Assert.Contains("Version: 1.0.0", screen);
            Assert.Contains("Address 1 Sample Court", screen);
        }

        [Fact]
        public void TheBackgroundJobsUploadTheFeedbackAndSynchronise()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so the host
            // can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var store = DataStore.Load(Path.Combine(AppContext.BaseDirectory, "sample-data.xml"));
            var host = new SoapHost(ServerOptions.Parse(new[] { "--urls", url, "--data", Path.Combine(AppContext.BaseDirectory, "sample-data.xml"), "--quiet" }), store);
            host.Start();
            // Analytics goes to the same host, so the ping job's record lands in the store checked
            // below.
            Environment.SetEnvironmentVariable("PELRATIA_ANALYTICS_SERVER", url);
            try
            {
                string screen = ProgramTests.Run("BehaviourHub", "type \"New web server\" " + url, "tap Add web server", "type \"Web server\" " + url,
                    "type Username hub.manager", "type Company 1", "type Password Behaviour1!", "tap Login", "menu",
                    "tap Feedback", "type field1 Great app", "tap Send Feedback", "tap Yes", "tap OK", "jobs", "jobs");
                Assert.Contains("Message has been saved and queued for upload", screen);
                Assert.Contains("jobs finished: 2", screen);
                // The feedback reaches the store only once the background jobs have run.
                Assert.Contains(store.Records("Feedback"), r => r.Element("Content")?.Value == "Great app");
                Assert.NotEmpty(store.Records("VehiclePing"));
            }
            finally
            {
                // Cleared so that later tests do not send analytics to a host that has been
                // disposed.
                Environment.SetEnvironmentVariable("PELRATIA_ANALYTICS_SERVER", null);
                host.Dispose();
            }
        }
    }
}
