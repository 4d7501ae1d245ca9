/*
 * Collects the proof of a status change (signer, two references, signature, date and time, receipt
 * name and email, payment type and declaration) and, in PreSaveAction, turns it into one
 * ProofDocumentDetails. Initialize snapshots each manifest's goods lines into OriginalGoods and
 * makes sure a seal number collection exists. The section flags are computed from SelectedStatus
 * and the inherited collections, so they change only when a notification is raised for them; the
 * Update...Color methods raise those notifications or ask each status change to recount. Validate
 * checks the signer, the signature and the declaration only while the signature section shows.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using static Pelratia.AdvancedServices.CompanyLogic.TorroNia;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The proof of delivery or collection of a status change (EnterProofDocumentPage): who signed, the references,
    /// date and time, the signature and the declaration, with summaries of what was captured along the way (goods,
    /// documentation, attachments, seal numbers, weights, volumes, instructions, questionnaires, barcodes, temperatures).
    /// On saving, the proof becomes the proof document details of the change, the way the Subcontractors
    /// EnterProofDocumentModel applies one set of details to every change.
    /// </summary>
    public class EnterProofDocumentModel : BaseSaveableModel
    {
        public EnterProofDocumentModel() : base(StatusType.LoadConfirmation) { }

        public override void Initialize()
        {
            base.Initialize();

            // Local time, not UTC, and reset on every Initialize call, so an earlier pick is
            // overwritten.
            ProofDateTime = DateTime.Now;

            // The goods each manifest started with, so the goods page can tell new lines from existing ones.
            foreach (var manifest in DriverManifestCollection.Where(o => o != null && !originalGoods.ContainsKey(o)))
            {
                // ToList makes a separate list, so lines later added to or removed from the
                // manifest's own collection leave the snapshot alone. A manifest with no
                // collection gets an empty list, so every manifest reached here has an entry. The
                // ContainsKey filter means a second Initialize keeps the first snapshot.
                originalGoods[manifest] = manifest.GoodsCollection != null ? manifest.GoodsCollection.ToList() : new List<ManifestGoods>();
            }

            // Only filled when null, so a collection set before Initialize is kept.
            if (SealNumberCollection == null)
                SealNumberCollection = new ObservableCollection<SealNumberObject>();
        }

        #region Proof

        /// <summary>
        /// Required by Validate while the signature section shows; a blank or whitespace-only value
        /// fails.
        /// </summary>
        private string podBy;
        public string PODBy
        {
            get { return podBy; }
            set { podBy = value; OnPropertyChanged(nameof(PODBy)); }
        }

        private string podRef;
        /// <summary>
        /// The first reference, in the form the status's ReferenceOneDataType asks for (set by the page's inputs).
        /// </summary>
        public string PODRef
        {
            get { return podRef; }
            set { podRef = value; OnPropertyChanged(nameof(PODRef)); }
        }

        private string podRef2;
        public string PODRef2
        {
            get { return podRef2; }
            set { podRef2 = value; OnPropertyChanged(nameof(PODRef2)); }
        }

        /// <summary>
        /// Validate only checks that this is not null or empty; its content is passed on unchanged.
        /// </summary>
        private string podSignatureData;
        public string PODSignatureData
        {
            get { return podSignatureData; }
            set { podSignatureData = value; OnPropertyChanged(nameof(PODSignatureData)); }
        }

        private DateTime proofDateTime;
        public DateTime ProofDateTime
        {
            get { return proofDateTime; }
            set { proofDateTime = value; OnPropertyChanged(nameof(ProofDateTime)); }
        }

        private string receiptName;
        public string ReceiptName
        {
            get { return receiptName; }
            set { receiptName = value; OnPropertyChanged(nameof(ReceiptName)); }
        }

        private string receiptEmail;
        public string ReceiptEmail
        {
            get { return receiptEmail; }
            set { receiptEmail = value; OnPropertyChanged(nameof(ReceiptEmail)); }
        }

        /// <summary>
        /// Passed as it stands into SelectedPaymentType; nothing here maps or range-checks it.
        /// </summary>
        private int selectedPaymentTypeIndex;
        public int SelectedPaymentTypeIndex
        {
            get { return selectedPaymentTypeIndex; }
            set { selectedPaymentTypeIndex = value; OnPropertyChanged(nameof(SelectedPaymentTypeIndex)); }
        }

        /// <summary>
        /// Checked by Validate only when HasDeclaration is true.
        /// </summary>
        private bool declarationConfirmed;
        public bool DeclarationConfirmed
        {
            get { return declarationConfirmed; }
            set { declarationConfirmed = value; OnPropertyChanged(nameof(DeclarationConfirmed)); }
        }

        #endregion

        #region What the status asks for

        /// <summary>
        /// False when no status is selected.
        /// </summary>
        private bool IsProofStatus => SelectedStatus != null && SelectedStatus.ProofDocumentRequired;

        /// <summary>
        /// The signature, name and reference rows show when the status asks for a proof document.
        /// </summary>
        public bool SignatureSectionVisible => SelectedStatus == null || IsProofStatus;

        /// <summary>
        /// The date and time pickers follow the signature section, so they are enabled when no
        /// status is selected.
        /// </summary>
        public bool EnableDatePicker => SignatureSectionVisible;

        public bool EnabledTimePicker => SignatureSectionVisible;

        /// <summary>
        /// Shown if either reference label is set; with no status there are no extra rows.
        /// </summary>
        public bool HasAdditionalData => SelectedStatus != null && (!string.IsNullOrEmpty(SelectedStatus.ReferenceOneLabel) || !string.IsNullOrEmpty(SelectedStatus.ReferenceTwoLabel));

        public bool HasDeclaration => SelectedStatus != null && SelectedStatus.JobDocumentFieldsEnabled;

        /// <summary>
        /// Driven by the same status setting as the declaration, so the two show together.
        /// </summary>
        public bool PaymentTypeEnabled => SelectedStatus != null && SelectedStatus.JobDocumentFieldsEnabled;

        public bool HasQuestionnaires => Questionnaires != null && Questionnaires.Count > 0;

        public bool RequiresBarcodeSummary => BarcodeCollection != null && BarcodeCollection.Count > 0;

        public bool EnableConformance => SelectedStatus != null && SelectedStatus.RequiresConformance;

        /// <summary>
        /// True as soon as any status change holds at least one upload.
        /// </summary>
        public bool EnableDocumentation => StatusChangeCollection.Any(o => o.UploadCollection.Count > 0);

        /// <summary>
        /// Shown when the status asks for attachments even before any has been added.
        /// </summary>
        public bool EnableJobAttachments => (SelectedStatus != null && SelectedStatus.CollectJobAttachments) || StatusChangeCollection.Any(o => o.JobAttachmentUploadCollection.Count > 0);

        /// <summary>
        /// Only manifests whose goods collection has at least one line count.
        /// </summary>
        public bool EnableGoods => DriverManifestCollection.Any(o => o.GoodsCollection != null && o.GoodsCollection.Count > 0);

        public bool EnableBarcodeSummary => RequiresBarcodeSummary;

        /// <summary>
        /// Depends only on whether a temperature amendment is present, not on its content.
        /// </summary>
        public bool EnableTemperatures => TemperatureAmendment != null;

        public bool EnableSealNumbers => SealNumberCollection != null && SealNumberCollection.Count > 0;

        /// <summary>
        /// Weights and volumes each show when at least one manifest has a value above zero.
        /// </summary>
        public bool EnableJobWeights => DriverManifestCollection.Any(o => o.Weight > 0);

        public bool EnableJobVolumes => DriverManifestCollection.Any(o => o.Volume > 0);

        /// <summary>
        /// Either delivery or collection instructions are enough.
        /// </summary>
        public bool EnableJobInstructions => DriverManifestCollection.Any(o => !string.IsNullOrEmpty(o.Instructions) || !string.IsNullOrEmpty(o.CollectionInstructions));

        #endregion

        #region Sections being redrawn

        /// <summary>
        /// Plain notified flags; nothing in this class sets or reads them.
        /// </summary>
        private bool conformanceRefreshing;
        public bool ConformanceRefreshing { get { return conformanceRefreshing; } set { conformanceRefreshing = value; OnPropertyChanged(nameof(ConformanceRefreshing)); } }

        private bool documentationRefreshing;
        public bool DocumentationRefreshing { get { return documentationRefreshing; } set { documentationRefreshing = value; OnPropertyChanged(nameof(DocumentationRefreshing)); } }

        private bool goodsRefreshing;
        public bool GoodsRefreshing { get { return goodsRefreshing; } set { goodsRefreshing = value; OnPropertyChanged(nameof(GoodsRefreshing)); } }

        private bool barcodeSummaryRefreshing;
        public bool BarcodeSummaryRefreshing { get { return barcodeSummaryRefreshing; } set { barcodeSummaryRefreshing = value; OnPropertyChanged(nameof(BarcodeSummaryRefreshing)); } }

        private bool temperaturesRefreshing;
        public bool TemperaturesRefreshing { get { return temperaturesRefreshing; } set { temperaturesRefreshing = value; OnPropertyChanged(nameof(TemperaturesRefreshing)); } }

        private bool jobAttachmentRefreshing;
        public bool JobAttachmentRefreshing { get { return jobAttachmentRefreshing; } set { jobAttachmentRefreshing = value; OnPropertyChanged(nameof(JobAttachmentRefreshing)); } }

        private bool jobWeightsRefreshing;
        public bool JobWeightsRefreshing { get { return jobWeightsRefreshing; } set { jobWeightsRefreshing = value; OnPropertyChanged(nameof(JobWeightsRefreshing)); } }

        private bool jobVolumesRefreshing;
        public bool JobVolumesRefreshing { get { return jobVolumesRefreshing; } set { jobVolumesRefreshing = value; OnPropertyChanged(nameof(JobVolumesRefreshing)); } }

        private bool jobInstructionsRefreshing;
        public bool JobInstructionsRefreshing { get { return jobInstructionsRefreshing; } set { jobInstructionsRefreshing = value; OnPropertyChanged(nameof(JobInstructionsRefreshing)); } }

        private bool questionnairesRefreshing;
        public bool QuestionnairesRefreshing { get { return questionnairesRefreshing; } set { questionnairesRefreshing = value; OnPropertyChanged(nameof(QuestionnairesRefreshing)); } }

        private bool sealNumbersRefreshing;
        public bool SealNumbersRefreshing { get { return sealNumbersRefreshing; } set { sealNumbersRefreshing = value; OnPropertyChanged(nameof(SealNumbersRefreshing)); } }

        #endregion

        #region Goods and seal numbers

        /// <summary>
        /// Readonly, so one dictionary lives as long as the model; OriginalGoods hands out this
        /// same instance, so a caller's changes show here too.
        /// </summary>
        private readonly Dictionary<Manifest, List<ManifestGoods>> originalGoods = new Dictionary<Manifest, List<ManifestGoods>>();
        /// <summary>
        /// The goods lines each manifest had when the proof started.
        /// </summary>
        public Dictionary<Manifest, List<ManifestGoods>> OriginalGoods => originalGoods;

        private double totalQuantity;
        public double TotalQuantity { get { return totalQuantity; } set { totalQuantity = value; OnPropertyChanged(nameof(TotalQuantity)); } }

        private double totalWeight;
        public double TotalWeight { get { return totalWeight; } set { totalWeight = value; OnPropertyChanged(nameof(TotalWeight)); } }

        private double totalVolume;
        public double TotalVolume { get { return totalVolume; } set { totalVolume = value; OnPropertyChanged(nameof(TotalVolume)); } }

        /// <summary>
        /// The totals of the goods lines of every manifest of the change.
        /// </summary>
        public void CalculateGoodsTotals()
        {
            // Manifests with no goods collection are skipped. Example: lines with Units 2 and null
            // on one manifest and Units 3 on another give TotalQuantity 5, as a null counts as 0;
            // with no lines all three totals are 0.
            var goods = DriverManifestCollection.Where(o => o.GoodsCollection != null).SelectMany(o => o.GoodsCollection).ToList();

            TotalQuantity = goods.Sum(o => o.Units ?? 0);
            TotalWeight = goods.Sum(o => o.Weight ?? 0);
            TotalVolume = goods.Sum(o => o.Volume ?? 0);
            // EnableGoods is computed, so it is raised here for the page to re-read it after the
            // goods change.
            OnPropertyChanged(nameof(EnableGoods));
        }

        private ObservableCollection<SealNumberObject> sealNumberCollection;
        public ObservableCollection<SealNumberObject> SealNumberCollection
        {
            get { return sealNumberCollection; }
            // EnableSealNumbers depends on this collection, so replacing it raises both names.
            set { sealNumberCollection = value; OnPropertyChanged(nameof(SealNumberCollection)); OnPropertyChanged(nameof(EnableSealNumbers)); }
        }

        /// <summary>
        /// The seal numbers the seal page returned for one job replace that job's entry.
        /// </summary>
        public void UpdateSealNumberObject(SealNumberObject sealNumberObject)
        {
            // Ignored when there is nothing to merge or no collection to merge into.
            if (sealNumberObject == null || sealNumberCollection == null)
                return;

            // Matching is by JobGuid; if two entries share one, only the first is replaced.
            var existing = sealNumberCollection.FirstOrDefault(o => o.JobGuid == sealNumberObject.JobGuid);
            // Assigning by index swaps the entry in place, keeping its position in the list; a job
            // not yet listed is appended.
            if (existing != null)
                sealNumberCollection[sealNumberCollection.IndexOf(existing)] = sealNumberObject;
            else
                sealNumberCollection.Add(sealNumberObject);

            OnPropertyChanged(nameof(EnableSealNumbers));
        }

        #endregion

        #region Section colours

        /// <summary>
        /// These four methods recount on each status change and raise nothing on this model itself.
        /// </summary>
        public void UpdateConformanceColor()
        {
            foreach (var statusChange in StatusChangeCollection)
                statusChange.UpdateConformanceStateColor();
        }

        public void UpdateDocumentationColor()
        {
            foreach (var statusChange in StatusChangeCollection)
                statusChange.UpdateCounts();
            OnPropertyChanged(nameof(EnableDocumentation));
        }

        public void UpdateJobAttachmentColor()
        {
            foreach (var statusChange in StatusChangeCollection)
                statusChange.UpdateJobAttachmentsCounts();
            OnPropertyChanged(nameof(EnableJobAttachments));
        }

        public void UpdateWeightsColor()
        {
            foreach (var statusChange in StatusChangeCollection)
                statusChange.UpdateJobWeightColor();
        }

        public void UpdateVolumesColor()
        {
            foreach (var statusChange in StatusChangeCollection)
                statusChange.UpdateJobVolumeColor();
        }

        public void UpdateInstructionsColor()
        {
            foreach (var statusChange in StatusChangeCollection)
                statusChange.UpdateJobInstructionsColor();
        }

        /// <summary>
        /// These methods only raise notifications, so computed flags such as EnableGoods are read
        /// again.
        /// </summary>
        public void UpdateGoodsColor()
        {
            OnPropertyChanged(nameof(EnableGoods));
        }

        public void UpdateBarcodeSummaryColor()
        {
            OnPropertyChanged(nameof(EnableBarcodeSummary));
            OnPropertyChanged(nameof(RequiresBarcodeSummary));
        }

        public void UpdateQuestionnaireColor()
        {
            OnPropertyChanged(nameof(HasQuestionnaires));
        }

        public void UpdateSealNumbersColor()
        {
            OnPropertyChanged(nameof(EnableSealNumbers));
        }

        #endregion

        /// <summary>
        /// When the signature section is hidden, every check is skipped, including the declaration.
        /// Otherwise the checks run in order (signer, signature, declaration) and the first failure
        /// shows its toast and stops, so at most one toast appears per call. The references are not
        /// checked here.
        /// </summary>
        public override bool Validate()
        {
            if (!SignatureSectionVisible)
                return true;

            if (string.IsNullOrWhiteSpace(podBy))
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("EnterProofDocumentNoPODBy"), ToastLength.Long);
                return false;
            }

            if (string.IsNullOrEmpty(podSignatureData))
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("EnterProofDocumentNoSignature"), ToastLength.Long);
                return false;
            }

            if (HasDeclaration && !declarationConfirmed)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("EnterProofDocumentNoDeclaration"), ToastLength.Long);
                return false;
            }

            return true;
        }

        public override void PreSaveAction()
        {
            // Built from the backing fields as they stand, replacing any earlier details. IsPod is
            // true unless the status asks for a collection proof, so with no status selected it
            // counts as a proof of delivery.
            ProofDocumentDetails = new StatusHelper.ProofDocumentDetails
            {
                PodBy = podBy,
                PodRef = podRef,
                PodRef2 = podRef2,
                PodSignatureData = podSignatureData,
                PodDate = proofDateTime,
                IsPod = SelectedStatus == null || SelectedStatus.ProofDocumentRequiredType != ProofType.Collection,
                ReceiptName = receiptName,
                ReceiptEmail = receiptEmail,
                SelectedPaymentType = selectedPaymentTypeIndex
            };
        }
    }
}
