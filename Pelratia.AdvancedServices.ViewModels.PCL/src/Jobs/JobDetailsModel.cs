/*
 * Loads one job and its related data for a details screen, and starts tracking of that job when
 * the view asks for the map. Fetch starts a chain of asynchronous service calls: the job, then its
 * product lines, then its stages, then its status items, and finally the manifest vehicle. Each
 * completion handler starts the next call only on success. Any error stops the chain, clears
 * IsRefreshing and calls Finished, so each refresh ends in exactly one of those places. All
 * requests reuse selectedJobGuid, and the results are decompressed from XML into the bound object
 * and collections that the view reads.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// View model behind the job details screen. It relies on the inherited client and the refresh
    /// helpers of BaseView.
    /// </summary>
    public class JobDetailsModel : BaseView
    {

        #region fields
        /// <summary>
        /// Key for every request in the load chain. It must be set before Fetch runs, because the
        /// job, product, stage and status requests all send it.
        /// </summary>
        private String selectedJobGuid = null;
        /// <summary>
        /// Starts as a new Job rather than null. Each successful job fetch replaces it wholesale
        /// through the BoundObject setter.
        /// </summary>
        private Pelratia.AdvancedServices.Jobs.Job boundObject = new Job();
        /// <summary>
        /// The same collection instance is cleared and refilled on each refresh rather than
        /// replaced, so anything holding a reference to it sees the new lines.
        /// </summary>
        private GoodsLineCollection goods = new GoodsLineCollection();
        /// <summary>
        /// Cleared and refilled in the stage completion handler, like goods.
        /// </summary>
        private JobStageCollection stages = new JobStageCollection();
        private Vehicle assignedVehicle = null;
        /// <summary>
        /// Written by the FirstGood getter on each read, not by the load chain.
        /// </summary>
        private string firstGood;
        private string firstQuantity;
        /// <summary>
        /// An empty string or "N/A" means the label has not been resolved yet, and the getter will
        /// look it up again on its next read.
        /// </summary>
        private string fullJobType = "";
        private string fullWorkType = "";
        private string fullDeliveryType = "";
        /// <summary>
        /// Set directly by the stage handler and then announced with OnPropertyChanged, bypassing
        /// the FirstStage setter.
        /// </summary>
        private JobStage firstStage;
        private JobStage lastStage;
        private bool isGoodsButtonVisible;
        private bool hasCollectionAddress;
        private bool hasDeliveryAddress;
        private bool hasSignature;
        private bool hasLastStage;
        /// <summary>
        /// Cleared and refilled by the status-item handler. The vehicle and trailer registration
        /// parameters are chosen from this collection.
        /// </summary>
        private ObservableCollection<JobStatusItem> jobStatusItemCollection = new ObservableCollection<JobStatusItem>();
        /// <summary>
        /// Only set when the selected collection stage is dated today. Otherwise it keeps whatever
        /// value it already had.
        /// </summary>
        private string vehicleReg;
        private string trailerReg;

        private Pelratia.AdvancedServices.Tracking.UI.TrackingResponse trackingResponse;
        #endregion
        #region SelectedJobGuid
        public string SelectedJobGuid
        {

            get { return selectedJobGuid; }
            set
            {
                selectedJobGuid = value;
                OnPropertyChanged("SelectedJobGuid");
            }
        }
        #endregion
        #region Bound Models
        public Job BoundObject
        {
            get
            {
                return boundObject;
            }
            set
            {
                boundObject = value;
                OnPropertyChanged("BoundObject");
                // Also notifies the three type-label properties so bound views re-read them. Their
                // getters only recompute while the cached label is empty or "N/A".
                OnPropertyChanged("FullJobType");
                OnPropertyChanged("FullWorkType");
                OnPropertyChanged("FullDeliveryType");
            }
        }
        #endregion

        public Vehicle AssignedVehicle
        {
            get
            {
                return assignedVehicle;
            }
            set
            {
                assignedVehicle = value;
                OnPropertyChanged("AssignedVehicle");
            }
        }

        /// <summary>
        /// Read-only projection of the job's first goods entry. It returns an empty string when the
        /// job has no goods.
        /// </summary>
        public String FirstGood
        {
            get
            {
                // The count check comes before FirstOrDefault, which avoids calling Value on a
                // missing first element.
                if (boundObject.Goods.Count > 0)
                {
                    firstGood = boundObject.Goods.FirstOrDefault().Value;
                }
                else
                {
                    firstGood = "";
                }

                return firstGood;
            }
        }

        /// <summary>
        /// Same pattern as FirstGood for the job's first quantity, converted with ToString. It
        /// returns an empty string when JobQuantity is empty.
        /// </summary>
        public String FirstQuantity
        {
            get
            {
                if (boundObject.JobQuantity.Count > 0)
                {
                    firstQuantity = boundObject.JobQuantity.FirstOrDefault().Value.ToString();
                }
                else
                {
                    firstQuantity = "";
                }

                return firstQuantity;
            }
        }

        public GoodsLineCollection Goods
        {
            get
            {
                return goods;
            }
            set
            {
                goods = value;
                OnPropertyChanged("Goods");
            }
        }

        public JobStageCollection Stages
        {
            get
            {
                return stages;
            }
            set
            {
                stages = value;
                OnPropertyChanged("Stages");
            }
        }

        public JobStage FirstStage
        {
            get
            {
                return firstStage;
            }
            set
            {
                firstStage = value;
                OnPropertyChanged("FirstStage");
            }
        }

        public JobStage LastStage
        {
            get 
            {
                return lastStage;
            }
            set
            {
                lastStage = value;
                OnPropertyChanged("LastStage");
            }
        }

        #region IsGoodsButtonVisible
        /// <summary>
        /// Driven by the product handler: true when at least one goods line came back, false
        /// otherwise.
        /// </summary>
        public bool IsGoodsButtonVisible
        {
            get { return isGoodsButtonVisible; }
            set
            {
                isGoodsButtonVisible = value;
                OnPropertyChanged("IsGoodsButtonVisible");
                // Raised on every set, even if the value has not changed, so the view rebuilds its
                // goods buttons after each product fetch.
                OnActionCompleted(ViewActionType.AddButtons, "AddGoodsButtons");
            }
        }
        #endregion

        public bool HasCollectionAddress
        {
            get { return hasCollectionAddress; }
            set
            {
                hasCollectionAddress = value;
                OnPropertyChanged("HasCollectionAddress");
            }
        }

        public bool HasDeliveryAddress
        {
            get { return hasDeliveryAddress; }
            set
            {
                hasDeliveryAddress = value;
                OnPropertyChanged("HasDeliveryAddress");
            }
        }

        public bool HasSignature
        {
            get { return hasSignature; }
            set
            {
                hasSignature = value;
                OnPropertyChanged("HasSignature");
            }
        }

        public bool HasLastStage
        {
            get { return hasLastStage; }
            set
            {
                hasLastStage = value;
                OnPropertyChanged("HasLastStage");
            }
        }

        /// <summary>
        /// Lazily resolves the job type code into its display label and caches it. A cached "N/A"
        /// is retried on every read, so a lookup that failed earlier can succeed once the menu data
        /// is available.
        /// </summary>
        public string FullJobType
        {
            get
            {
                if (String.IsNullOrEmpty(fullJobType) || fullJobType == "N/A")
                {
                    fullJobType = this.CalculateFullType(this.boundObject.JobType, "DriverManifestsJobType");
                }
                return fullJobType;
            }
        }

        /// <summary>
        /// Same lazy lookup as FullJobType, using the work type code and its own menu name.
        /// </summary>
        public string FullWorkType
        {
            get
            {
                if (String.IsNullOrEmpty(fullWorkType) || fullWorkType == "N/A")
                {
                    fullWorkType = this.CalculateFullType(this.boundObject.WorkType, "DriverManifestsWorkType");
                }
                return fullWorkType;
            }
        }

        /// <summary>
        /// Same lazy lookup as FullJobType, using the delivery type code and its own menu name.
        /// </summary>
        public string FullDeliveryType
        {
            get
            {
                if (String.IsNullOrEmpty(fullDeliveryType) || fullDeliveryType == "N/A")
                {
                    fullDeliveryType = this.CalculateFullType(this.boundObject.DeliveryType, "DriverManifestsDelType");
                }
                return fullDeliveryType;
            }
        }

        /// <summary>
        /// Maps a type code to its label for one display menu and company. If no label matches, it
        /// falls back to the raw code. Any exception leaves result empty, so it becomes "N/A". For
        /// example, a null value makes value.ToString() throw, and the method returns "N/A".
        /// </summary>
        private string CalculateFullType(string value, string menuName)
        {
            int companyId;
            String result = "";
            try
            {
                companyId = 0;
                // The customer services hub application matches labels against the company that
                // took the job; every other application uses the job's own CompanyId.
                if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.customerserviceshub")
                {
                    companyId = boundObject.TakenBy;
                }
                else
                {
                    companyId = boundObject.CompanyId;
                }
                // Without cached menu data the raw code is shown as is, instead of failing.
                if (ClientDataCache.GetDisplayMenuCollection() != null)
                {
                    // All three conditions must match. A label defined for another company or
                    // another menu is ignored, and the first match wins.
                    var match = ClientDataCache.GetDisplayMenuCollection().Where(o => o.MenuName == menuName.ToString() && o.Val == value.ToString() && o.CompanyId == companyId).FirstOrDefault();
                    if (match != null)
                    {
                        result = match.Label;
                    }
                    else
                    {
                        result = value.ToString();
                    }
                }
                else
                {
                    result = value.ToString();
                }
            }
            catch (Exception)
            {
            }
            // An empty code or empty label also ends up as "N/A". That text is the marker the
            // Full*Type getters test for when deciding to look the label up again.
            if (String.IsNullOrEmpty(result))
            {
                result = "N/A";
            }

            return result;
        }

        public ObservableCollection<JobStatusItem> JobStatusItemCollection
        {
            get
            {
                return jobStatusItemCollection;
            }
        }

        public string VehicleRegParameter
        {
            get { return vehicleReg; }
            set
            {
                vehicleReg = value;
                OnPropertyChanged("VehicleRegParameter");
            }
        }

        public string TrailerRegParameter
        {
            get { return trailerReg; }
            set
            {
                trailerReg = value;
                OnPropertyChanged("TrailerRegParameter");
            }
        }

        /// <summary>
        /// Set by ProcessTrackingReponse only when the job is trackable, before the view is told to
        /// navigate to the map.
        /// </summary>
        public Pelratia.AdvancedServices.Tracking.UI.TrackingResponse TrackingResponse
        {
            get
            {
                return trackingResponse;
            }

            set
            {
                // The assignment and the change notification happen only when OnPropertyChanging,
                // given the old and the new value, returns true.
                if (OnPropertyChanging(trackingResponse, value))
                {
                    trackingResponse = value;
                    OnPropertyChanged("TrackingResponse");
                }

            }
        }

        /// <summary>
        /// Chooses the navigation icon by icon theme: Dark gives "navigation_dark_menu", while
        /// Default and any other mode give "navigation_dark".
        /// </summary>
        public string TrackingImageSource
        {
            get
            {
                ThemeMode mode = ClientDataCache.IconThemeMode;

                switch (mode)
                {
                    case ThemeMode.Dark:
                        return "navigation_dark_menu";
                    case ThemeMode.Default:
                        return "navigation_dark";
                    default:
                        return "navigation_dark";
                }
            }

        }

        /// <summary>
        /// Created on first access and reused afterwards, so every binding shares one command
        /// instance.
        /// </summary>
        private DelegateCommand<string> navigate;
        public ICommand Navigate
        {
            get
            {
                if (navigate == null)
                {
                    navigate = new DelegateCommand<string>(executeNavigate);
                }
                return navigate;
            }
        }

        /// <summary>
        /// The argument "Map" starts a tracking request. Any other argument is passed straight to
        /// the view as a navigation action.
        /// </summary>
        private void executeNavigate(string arg)
        {
            if (arg == "Map")
            {
                // Tracking is refused while a refresh is in progress, because both the load chain
                // and the tracking completion clear the same IsRefreshing flag.
                if (this.IsRefreshing)
                {
                    OnActionCompleted(ViewActionType.DiplayMessage, "Job data is still refreshing. Please try again once all data has been downloaded.");
                }
                else
                {
                    // The refresh flag and wait dialog set here are cleared in
                    // ProcessTrackingReponse, or in the completion handler on error.
                    this.BeginRefresh();
                    this.IsRefreshing = true;
                    WindowManager.ShowWaitDialog();

                    // Haulier, subcontractor and manifester users track through the haulier call,
                    // which sends only TakenBy and the job guid. Every other role uses the
                    // customer call, which also sends the job's CompanyId.
                    if(Application.UserRole == UserRole.Haulier
                        || Application.UserRole == UserRole.SubContractor
                        || Application.UserRole == UserRole.Manifester)
                    {
                        client.TrackHaulierJobAsync(Application.HaulierId, boundObject.TakenBy, boundObject.JobGuid);
                    }
                    else
                    {
                        client.TrackCustomerJobAsync(Application.HaulierId, boundObject.CompanyId, boundObject.TakenBy, boundObject.JobGuid);
                    }
                }
            }
            else
            {
                OnActionCompleted(ViewActionType.Navigate, arg);
            }
        }
        
        #region public constructor JobModel()
        /// <summary>
        /// Only sets up state and event wiring. No request is sent until Initialize or Fetch runs.
        /// </summary>
        public JobDetailsModel()
            :base()
        {
            isGoodsButtonVisible = false;
            hasCollectionAddress = false;
            hasDeliveryAddress = false;
            hasSignature = false;
            hasLastStage = false;
            // Each handler is subscribed once per instance. They form the load chain, in the order
            // job, products, stages, status items and vehicle, plus the two tracking completions.
            client.FetchJobByJobGuidCompleted += new EventHandler<FetchJobByJobGuidCompletedEventArgs>(client_FetchJobByJobGuidCompleted);
            client.FetchProductsForJobCompleted += new EventHandler<FetchProductsForJobCompletedEventArgs>(client_FetchProductsForJobCompleted);
            client.FetchJobStageCollectionByJobGuidCompleted += new EventHandler<FetchJobStageCollectionByJobGuidCompletedEventArgs>(client_FetchJobStageCollectionByJobGuidCompleted);
            client.FetchVehicleByRegCompleted += new EventHandler<FetchVehicleByRegCompletedEventArgs>(client_FetchVehicleByRegCompleted);
            client.FetchJobStatusItemsByJobIdCompleted += new EventHandler<FetchJobStatusItemsByJobIdCompletedEventArgs>(client_FetchJobStatusItemsByJobIdCompleted);
            client.TrackHaulierJobCompleted += Client_TrackHaulierJobCompleted;
            client.TrackCustomerJobCompleted += Client_TrackCustomerJobCompleted;
        }

        #endregion

        #region OnInitializing
        /// <summary>
        /// Asks the base view to refresh rather than calling the service directly.
        /// </summary>
        public override void Initialize()
        {
            OnRequestRefresh();
        }
        #endregion

        #region Fetch
        /// <summary>
        /// First link of the load chain. The later requests are issued from the completion
        /// handlers, not from here.
        /// </summary>
        public override void Fetch()
        {
            client.FetchJobByJobGuidAsync(Application.HaulierId, selectedJobGuid);
        }
        #endregion


        /// <summary>
        /// Completion of the first request. On success it rebuilds the job state and requests the
        /// product lines. On error it ends the refresh. Either way the view receives a Refreshed
        /// action.
        /// </summary>
        private void client_FetchJobByJobGuidCompleted(object sender, FetchJobByJobGuidCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The setter raises notifications for BoundObject and the type labels, which the
                // checks below rely on.
                BoundObject = CompressionManager.ObjectFromCompressedXml<Job>(e.Result);
                // The address flags are only ever set to true here. A job without an address
                // leaves the flag at its previous value.
                if (boundObject.FromAddress != null)
                {
                    HasCollectionAddress = true;
                }
                if (boundObject.ToAddress != null)
                {
                    HasDeliveryAddress = true;
                }
                // Status details are resolved only when the job has a latest status. The signature
                // flag is only updated inside this branch.
                if (boundObject.LatestStatus != null)
                {
                    string appIdentifier = MasApplication.Current.ApplicationIdentifier;
                    // The subcontractor and manifest hub applications resolve status text by
                    // CompanyId. Other applications use TakenBy, the reverse of the choice made in
                    // CalculateFullType.
                    if (appIdentifier == "com.pelratia.advancedservices.subcontractorhub" || appIdentifier == "com.pelratia.advancedservices.manifesthub")
                    {
                        boundObject.JobStatusDetails = JobStatus.Fetch(boundObject.LatestStatus.StatusCode, boundObject.LatestStatus.StatusExtra, boundObject.CompanyId);
                    }
                    else
                    {
                        boundObject.JobStatusDetails = JobStatus.Fetch(boundObject.LatestStatus.StatusCode, boundObject.LatestStatus.StatusExtra, boundObject.TakenBy);
                    }

                    // Any non-empty signature data in the latest status's POD detail counts as
                    // having a signature.
                    if(String.IsNullOrEmpty(boundObject.LatestStatus.PodDetail.SignatureData))
                    {
                        hasSignature = false;
                    }
                    else
                    {
                        hasSignature = true;
                    }
                    OnPropertyChanged("HasSignature");
                }
                if (boundObject.Goods.Count > 0)
                {
                    OnPropertyChanged("FirstGood");
                }
                if (boundObject.JobQuantity.Count > 0)
                {
                    OnPropertyChanged("FirstQuantity");
                }
                // Goods are emptied before the product request, and the product handler appends to
                // this same collection, so lines from the previous job do not remain.
                goods.Clear();
                AssignedVehicle = null;
                // The next link in the chain. IsRefreshing stays true until a later handler ends
                // the chain.
                client.FetchProductsForJobAsync(Application.HaulierId, selectedJobGuid);
                OnPropertyChanged("BoundObject");
            }
            else
            {
                // Ends the chain here. No further requests are issued for this refresh.
                NotifyError(e.Error, "FetchJobByJobGuid");
                IsRefreshing = false;
                Finished();
            }

            // Sent on success and on failure alike, after the next request has been started.
            OnActionCompleted(ViewActionType.Refreshed);

        }

        #region client_FetchProductsForJobCompleted
        /// <summary>
        /// Second link. It appends the returned lines to goods, which the job handler has just
        /// cleared. It toggles the goods button and then requests the stages.
        /// </summary>
        private void client_FetchProductsForJobCompleted(object sender, FetchProductsForJobCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Appended with AddRange into the existing collection instance rather than
                // assigned.
                goods.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<GoodsLineCollection>(e.Result));
                if (Goods.Count > 0)
                {
                    IsGoodsButtonVisible = true;

                }
                else
                {
                    IsGoodsButtonVisible = false;
                }
                // The stage request sends only the job guid, without HaulierId.
                client.FetchJobStageCollectionByJobGuidAsync(selectedJobGuid);
            }
            else
            {
                NotifyError(e.Error, "FetchProductsForJobCompleted");
                IsRefreshing = false;
                Finished();
            }
        }
        #endregion

        /// <summary>
        /// Third link. It sets the first and last stage and then requests the status items. The
        /// Loaded actions below are raised even when this request failed.
        /// </summary>
        private void client_FetchJobStageCollectionByJobGuidCompleted(object sender, FetchJobStageCollectionByJobGuidCompletedEventArgs e)
        {
            // Cleared before the error check, so a failed stage request leaves an empty stage
            // list.
            stages.Clear();
            if (e.Error == null)
            {
                stages.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<JobStageCollection>(e.Result));
                // A single stage counts only as the first stage. For example, with 1 stage
                // FirstStage is set, LastStage is null and HasLastStage is false. With 3 stages
                // FirstStage is the first item and LastStage the third.
                if (stages.Count >= 1)
                {
                    firstStage = stages.FirstOrDefault();
                }
                else
                {
                    firstStage = null;
                }
                if (stages.Count > 1)
                {
                    lastStage = stages.LastOrDefault();
                    hasLastStage = true;
                }
                else
                {
                    lastStage = null;
                    hasLastStage = false;
                }
                OnPropertyChanged("FirstStage");
                OnPropertyChanged("LastStage");
                OnPropertyChanged("HasLastStage");
                // The status-item request is only made on success. A stage error therefore ends
                // the chain here.
                client.FetchJobStatusItemsByJobIdAsync(Application.HaulierId, selectedJobGuid);
            }
            else
            {
                NotifyError(e.Error, "FetchJobstageCollectionCompleted");
                IsRefreshing = false;
                Finished();
            }
            // The view is told that the job and the transport details have loaded once the stages
            // have been handled, before the status items and the vehicle arrive.
            OnActionCompleted(ViewActionType.Loaded, "BoundObject");
            OnActionCompleted(ViewActionType.Loaded, "TransportDetails");
        }

        #region client_FetchJobStatusItemsByJobIdCompleted
        /// <summary>
        /// Fourth link. It refills the status items and picks the registrations for today's
        /// collection. It then either requests the manifest vehicle or ends the refresh.
        /// </summary>
        private void client_FetchJobStatusItemsByJobIdCompleted(object sender, FetchJobStatusItemsByJobIdCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                jobStatusItemCollection.Clear();
                jobStatusItemCollection.AddRange(CompressionManager.ObservableCollectionFromCompressedXml<JobStatusItem>(e.Result));
                JobStatusItem collectionStage = null;
                if (jobStatusItemCollection.Count > 0)
                {
                    // Picks the first item that has a qualifying stage type and a vehicle or
                    // trailer registration. The result can be null.
                    collectionStage = GetCurrentStageJobStatusItem();
                }

                if (collectionStage != null)
                {
                    // Compares dates only, against the local current date. An item dated on
                    // another day leaves both registration parameters unchanged.
                    if (collectionStage.CollectionDate.Date == DateTime.Now.Date)
                    {
                        VehicleRegParameter = collectionStage.VehicleRegistration;
                        TrailerRegParameter = collectionStage.TrailerRegistration;
                    }
                }

                //Get Vehicle
                if (!String.IsNullOrEmpty(boundObject.ManifestVehicleReg))
                {
                    // Looks up the vehicle by the job's ManifestVehicleReg, not by the
                    // registration picked from the status items. The vehicle handler then ends the
                    // refresh.
                    client.FetchVehicleByRegAsync(Application.HaulierId, boundObject.ManifestVehicleReg);
                }
                else
                {
                    // Without a manifest vehicle the chain ends here, and AssignedVehicle stays
                    // null as the job handler left it.
                    IsRefreshing = false;
                    Finished();
                }
            }
            else
            {
                NotifyError(e.Error, "FetchJobStatusItemsByJobId");
                IsRefreshing = false;
                Finished();
            }
        }
        #endregion

        #region client_FetchVehicleByRegCompleted
        /// <summary>
        /// Last link. Success and failure both end the refresh. A failed lookup leaves
        /// AssignedVehicle null, as set by the job handler.
        /// </summary>
        private void client_FetchVehicleByRegCompleted(object sender, FetchVehicleByRegCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                AssignedVehicle = CompressionManager.ObjectFromCompressedXml<Vehicle>(e.Result);
            }
            else
            {
                NotifyError(e.Error, "FetchVehicleByReg");
            }
            IsRefreshing = false;
            Finished();
        }
        #endregion

        #region Client_TrackCustomerJobCompleted
        /// <summary>
        /// Customer tracking completion. On error the wait dialog opened by executeNavigate is
        /// closed here; on success ProcessTrackingReponse closes it.
        /// </summary>
        private void Client_TrackCustomerJobCompleted(object sender, TrackCustomerJobCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ProcessTrackingReponse(e.Result);
            }
            else
            {
                NotifyError(e.Error, "TrackCustomerJob");
                IsRefreshing = false;
                Finished();
                WindowManager.HideWaitDialog();
            }
        }
        #endregion

        #region Client_TrackHaulierJobCompleted
        /// <summary>
        /// Haulier tracking completion. Its handling mirrors the customer completion, with a
        /// different error tag.
        /// </summary>
        private void Client_TrackHaulierJobCompleted(object sender, TrackHaulierJobCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ProcessTrackingReponse(e.Result);
            }
            else
            {
                NotifyError(e.Error, "TrackHaulierJob");
                IsRefreshing = false;
                Finished();
                WindowManager.HideWaitDialog();
            }
        }
        #endregion

        #region ProcessTrackingReponse
        /// <summary>
        /// Turns a decompressed tracking response into either a map navigation or a user message.
        /// It always clears the refresh flag, calls Finished and hides the wait dialog afterwards,
        /// even when parsing throws.
        /// </summary>
        private void ProcessTrackingReponse(string result)
        {
            try
            {
                Pelratia.AdvancedServices.Tracking.UI.TrackingResponse response  = CompressionManager.ObjectFromCompressedXml<Pelratia.AdvancedServices.Tracking.UI.TrackingResponse>(result);
                // Each not-trackable state has its own message. An unrecognised state shows
                // nothing and does not navigate.
                switch (response.State)
                {
                    case Pelratia.AdvancedServices.Tracking.UI.TrackingResponseState.X_NotTrackable_LoadInfoUnavailable:
                        OnActionCompleted(ViewActionType.DiplayMessage, "No load information is available at this time.");
                        break;
                    case Pelratia.AdvancedServices.Tracking.UI.TrackingResponseState.X_NotTrackable_LocationUnavailable:
                        OnActionCompleted(ViewActionType.DiplayMessage, "Vehicle or trailer location is not available");
                        break;
                    case Pelratia.AdvancedServices.Tracking.UI.TrackingResponseState.X_NotTrackable_NotActive:
                        OnActionCompleted(ViewActionType.DiplayMessage, "Vehicle or trailer cannot be tracked because the job is not active.");
                        break;
                    case Pelratia.AdvancedServices.Tracking.UI.TrackingResponseState.X_NotTrackable_JobComplete:
                        OnActionCompleted(ViewActionType.DiplayMessage, "The job is complete and the vehicles location can no longer be tracked.");
                        break;
                    // The response is stored before the navigation action, so the map view can
                    // read TrackingResponse when it opens.
                    case Pelratia.AdvancedServices.Tracking.UI.TrackingResponseState.Trackable:
                        TrackingResponse = response;
                        OnActionCompleted(ViewActionType.Navigate, "Map");
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // A parsing failure is only logged and shows no message to the user. The cleanup
                // below still runs.
                ErrorLogger.WriteLog(ex);
            }
            IsRefreshing = false;
            Finished();
            WindowManager.HideWaitDialog();
        }
        #endregion

        /// <summary>
        /// Scans the status items in their stored order and returns the first qualifying one, or
        /// null.
        /// </summary>
        private JobStatusItem GetCurrentStageJobStatusItem()
        {
            #region GetCompleteStatus
            List<JobStatus> cs = ClientDataCache.GetJobStatusCollection().Where(o => o.IsCompleteStatus).ToList();
            JobStatusItem currentStageJobStatusItem = null;
            if (jobStatusItemCollection.Count > 0)
            {
                foreach (JobStatusItem jsItem in jobStatusItemCollection)
                {
                    // Stage types "F", "D" and "C" always qualify. Type "T" qualifies only when
                    // Application.CreatorId is 1.
                    if (jsItem.StageType == "F" || jsItem.StageType == "D" || jsItem.StageType == "C" || (jsItem.StageType == "T" && Application.CreatorId == 1))
                    {
                        // A stage qualifies with either registration present. For example, an item
                        // with only a trailer registration is returned, and its empty
                        // VehicleRegistration is then copied as is.
                        if (!String.IsNullOrEmpty(jsItem.VehicleRegistration) || !String.IsNullOrEmpty(jsItem.TrailerRegistration))
                        {
                            currentStageJobStatusItem = jsItem;
                            break;
                        }
                    }
                }
            }
            return currentStageJobStatusItem;
            #endregion
        }

    }

}
