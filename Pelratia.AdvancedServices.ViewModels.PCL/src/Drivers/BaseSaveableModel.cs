/*
 * Holds what a driver screen gathers before a status save: status changes, position, proof
 * details, amendments, allocations, pallet, silo and tank data, plus the selected status and
 * manifests. Most setters assign only when OnPropertyChanging accepts the new value and then raise
 * a change notification. The Add methods merge new items through BaseSavableModelHelper and swap
 * in a fresh collection without notifying. StatusHelper reads this state to pick the status type
 * and button text. Save runs validation, the pre-save hook, StatusHelper.SaveAsync under a shared
 * semaphore, the close notification and the post-save hook, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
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
    /// Base for status-saving models, with the status type fixed by the constructor. Subclasses
    /// change behaviour through the virtual properties, the Validate, PreSaveAction and
    /// PostSaveAction hooks, and executeFinish.
    /// </summary>
    public class BaseSaveableModel : BaseView, IBaseSaveableModel
    {
        /// <summary>
        /// Starts empty rather than null, so JobNumbers and the helper calls that read it have a
        /// collection from construction on; AddStatusChange may later replace the instance.
        /// </summary>
        protected SuspendableObservableCollection<StatusChange> statusChangeCollection = new SuspendableObservableCollection<StatusChange>();
        public virtual SuspendableObservableCollection<StatusChange> StatusChangeCollection
        {
            get
            {
                return statusChangeCollection;
            }

            set
            {
                // The field changes and listeners are told only when OnPropertyChanging returns
                // true for the old and new values; otherwise the set is ignored. The other guarded
                // setters in this class follow the same rule.
                if (OnPropertyChanging(statusChangeCollection, value))
                {
                    statusChangeCollection = value;
                    OnPropertyChanged(nameof(StatusChangeCollection));
                }
            }
        }

        /// <summary>
        /// Begins as a new GeoPoint rather than null.
        /// </summary>
        protected GeoPoint currentPosition = new GeoPoint();
        public virtual GeoPoint CurrentPosition
        {
            get
            {
                return currentPosition;
            }

            set
            {
                if (OnPropertyChanging(currentPosition, value))
                {
                    currentPosition = value;
                    OnPropertyChanged(nameof(CurrentPosition));
                }
            }
        }

        protected StatusHelper.ProofDocumentDetails proofDocumentDetails;
        public virtual StatusHelper.ProofDocumentDetails ProofDocumentDetails
        {
            get
            {
                return proofDocumentDetails;
            }

            set
            {
                if (OnPropertyChanging(proofDocumentDetails, value))
                {
                    proofDocumentDetails = value;
                    OnPropertyChanged(nameof(ProofDocumentDetails));
                }
            }
        }
        protected bool processBarcodes;
        public virtual bool ProcessBarcodes
        {
            get
            {
                return processBarcodes;
            }

            set
            {
                if (OnPropertyChanging(processBarcodes, value))
                {
                    processBarcodes = value;
                    OnPropertyChanged(nameof(ProcessBarcodes));
                }
            }
        }

        protected TemperatureAmendment temperatureAmendment;
        /// <summary>
        /// Unlike most properties here, this one is not virtual, so subclasses cannot override it.
        /// </summary>
        public TemperatureAmendment TemperatureAmendment
        {
            get
            {
                return temperatureAmendment;
            }

            set
            {
                if (OnPropertyChanging(temperatureAmendment, value))
                {
                    temperatureAmendment = value;
                    OnPropertyChanged(nameof(TemperatureAmendment));
                }
            }
        }

        protected System.Collections.ObjectModel.Collection<StatusHelper.QuestionnaireLink> questionnaires;
        public virtual System.Collections.ObjectModel.Collection<StatusHelper.QuestionnaireLink> Questionnaires
        {
            get
            {
                return questionnaires;
            }

            set
            {
                if (OnPropertyChanging(questionnaires, value))
                {
                    questionnaires = value;
                    OnPropertyChanged(nameof(Questionnaires));
                }
            }
        }

        /// <summary>
        /// Starts null, like the other lists without an initializer, until a setter or the matching
        /// Add method assigns it; the first merge hands the helper the null field.
        /// </summary>
        protected List<PalletData> palletDataCollection;
        public virtual List<PalletData> PalletDataCollection
        {
            get
            {
                return palletDataCollection;
            }

            set
            {
                if (OnPropertyChanging(palletDataCollection, value))
                {
                    palletDataCollection = value;
                    OnPropertyChanged(nameof(PalletDataCollection));
                }
            }
        }

        protected List<PalletQuantity> palletQuantities;
        public virtual List<PalletQuantity> PalletQuantities
        {
            get
            {
                return palletQuantities;
            }

            set
            {
                if (OnPropertyChanging(palletQuantities, value))
                {
                    palletQuantities = value;
                    OnPropertyChanged(nameof(PalletQuantities));
                }
            }
        }

        protected List<JobAmendment> jobAmendmentCollection;
        public virtual List<JobAmendment> JobAmendmentCollection
        {
            get
            {
                return jobAmendmentCollection;
            }

            set
            {
                if (OnPropertyChanging(jobAmendmentCollection, value))
                {
                    jobAmendmentCollection = value;
                    OnPropertyChanged(nameof(JobAmendmentCollection));
                }
            }

        }

        protected List<InstructionsAmendment> instructionsAmendmentCollection;
        public virtual List<InstructionsAmendment> InstructionsAmendmentCollection
        {
            get
            {
                return instructionsAmendmentCollection;
            }

            set
            {
                if (OnPropertyChanging(instructionsAmendmentCollection, value))
                {
                    instructionsAmendmentCollection = value;
                    OnPropertyChanged(nameof(InstructionsAmendmentCollection));
                }
            }
        }

        protected List<JobShortageWrapper> jobShortageWrapperCollection;
        public virtual List<JobShortageWrapper> JobShortageWrapperCollection
        {
            get
            {
                return jobShortageWrapperCollection;
            }

            set
            {
                if (OnPropertyChanging(jobShortageWrapperCollection, value))
                {
                    jobShortageWrapperCollection = value;
                    OnPropertyChanged(nameof(JobShortageWrapperCollection));
                }
            }
        }

        protected List<VehicleAllocation> vehicleAllocationCollection;
        public virtual List<VehicleAllocation> VehicleAllocationCollection
        {
            get
            {
                return vehicleAllocationCollection;
            }

            set
            {
                if (OnPropertyChanging(vehicleAllocationCollection, value))
                {
                    vehicleAllocationCollection = value;
                    OnPropertyChanged(nameof(VehicleAllocationCollection));
                }
            }
        }

        protected List<TrailerAllocation> trailerAllocationCollection;
        public virtual List<TrailerAllocation> TrailerAllocationCollection
        {
            get
            {
                return trailerAllocationCollection;
            }

            set
            {
                if (OnPropertyChanging(trailerAllocationCollection, value))
                {
                    trailerAllocationCollection = value;
                    OnPropertyChanged(nameof(TrailerAllocationCollection));
                }
            }
        }

        /// <summary>
        /// Private field and non-virtual property, unlike its neighbours, so subclasses reach it
        /// only through a property they cannot override.
        /// </summary>
        private List<DriverAllocation> driverAllocationCollection;
        public List<DriverAllocation> DriverAllocationCollection
        {
            get
            {
                return driverAllocationCollection;
            }

            set
            {
                if (OnPropertyChanging(driverAllocationCollection, value))
                {
                    driverAllocationCollection = value;
                    OnPropertyChanged(nameof(DriverAllocationCollection));
                }
            }
        }

        protected List<GoodsAmendment> goodsAmendmentCollection;
        public virtual List<GoodsAmendment> GoodsAmendmentCollection
        {
            get
            {
                return goodsAmendmentCollection;
            }

            set
            {
                if (OnPropertyChanging(goodsAmendmentCollection, value))
                {
                    goodsAmendmentCollection = value;
                    OnPropertyChanged(nameof(GoodsAmendmentCollection));
                }
            }
        }

        protected List<AddressAmendment> addressAmendmentCollection;
        public virtual List<AddressAmendment> AddressAmendmentCollection
        {
            get
            {
                return addressAmendmentCollection;
            }

            set
            {
                
                // This setter assigns and notifies on every call without asking
                // OnPropertyChanging, so setting the same list again still raises the
                // notification.
                addressAmendmentCollection = value;
                OnPropertyChanged(nameof(AddressAmendmentCollection));
                
            }
        }

        protected List<ExtraFieldAmendment> extraFieldAmendmentCollection;
        public virtual List<ExtraFieldAmendment> ExtraFieldAmendmentCollection
        {
            get
            {
                return extraFieldAmendmentCollection;
            }

            set
            {
               
                // As with AddressAmendmentCollection, no OnPropertyChanging check guards this
                // assignment.
                extraFieldAmendmentCollection = value;
                OnPropertyChanged(nameof(ExtraFieldAmendmentCollection));
               
            }
        }

        protected List<SiloInformationWrapper> siloInformationWrapperCollection;
        public virtual List<SiloInformationWrapper> SiloInformationWrapperCollection
        {
            get
            {
                return siloInformationWrapperCollection;
            }

            set
            {
                if (OnPropertyChanging(siloInformationWrapperCollection, value))
                {
                    siloInformationWrapperCollection = value;
                    OnPropertyChanged(nameof(SiloInformationWrapperCollection));
                }
            }
        }

        protected List<TankInformationWrapper> tankInformationWrapperCollection;
        public virtual List<TankInformationWrapper> TankInformationWrapperCollection
        {
            get
            {
                return tankInformationWrapperCollection;
            }

            set
            {
                if (OnPropertyChanging(tankInformationWrapperCollection, value))
                {
                    tankInformationWrapperCollection = value;
                    OnPropertyChanged(nameof(TankInformationWrapperCollection));
                }
            }
        }

        /// <summary>
        /// Merges incoming status changes into the current ones, with BaseSavableModelHelper
        /// deciding what goes for the manifests in manifestsToRemove. A null result leaves the
        /// existing collection untouched. Otherwise a new collection replaces the field, so code
        /// holding the old instance keeps the old contents.
        /// </summary>
        public void AddStatusChange(IList<StatusChange> statusChange, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateStatusChange(statusChangeCollection, statusChange, manifestsToRemove);
            if (collection != null)
            {
                // Writes the field, not the property, so no OnPropertyChanged is raised for
                // StatusChangeCollection and bound views are not told of the new instance. The
                // other Add methods do the same for their fields.
                statusChangeCollection = new SuspendableObservableCollection<StatusChange>();
                statusChangeCollection.AddRange(collection);
            }
        }

        public void AddQuestionnaires(IList<StatusHelper.QuestionnaireLink> questionnaires, IList<Manifest> manifestsToRemove)
        {
            // The this. prefix picks the field over the parameter of the same name; without it the
            // incoming list would be passed in place of the stored links.
            var collection = BaseSavableModelHelper.GenerateQuestionnaires(this.questionnaires, questionnaires, manifestsToRemove);
            if (collection != null)
            {
                this.questionnaires =
                    new System.Collections.ObjectModel.Collection<StatusHelper.QuestionnaireLink>();
                this.questionnaires.AddRange(collection);
            }
        }

        public void AddPalletData(IList<PalletData> palletData, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GeneratePalletData(palletDataCollection, palletData, manifestsToRemove);
            if (collection != null)
            {
                palletDataCollection = new List<PalletData>();
                palletDataCollection.AddRange(collection);
            }
        }

        public void AddPalletQuantities(IList<PalletQuantity> palletQuantities, IList<Manifest> manifestsToRemove)
        {
            // Same field-versus-parameter distinction as in AddQuestionnaires.
            var collection = BaseSavableModelHelper.GeneratePalletQuantities(this.palletQuantities, palletQuantities, manifestsToRemove);
            if (collection != null)
            {
                this.palletQuantities = new List<PalletQuantity>();
                this.palletQuantities.AddRange(collection);
            }
        }

        /// <summary>
        /// Identifies existing amendments to drop by string keys rather than manifests, as
        /// AddJobExtraAmendment and AddInstructionsAmendment also do.
        /// </summary>
        public void AddJobAmendments(IList<JobAmendment> jobAmendments, IList<string> keysToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateJobAmendments(jobAmendmentCollection, jobAmendments, keysToRemove);
            if (collection != null)
            {
                jobAmendmentCollection = new List<JobAmendment>();
                jobAmendmentCollection.AddRange(collection);
            }
        }

        public void AddJobShortageWrapper(IList<JobShortageWrapper> jobShortageWrappers, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateJobShortageWrapper(jobShortageWrapperCollection, jobShortageWrappers, manifestsToRemove);
            if (collection != null)
            {
                jobShortageWrapperCollection = new List<JobShortageWrapper>();
                jobShortageWrapperCollection.AddRange(collection);
            }
        }

        /// <summary>
        /// Same merge-and-replace pattern; a null result from the helper keeps the current vehicle
        /// allocations.
        /// </summary>
        public void AddVehicleAllocation(IList<VehicleAllocation> vehicleAllocations, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateVehicleAllocation(vehicleAllocationCollection, vehicleAllocations, manifestsToRemove);
            if (collection != null)
            {
                vehicleAllocationCollection = new List<VehicleAllocation>();
                vehicleAllocationCollection.AddRange(collection);
            }
        }

        public void AddTrailerAllocation(IList<TrailerAllocation> trailerAllocation, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateTrailerAllocation(trailerAllocationCollection, trailerAllocation, manifestsToRemove);
            if (collection != null)
            {
                trailerAllocationCollection = new List<TrailerAllocation>();
                trailerAllocationCollection.AddRange(collection);
            }
        }

        /// <summary>
        /// Writes the private field directly, so DriverAllocationCollection raises no change
        /// notification here.
        /// </summary>
        public void AddDriverAllocation(IList<DriverAllocation> driverAllocation, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateDriverAllocation(driverAllocationCollection, driverAllocation, manifestsToRemove);
            if (collection != null)
            {
                driverAllocationCollection = new List<DriverAllocation>();
                driverAllocationCollection.AddRange(collection);
            }
        }

        public void AddGoodsAmendment(IList<GoodsAmendment> goodsAmendments, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateGoodsAmendment(goodsAmendmentCollection, goodsAmendments, manifestsToRemove);
            if (collection != null)
            {
                goodsAmendmentCollection = new List<GoodsAmendment>();
                goodsAmendmentCollection.AddRange(collection);
            }
        }

        public void AddAddressAmendment(IList<AddressAmendment> addressAmendment, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateAddressAmendment(addressAmendmentCollection, addressAmendment, manifestsToRemove);
            if (collection != null)
            {
                addressAmendmentCollection = new List<AddressAmendment>();
                addressAmendmentCollection.AddRange(collection);
            }
        }

        public void AddJobExtraAmendment(IList<ExtraFieldAmendment> extraFieldAmendment, IList<string> keysToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateExtraFieldAmendment(extraFieldAmendmentCollection, extraFieldAmendment, keysToRemove);
            if (collection != null)
            {
                extraFieldAmendmentCollection = new List<ExtraFieldAmendment>();
                extraFieldAmendmentCollection.AddRange(collection);
            }
        }

        /// <summary>
        /// Merges silo wrappers the same way; the helper may receive a null current list if nothing
        /// was assigned before.
        /// </summary>
        public void AddSiloInformationWrapper(IList<SiloInformationWrapper> newSiloInformationWrapperList, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateSiloInformationWrapper(siloInformationWrapperCollection, newSiloInformationWrapperList, manifestsToRemove);
            if (collection != null)
            {
                siloInformationWrapperCollection = new List<SiloInformationWrapper>();
                siloInformationWrapperCollection.AddRange(collection);
            }
        }

        public void AddTankInformationWrapper(IList<TankInformationWrapper> newTankInformationWrapperList, IList<Manifest> manifestsToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateTankInformationWrapper(tankInformationWrapperCollection, newTankInformationWrapperList, manifestsToRemove);
            if (collection != null)
            {
                tankInformationWrapperCollection = new List<TankInformationWrapper>();
                tankInformationWrapperCollection.AddRange(collection);
            }
        }

        public void AddInstructionsAmendment(IList<InstructionsAmendment> newInstructionAmendmentList, IList<string> keysToRemove)
        {
            var collection = BaseSavableModelHelper.GenerateInstructionsAmendment(instructionsAmendmentCollection, newInstructionAmendmentList, keysToRemove);
            if (collection != null)
            {
                instructionsAmendmentCollection = new List<InstructionsAmendment>();
                instructionsAmendmentCollection.AddRange(collection);
            }
        }

        /// <summary>
        /// Passed by field, not property, to StatusHelper.GetStatusTypeAsync, so an override of
        /// SelectedStatus does not change what GetStatusType sees.
        /// </summary>
        protected JobStatus selectedStatus;
        public virtual JobStatus SelectedStatus
        {
            get
            {
                return selectedStatus;
            }

            set
            {
                if (OnPropertyChanging(selectedStatus, value))
                {
                    selectedStatus = value;
                    OnPropertyChanged(nameof(SelectedStatus));
                }
            }
        }

        /// <summary>
        /// Initialized empty and read by field in GetStatusType.
        /// </summary>
        protected List<Manifest> driverManifestCollection = new List<Manifest>();
        public virtual List<Manifest> DriverManifestCollection
        {
            get
            {
                return driverManifestCollection;
            }

            set
            {
                if (OnPropertyChanging(driverManifestCollection, value))
                {
                    driverManifestCollection = value;
                    OnPropertyChanged(nameof(DriverManifestCollection));
                }
            }
        }

        protected JobSelectionRule jobSelectionRule;
        /// <summary>
        /// GetStatusType reads this through the property, so an override here is what StatusHelper
        /// receives.
        /// </summary>
        public virtual JobSelectionRule JobSelectionRule
        {
            get
            {
                return jobSelectionRule;
            }

            set
            {
                if (OnPropertyChanging(jobSelectionRule, value))
                {
                    jobSelectionRule = value;
                    OnPropertyChanged(nameof(JobSelectionRule));
                }
            }
        }

        protected ConformanceCodeCollection conformanceCodeCollection;
        public virtual ConformanceCodeCollection ConformanceCodeCollection
        {
            get
            {
                return conformanceCodeCollection;
            }

            set
            {
                if (OnPropertyChanging(conformanceCodeCollection, value))
                {
                    conformanceCodeCollection = value;
                    OnPropertyChanged(nameof(ConformanceCodeCollection));
                }
            }
        }


        protected List<ManifestBarcode> barcodeCollection;
        public virtual List<ManifestBarcode> BarcodeCollection
        {
            get
            {
                return barcodeCollection;
            }

            set
            {
                if (OnPropertyChanging(barcodeCollection, value))
                {
                    barcodeCollection = value;
                    OnPropertyChanged(nameof(BarcodeCollection));
                }
            }
        }

        protected List<PalletData> torvelinDataCollection;
        /// <summary>
        /// Holds PalletData items like PalletDataCollection but in a separate list; none of the Add
        /// methods touch it.
        /// </summary>
        public virtual List<PalletData> TorvelinDataCollection
        {
            get
            {
                return torvelinDataCollection;
            }

            set
            {
                if (OnPropertyChanging(torvelinDataCollection, value))
                {
                    torvelinDataCollection = value;
                    OnPropertyChanged(nameof(TorvelinDataCollection));
                }
            }
        }

        /// <summary>
        /// Joins each status change's Manifest.JobAndStageSummary with the ToCsv extension, in
        /// collection order. A status change whose Manifest is null makes the Select throw a
        /// NullReferenceException.
        /// </summary>
        public virtual string JobNumbers
        {
            get
            {
                return statusChangeCollection
                    .Select(o => o.Manifest.JobAndStageSummary)
                    .ToCsv();
            }
        }

        /// <summary>
        /// Defaults to Unknown, but the only constructor overwrites it, and with no setter the type
        /// stays fixed for the object's life.
        /// </summary>
        private StatusType currentStatusType = StatusType.Unknown;
        public StatusType CurrentStatusType
        {
            get
            {
                return currentStatusType;
            }
        }

        /// <summary>
        /// Subclasses pass their status type here; GetStatusType hands it to StatusHelper as the
        /// current type.
        /// </summary>
        public BaseSaveableModel(StatusType statusType)
        {
            currentStatusType = statusType;
        }

        /// <summary>
        /// Both Collect flags default to false; subclasses override them, and GetStatusType passes
        /// their values to GetStatusTypeAsync.
        /// </summary>
        public virtual bool CollectVehicleInformation
        {
            get
            {
                return false;
            }
        }

        public virtual bool CollectTrailerInformation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new list on every read holding Collection and Delivery, so a caller that
        /// changes the result does not affect later reads.
        /// </summary>
        public virtual List<Questionnaires.Availability> QuestionnairesAvailabilityTypes
        {
            get
            {
                return new List<Questionnaires.Availability>() { Pelratia.AdvancedServices.Questionnaires.Availability.Collection, Pelratia.AdvancedServices.Questionnaires.Availability.Delivery };
            }
        }
        
        /// <summary>
        /// Reads the rule, the collect flags and the availability types through virtual properties,
        /// so subclass overrides take effect. Reads the selected status, status changes and
        /// manifests straight from the fields.
        /// </summary>
        public virtual async Task<StatusType> GetStatusType()
        {
            return await StatusHelper.GetStatusTypeAsync(this.CurrentStatusType, this.selectedStatus, statusChangeCollection, driverManifestCollection,
                JobSelectionRule, CollectVehicleInformation, CollectTrailerInformation, QuestionnairesAvailabilityTypes);
        }

        /// <summary>
        /// Awaits GetStatusType first, then lets StatusHelper build the text from that type and the
        /// current status changes; since GetStatusType is virtual, overriding it also changes the
        /// text.
        /// </summary>
        public async Task<string> GetButtonText()
        {
            return await StatusHelper.GenerateButtonTextAsync(await GetStatusType(), statusChangeCollection);
        }

        /// <summary>
        /// Created on the first read of Finish and reused after that, so every binding sees one
        /// command instance.
        /// </summary>
        private DelegateCommand<object> finish;
        public ICommand Finish
        {
            get
            {
                if (finish == null)
                {
                    finish = new DelegateCommand<object>(executeFinish);
                }
                return finish;
            }
        }

        /// <summary>
        /// By default this only asks the view to close with the Finish tag.
        /// </summary>
        protected virtual void executeFinish(object arg)
        {
            OnActionCompleted(ViewActionType.Close, "Finish");
        }

        /// <summary>
        /// Set only after StatusHelper reports a committed save; from then on Save closes the view
        /// instead of saving again.
        /// </summary>
        private bool hasSaved;
        /// <summary>
        /// Declared async void, so callers cannot await it or observe its exceptions; both try
        /// blocks log the exception with ErrorLogger and return.
        /// </summary>
        public override async void Save()
        {
            try
            {

                // The UI version cached for the current application identifier picks the save
                // path.
                var uiVersion = Pelratia.AdvancedServices.Core.ClientDataCache.UiVersion(
                    Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier);

                // Version 2 validates, runs both hooks and closes with CompletedPage. It takes no
                // semaphore, checks neither hasSaved nor HasErrors, and never calls
                // StatusHelper.SaveAsync.
                if (uiVersion == 2)
                {
                    if (!await ValidateAsync())
                    {
                        return;
                    }

                    PreSaveAction();
                    OnActionCompleted(ViewActionType.Close, "CompletedPage");
                    PostSaveAction();
                    return;
                }


                // Awaited before the inner try, so its finally releases only a semaphore this call
                // holds; Save calls sharing StatusHelper.SaveSemaphore run their save steps one at
                // a time.
                await StatusHelper.SaveSemaphore.WaitAsync();

                try
                {
                    // Example: a first Save commits and sets hasSaved; a second tap waits for the
                    // semaphore, finds hasSaved true and only closes with Close.
                    if (hasSaved)
                    {
                        OnActionCompleted(ViewActionType.Close, "Close");
                        return;
                    }

                    // HasErrors is checked before ValidateAsync, so a model already in error skips
                    // validation and its wait dialog; a failed check returns without closing the
                    // view.
                    if (hasSaved || HasErrors || !await ValidateAsync())
                    {
                        return;
                    }

                  // Runs before SaveAsync, so a subclass can prepare state that StatusHelper then
                  // reads from this model.
                  PreSaveAction();
                  StatusHelper.SaveResult saveResult = await StatusHelper.SaveAsync(this);
            // Only a committed result marks the model saved; an uncommitted one still closes with
            // its message, and a later Save tries again.
            if (saveResult.Commited)
            {
               hasSaved = true;
            }
            OnActionCompleted(ViewActionType.Close, saveResult.Message);
            // Runs after the close notification, whether or not the save committed.
            PostSaveAction();
                }

                catch (Exception ex)
                {
                    // Errors from the hooks, validation or SaveAsync are logged here, after which
                    // the finally releases the semaphore.
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    // Releasing here frees the semaphore on every exit from the inner try,
                    // including the early returns.
                    StatusHelper.SaveSemaphore.Release();
                }
            }
            catch (Exception exe)
            {
                ErrorLogger.WriteLog(exe);
            }
        }

        public virtual void PostSaveAction()
        { }
        public virtual void PreSaveAction()
        { }
    
        /// <summary>
        /// Default validation always passes; subclasses override it. ValidateAsync calls it inside
        /// a task started by Task.Factory.StartNew.
        /// </summary>
        public virtual bool Validate()
        {
            return true;
        }

        public virtual Task<bool> ValidateAsync()
        {
            // The wait dialog is shown on the calling context before the task starts, and the task
            // hides it again when Validate finishes.
            WindowManager.ShowWaitDialog();
            return Task.Factory.StartNew(() =>
            {
                // HideWaitDialog runs whether or not Validate returns normally. If Validate
                // throws, the task faults; Save's catch then logs the exception.
                try
                {
                    return this.Validate();
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }
    }
}
