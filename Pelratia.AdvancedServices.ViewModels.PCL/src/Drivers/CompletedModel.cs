/*
 * Builds the closing summary for a completed status update and saves it once. Initialize runs the
 * base setup, records driver allocations for manifests held by another driver code, then fills a
 * list of SummaryStatement rows. Each row is added only when its data is present, so the order of
 * the checks is the order shown. A background task then marks the rows selected one after another.
 * executeFinish is the save path: it shares a semaphore held by StatusHelper and uses the hasSaved
 * flag so that a second finish closes the view instead of saving again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.Base;
using Xamarin.Essentials;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.CompanyLogic;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class CompletedModel : BaseSaveableModel
    {
        /// <summary>
        /// Holds the rows shown on the summary screen. Initialize clears and rebuilds it on each
        /// call, and the background task started there reads it.
        /// </summary>
        private List<SummaryStatement> summaryStatements = new List<SummaryStatement>();
        /// <summary>
        /// Set only after a save reports it was committed. Later calls to executeFinish then close
        /// the view without saving again.
        /// </summary>
        private Boolean hasSaved;

        #region constructor

        public CompletedModel()
            : base(StatusType.Completed)
        { }

        #endregion

        #region virtual methods

        #region initialize

        /// <summary>
        /// base.Initialize runs first, so the collections and selectedStatus read below are already
        /// filled when the summary is built.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            var userManifests = new List<DriverAllocation>();

            try
            {
                UserDetails.Fetch();
                // An allocation is built for each status change whose manifest driver code differs
                // from this driver's Manpack3DriverCode. The allocation carries the current
                // driver's Id with that change's company, load, manifest, stage, job and load
                // date.
                Driver driver = Driver.FetchByEmail(Application.UserName);


                foreach (StatusChange statuschange in StatusChangeCollection)
                {
                    if (statuschange.Manifest.DriverCode != driver.Manpack3DriverCode)
                    {
                        userManifests.Add(new DriverAllocation()
                        {
                            DriverId = driver.Id,
                            CompanyId = statuschange.CompanyId,
                            LoadId = statuschange.LoadId,
                            ManifestId = statuschange.Manifest.Id,
                            StageGuid = statuschange.Manifest.StageId,
                            JobGuid = statuschange.Manifest.JobId,
                            LoadDate = statuschange.LoadDate
                        });
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.WriteLog(exc);
            }
            // AddDriverAllocation is called only when some allocation was built above. Nothing is
            // called when every manifest already belongs to this driver, or when a lookup threw.
            if (userManifests.Count > 0)
            {
                // Passes both the new allocations and the manifests of every status change, not
                // only the reassigned ones.
                this.AddDriverAllocation(userManifests, this.StatusChangeCollection.Select(o => o.Manifest).ToList());
            }
            
            // Clearing first means a repeated Initialize does not stack a second copy of the
            // statements.
            this.summaryStatements.Clear();
            StatusChange firstStatusChange = null;

            if ((this.statusChangeCollection != null) && (this.statusChangeCollection.Count > 0))
            { firstStatusChange = this.statusChangeCollection.FirstOrDefault(); }
            if (firstStatusChange != null)
            { this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryStatus"), this.statusChangeCollection.Count, firstStatusChange.Status))); }
            // A proof line is considered when proof details exist and either the status asks for a
            // proof document, or it collects none of conformance, job attachments, seal numbers,
            // weights or volumes. A status that needs no proof document but collects any of those
            // gets no proof line.
            if ((this.proofDocumentDetails != null) && ((selectedStatus.ProofDocumentRequiredType != ProofType.None) || ((!selectedStatus.RequiresConformance) && (!selectedStatus.CollectJobAttachments) && (!TorroNia.CollectSealNumbers(selectedStatus.StatusExtra)) && (!SyteBex.ShouldEnableJobWeights(selectedStatus.StatusExtra)) && (!RennoZa.ShouldEnableJobVolumes(selectedStatus.StatusExtra)))))
            {
                var proofMissingReason = ProofRequirement.Mandatory;

                try
                {
                    // If reading the company setting throws, the default of Mandatory is kept, so
                    // the proof line still shows.
                    proofMissingReason = (ProofRequirement)ClientDataCache.GetCompanySettingToType(nameof(ClientDataCache.ProofSignaturesManifests), (int)ProofRequirement.Mandatory);
                }
                catch(Exception exc)
                {
                    ErrorLogger.WriteLog(exc);
                } 

                // Only Optional hides the line. Any other setting shows either the unsigned text
                // or the text naming PodBy.
                if (proofMissingReason != ProofRequirement.Optional)
                {
                    if (string.IsNullOrEmpty(this.proofDocumentDetails.PodBy))
                    { this.summaryStatements.Add(new SummaryStatement(Application.LanguageManager.GetString("CompletedSummaryProofUnsigned"))); }
                    else
                    {this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryProof"), this.proofDocumentDetails.PodBy))); }
                }
            }
            // Needs both a driver name and a signature. A name with no signature adds no driver
            // line.
            if ((firstStatusChange != null) && (!string.IsNullOrEmpty(firstStatusChange.DriverName)) && (!string.IsNullOrEmpty(firstStatusChange.DriverSignature)))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryDriver"), firstStatusChange.DriverName)));
            }
            if ((this.statusChangeCollection != null) && (this.statusChangeCollection.Count > 0))
            {
                Int32 documentsCollected = 0;
                Int32 jobAttachmentCollected = 0;
                Int32 conformanceUnconformed = 0;

                // Totals are summed over all status changes. For example, two changes with 3 and 1
                // uploads give a documents line of 4. If one of them is not conformed, the
                // conformance line reads 1.
                foreach (var statusChange in this.statusChangeCollection)
                {
                    documentsCollected += statusChange.UploadCollection.Count;
                    jobAttachmentCollected += statusChange.JobAttachmentUploadCollection.Count;

                    if (!statusChange.IsConformed)
                    { conformanceUnconformed++; }
                }
                if (documentsCollected > 0)
                { this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryDocuments"), documentsCollected.ToString()))); }
                if (jobAttachmentCollected > 0)
                { this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryJobAttachments"), jobAttachmentCollected.ToString()))); }
                if (conformanceUnconformed > 0)
                { this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryConformance"), conformanceUnconformed.ToString()))); }
            }
            if ((this.vehicleAllocationCollection != null) && (this.vehicleAllocationCollection.Count > 0))
            {
                // Only the first vehicle's registration is shown, whatever the number of
                // allocations.
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryVehicleAllocation"), this.vehicleAllocationCollection.FirstOrDefault().VehicleReg)));
            }
            if ((this.trailerAllocationCollection != null) && (this.trailerAllocationCollection.Count > 0))
            {
                // As with vehicles, only the first trailer's id is shown.
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryTrailerAllocation"), this.trailerAllocationCollection.FirstOrDefault().TrailerId)));
            }
            if (userManifests != null && userManifests.Count > 0)
            {
                // Shown whenever allocations were built above. The text names the user name and
                // not a driver code.
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryDriverAllocation"), Application.UserName)));
            }
            if ((this.questionnaires != null) && (this.questionnaires.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryQuestionnaires"), this.questionnaires.Count)));
            }
            if ((this.palletDataCollection != null) && (this.palletDataCollection.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryPalletData"), this.palletDataCollection.Count)));
            }
            if ((this.palletQuantities != null) && (this.palletQuantities.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryPalletQuantities"), this.palletQuantities.Count)));
            }
            if ((this.addressAmendmentCollection != null) && (this.addressAmendmentCollection.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryAddressAmendment"), this.addressAmendmentCollection.Count)));
            }
            if ((this.jobAmendmentCollection != null) && (this.jobAmendmentCollection.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryJobAmendments"), this.jobAmendmentCollection.Count)));
            }
            if ((this.goodsAmendmentCollection != null) && (this.goodsAmendmentCollection.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryGoodsAmendments"), this.goodsAmendmentCollection.Count)));
            }
            if ((this.jobShortageWrapperCollection != null) && (this.jobShortageWrapperCollection.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryJobShortages"), this.jobShortageWrapperCollection.Count)));
            }
            if ((this.temperatureAmendment != null) && (this.temperatureAmendment.Readings.Count > 0))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryTemperatures"), this.temperatureAmendment.Readings.Count)));
            }
            // Seal numbers are listed only when the selected status collects them, even if
            // extra-field amendments exist.
            if ((this.extraFieldAmendmentCollection != null) && (this.extraFieldAmendmentCollection.Count > 0) && (TorroNia.CollectSealNumbers(selectedStatus.StatusExtra)))
            {
                // Counts fields keyed "Original Seal No" across every amendment. For example, two
                // amendments holding one and two such fields give 3.
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummarySealNumbers"), (from a in this.extraFieldAmendmentCollection.SelectMany(o => o.FieldsToAmend, (o, p) => new { o, p }).Where(a => a.p.Key == "Original Seal No") select a.p).Count())));
            }
            // Also needs the company setting that allows instruction amendments. When it is
            // absent, the setting defaults to false.
            if ((this.instructionsAmendmentCollection != null) && (this.instructionsAmendmentCollection.Count > 0) && (ClientDataCache.GetCompanySettingToType("AllowInstructionsToBeAmendedManifests", false)))
            {
                this.summaryStatements.Add(new SummaryStatement(string.Format(Application.LanguageManager.GetString("CompletedSummaryInstructions"), this.instructionsAmendmentCollection.Count)));
            }
            
            // Runs off the calling thread so Initialize returns at once. Rows are selected at
            // about 500, 700 and 900 ms for three statements, each raising IsSelected so the view
            // can react. Errors are logged and not rethrown.
            Task.Run(() =>
                         {
                             try
                             {
                                 Thread.Sleep(500);
                                 foreach (var statement in this.summaryStatements)
                                 {
                                     statement.IsSelected = true;
                                     Thread.Sleep(200);
                                 }
                             }
                             catch (Exception exc)
                             {
                                 ErrorLogger.WriteLog(exc);
                             }
                         });
        }

        #endregion

        #region save

        /// <summary>
        /// The method is async void, so callers cannot await it. Any failure is logged here and the
        /// view is not closed.
        /// </summary>
        protected override async void executeFinish(object arg)
        {
            // Waiting on the shared semaphore makes overlapping finish requests run one at a time.
            // The second request then sees hasSaved set by the first.
            await StatusHelper.SaveSemaphore.WaitAsync();
            try
            {
                if (this.hasSaved)
                { this.OnActionCompleted(ViewActionType.Close, "Close"); }
                // When there are errors, the method returns without closing, so the user stays on
                // the view. The finally block still releases the semaphore.
                if ((this.hasSaved) || (this.HasErrors))
                { return; }

                var saveResult = await StatusHelper.SaveAsync(this);
                if (saveResult.Commited)
                { this.hasSaved = true; }

                // Closes with "Finish" even when the save was not committed. In that case hasSaved
                // stays false, so a later finish would try the save again.
                this.OnActionCompleted(ViewActionType.Close, "Finish");
            }
            catch (Exception exc)
            {
                ErrorLogger.WriteLog(exc);
            }
            finally
            {
                // Released in finally so that an early return or an exception does not leave the
                // semaphore held.
                StatusHelper.SaveSemaphore.Release();
            }
        }

        #endregion

        #endregion

        #region properties methods

        /// <summary>
        /// Returns null when the collection is empty. If FirstOrDefault throws, for example because
        /// the collection is null, the error is logged and null is returned.
        /// </summary>
        public StatusChange FirstStatusChange
        {
            get
            {
                StatusChange result = null;
                try
                {
                    result = this.statusChangeCollection.FirstOrDefault();
                }
                catch (Exception exc)
                {
                    ErrorLogger.WriteLog(exc);
                }
                return result;
            }
        }

        public List<SummaryStatement> SummaryStatements
        {
            get
            {
                return this.summaryStatements;
            }
            set
            {
                // The list is replaced, and a change is reported, only when OnPropertyChanging
                // returns true for the old and new values.
                if (OnPropertyChanging(this.summaryStatements, value))
                {
                    this.summaryStatements = value;
                    OnPropertyChanged("SummaryStatements");
                }
            }
        }

        #endregion 

        /// <summary>
        /// Holds one summary line. It notifies on both of its properties so bindings update when
        /// the background task selects it.
        /// </summary>
        public class SummaryStatement : NotifyableBase
        {
            private Boolean isSelected;
            private String text;

            public Boolean IsSelected
            {
                get
                {
                    return this.isSelected;
                }
                set
                {
                    // Notifies on every set, even when the value is unchanged.
                    this.isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }

            public String Text
            {
                get
                {
                    return this.text;
                }
                set
                {
                    this.text = value;
                    OnPropertyChanged("Text");
                }
            }
            /// <summary>
            /// Sets the field directly, so constructing a statement raises no change notification.
            /// </summary>
            public SummaryStatement(String text)
            {
                this.text = text;
            }
        }
    }
}
