using System.Collections.Generic;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// What a status screen's model hands to StatusHelper.Save and to the page navigation: the
    /// status changes to save with everything captured alongside them, and the save steps.
    /// BaseSaveableModel and BaseSaveableListModel implement it.
    /// </summary>
    public interface IBaseSaveableModel
    {
        /// <summary>
        /// The status changes being saved. The collection members below carry what the screen
        /// captured to go with them.
        /// </summary>
        SuspendableObservableCollection<StatusChange> StatusChangeCollection { get; }
        GeoPoint CurrentPosition { get; }
        StatusHelper.ProofDocumentDetails ProofDocumentDetails { get; }
        bool ProcessBarcodes { get; }
        System.Collections.ObjectModel.Collection<StatusHelper.QuestionnaireLink> Questionnaires { get; }
        List<PalletData> PalletDataCollection { get; }
        List<PalletQuantity> PalletQuantities { get; }
        List<JobAmendment> JobAmendmentCollection { get; }
        List<JobShortageWrapper> JobShortageWrapperCollection { get; }
        List<TrailerAllocation> TrailerAllocationCollection { get; }
        List<VehicleAllocation> VehicleAllocationCollection { get; }
        List<GoodsAmendment> GoodsAmendmentCollection { get; }
        List<AddressAmendment> AddressAmendmentCollection { get; }
        List<ExtraFieldAmendment> ExtraFieldAmendmentCollection { get; }
        List<SiloInformationWrapper> SiloInformationWrapperCollection { get; }
        List<TankInformationWrapper> TankInformationWrapperCollection { get; }
        TemperatureAmendment TemperatureAmendment { get; }
        List<InstructionsAmendment> InstructionsAmendmentCollection { get; }
        List<Manifest> DriverManifestCollection { get; }
        List<ManifestBarcode> BarcodeCollection { get; }
        ConformanceCodeCollection ConformanceCodeCollection { get; }
        /// <summary>
        /// Holds PalletData like PalletDataCollection but is a separate list.
        /// </summary>
        List<PalletData> TorvelinDataCollection { get; }
        JobSelectionRule JobSelectionRule { get; }
        JobStatus SelectedStatus { get; }
        StatusType CurrentStatusType { get; }

        Task<StatusType> GetStatusType();
        Task<bool> ValidateAsync();
        /// <summary>
        /// The implementations shown build their captured data here (ProofDocumentDetails, job
        /// amendments) from fields their Validate checked, and do not check them again. Validation
        /// therefore has to pass first.
        /// </summary>
        void PreSaveAction();
        void PostSaveAction();
        void Save();
    }
}
