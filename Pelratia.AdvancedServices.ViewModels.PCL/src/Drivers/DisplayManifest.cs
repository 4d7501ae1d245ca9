/*
 * View model for one driver manifest screen. It exposes the manifest's fields, labels and
 * visibility flags that depend on company settings, plus commands that ask the view to navigate.
 * Assigning Manifest raises change notifications for the properties derived from it. Fetch and
 * CheckForAdHocQuestionnaires each run on a background task and write results back through
 * properties that notify. Two MessagingCenter subscriptions made in the constructor re-run Refresh
 * whenever a load is amended or stage statuses change. GenerateInstructionAmendment saves edited
 * instructions locally and queues them for sync inside one transaction.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// Uses OnPropertyChanged, OnActionCompleted, Refresh, Fetch and Initialize from BaseView.
    /// </summary>
    public class DisplayManifest : Pelratia.AdvancedServices.DataClient.ViewModel.BaseView
    {
        private string manifestGuid;

        public override string DefaultHintText => Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("JobDetailsHintText");

        /// <summary>
        /// Starts as an empty Manifest, so Manifest is non-null until a caller assigns something
        /// else.
        /// </summary>
        private Pelratia.AdvancedServices.Drivers.Manifest manifest = new Pelratia.AdvancedServices.Drivers.Manifest();
        /// <summary>
        /// Cached labels for the three type properties; an empty string or "N/A" tells the matching
        /// getter to look the label up again.
        /// </summary>
        private string fullJobType = "";
        private string fullWorkType = "";
        private string fullDeliveryType = "";

        public string ManifestGuid
        {
            get { return manifestGuid; }
            set { manifestGuid = value; }
        }

        public Pelratia.AdvancedServices.Drivers.Manifest Manifest
        {
            get
            {
                return manifest;
            }
            set
            {
                // Raises notifications for the derived type labels and call flags as well, so
                // bound controls re-read them after a new manifest arrives.
                manifest = value;
                
                OnPropertyChanged("Manifest");
                OnPropertyChanged("FullJobType");
                OnPropertyChanged("FullWorkType");
                OnPropertyChanged("FullDeliveryType");
                OnPropertyChanged("CollectionCallAvailable");
                OnPropertyChanged("CollectionMobileCallAvailable");
                OnPropertyChanged("DeliveryCallAvailable");
                OnPropertyChanged("DeliveryMobileCallAvailable");
                
            }
        }

        public string FirstGood
        {
            get
            {
                // The Count check returns "" for an empty goods list instead of reading the first
                // entry.
                if (manifest.Goods.Count > 0)
                {
                    return manifest.Goods.FirstOrDefault().Value;
                }
                return "";
            }
        }

        public string FirstQuantity
        {
            get
            {
                if (manifest.Quantities.Count > 0)
                {
                    // The first quantity's Value is converted to text; an empty list gives "".
                    return manifest.Quantities.FirstOrDefault().Value.ToString();
                }
                return "";
            }
        }

        private bool hasSignature = false;


        public bool HasSignature
        {
            get { return hasSignature; }
            set 
            { 
                hasSignature = value;
                OnPropertyChanged("HasSignature");
            }
        }

        private bool collectionCallAvailable = false;

        public bool CollectionCallAvailable
        {
            get { return collectionCallAvailable; }
            set 
            { 
                collectionCallAvailable = value;
                OnPropertyChanged("CollectionCallAvailable");
            }
        }

        private bool collectionMobileCallAvailable = false;

        public bool CollectionMobileCallAvailable
        {
            get { return collectionMobileCallAvailable; }
            set
            {
                collectionMobileCallAvailable = value;
                OnPropertyChanged("CollectionMobileCallAvailable");
            }
        }



        private bool deliveryCallAvaiable = false;

        public bool DeliveryCallAvailable
        {
            get { return deliveryCallAvaiable; }
            set 
            { 
                deliveryCallAvaiable = value;
                OnPropertyChanged("DeliveryCallAvailable");
            }
        }

        private bool deliveryMobileCallAvailable = false;

        public bool DeliveryMobileCallAvailable
        {
            get { return deliveryMobileCallAvailable; }
            set
            {
                deliveryMobileCallAvailable = value;
                OnPropertyChanged("DeliveryMobileCallAvailable");
            }
        }

        public string FullJobType
        {
            get
            {
                // Lazy lookup: while the cached label is "" or "N/A", each read retries
                // CalculateFullType. Once a real label or raw code is cached, later reads return
                // it without another lookup.
                if (String.IsNullOrEmpty(fullJobType) || fullJobType == "N/A")
                {
                    fullJobType = CalculateFullType(Manifest.JobType, "DriverManifestsJobType");
                }
                return fullJobType;
            }
        }

        public string FullWorkType
        {
            get
            {
                // Same caching rule as FullJobType, using the work type code and its own menu
                // name.
                if (String.IsNullOrEmpty(fullWorkType) || fullWorkType == "N/A")
                {
                    fullWorkType = CalculateFullType(Manifest.WorkType, "DriverManifestsWorkType");
                }
                return fullWorkType;
            }
        }

        public string FullDeliveryType
        {
            get
            {
                // Same caching rule as FullJobType, using the delivery type code and its own menu
                // name.
                if (String.IsNullOrEmpty(fullDeliveryType) || fullDeliveryType == "N/A")
                {
                    fullDeliveryType = CalculateFullType(Manifest.DeliveryType, "DriverManifestsDelType");
                }
                return fullDeliveryType;
            }
        }

        /// <summary>
        /// Maps a type code to its display label. It finds the cached display menu entry whose menu
        /// name, value and company id all match, and returns that entry's Label. With no match or
        /// no cache it returns the code itself. For example, code "D" with no matching entry gives
        /// "D". A null code throws on ToString, the catch swallows it, and the result becomes
        /// "N/A".
        /// </summary>
        private string CalculateFullType(string value, string menuName)
        {
            int companyId;
            string fullValue = "";
            try
            {
                companyId = 0;
                // The company id used for the lookup depends on which application is running.
                if ((Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.customerserviceshub"))
                {
                    //customer hub starts to read from the stage taken by company id
                    companyId = Manifest.TakenBy;
                }
                else
                {
                    // Any other application matches menu entries against the manifest's own
                    // CompanyId.
                    companyId = Manifest.CompanyId;
                }
                // A null collection means no menu data is cached, so the raw code is shown.
                if (Pelratia.AdvancedServices.Core.ClientDataCache.GetDisplayMenuCollection() != null)
                {
                    // FirstOrDefault keeps only the first match if several entries share menu
                    // name, value and company.
                    var displayMenu = Pelratia.AdvancedServices.Core.ClientDataCache.GetDisplayMenuCollection().Where(o => o.MenuName == menuName.ToString() && o.Val == value.ToString() && o.CompanyId == companyId).FirstOrDefault();
                    if (displayMenu != null)
                    {
                        fullValue = displayMenu.Label;
                    }
                    else
                    {
                        fullValue = value.ToString();
                    }
                }
                else
                {
                    fullValue = value.ToString();
                }
            }
            catch (Exception)
            {

            }
            // Empty codes and caught exceptions both end up as "N/A", which the type getters treat
            // as a reason to try again on the next read.
            if (string.IsNullOrEmpty(fullValue))
            {
                fullValue = "N/A";
            }
            return fullValue;
        }

        private bool hasAdHocQuestionnaires = false;

        public bool HasAdHocQuestionnaires
        {
            get { return hasAdHocQuestionnaires; }
            set 
            { 
                hasAdHocQuestionnaires = value; 
                OnPropertyChanged("HasAdHocQuestionnaires");
            }
        }

        private List<Definition> adHocQuestionnaires = new List<Definition>();

        /// <summary>
        /// The setter notifies, but CheckForAdHocQuestionnaires fills the existing list in place
        /// without raising this notification.
        /// </summary>
        public List<Definition> AdHocQuestionnaires
        {
            get { return adHocQuestionnaires; }
            set 
            { 
                adHocQuestionnaires = value;
                OnPropertyChanged("AdHocQuestionnaires");
            }
        }

        /// <summary>
        /// The inverse of the license flag: the goods section is hidden whenever the license
        /// exists.
        /// </summary>
        public bool GoodsSectionVisible
        {
            get
            {
                if (ClientDataCache.TmsGoLicenseExists)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

        }

        public bool GoodsButtonVisible
        {
            get
            {
                // The button is shown with the license, or without it when the manifest has extra
                // goods. With the license, the section is hidden and the button is shown instead.
                if (ClientDataCache.TmsGoLicenseExists || Manifest.HasExtraGoods)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool ConformanceButtonVisible
        {
            get
            {
                // A missing setting defaults to false, which keeps the conformance button visible.
                if (ClientDataCache.GetCompanySettingToType<bool>("DisableConformanceManifests", false))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public bool HasTemperatures
        {
            get
            {
                bool hasExtraTemperature = false;
                try
                {
                    // The collection and delivery temperature counts are added together; for
                    // example 0 + 2 > 0 gives true. A missing setting counts as 0.
                    if (0 
                        + ClientDataCache.GetCompanySettingToType<int>("NumberOfCollectionTemperaturesManifests", 0)
                        + ClientDataCache.GetCompanySettingToType<int>("NumberOfDelieveryTemperaturesManifests", 0) > 0)
                    {
                        hasExtraTemperature = true;
                    }
                    else
                    {
                        hasExtraTemperature = false;
                    }
                }
                catch (Exception ex)
                {
                    // If reading the settings throws, the error is logged and the property reports
                    // false.
                    ErrorLogger.WriteLog(ex);
                }
                
                return hasExtraTemperature;
            }
        }

        public bool ShowJobAddressDetails
        {
            get
            {
                // Both the company setting and a non-empty collection address value are required.
                if (ClientDataCache.GetCompanySettingToType<bool>("ShowJobDeliveryAndCollectionDetails", false) && !String.IsNullOrEmpty(Manifest.JobCollectionAddress.Value))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool CanEditInstructions
        {
            get
            {
                // Editing is allowed only when the company setting is present and true.
                if (ClientDataCache.GetCompanySettingToType<bool>("AllowInstructionsToBeAmendedManifests", false))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private ICommand navigateToNextScreen;
        private ICommand bestFit;
        private ICommand information;

        public ICommand NavigateToNextScreen
        {
            get
            { 
                // Each command is created on first read and the same instance is reused
                // afterwards.
                if (navigateToNextScreen == null) 
                    navigateToNextScreen = new DelegateCommand<object>(executeNavigateToNextScreen); 
                return navigateToNextScreen; 
            }
        }

        private void executeNavigateToNextScreen(object arg)
        {
            // The argument's string form becomes the navigation target; a null argument does
            // nothing.
            if (arg != null)
            {
                OnActionCompleted(ViewActionType.Navigate, arg.ToString());
            }
        }

        public ICommand BestFit
        {
            get
            {
                if (bestFit == null)
                    bestFit = new DelegateCommand<object>(executeBestFit);
                return bestFit;
            }
        }

        private void executeBestFit(object arg)
        {
            // Navigates to the fixed "BestFit" target; the command argument is ignored.
            OnActionCompleted(ViewActionType.Navigate, "BestFit");
        }

        public ICommand Information
        {
            get
            {
                if (information == null)
                    information = new DelegateCommand<object>(executeInformation);
                return information;
            }
        }

        private void executeInformation(object arg)
        {
            // Navigates to the fixed "Information" target; the command argument is ignored.
            OnActionCompleted(ViewActionType.Navigate, "Information");
        }

        public DisplayManifest()
        {
            // Both subscriptions are registered against this instance, and both handlers just run
            // Refresh with a null parameter, ignoring the message payload.
            Xamarin.Forms.MessagingCenter.Subscribe<LoadAmendmentParameters>(this, "LoadRefreshed", OnLoadRefreshed);
            Xamarin.Forms.MessagingCenter.Subscribe<SuspendableObservableCollection<StatusChange>>(this, "StageStatusChangeCollection", OnStatusChanged);
        }

        private void OnLoadRefreshed(LoadAmendmentParameters paramters)
        {
            Refresh.Execute(null);
        }

        private void OnStatusChanged(SuspendableObservableCollection<StatusChange> arg)
        {
            Refresh.Execute(null);
        }

        public override void Fetch()
        {
            // Runs on the thread pool, so the call returns before the reload finishes. The
            // manifest is reloaded by the current Id and assigned through the property, so
            // notifications are raised from the background thread.
            Task.Run(() => 
            {
                try
                {
                    if (Manifest != null)
                    {
                        Manifest = AdvancedServices.Drivers.Manifest.Fetch(Manifest.Id);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    // The wait dialog is hidden after both a successful reload and a logged
                    // failure.
                    WindowManager.HideWaitDialog();
                }

            });
        }

        /// <summary>
        /// The base initialisation runs first. The questionnaire check then starts in the
        /// background and returns at once, so Complete can be reported before any ad-hoc
        /// questionnaires are found. HasAdHocQuestionnaires updates the binding later.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            CheckForAdHocQuestionnaires();
            OnActionCompleted(ViewActionType.Complete);
            
        }

        /// <summary>
        /// Builds a Job from the current manifest by copying each manifest collection into the
        /// matching job collection type and mapping the scalar fields across.
        /// </summary>
        public Pelratia.AdvancedServices.Jobs.Job FakeJob()
        {
            JobGoodsCollection jobGoods = new JobGoodsCollection();
            jobGoods.AddRange(manifest.Goods);

            JobConfigurationIntegerCollection jobQuantities = new JobConfigurationIntegerCollection();
            jobQuantities.AddRange(manifest.ConfigurationIntegers);

            JobConfigurationDoubleCollection jobWeights = new JobConfigurationDoubleCollection();
            jobWeights.AddRange(manifest.ConfigurationDoubles);

            JobConfigurationDateCollection jobConfigurationDateCollection = new JobConfigurationDateCollection();
            jobConfigurationDateCollection.AddRange(manifest.ConfigurationDates);

            JobConfigurationStringCollection jobConfigurationStringCollection = new JobConfigurationStringCollection();
            jobConfigurationStringCollection.AddRange(manifest.ConfigurationStrings);




            Pelratia.AdvancedServices.Jobs.Job job = new Pelratia.AdvancedServices.Jobs.Job();
            job.CompanyId = manifest.CompanyId;
            job.JobGuid = manifest.JobId;
            job.JobNumber = manifest.JobNumber;
            // JobId on the status is filled with the manifest's JobNumber, not its JobId.
            job.LatestStatus = new JobLatestStatus { JobId = manifest.JobNumber, Status = manifest.Status, StatusCode = manifest.StatusCode, StatusExtra = manifest.StatusExtra };
            job.CustomerReference = manifest.CustomerReference;
            job.Reference1 = manifest.ReferenceOne;
            job.Reference2 = manifest.ReferenceTwo;
            job.Reference3 = manifest.ReferenceThree;
            job.CompanyManpack3Reference = manifest.Account;
            job.StageNumber = manifest.StageNumber;
            job.VehicleRegistration = manifest.VehicleRegistration;
            job.Goods = jobGoods;
            // A manifest with no LatestStatus is treated as conformed ("Y"); otherwise IsConformed
            // selects "Y" or "N".
            job.Conformed = manifest.LatestStatus == null ? "Y" : manifest.LatestStatus.IsConformed ? "Y" : "N";
            job.ConfigurationIntegers = jobQuantities;
            job.ConfigurationDoubles = jobWeights;
            job.ConfigurationDates = jobConfigurationDateCollection;
            job.ConfigurationStrings = jobConfigurationStringCollection;
            job.FromAddress = manifest.Collection.Address;
            job.ToAddress = manifest.Delivery.Address;
            job.DeliveryDate = manifest.Delivery.DueDateDate;
            // The due times are added to a fixed base date of 1 January 1900; for example, a time
            // of 14:30 gives 1900-01-01 14:30.
            job.DeliveryTime = new DateTime(1900, 1, 1) + manifest.Delivery.DueDateTime;
            job.CollectionDate = manifest.Collection.DueDateDate;
            job.CollectionTime = new DateTime(1900, 1, 1) + manifest.Collection.DueDateTime;
            return job;
        }

        /// <summary>
        /// Picks ad-hoc questionnaires for the manifest on a background task. Rules are ordered by
        /// ascending Priority, then Description, with a null Description sorting as "". They are
        /// tested in that order.
        /// </summary>
        public void CheckForAdHocQuestionnaires()
        {
            Task.Run(() => 
            {
                try
                {
                    // Stops early when there is no manifest, no rule collection, no rules, or no
                    // list to fill.
                    if ((manifest == null) ||
                        ClientDataCache.QuestionnaireSelectionRulesCollection == null || ClientDataCache.QuestionnaireSelectionRulesCollection.Count() == 0 ||
                        adHocQuestionnaires == null)
                    {
                        return;
                    }
                    adHocQuestionnaires.Clear();

                    // Questionnaire definitions are requested only for the Start and
                    // StopCollection availabilities.
                    List<Availability> availabilities = new List<Availability> { Availability.Start, Availability.StopCollection };

                    var rules = ClientDataCache.QuestionnaireSelectionRulesCollection.OrderBy(o => o.Priority).ThenBy(o => (string.IsNullOrEmpty(o.Description) ? "" : o.Description));
                    if((rules == null) || (rules.Count() == 0))
                    {
                        return;
                    }

                    // Until a questionnaire is added, MaxValue keeps the priority check from ever
                    // stopping the loop.
                    int lastPriority = int.MaxValue;

                    foreach (var rule in rules)
                    {
                        if (!string.IsNullOrEmpty(rule.QuestionnaireCode))
                        {
                            // After the first questionnaire is added at priority P, rules with the
                            // same P are still tested, and the first rule with a higher priority
                            // ends the loop. Example: priorities 1 (no match), 2 (match), 2
                            // (match), 3 gives two questionnaires and stops at 3.
                            if (rule.Priority > lastPriority)
                            {
                                break;
                            }
                            if (rule.ManifestMatchesRule(manifest))
                            {

                                var questionaire = ClientDataCache.GetQuestionnaireDefinition(rule.QuestionnaireCode, availabilities);
                                // A definition counts only if it exists and has a positive Id;
                                // otherwise the next rule is tried and lastPriority stays the
                                // same.
                                if ((questionaire != null) && (questionaire.Id > 0))
                                {
                                    adHocQuestionnaires.Add(questionaire);
                                    lastPriority = rule.Priority;
                                }
                            }
                        }
                    }
                    // HasAdHocQuestionnaires is only ever set to true here, never back to false.
                    if (adHocQuestionnaires.Count > 0)
                    {
                        HasAdHocQuestionnaires = true;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

            });
        }

        /// <summary>
        /// Saves the manifest's current Instructions and CollectionInstructions as an amendment.
        /// The local manifest update and the sync queue entry share one transaction, so they commit
        /// or roll back together.
        /// </summary>
        public void GenerateInstructionAmendment()
        {
            using (TransactionCoordinator coordinator = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    coordinator.BeginTransaction();

                    // AmendedByUser holds the registration of the vehicle being driven, or
                    // "Unknown" when there are no driver settings or no vehicle.
                    InstructionsAmendment instructionsAmendment = new Pelratia.AdvancedServices.Drivers.InstructionsAmendment()
                    {
                        JobGuid = Manifest.JobId
                        ,
                        StageGuid = Manifest.StageId
                        ,
                        CompanyId = Manifest.CompanyId
                        ,
                        AmendedByCompany = Manifest.TakenBy
                        ,
                        AmendedByUser = Pelratia.AdvancedServices.DataClient.DriverSettings.Current != null && Pelratia.AdvancedServices.DataClient.DriverSettings.Current.VehicleBeingDriven != null ? Pelratia.AdvancedServices.DataClient.DriverSettings.Current.VehicleBeingDriven.Registration : "Unknown"
                        ,
                        AmendedDatetime = System.DateTime.Now
                        ,
                        UpdateManifest = true
                        ,
                        UpdateLocalManifest = true
                    };
                    // Each amended field is sent as a key/value pair named after the manifest
                    // property it comes from.
                    instructionsAmendment.FieldsToAmend.Add(new Pelratia.Base.ObjectModel.NameValueItem { Key = "Instructions", Value = Manifest.Instructions });
                    instructionsAmendment.FieldsToAmend.Add(new Pelratia.Base.ObjectModel.NameValueItem { Key = "CollectionInstructions", Value = Manifest.CollectionInstructions });

                    // UpdateLocalManifest is set to true just above, so the local manifest is
                    // always written here.
                    if (instructionsAmendment.UpdateLocalManifest)
                    {
                        instructionsAmendment.ToLocalManifest(coordinator.Transaction);
                    }

                    // The sync entry is queued on the same transaction after the local write.
                    BatchItem.QueueSyncEntry<Pelratia.AdvancedServices.Drivers.InstructionsAmendment>(instructionsAmendment, coordinator.Transaction);

                    coordinator.Commit();
                }
                catch (Exception e)
                {
                    // On any error the local write and the queued entry are rolled back together,
                    // and the exception is logged instead of rethrown.
                    coordinator.Rollback();
                    ErrorLogger.WriteLog(e);
                }
                finally
                {
                    // Finish runs after both the commit path and the rollback path, before the
                    // coordinator is disposed.
                    coordinator.Finish();
                }
            }
        }
    }
}
