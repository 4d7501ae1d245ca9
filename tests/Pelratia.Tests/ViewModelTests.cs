using System;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ViewModel;
using Xunit;
using CoreApplication = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.Tests
{
    /// <summary>The dashboards' view models in-process against the stand-in server, after the log-in and start-up the programs do.</summary>
    public class ViewModelTests
    {
        /// <summary>As LoginModel and MasApplication.SessionIdDownloaded set the session, and the start-up caches the company's drivers.</summary>
        internal static void LogInAndCacheDrivers()
        {
            // The device comes first so that Forms and the database are set up before any service
            // call.
            TestDevice.Start();
            TestServer.Start();
            // The sign-in response carries the validity flag, the session id and the company id
            // used below.
            var response = DataClientTests.SignIn("hub.manager", "Behaviour1!");
            Assert.True(response.ValidSession);
            // The session and company are set on the application before the service client is
            // created on the following lines.
            CoreApplication.SessionId = response.SessionId;
            CoreApplication.SelectCompany(response.CompanyId);

            // The TaskCompletionSource turns the event-based service call into a task that can be
            // waited on, completing with either the result or the error.
            var drivers = new TaskCompletionSource<string>();
            var client = ServiceFactory.Create();
            // The handler is attached before the call starts so that its completion cannot be
            // missed.
            client.FetchDriverCollectionCompleted += (s, e) => { if (e.Error != null) drivers.SetException(e.Error); else drivers.SetResult(e.Result); };
            client.FetchDriverCollectionAsync(response.CompanyId, 1);
            // Wait returns false after 30 seconds with no answer and throws if the handler set an
            // exception.
            Assert.True(drivers.Task.Wait(TimeSpan.FromSeconds(30)));
            // The start-up's unpack-and-cache step is repeated here so that view models can find
            // the drivers locally.
            CompressionManager.ObjectCollectionFromCompressedXml<DriverCollection>(drivers.Task.Result).RefreshCache();
            ClientDataCache.DestroyVehicleCollections();
        }

        [Fact]
        public void WeeklyShiftFetchesTheCheckedDriversShiftsOfTheWeekWithTheirTotals()
        {
            LogInAndCacheDrivers();
            // As the page does: the model opens its client and initialises with no driver chosen (nothing is asked);
            // the user then picks the week and a driver, and the page fetches.
            var model = new DriverWeeklyShiftViewModel();
            model.Initialize();
            // With no driver ticked after Initialize, nothing has been asked for yet and the list
            // is empty.
            Assert.Empty(model.SourceCollection);
            // The result is ignored: the call only runs the UI thread and background work for two
            // seconds before the parameters change.
            TestDevice.WaitFor(() => false, 2);
            // Any day inside the week sets the period; the checks below expect the first shift on
            // that week's Monday at 06:00 and every shift between Monday and the end of Sunday.
            model.Parameters.SetBasedOnWeek(new DateTime(2026, 12, 9));
            model.DriverCollection.Single(d => d.Id == 1001).CheckState = true;

            model.Fetch();

            // The check passes only once rows have arrived and the refresh has ended.
            Assert.True(TestDevice.WaitFor(() => !model.IsRefreshing && model.SourceCollection.Count > 0));
            Assert.Equal(new DateTime(2026, 12, 7, 6, 0, 0), model.SourceCollection.First().PeriodStart);
            Assert.All(model.SourceCollection, shift => Assert.InRange(shift.PeriodStart.Value, new DateTime(2026, 12, 7), new DateTime(2026, 12, 13, 23, 59, 59)));
            Assert.Equal("Tom Baker", model.SelectedDriverName);
            // The "Driving time" summary must equal the sum of TotalDrivingTime over all fetched
            // shifts.
            Assert.Equal(model.SourceCollection.Sum(o => o.TotalDrivingTime), model.WorkingWeekShiftInformationCollection.Single(o => o.Title == "Driving time").Value);
        }

        [Fact]
        public void ScoreCardsFetchedAgainWithNoDriverTickedLeaveNoCardShown()
        {
            BehaviourScoreTests.SignedInAndStarted();
            var model = new BehaviourViewModel();
            TestDevice.WaitFor(() => false, 2);
            model.Parameters.DateRangeMethod = DateRangeMethod.SelectedWeek;
            model.Parameters.SelectedYear = 2026;
            model.Parameters.SelectedWeek = model.Parameters.Weeks.First(w => w.WeekNumber == 50);
            // Units are passed as ids in one comma-separated string.
            model.SelectUnits("1001,1002,1003");
            model.Fetch();
            // Three ids are selected and two cards are expected.
            Assert.True(TestDevice.WaitFor(() => model.Count == 2));
            model.SelectedIndex = 2;

            // The user unticks every driver and fetches again: the answer holds no card.
            model.UnCheckAll();
            model.Fetch();

            // Once the answer is empty, Current must go back to null and the index that was set
            // earlier must be reset to 0.
            Assert.True(TestDevice.WaitFor(() => model.Current == null, 20));
            Assert.Equal(0, model.SelectedIndex);
        }

        [Fact]
        public void ScoreCardsOfADateRangeEndTheirRefreshOnceLoaded()
        {
            BehaviourScoreTests.SignedInAndStarted();
            var model = new BehaviourViewModel();
            TestDevice.WaitFor(() => false, 2);
            // A fixed range covers three days, and one card is expected for each of the three
            // selected drivers.
            model.Parameters.DateRangeMethod = DateRangeMethod.FixedDateRange;
            model.Parameters.FromDate = new DateTime(2026, 12, 7);
            model.Parameters.ToDate = new DateTime(2026, 12, 9);
            model.SelectUnits("1001,1002,1003");
            model.Fetch();
            Assert.True(TestDevice.WaitFor(() => model.ScoreCardItemCollection.Count == 3));
            // A range has no earlier periods to fetch, so no card is left refreshing (the history page waits on them).
            Assert.All(model.ScoreCardItemCollection, card => Assert.False(card.IsBusy));
        }

        [Fact]
        public void AMonthNotYetChosenIsTheCurrentMonth()
        {
            // A score card's period as the month's cards are labelled.
            var parameters = new ScoreCardParameters { Frequency = 2 };
            // With Frequency 2 and no month chosen, the description is the current month's name, a
            // space and the current year.
            Assert.Equal(DateFunctions.MonthName(DateTime.Now.Month) + " " + DateTime.Now.Year, parameters.FetchDescription());
        }

        [Fact]
        public void DriverLimitsShowTheOneDriverLeftAfterTheThirdWasShown()
        {
            BehaviourScoreTests.SignedInAndStarted();
            var model = new DriverLimitDisplayViewModel();
            TestDevice.WaitFor(() => false, 2);
            bool shown = false;
            // Using |= keeps the flag true once a "SelectedItem" action has been seen, even if
            // other actions follow.
            model.ActionCompleted += (s, e) => shown |= e.Message == "SelectedItem";
            model.Parameters.SelectedYear = 2026;
            model.SelectUnits("1001,1002,1003");
            // Next, Next: the third driver's limits.
            model.SelectedIndex = 2;
            // The wait ensures the third driver's limits were shown before the selection changes.
            Assert.True(TestDevice.WaitFor(() => shown));

            // The user then chooses Aisha Khan alone.
            model.UnCheckAll();
            // The previous index pointed past the end of the new one-driver selection, yet the one
            // remaining driver must be the selected one.
            model.SelectUnits("1002");

            Assert.Equal(1002, model.SelectedDriver.Id);
        }

        [Fact]
        public void ALoadsJobsAreListedInLoadSequenceOrder()
        {
            TestDevice.Start();
            TestServer.Start();
            // The load list hands the jobs page its load's jobs; hiding and locking completed jobs are off.
            var model = new MyLoadJobCollectionModel { HideCompletedJobs = false, PreventCompletedJobsFromProgressing = false };

            // Setting AllocatedJobCollection fills OriginalCollection from the given jobs.
            model.AllocatedJobCollection = new[] { "2", "10", "1" }.Select(s => new AllocatedJob { Job = new Job { LoadSequence = s } }).ToList();

            // The sequences are ordered as numbers: as strings the order would be "1", "10", "2",
            // but the expected order is 1, 2, 10.
            Assert.Equal(new[] { "1", "2", "10" }, model.OriginalCollection.Select(o => o.Job.LoadSequence));
        }

        [Fact]
        public void AScoreCardsDaysAlreadyLoadedEndItsRefreshWithoutAFetch()
        {
            TestDevice.Start();
            TestServer.Start();
            var day = new DateTime(2026, 12, 7);
            // The card is at day-range level, and its breakdown below already holds the same unit
            // and day.
            var card = new ScoreCardItem { ScoreCard = new DailyScoreCard { UnitId = 1001, Date = day }, ScoreCardLevel = Frequency.DayRange };
            card.CurrentPeriodBreakdownScoreCards.Add(new DailyScoreCard { UnitId = 1001, Date = day });

            // False means no fetch was started because the day is already loaded, and the card
            // must not be left busy.
            Assert.False(card.DownloadRangePeriods(day, day));
            Assert.False(card.IsBusy);
        }

        [Fact]
        public void ResumedSettingsTickTheSavedDriverAndNotAVehicleOfTheSameId()
        {
            BehaviourScoreTests.SignedInAndStarted();
            var model = new BehaviourViewModel();
            TestDevice.WaitFor(() => false, 2);
            // A vehicle whose id is also Tom Baker's; only Tom Baker is ticked.
            model.VehicleCollection.Add(new Vehicle { Id = 1001, Registration = "NW23 GHI" });
            model.DriverCollection.Single(d => d.Id == 1001).CheckState = true;
            var settings = new Pelratia.Base.ObjectModel.NameValueItemCollection();
            // Suspending writes the selection into the settings collection, and resuming reads it
            // back from that same collection.
            model.OnSuspend(settings);

            model.OnResume(settings);

            // Only the driver's id is restored, and no vehicle ends up ticked.
            Assert.Equal(new long[] { 1001 }, model.SelectedUnitIdCollection);
            Assert.DoesNotContain(model.VehicleCollection, v => v.CheckState == true);
        }

        /// <summary>Stores a job of load LD71 on 7 Dec 2026 as the device's job table holds it, with its latest status code.</summary>
        private static AllocatedJob StoredLoadJob(int id, string sequence, string statusCode)
        {
            // Each call first deletes and then inserts the row, so calling it again with the same
            // id changes that job's status in place.
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM GlobalJobStatusView WHERE JBJobID = @Id; INSERT INTO GlobalJobStatusView (JBJobID, JBCompanyID, JBLoadSequence, JBLoadRef, JBLoadDate, MIStatusCode) VALUES (@Id, 71, @Sequence, 'LD71', @LoadDate, @StatusCode)";
                command.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = id;
                command.Parameters.Add("@Sequence", System.Data.SqlDbType.VarChar).Value = sequence;
                command.Parameters.Add("@LoadDate", System.Data.SqlDbType.DateTime).Value = new DateTime(2026, 12, 7);
                command.Parameters.Add("@StatusCode", System.Data.SqlDbType.VarChar).Value = statusCode;
                // ExecuteNonQuery is given null as its argument.
                command.ExecuteNonQuery(null);
            }
            // Single requires exactly one load for company 71 on that day, and exactly one job in
            // it with this id.
            return AllocatedLoadCollection.Fill(71, new DateTime(2026, 12, 7)).Single().JobCollection.Single(o => o.Job.Id == id);
        }

        [Fact]
        public void ShowingCompletedJobsAfterAStatusChangeShowsTheReloadedJobs()
        {
            TestDevice.Start();
            TestServer.Start();
            var model = new MyLoadJobCollectionModel { HideCompletedJobs = true, PreventCompletedJobsFromProgressing = false,
                Partner = new SubcontractorPartnerDetail.Partner { CompanyId = 71 }, LoadReference = "LD71", LoadDate = new DateTime(2026, 12, 7) };
            // Both jobs start with status 1, and completed jobs are hidden.
            model.AllocatedJobCollection = new[] { StoredLoadJob(7101, "1", "1"), StoredLoadJob(7102, "2", "1") }.ToList();
            // The first job moves on elsewhere, and the status change reloads the load.
            StoredLoadJob(7101, "1", "2");
            model.RefreshSourceCollectionAsync();
            // The wait ends once the reloaded list shows the new status.
            Assert.True(TestDevice.WaitFor(() => model.OriginalCollection.Any(o => o.Job.LatestStatus.StatusCode == "2")));

            model.ToggleCompletedJobs.Execute(null);

            // The list follows load sequence: job 7101 (sequence 1, now status 2) comes first,
            // then job 7102 (sequence 2, status 1).
            Assert.Equal(new[] { "2", "1" }, model.OriginalCollection.Select(o => o.Job.LatestStatus.StatusCode));
        }

        [Fact]
        public void AJobCompletedElsewhereStaysHiddenWhenItsLoadIsReloaded()
        {
            TestDevice.Start();
            TestServer.Start();
            // Status 3 completes a job of the partner's company.
            using (var command = DatabaseCommand.Create())
            {
                // The row marks status code 3 as a completing status for company 71, which is how
                // hiding decides the job is complete.
                command.CommandText = "DELETE FROM JB_Statuses WHERE ID = 7103; INSERT INTO JB_Statuses (ID, CompanyID, StatusCode, StatusExtra, IsCompleteStatus) VALUES (7103, 71, 3, '', 1)";
                command.ExecuteNonQuery(null);
            }
            var model = new MyLoadJobCollectionModel { HideCompletedJobs = true, PreventCompletedJobsFromProgressing = false,
                Partner = new SubcontractorPartnerDetail.Partner { CompanyId = 71 }, LoadReference = "LD71", LoadDate = new DateTime(2026, 12, 7) };
            model.AllocatedJobCollection = new[] { StoredLoadJob(7101, "1", "1"), StoredLoadJob(7102, "2", "1") }.ToList();
            // Both jobs must be visible before the completion, so the later count of 1 comes from
            // the reload.
            Assert.True(TestDevice.WaitFor(() => model.SourceCollection.Count == 2));

            // The first job is completed elsewhere, and the status change reloads the load.
            StoredLoadJob(7101, "1", "3");
            model.RefreshSourceCollectionAsync();

            // The wait's result is ignored here, and the assertion below decides the test.
            TestDevice.WaitFor(() => model.SourceCollection.Count == 1, 10);
            Assert.Equal(new long[] { 7102 }, model.SourceCollection.Select(o => o.Job.Id));
        }

        [Fact]
        public void SpeedingEventsWhoseMaxMinRequestFailsEndTheRefreshWithTheError()
        {
            LogInAndCacheDrivers();
            // As the speeding page does: a vehicle is chosen and the list is pulled to refresh.
            var model = new UnitEventEnquiryModel();
            TestDevice.WaitFor(() => false, 2);
            string error = null;
            // Errors reach the test only through ActionCompleted, as actions of type Error.
            model.ActionCompleted += (s, e) => { if (e.ActionType == ViewActionType.Error) error = e.Message; };
            model.DataType = TrackingEventDataType.Speeding;
            model.SelectedVehicle = new Vehicle { Id = 2001, Registration = "NW21 ABC" };

            // The Refresh command is the same one that pulling the list runs.
            model.Refresh.Execute(null);

            // The stand-in server does not answer the max/min request: its fault ends the refresh and is reported.
            Assert.True(TestDevice.WaitFor(() => !model.IsRefreshing, 20));
            Assert.NotNull(error);
        }

        [Fact]
        public void AnInspectionWhosePhotoCannotBeReadIsNotReportedAsSaved()
        {
            LogInAndCacheDrivers();
            // An inspection of one photo question, as the sign-off page holds it; the photo taken is no longer on the device.
            var question = new Question { Label = "Load area", InputType = InputType.Images };
            var group = new QuestionGroup();
            group.QuestionCollection.Add(question);
            var definition = new Definition();
            definition.GroupCollection.Add(group);
            // InitializeResponse is called after the group and question are added, which is what
            // gives the question the ResponseItem set on the next line.
            definition.InitializeResponse();
            // A new Guid in the file name makes the path one that does not exist.
            question.ResponseItem.TextResponse = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "missing-" + Guid.NewGuid() + ".jpg");
            var model = new SignOffModel { InspectionData = new InspectionDataWrapper { CurrentDefinition = definition } };

            // ProcessAndSave reports its outcome as a message string, and reading the photo fails,
            // so the error message is expected.
            Assert.Equal("Error saving data to device ...", model.ProcessAndSave());
        }

        [Fact]
        public void MovingThroughNoStatusChangesLeavesNoneSelected()
        {
            TestDevice.Start();
            // The proof paperwork page of a status change list that holds nothing yet.
            var model = new AttachProofDocumentationModel();

            // The model holds no status changes, and moving both ways over the empty list must not
            // throw.
            model.MoveNext.Execute(null);
            model.MovePrevious.Execute(null);

            // Selection must stay null and not point to a missing item.
            Assert.Null(model.SelectedStatusChange);
        }

        [Fact]
        public void ALoadReloadedWithASequenceThatIsNoWholeNumberReportsTheFailure()
        {
            TestDevice.Start();
            TestServer.Start();
            // Load LD72's one job carries the sequence "1A".
            using (var command = DatabaseCommand.Create())
            {
                // The sequence "1A" is not a whole number, while the other columns are valid.
                command.CommandText = "DELETE FROM GlobalJobStatusView WHERE JBJobID = 7201; INSERT INTO GlobalJobStatusView (JBJobID, JBCompanyID, JBLoadSequence, JBLoadRef, JBLoadDate, MIStatusCode) VALUES (7201, 72, '1A', 'LD72', @LoadDate, '1')";
                command.Parameters.Add("@LoadDate", System.Data.SqlDbType.DateTime).Value = new DateTime(2026, 12, 7);
                command.ExecuteNonQuery(null);
            }
            var model = new MyLoadJobCollectionModel { HideCompletedJobs = false, PreventCompletedJobsFromProgressing = false,
                Partner = new SubcontractorPartnerDetail.Partner { CompanyId = 72 }, LoadReference = "LD72", LoadDate = new DateTime(2026, 12, 7) };
            string error = null;
            model.ActionCompleted += (s, e) => { if (e.ActionType == ViewActionType.Error) error = e.Message; };

            model.RefreshSourceCollectionAsync();

            // The failure must be reported as an Error action within ten seconds of the reload.
            Assert.True(TestDevice.WaitFor(() => error != null, 10));
        }
    }
}
