/*
 * Holds a driver-facing list view model that gathers pending status changes and the amendments,
 * allocations, pallet, silo, tank and questionnaire data tied to them, and then saves them
 * together. Each Add method passes the current list, the incoming items and the manifests or keys
 * to drop to BaseSavableModelHelper, and swaps in a fresh collection holding whatever list comes
 * back. GetStatusType and GetButtonText derive the screen's status and caption from the selected
 * status, status changes, driver manifests and the overridable Collect and availability
 * properties. Save either validates and closes under UI version 2, or waits on the shared
 * StatusHelper.SaveSemaphore and then validates, runs the pre-save hook, calls
 * StatusHelper.SaveAsync and closes. Subclasses customise the flow through Validate,
 * PreSaveAction, PostSaveAction, executeFinish and the virtual properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// T is limited to BaseObject through the list base class; the saveable interface lets
    /// StatusHelper.SaveAsync take the whole model and read the collections below.
    /// </summary>
    public class BaseSaveableListModel<T> : BaseListView<T>, IBaseSaveableModel where T : BaseObject
    {
        /// <summary>
        /// Starts as an empty collection rather than null; JobNumbers enumerates it with no null
        /// check, so it must stay non-null whenever that property is read.
        /// </summary>
        protected SuspendableObservableCollection<StatusChange> statusChangeCollection = new SuspendableObservableCollection<StatusChange>();

        public virtual SuspendableObservableCollection<StatusChange> StatusChangeCollection
        {
            get { return statusChangeCollection; }
            set
            {
                statusChangeCollection = value;
                OnPropertyChanged("StatusChangeCollection");
            }
        }

        /// <summary>
        /// Starts as a default GeoPoint instead of null, so readers get a value even before a
        /// position is assigned.
        /// </summary>
        protected GeoPoint currentPosition = new GeoPoint();

        public virtual GeoPoint CurrentPosition
        {
            get { return currentPosition; }
            set
            {
                currentPosition = value;
                OnPropertyChanged("CurrentPosition");
            }
        }

        protected StatusHelper.ProofDocumentDetails proofDocumentDetails;

        public virtual StatusHelper.ProofDocumentDetails ProofDocumentDetails
        {
            get { return proofDocumentDetails; }
            set
            {
                proofDocumentDetails = value;
                OnPropertyChanged("ProofDocumentDetails");
            }
        }

        /// <summary>
        /// Off by default; nothing in the base class reads it, so only subclasses or outside
        /// callers act on it.
        /// </summary>
        protected bool processBarcodes = false;

        public virtual bool ProcessBarcodes
        {
            get { return processBarcodes; }
            set
            {
                processBarcodes = value;
                OnPropertyChanged("ProcessBarcodes");
            }
        }

        protected TemperatureAmendment temperatureAmendment;
        /// <summary>
        /// Unlike most neighbouring properties this one is not virtual, so subclasses cannot
        /// override how it is stored.
        /// </summary>
        public TemperatureAmendment TemperatureAmendment
        {
            get { return temperatureAmendment; }
            set
            {
                temperatureAmendment = value;
                OnPropertyChanged("TemperatureAmendment");
            }
        }

        /// <summary>
        /// Stays null until it is set or AddQuestionnaires gets a non-null list back, so the helper
        /// may be handed null on the first merge.
        /// </summary>
        protected System.Collections.ObjectModel.Collection<StatusHelper.QuestionnaireLink> questionnaires = null;

        public virtual System.Collections.ObjectModel.Collection<StatusHelper.QuestionnaireLink> Questionnaires
        {
            get { return questionnaires; }
            set
            {
                questionnaires = value;
                OnPropertyChanged("Questionnaires");
            }
        }

        protected List<PalletData> palletDataCollection;
        public virtual List<PalletData> PalletDataCollection
        {
            get { return palletDataCollection; }
            set
            {
                palletDataCollection = value;
                OnPropertyChanged("PalletDataCollection");
            }
        }

        protected List<PalletQuantity> palletQuantities;
        public virtual List<PalletQuantity> PalletQuantities
        {
            get { return palletQuantities; }
            set
            {
                palletQuantities = value;
                OnPropertyChanged("PalletQuantities");
            }
        }

        /// <summary>
        /// All the amendment, allocation and wrapper lists from here on start null and are first
        /// filled by their Add method or setter.
        /// </summary>
        protected List<JobAmendment> jobAmendmentCollection = null;
        public virtual List<JobAmendment> JobAmendmentCollection
        {
            get { return jobAmendmentCollection; }
            set
            {
                jobAmendmentCollection = value;
                OnPropertyChanged("JobAmendmentCollection");
            }
        }

        protected List<JobShortageWrapper> jobShortageWrapperCollection = null;
        public virtual List<JobShortageWrapper> JobShortageWrapperCollection
        {
            get { return jobShortageWrapperCollection; }
            set
            {
                jobShortageWrapperCollection = value;
                OnPropertyChanged("JobShortageWrapperCollection");
            }
        }

        protected List<VehicleAllocation> vehicleAllocationCollection = null;
        public virtual List<VehicleAllocation> VehicleAllocationCollection
        {
            get { return vehicleAllocationCollection; }
            set
            {
                vehicleAllocationCollection = value;
                OnPropertyChanged("VehicleAllocationCollection");
            }
        }

        protected List<TrailerAllocation> trailerAllocationCollection = null;
        public virtual List<TrailerAllocation> TrailerAllocationCollection
        {
            get { return trailerAllocationCollection; }
            set
            {
                trailerAllocationCollection = value;
                OnPropertyChanged("TrailerAllocationCollection");
            }
        }

        /// <summary>
        /// Private and non-virtual, unlike the fields around it, so subclasses reach it only
        /// through DriverAllocationCollection.
        /// </summary>
        private List<DriverAllocation> driverAllocationCollection = null;
        public List<DriverAllocation> DriverAllocationCollection
        {
            get { return driverAllocationCollection; }
            set
            {
                driverAllocationCollection = value;
                OnPropertyChanged("DriverAllocationCollection");
            }
        }

        protected List<GoodsAmendment> goodsAmendmentCollection = null;
        public virtual List<GoodsAmendment> GoodsAmendmentCollection
        {
            get { return goodsAmendmentCollection; }
            set
            {
                goodsAmendmentCollection = value;
                OnPropertyChanged("GoodsAmendmentCollection");
            }
        }

        protected List<AddressAmendment> addressAmendmentCollection = null;
        public virtual List<AddressAmendment> AddressAmendmentCollection
        {
            get { return addressAmendmentCollection; }
            set
            {
                addressAmendmentCollection = value;
                OnPropertyChanged("AddressAmendmentCollection");
            }
        }

        protected List<ExtraFieldAmendment> extraFieldAmendmentCollection = null;
        public virtual List<ExtraFieldAmendment> ExtraFieldAmendmentCollection
        {
            get { return extraFieldAmendmentCollection; }
            set
            {
                extraFieldAmendmentCollection = value;
                OnPropertyChanged("ExtraFieldAmendmentCollection");
            }
        }

        protected List<SiloInformationWrapper> siloInformationWrapperCollection = null;
        public virtual List<SiloInformationWrapper> SiloInformationWrapperCollection
        {
            get { return siloInformationWrapperCollection; }
            set
            {
                siloInformationWrapperCollection = value;
                OnPropertyChanged("SiloInformationWrapperCollection");
            }
        }

        protected List<TankInformationWrapper> tankInformationWrapperCollection = null;
        public virtual List<TankInformationWrapper> TankInformationWrapperCollection
        {
            get { return tankInformationWrapperCollection; }
            set
            {
                tankInformationWrapperCollection = value;
                OnPropertyChanged("TankInformationWrapperCollection");
            }
        }

        protected List<InstructionsAmendment> instructionsAmendmentCollection = null;
        public virtual List<InstructionsAmendment> InstructionsAmendmentCollection
        {
            get { return instructionsAmendmentCollection; }
            set
            {
                instructionsAmendmentCollection = value;
                OnPropertyChanged("InstructionsAmendmentCollection");
            }
        }

        /// <summary>
        /// Set only by the constructor; the property below has no setter, so it stays fixed for the
        /// model's lifetime.
        /// </summary>
        StatusType currentStatusType = StatusType.Unknown;

        /// <summary>
        /// The status type chosen here is the starting point StatusHelper.GetStatusTypeAsync works
        /// from.
        /// </summary>
        public BaseSaveableListModel(StatusType statusType)
        {
            this.currentStatusType = statusType;
        }

        public StatusType CurrentStatusType
        {
            get { return currentStatusType; }
        }

        /// <summary>
        /// Merges through the helper and replaces the field only when the helper returns a list; a
        /// null result leaves the current collection untouched. The field is assigned directly
        /// rather than through the property, so no change notification is raised and bindings to
        /// the old instance keep seeing it.
        /// </summary>
        public void AddStatusChange(IList<StatusChange> statusChange, IList<Manifest> manifestsToRemove)
        {
            IList<StatusChange> generatedStatusChanges = BaseSavableModelHelper.GenerateStatusChange(statusChangeCollection, statusChange, manifestsToRemove);
            if (generatedStatusChanges != null)
            {
                // A new collection instance is built instead of clearing the old one, so the old
                // instance, which was passed to the helper, is left as it was.
                statusChangeCollection = new SuspendableObservableCollection<StatusChange>();
                statusChangeCollection.AddRange(generatedStatusChanges);
            }
        }

        /// <summary>
        /// The parameter has the same name as the field, so the field has to be reached through
        /// this.
        /// </summary>
        public void AddQuestionnaires(IList<StatusHelper.QuestionnaireLink> questionnaires, IList<Manifest> manifestsToRemove)
        {
            // The field's current value, possibly null, goes first and the incoming list second,
            // the same order every Add method uses with the helper.
            IList<StatusHelper.QuestionnaireLink> questionnaireLinkList = BaseSavableModelHelper.GenerateQuestionnaires(this.questionnaires, questionnaires, manifestsToRemove);
            if (questionnaireLinkList != null)
            {
                this.questionnaires = new System.Collections.ObjectModel.Collection<StatusHelper.QuestionnaireLink>();
                this.questionnaires.AddRange(questionnaireLinkList);
            }
        }

        public void AddPalletData(IList<PalletData> palletData, IList<Manifest> manifestsToRemove)
        {
            IList<PalletData> generatedPalletData = BaseSavableModelHelper.GeneratePalletData(palletDataCollection, palletData, manifestsToRemove);
            if (generatedPalletData != null)
            {
                palletDataCollection = new List<PalletData>();
                palletDataCollection.AddRange(generatedPalletData);
            }
        }

        public void AddPalletQuantities(IList<PalletQuantity> palletQuantities, IList<Manifest> manifestsToRemove)
        {
            IList<PalletQuantity> generatedPalletQuantities = BaseSavableModelHelper.GeneratePalletQuantities(this.palletQuantities, palletQuantities, manifestsToRemove);
            if (generatedPalletQuantities != null)
            {
                this.palletQuantities = new List<PalletQuantity>();
                this.palletQuantities.AddRange(generatedPalletQuantities);
            }
        }

        /// <summary>
        /// Unlike the manifest-based merges, job amendments are pruned by string keys rather than
        /// by Manifest objects.
        /// </summary>
        public void AddJobAmendments(IList<JobAmendment> jobAmendments, IList<string> keysToRemove)
        {
            IList<JobAmendment> generatedjobAmendmentsCollection = BaseSavableModelHelper.GenerateJobAmendments(jobAmendmentCollection, jobAmendments, keysToRemove);
            if (generatedjobAmendmentsCollection != null)
            {
                jobAmendmentCollection = new List<JobAmendment>();
                jobAmendmentCollection.AddRange(generatedjobAmendmentsCollection);
            }
        }

        public void AddJobShortageWrapper(IList<JobShortageWrapper> jobShortageWrappers, IList<Manifest> manifestsToRemove)
        {
            IList<JobShortageWrapper> generatedjobShortageWrapper = BaseSavableModelHelper.GenerateJobShortageWrapper(jobShortageWrapperCollection, jobShortageWrappers, manifestsToRemove);
            if (generatedjobShortageWrapper != null)
            {
                jobShortageWrapperCollection = new List<JobShortageWrapper>();
                jobShortageWrapperCollection.AddRange(generatedjobShortageWrapper);
            }
        }

        public void AddVehicleAllocation(IList<VehicleAllocation> vehicleAllocations, IList<Manifest> manifestsToRemove)
        {
            IList<VehicleAllocation> generatedvehicleAllocationsCollection = BaseSavableModelHelper.GenerateVehicleAllocation(vehicleAllocationCollection, vehicleAllocations, manifestsToRemove);
            if (generatedvehicleAllocationsCollection != null)
            {
                vehicleAllocationCollection = new List<VehicleAllocation>();
                vehicleAllocationCollection.AddRange(generatedvehicleAllocationsCollection);
            }
        }

        public void AddTrailerAllocation(IList<TrailerAllocation> trailerAllocation, IList<Manifest> manifestsToRemove)
        {
            IList<TrailerAllocation> generatedtrailerAllocationCollection = BaseSavableModelHelper.GenerateTrailerAllocation(trailerAllocationCollection, trailerAllocation, manifestsToRemove);
            if (generatedtrailerAllocationCollection != null)
            {
                trailerAllocationCollection = new List<TrailerAllocation>();
                trailerAllocationCollection.AddRange(generatedtrailerAllocationCollection);
            }
        }

        public void AddDriverAllocation(IList<DriverAllocation> driverAllocation, IList<Manifest> manifestsToRemove)
        {
            IList<DriverAllocation> generateddriverAllocationCollection = BaseSavableModelHelper.GenerateDriverAllocation(driverAllocationCollection, driverAllocation, manifestsToRemove);
            if (generateddriverAllocationCollection != null)
            {
                driverAllocationCollection = new List<DriverAllocation>();
                driverAllocationCollection.AddRange(generateddriverAllocationCollection);
            }
        }

        public void AddGoodsAmendment(IList<GoodsAmendment> goodsAmendments, IList<Manifest> manifestsToRemove)
        {
            IList<GoodsAmendment> generatedgoodsAmendmentCollection = BaseSavableModelHelper.GenerateGoodsAmendment(goodsAmendmentCollection, goodsAmendments, manifestsToRemove);
            if (generatedgoodsAmendmentCollection != null)
            {
                goodsAmendmentCollection = new List<GoodsAmendment>();
                goodsAmendmentCollection.AddRange(generatedgoodsAmendmentCollection);
            }
        }

        public void AddAddressAmendment(IList<AddressAmendment> addressAmendment, IList<Manifest> manifestsToRemove)
        {
            IList<AddressAmendment> generateadAddressAmendmentCollection = BaseSavableModelHelper.GenerateAddressAmendment(addressAmendmentCollection, addressAmendment, manifestsToRemove);
            if (generateadAddressAmendmentCollection != null)
            {
                addressAmendmentCollection = new List<AddressAmendment>();
                addressAmendmentCollection.AddRange(generateadAddressAmendmentCollection);
            }
        }

        /// <summary>
        /// Like AddJobAmendments, this merge drops entries by string keys instead of by manifests.
        /// </summary>
        public void AddJobExtraAmendment(IList<ExtraFieldAmendment> extraFieldAmendment, IList<string> keysToRemove)
        {
            IList<ExtraFieldAmendment> generatedextraFieldAmendmentCollection = BaseSavableModelHelper.GenerateExtraFieldAmendment(extraFieldAmendmentCollection, extraFieldAmendment, keysToRemove);
            if (generatedextraFieldAmendmentCollection != null)
            {
                extraFieldAmendmentCollection = new List<ExtraFieldAmendment>();
                extraFieldAmendmentCollection.AddRange(generatedextraFieldAmendmentCollection);
            }
        }

        public void AddSiloInformationWrapper(IList<SiloInformationWrapper> newSiloInformationWrapperList, IList<Manifest> manifestsToRemove)
        {
            IList<SiloInformationWrapper> generatedSiloInformationWrapperList = BaseSavableModelHelper.GenerateSiloInformationWrapper(siloInformationWrapperCollection, newSiloInformationWrapperList, manifestsToRemove);
            if (generatedSiloInformationWrapperList != null)
            {
                siloInformationWrapperCollection = new List<SiloInformationWrapper>();
                siloInformationWrapperCollection.AddRange(generatedSiloInformationWrapperList);
            }
        }

        public void AddTankInformationWrapper(IList<TankInformationWrapper> newTankInformationWrapperList, IList<Manifest> manifestsToRemove)
        {
            IList<TankInformationWrapper> generatedTankInformationWrapperList = BaseSavableModelHelper.GenerateTankInformationWrapper(tankInformationWrapperCollection, newTankInformationWrapperList, manifestsToRemove);
            if (generatedTankInformationWrapperList != null)
            {
                tankInformationWrapperCollection = new List<TankInformationWrapper>();
                tankInformationWrapperCollection.AddRange(generatedTankInformationWrapperList);
            }
        }

        /// <summary>
        /// The extraFieldAmendment parameter holds the incoming InstructionsAmendment items;
        /// removal again goes by string keys.
        /// </summary>
        public void AddInstructionsAmendment(IList<InstructionsAmendment> extraFieldAmendment, IList<string> keysToRemove)
        {
            IList<InstructionsAmendment> generatedintructionsAmendment = BaseSavableModelHelper.GenerateInstructionsAmendment(instructionsAmendmentCollection, extraFieldAmendment, keysToRemove);
            if (generatedintructionsAmendment != null)
            {
                instructionsAmendmentCollection = new List<InstructionsAmendment>();
                instructionsAmendmentCollection.AddRange(generatedintructionsAmendment);
            }
        }

        /// <summary>
        /// Passed to StatusHelper.GetStatusTypeAsync together with the current status type when the
        /// effective status is worked out.
        /// </summary>
        protected JobStatus selectedStatus;
        public virtual JobStatus SelectedStatus
        {
            get { return selectedStatus; }
            set
            {
                selectedStatus = value;
                OnPropertyChanged("SelectedStatus");
            }
        }

        /// <summary>
        /// Starts as an empty list, so GetStatusType never passes a null manifest list unless a
        /// caller assigns one.
        /// </summary>
        protected List<Manifest> driverManifestCollection = new List<Manifest>();
        public virtual List<Manifest> DriverManifestCollection
        {
            get { return driverManifestCollection; }
            set
            {
                driverManifestCollection = value;
                OnPropertyChanged("DriverManifestCollection");
            }
        }

        protected JobSelectionRule jobSelectionRule;

        public virtual JobSelectionRule JobSelectionRule
        {
            get { return jobSelectionRule; }
            set { jobSelectionRule = value; OnPropertyChanged("JobSelectionRule"); }
        }

        protected ConformanceCodeCollection conformanceCodeCollection = null;
        public virtual ConformanceCodeCollection ConformanceCodeCollection
        {
            get { return conformanceCodeCollection; }
            set
            {
                conformanceCodeCollection = value;
                OnPropertyChanged("ConformanceCodeCollection");
            }
        }

        protected List<ManifestBarcode> barcodeCollection;
        public virtual List<ManifestBarcode> BarcodeCollection
        {
            get { return barcodeCollection; }
            set
            {
                barcodeCollection = value;
                OnPropertyChanged("BarcodeCollection");
            }
        }

        /// <summary>
        /// Typed as PalletData like PalletDataCollection, but kept as a separate list with its own
        /// change notification.
        /// </summary>
        protected List<PalletData> torvelinDataCollection;
        public virtual List<PalletData> TorvelinDataCollection
        {
            get { return torvelinDataCollection; }
            set
            {
                torvelinDataCollection = value;
                OnPropertyChanged("TorvelinDataCollection");
            }
        }

        /// <summary>
        /// Builds the value fresh on every read by passing each status change's
        /// Manifest.JobAndStageSummary to CollectionMethods.ToCsv, in collection order. It raises
        /// no notification of its own, and a status change whose Manifest is null makes the read
        /// throw.
        /// </summary>
        public virtual string JobNumbers
        {
            get { return CollectionMethods.ToCsv(statusChangeCollection.Select(o => o.Manifest.JobAndStageSummary)); }
        }

        /// <summary>
        /// The base model asks for no vehicle or trailer details; overrides change what
        /// StatusHelper.GetStatusTypeAsync receives.
        /// </summary>
        public virtual bool CollectVehicleInformation
        {
            get { return false; }
        }

        public virtual bool CollectTrailerInformation
        {
            get { return false; }
        }

        /// <summary>
        /// A new two-item list with Deliver and DeliverCollect is built on every read, so changing
        /// the returned list does not affect the next read.
        /// </summary>
        public virtual List<Pelratia.AdvancedServices.Questionnaires.Availability> QuestionnairesAvailabilityTypes
        {
            get { return new List<Pelratia.AdvancedServices.Questionnaires.Availability> { Pelratia.AdvancedServices.Questionnaires.Availability.Deliver, Pelratia.AdvancedServices.Questionnaires.Availability.DeliverCollect }; }
        }

        /// <summary>
        /// Collects every input the status decision needs from this model's state at the moment of
        /// the call, so results follow any changes made since the last call.
        /// </summary>
        public virtual async Task<StatusType> GetStatusType()
        {
            return await StatusHelper.GetStatusTypeAsync(
                CurrentStatusType, this.selectedStatus, statusChangeCollection, driverManifestCollection, JobSelectionRule, CollectVehicleInformation,
                CollectTrailerInformation, QuestionnairesAvailabilityTypes);
        }

        /// <summary>
        /// The status type is awaited first and then passed with the status changes, so the caption
        /// always reflects a freshly computed status.
        /// </summary>
        public async Task<string> GetButtonText()
        {
            return await StatusHelper.GenerateButtonTextAsync(await GetStatusType(), this.statusChangeCollection);
        }

        /// <summary>
        /// Built lazily by the Finish getter and reused afterwards.
        /// </summary>
        private DelegateCommand<object> finish;

        public System.Windows.Input.ICommand Finish
        {
            get
            {
                // The command is made on the first read and the same instance is returned on every
                // later read, so bindings always share one command.
                if (finish == null)
                {
                    finish = new DelegateCommand<object>(executeFinish);
                }

                return finish;
            }
        }

        /// <summary>
        /// The command argument is ignored; the base action raises a Close with "Finish", and
        /// subclasses can override it to do more.
        /// </summary>
        protected virtual void executeFinish(object arg)
        {
            OnActionCompleted(ViewActionType.Close, "Finish");
        }

        /// <summary>
        /// Becomes true only when a non-version-2 save reports a commit, and nothing here sets it
        /// back, so every later Save call on this instance just closes.
        /// </summary>
        bool hasSaved = false;

        /// <summary>
        /// Declared async void, so callers cannot await it or see its exceptions; the outer catch
        /// logs anything that escapes.
        /// </summary>
        public virtual async void Save()
        {
            try
            {
                // The UI version is looked up on every call, so the branch chosen can differ
                // between calls if the cached value changes.
                int uiVersion = ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier);
                // In the version 2 path the semaphore, StatusHelper.SaveAsync and hasSaved are all
                // skipped; the model closes with "CompletedPage" after the pre-save hook and
                // before the post-save hook.
                if (uiVersion == 2)
                {
                    if (!await ValidateAsync())
                    {
                        return;
                    }

                    PreSaveAction();                                                                                 //  Pre Save method.
                    OnActionCompleted(ViewActionType.Close, "CompletedPage");

                    PostSaveAction();                                                                                //   Post Save method

                    return;
                }


                // The wait sits outside the inner try, so the finally below releases only after a
                // wait has actually succeeded, keeping each wait paired with one release across
                // every model that shares this semaphore.
                await StatusHelper.SaveSemaphore.WaitAsync();

                try
                {
                    // A second Save after a committed one closes straight away, without validating
                    // or sending the same changes again.
                    if (hasSaved)
                    {
                        OnActionCompleted(ViewActionType.Close, "Close");
                        return;
                    }

                    // A failed validation returns without closing the view; the finally block
                    // still releases the semaphore.
                    if (!hasSaved && !await ValidateAsync())
                    {
                        return;
                    }

                    // Runs while the semaphore is held and before StatusHelper.SaveAsync reads
                    // this model, so whatever the hook changes is part of what gets saved.
                    PreSaveAction();

                    var result = await StatusHelper.SaveAsync(this);

                    // An uncommitted result leaves hasSaved false, so a later Save validates and
                    // tries to save again, while this attempt still closes with the result's
                    // message.
                    if (result.Commited)
                    {
                        hasSaved = true;
                    }

                    OnActionCompleted(ViewActionType.Close, result.Message);
                    PostSaveAction();

                    return;
                }
                catch (Exception ex)
                {
                    // Errors from validation, the hooks or the save are logged and swallowed here,
                    // after which the finally releases the semaphore.
                    ErrorLogger.WriteLog(ex);
                    return;
                }
                finally
                {
                    StatusHelper.SaveSemaphore.Release();
                }

            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as the UI version lookup, the whole
                // version 2 path and the semaphore wait.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Both hooks are empty in the base class; Save calls the pre-save hook before saving and
        /// the post-save hook after the Close action has been raised.
        /// </summary>
        public virtual void PreSaveAction()
        {
        }

        public virtual void PostSaveAction()
        {
        }

        /// <summary>
        /// The base model always passes validation. Overrides are run by ValidateAsync through
        /// Task.Factory.StartNew, so they may not run on the calling thread.
        /// </summary>
        public virtual bool Validate()
        {
            return true;
        }

        /// <summary>
        /// The wait dialog is shown on the calling thread before the task starts, and the returned
        /// task yields Validate's result to the awaiting Save.
        /// </summary>
        public Task<bool> ValidateAsync()
        {
            WindowManager.ShowWaitDialog();
            return Task.Factory.StartNew(() =>
            {
                // The dialog is hidden on the worker thread whether or not Validate returns
                // normally. If Validate throws, the exception surfaces at the caller's await.
                try
                {
                    return Validate();
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }
    }
}
