using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// Helper class for refreshing manifests
    /// </summary>
    public static class ManifestsRefreshHelper
    {
        #region Ivars
        /// <summary>
        /// Lock object
        /// </summary>
        static object refreshLock = new object();

        /// <summary>
        /// Flag to set if an instance of this class is already running
        /// </summary>
        static bool isRunning = false;

        /// <summary>
        /// Job client to run async tasks on
        /// </summary>
        private static DataClient.JobDataServiceReference.JobDataServiceClient jobClient;

        /// <summary>
        /// Start date
        /// </summary>
        private static DateTime fromDate;

        /// <summary>
        /// End date
        /// </summary>
        private static DateTime toDate;

        /// <summary>
        /// Date of last load received
        /// </summary>
        private static DateTime lastLoadDate;

        /// <summary>
        /// Should fetch load by driver.
        /// </summary>
        static bool fetchLoadsByDriver = false;

        /// <summary>
        /// Should match vehicle to trailer/driver
        /// </summary>
        static bool matchVehicleAndDriver = false;

        /// <summary>
        /// Should fetch quetionnaires
        /// </summary>
        static bool fetchJobQuestionnaires = false;

        #endregion

        #region Events

        /// <summary>
        /// Occurs when process is completed
        /// </summary>
        public static event EventHandler Completed;

        /// <summary>
        /// Occurs when a task and state is changed
        /// </summary>
        public static event EventHandler<bool> RefreshingChanged;

        /// <summary>
        /// Event that is called when an error occurs its params are the method and exception
        /// </summary>
        public static event EventHandler<Exception> Error;

        #endregion

        #region Helper methods

        /// <summary>
        /// Default method for checking whether there is another day to process or not
        /// </summary>
        private static Boolean HasNextDay
        {
            get
            {
                // The comparison cannot throw, so the catch only keeps the property from ever
                // failing the callback chain.
                try
                {
                    // only check to see if the next day starts on or before to date
                    return (lastLoadDate.Date.AddDays(1) <= toDate);
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);

                    return false;
                }
            }
        }

        #endregion

        #region Method
        /// <summary>
        /// Creates the JobClient
        /// </summary>
        private static void CreateClient()
        {
            try
            {
                // A client left over from an earlier run is reused straight away. A new client
                // must first open, and fetching then starts in OpenCompleted.
                if (jobClient == null)
                {
                    try
                    {
                        // create client
                        jobClient = DataClient.ServiceReference.ServiceFactory.CreateJobServiceClient();

                        // set ivars
                        jobClient.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted -= JobClient_FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted;
                        // Each handler is removed before it is added so it is attached once, and a
                        // completed call is never processed twice.
                        jobClient.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted += JobClient_FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted;

                        jobClient.FetchDriverDailyLoadCollectionWithLoadExtrasCompleted -= JobClient_FetchDriverDailyLoadCollectionWithLoadExtrasCompleted;
                        jobClient.FetchDriverDailyLoadCollectionWithLoadExtrasCompleted += JobClient_FetchDriverDailyLoadCollectionWithLoadExtrasCompleted;

                        jobClient.FetchQuestionnairesCompleted -= JobClient_FetchQuestionnairesCompleted;
                        jobClient.FetchQuestionnairesCompleted += JobClient_FetchQuestionnairesCompleted;

                        // OpenCompleted is added without first being removed. A new client is
                        // created only when jobClient is null, so it gets the handler once.
                        jobClient.OpenCompleted += OpenCompleted;
                        jobClient.OpenAsync();
                    }
                    catch (Exception e)
                    {
                        // The client is dropped after a failure so the next refresh builds a fresh
                        // one.
                        jobClient = null;

                        // finish with the error
                        Finish("CreateClient", e);
                        isRunning = false;
                    }
                }
                else
                {
                    // Every day in the range is flagged as refreshing up front. Each day is
                    // cleared on its own as the cursor moves past it.
                    MarkAllAsRefreshing();

                    ContinueFetch();
                }
            }
            catch (Exception e)
            {
                Finish("CreateClient", e);
            }
        }

        /// <summary>
        /// Method called when open is completed for web service client
        /// </summary>
        /// <param name="sender">Sender of object </param>
        /// <param name="e">AsyncCompletedEventArgs</param>
        private static void OpenCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // A failed open aborts the client and finishes with the error.
                if (e.Error == null)
                {
                    MarkAllAsRefreshing();

                    ContinueFetch();
                }
                else
                {
                    // abort
                    jobClient.Abort();

                    // finish with the error
                    Finish("Open", e.Error);
                }
            }
            catch (Exception ex)
            {
                Finish("Open", ex);
            }
        }

        /// <summary>
        /// Destroys the JobClient
        /// </summary>
        private static void DestroyClient()
        {
            try
            {
                // The fetch handlers are detached first so a late reply cannot restart the chain
                // on a client being torn down.
                if (jobClient != null)
                {
                    // stop our events
                    jobClient.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted -= JobClient_FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted;
                    jobClient.FetchDriverDailyLoadCollectionWithLoadExtrasCompleted -= JobClient_FetchDriverDailyLoadCollectionWithLoadExtrasCompleted;
                    jobClient.FetchQuestionnairesCompleted -= JobClient_FetchQuestionnairesCompleted;

                    // clear object
                    if ((jobClient.State == System.ServiceModel.CommunicationState.Closed) || (jobClient.State == System.ServiceModel.CommunicationState.Closing))
                    {
                        jobClient = null;
                        isRunning = false;
                    }
                    else if (jobClient.State == System.ServiceModel.CommunicationState.Faulted)
                    {
                        // A faulted channel cannot be closed cleanly, so it is aborted instead.
                        jobClient.Abort();
                        jobClient = null;
                        isRunning = false;
                    }
                    else
                    {
                        // close with done events
                        jobClient.CloseCompleted += (s, e) =>
                        {
                            try
                            {
                                // error closing
                                if (e.Error != null)
                                {
                                    // ping back
                                    Error?.Invoke("CreateClient", e.Error);
                                }

                                // clear object after done
                                if (jobClient != null)
                                {
                                    jobClient.Abort();
                                    jobClient = null;
                                }
                            }
                            catch (Exception ex)
                            {
                                // log
                                Pelratia.Base.ErrorLogger.WriteLog(ex);
                            }
                            finally
                            {
                                // make sure is complete
                                isRunning = false;
                            }

                        };
                        jobClient.CloseAsync();
                    }
                }
            }
            catch (Exception e)
            {
                Finish("DestroyClient", e);
            }
        }

        /// <summary>
        /// Fetches manifests
        /// </summary>
        /// <param name="loadDate">Date to load for</param>
        public static void FetchManifests(DateTime loadDate)
        {
            // A single date is a range of one day.
            FetchManifests(loadDate, loadDate);
        }

        /// <summary>
        /// Fetch manifests
        /// </summary>
        /// <param name="fromDate">Date we load from</param>
        /// <param name="toDate">Date we load to</param>
        public static void FetchManifests(DateTime fromDate, DateTime toDate)
        {
            // The isRunning check and set happen under the lock so two callers cannot both start a
            // refresh. The flag is cleared only once the client is closed or dropped, not when the
            // work is done.
            try
            {
                // lock
                lock (refreshLock)
                {
                    // make sure isn't running
                    if (!isRunning)
                    {
                        // set flag
                        isRunning = true;

                        // show wait dialog if required
                        Common.UI.WindowManager.ShowWaitDialog();

                        // these need to be locally stored incase the user navigates away pre-eptimeotppt
                        switch (DataClient.MasApplication.Current.ApplicationIdentifier)
                        {
                            // Manifest hub settings come from the company cache, so the same app
                            // can fetch by vehicle or by driver per company. They are copied into
                            // statics here because the whole refresh chain runs later on service
                            // callbacks.
                            case "com.pelratia.advancedservices.manifesthub":
                                fetchLoadsByDriver = Core.ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests");
                                matchVehicleAndDriver = Core.ClientDataCache.GetCompanySettingToType<bool>("MatchVehicleAndDriverManifests"); ;
                                fetchJobQuestionnaires = Core.ClientDataCache.GetCompanySettingToType<bool>("FetchJobQuestionnairesManifests");
                                break;
                            // The human resources hub always fetches by driver and never matches
                            // vehicles or fetches questionnaires, whatever the company settings
                            // say.
                            case "com.pelratia.advancedservices.humanresourceshub":
                                fetchLoadsByDriver = true;
                                matchVehicleAndDriver = false;
                                fetchJobQuestionnaires = false;
                                break;
                            // Any other application fetches by vehicle with no matching and no
                            // questionnaires, so a vehicle must be set or ContinueFetch stops at
                            // once.
                            default:
                                fetchLoadsByDriver = false;
                                matchVehicleAndDriver = false;
                                fetchJobQuestionnaires = false;
                                break;
                        }

                        // reset
                        ManifestsRefreshHelper.fromDate = fromDate.Date;
                        // toDate is stretched to the end of its day so that HasNextDay and
                        // MarkAllAsRefreshing take in the last day. For example, from 3rd to 4th
                        // covers the 3rd and the 4th, then stops once the 4th is done.
                        ManifestsRefreshHelper.toDate = Pelratia.Base.DateFunctions.EndOfDay(toDate);
                        // lastLoadDate is the cursor for the day being fetched. It moves on one
                        // day at a time in ProcessNextDay and is sent with every
                        // RefreshingChanged, Completed and Error event.
                        lastLoadDate = fromDate;

                        // create client
                        CreateClient();
                    }
                    else
                    {
                        // signal that a refresh is already running
                        Error?.Invoke(lastLoadDate, new Exception("Refresh is already running"));
                    }
                }
            }
            catch (Exception e)
            {
                Finish("FetchManifests", e);
            }
        }

        /// <summary>
        /// Continues the process
        /// </summary>
        private static void ContinueFetch()
        {
            try
            {
                // Without a vehicle and with no driver mode there is nothing to fetch, so the
                // current day is cleared and the refresh finishes.
                if (DataClient.DriverSettings.Current.VehicleBeingDriven == null && !fetchLoadsByDriver)
                {
                    // signal vehicle instead
                    RefreshingChanged?.Invoke(lastLoadDate, false);

                    // finish
                    Finish();
                }
                else if (jobClient != null)
                {
                    // Driver mode sends the driver code and vehicle mode sends the registration.
                    // Both request only the date part of the cursor.
                    if (fetchLoadsByDriver)
                    {
                        // fetch our loads
                        jobClient.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasAsync(Core.Application.CompanyId, DataClient.DriverSettings.Current.Driver.Manpack3DriverCode, lastLoadDate.Date);
                    }
                    else
                    {
                        // fetch our loads
                        jobClient.FetchDriverDailyLoadCollectionWithLoadExtrasAsync(Core.Application.CompanyId, DataClient.DriverSettings.Current.VehicleBeingDriven.Registration, lastLoadDate.Date);
                    }
                }
                else
                {
                    // The client can be null here if an earlier teardown cleared it before this
                    // step ran.
                    Finish("ContinueFetch", new NullReferenceException("JobClient is null"));
                }
            }
            catch (Exception e)
            {
                Finish("ContinueFetch", e);
            }
        }

        /// <summary>
        /// Marks all as refreshing for date's passed
        /// </summary>
        static void MarkAllAsRefreshing()
        {
            // The loop runs from the start of fromDate up to the end of toDate, so it fires once
            // for each calendar day in the range.
            for (DateTime run = fromDate; run <= toDate; run = run.AddDays(1))
            {
                // signal start
                RefreshingChanged?.Invoke(run, true);
            }
        }

        /// <summary>
        /// Increments for next day and re-does fetch
        /// </summary>
        private static void ProcessNextDay()
        {
            //move to next day
            try
            {
                // let go
                RefreshingChanged?.Invoke(lastLoadDate, false);

                // new day
                lastLoadDate = lastLoadDate.AddDays(1);

                // auto start load
                ContinueFetch();
            }
            catch (Exception e)
            {
                Finish("ContinueFetch", e);
            }
        }

        /// <summary>
        /// Finishes this class with a success event
        /// </summary>
        private static void Finish()
        {
            // An empty source with a null error means success.
            Finish("", null);
        }

        /// <summary>
        /// Finishes this class in success or error state
        /// </summary>
        /// <param name="errorSource">Source of the error</param>
        /// <param name="error">If null a success events are called otherwise error</param>
        private static void Finish(string errorSource, Exception error)
        {
            try
            {
                // hide wait window if reqiuired
                Common.UI.WindowManager.HideWaitDialog();

                // destroy client and clean up events
                DestroyClient();

                // not processing
                RefreshingChanged?.Invoke(lastLoadDate, false);

                // signal error or completed
                if (error == null)
                {
                    // signal completion
                    Completed?.Invoke(lastLoadDate, new EventArgs());
                }
                else
                {
                    // log
                    Pelratia.Base.ErrorLogger.WriteLog(error);

                    // call event
                    Error?.Invoke(errorSource, error);
                }
            }
            catch (Exception e)
            {
                // log
                Pelratia.Base.ErrorLogger.WriteLog(e);
            }
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// This event creates a Manifest Response after request fetching of manifests is completed
        /// </summary>
        /// <param name="sender">Sender </param>
        /// <param name="e">Arguments from event</param>
        private static void JobClient_FetchDriverDailyLoadCollectionWithLoadExtrasCompleted(object sender, DataClient.JobDataServiceReference.FetchDriverDailyLoadCollectionWithLoadExtrasCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    // Both fetch modes hand off to the same processing, which moves the chain on
                    // to questionnaires, the next day or Finish.
                    ProcessFetchManifests(e.Result);
                }
                else
                {
                    Finish("FetchDriverDailyLoadCollectionWithLoadExtras", e.Error);
                }
            }
            catch (Exception ex)
            {
                Finish("FetchDriverDailyLoadCollectionWithLoadExtras", ex);
            }
        }

        /// <summary>
        /// JobClient_FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void JobClient_FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompleted(object sender, DataClient.JobDataServiceReference.FetchDriverDailyLoadCollectionByDriverWithLoadExtrasCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    ProcessFetchManifests(e.Result);
                }
                else
                {
                    Finish("FetchDriverDailyLoadCollectionByDriverWithLoadExtras", e.Error);
                }
            }
            catch (Exception ex)
            {
                Finish("FetchDriverDailyLoadCollectionByDriverWithLoadExtras", ex);
            }
        }

        /// <summary>
        /// Processes the questionnaires after request fetching of questionnaires is completed
        /// </summary>
        /// <param name="sender">Sender </param>
        /// <param name="e">Arguments from event</param>
        private static void JobClient_FetchQuestionnairesCompleted(object sender, DataClient.JobDataServiceReference.FetchQuestionnairesCompletedEventArgs e)
        {
            try
            {
                // A failed questionnaire fetch is reported but does not stop the refresh, so the
                // remaining days are still fetched.
                if (e.Error == null)
                {
                    // process
                    AdvancedServices.Questionnaires.QuestionnaireWebResponse.ProcessWebResponse(e.Result);
                }
                else
                {
                    // call error
                    Error?.Invoke("FetchQuestionnaires", e.Error);
                }

                // see if we have another day to do
                if (HasNextDay)
                {
                    // ready fo rnext day
                    ProcessNextDay();
                }
                else
                {
                    // finish
                    Finish();
                }
            }
            catch (Exception ex)
            {
                Finish("FetchQuestionnaires", ex);
            }
        }

        /// <summary>
        /// Method called to process fetched manifests
        /// </summary>
        /// <param name="result">Result from service</param>
        public static void ProcessFetchManifests(string result)
        {
            try
            {
                // check vehicle
                if (DataClient.DriverSettings.Current.VehicleBeingDriven != null || fetchLoadsByDriver)
                {
                    // decompress result
                    XElement xComplete = Pelratia.Base.CompressionManager.XElementCollectionFromCompressedXml(result);

                    // Empty ids are passed on when matching is off or the settings cannot be read.
                    string driverID = "";
                    string trailerId = "";

                    if (matchVehicleAndDriver)
                    {
                        try
                        {
                            // set driver/trailer
                            driverID = DataClient.DriverSettings.Current.Driver != null ? DataClient.DriverSettings.Current.Driver.Manpack3DriverCode : "";
                            trailerId = DataClient.DriverSettings.Current.AttachedTrailer != null ? DataClient.DriverSettings.Current.AttachedTrailer.Registration : "";
                        }
                        catch (Exception e)
                        {
                            // log
                            Pelratia.Base.ErrorLogger.WriteLog(e);
                        }
                    }

                    // hydrate from xml
                    if (fetchLoadsByDriver)
                    {
                        // populate collection per driver
                        AdvancedServices.Drivers.ManifestCollection.RefreshForDriver(DataClient.DriverSettings.Current.Driver.Manpack3DriverCode
                                , lastLoadDate
                                , xComplete.Element("ManifestCollection"));
                    }
                    else
                    {
                        // populate collection
                        AdvancedServices.Drivers.ManifestCollection.RefreshForVehicle(DataClient.DriverSettings.Current.VehicleBeingDriven.Registration
                                , DataClient.DriverSettings.Current.VehicleBeingDriven.Registration
                                , driverID
                                , trailerId
                                , lastLoadDate
                                , xComplete.Element("ManifestCollection"));
                    }

                    // save load information
                    AdvancedServices.Drivers.ManifestWebResponse.SaveLoadInformationWithXml(
                            xComplete.Element("ManifestLoadDetailsCollection")
                            , xComplete.Element("ManifestLoadRoutingCollection"));

                    // questionnaires
                    Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters questionnairesSearchParameters = null;

                    // When questionnaires are fetched, their completion handler moves on to the
                    // next day instead of this method.
                    if (fetchJobQuestionnaires)
                    {
                        // get our questionnaire statuses
                        questionnairesSearchParameters = AdvancedServices.Questionnaires.QuestionnairesSearchParameters.CreateFromManifestCollectionXml(
                            xComplete.Element("ManifestCollection")
                            , DataClient.MasApplication.Current.ApplicationIdentifier
                            , Pelratia.AdvancedServices.Core.Application.CompanyId);
                    }
                    // A null from the search parameters means no questionnaire fetch, so the chain
                    // moves straight on.
                    if (questionnairesSearchParameters != null)
                    {
                        // fetch questionnaires
                        jobClient.FetchQuestionnairesAsync(questionnairesSearchParameters);
                    }
                    else
                    {
                        // see if we have another day to do
                        if (HasNextDay)
                        {
                            // ready fo rnext day
                            ProcessNextDay();
                        }
                        else
                        {
                            // finish
                            Finish();
                        }
                    }
                }
                else
                {
                    // default finish
                    Finish();

                    // show messages
                    Common.UI.MessageWindow.Show(Core.Application.LanguageManager.GetString("LoadListNoVehicle")
                            , Common.UI.MessageWindowIconEnum.Warning);
                }
            }
            catch (Exception e)
            {
                Finish("ProcessFetchManifests", e);
            }
        }
        #endregion
    }
}
