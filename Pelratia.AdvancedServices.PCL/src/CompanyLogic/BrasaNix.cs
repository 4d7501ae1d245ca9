/*
 * Checks and edits container numbers and seal numbers on manifests for one company. Every public
 * method does nothing unless Application.CompanyId equals CompanyId. AreManifestContainersValid
 * blocks export and empty jobs whose containers lack required values, and it shows one error
 * message when it does. UpdateViewManifestPageUI must run first on a manifest page: it stores the
 * page, the manifest, snapshots of up to two containers and a fresh update queue in static fields,
 * then reveals the matching controls and wires the update buttons. Each button click compares the
 * edited container with its snapshot and queues the changed fields. CommitPendingUpdates later
 * writes that queue and a sync entry in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;

using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Synchronisation;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Common.UI;

using Xamarin.Forms;

using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    /// <summary>
    /// All state is static, so only one manifest page is tracked at a time. A second
    /// UpdateViewManifestPageUI call replaces the page, the manifest, the snapshots and any queued
    /// updates that were not yet committed.
    /// </summary>
    public class BrasaNix
    {
        #region -------------------------------------------------- CONSTANTS --------------------------------------------------
        /// <summary>
        /// Each public method compares Application.CompanyId with this value. When they differ,
        /// validation returns true and the other methods leave the page and the queue untouched.
        /// </summary>
        public const Int32 CompanyId = 87204;
        private const string Import = "IMP";
        /// <summary>
        /// Export jobs need both a container number and a seal number. This is compared against
        /// Manifest.JobType.
        /// </summary>
        private const string Export = "EXP";
        /// <summary>
        /// Empty jobs need only a container number. Any job type other than Export or Empty needs
        /// no values and shows read-only labels.
        /// </summary>
        private const string Empty = "MT";

        /// <summary>
        /// The pattern is four ASCII letters in either case followed by seven digits, for example
        /// ABCD1234567. It has no ^ or $ anchors, so IsMatch also accepts a longer value that
        /// contains such a run.
        /// </summary>
        private const string NumberExpression = @"[A-Za-z]{4}[0-9]{7}";

        /// <summary>
        /// Validation applies only to manifests whose StatusCode and StatusExtra equal these two
        /// values. All other manifests count as valid.
        /// </summary>
        private const string StatusCodeToCheck = "0";
        private const string StatusExtraToCheck = "OUT";

        #endregion

        #region -------------------------------------------------- VARIABLES --------------------------------------------------

        /// <summary>
        /// This is the page passed to UpdateViewManifestPageUI. The click handlers look up their
        /// controls by name in it.
        /// </summary>
        private static View content;
        /// <summary>
        /// The click handlers read their values from this manifest's live containers rather than
        /// from the snapshots.
        /// </summary>
        private static Manifest manifest;

        /// <summary>
        /// Snapshots of the first one or two containers, taken at page setup. UpdateContainer finds
        /// the matching snapshot by Id to work out which fields changed.
        /// </summary>
        private static ManifestContainersCollection currentContainers;
        /// <summary>
        /// UpdateContainer fills this queue of field-level changes and CommitPendingUpdates writes
        /// it. It is null until a page is set up and again after a successful commit.
        /// </summary>
        private static ManifestContainersUpdateCollection pendingUpdates;

        #endregion
       
        #region -------------------------------------------------- PUBLIC METHODS --------------------------------------------------

        /// <summary>
        /// Stops at the first manifest that fails the single-manifest check, so at most one error
        /// message is shown and later manifests are not checked. An empty list, or another company,
        /// gives true.
        /// </summary>
        public static Boolean AreManifestContainersValid(List<Manifest> manifests)
        {
            Boolean isValid = true;

            try
            {
                if (Application.CompanyId == CompanyId)
                {
                    foreach (var manifest in manifests)
                    {
                        isValid = AreManifestContainersValid(manifest);
                        if (!isValid)
                        {
                            break; 
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                // An exception is logged rather than rethrown, and the value reached so far is
                // returned.
                ErrorLogger.WriteLog(ex);
            }

            return isValid;
        }

        /// <summary>
        /// Returns false and shows an error for the first container missing a required value. It
        /// returns true otherwise, including when the manifest is not in the checked status or has
        /// no containers.
        /// </summary>
        public static Boolean AreManifestContainersValid(Manifest manifest)
        {
            Boolean isValid = true;

            try
            {
                if (Application.CompanyId == CompanyId)
                {
                    // Only a manifest with status 0 and extra status OUT that has at least one
                    // container is checked. A null Containers list is treated like an empty one.
                    if (manifest.StatusCode == StatusCodeToCheck 
                        && manifest.StatusExtra == StatusExtraToCheck
                        && manifest.Containers != null
                        && manifest.Containers.Count > 0)
                    {
                        // The number check runs before the seal check, so a container missing both
                        // reports only the missing number. The loop stops at the first failing
                        // container.
                        if (manifest.JobType == Export)
                        {
                            foreach (var container in manifest.Containers)
                            {
                                if (String.IsNullOrEmpty(container.Number))
                                {
                                    isValid = false;
                                    MessageWindow.Show(string.Format("Container for job {0} has no number. Please enter it on the job details screen before continuing.",
                                                manifest.JobNumber),
                                                MessageWindowIconEnum.Error);

                                    break;
                                }

                                if (String.IsNullOrEmpty(container.SealNumber))
                                {
                                    isValid = false;
                                    MessageWindow.Show(string.Format("Container {0} for job {1} has no seal number. Please enter it on the job details screen before continuing.",
                                                container.Number, manifest.JobNumber),
                                                MessageWindowIconEnum.Error);

                                    break;
                                }
                            }
                        }
                        else if (manifest.JobType == Empty)
                        {
                            foreach (var container in manifest.Containers)
                            {
                                if (String.IsNullOrEmpty(container.Number))
                                {
                                    isValid = false;
                                    MessageWindow.Show(string.Format("Container for job {0} has no number. Please enter it on the job details screen before continuing.",
                                                manifest.JobNumber),
                                                MessageWindowIconEnum.Error);

                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Any other job type needs no container values, so the manifest stays
                            // valid.
                            isValid = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged rather than rethrown, and the result is whatever isValid
                // held at that point.
                ErrorLogger.WriteLog(ex);
            }

            return isValid;
        }

        /// <summary>
        /// Sets up the static state for a manifest page and reveals the container controls. It must
        /// run before either update button can do anything. It does nothing when either argument is
        /// null or the company differs.
        /// </summary>
        public static void UpdateViewManifestPageUI(View page, Manifest context)
        {
            try
            {
                if (Application.CompanyId == CompanyId 
                    && page != null && context != null)
                {
                    content = page;
                    manifest = context;

                    // A fresh snapshot list and queue are made on every call, so updates queued
                    // for an earlier page and not yet committed are dropped.
                    currentContainers = new ManifestContainersCollection();
                    pendingUpdates = new ManifestContainersUpdateCollection();

                    Boolean containerOneVisible = false;
                    Boolean containerTwoVisible = false;

                    Boolean isContainerOneNumberMissing = false;
                    Boolean isContainerOneSealMissing = false;

                    Boolean isContainerTwoNumberMissing = false;
                    Boolean isContainerTwoSealMissing = false;

                    // Only the first two containers are shown and snapshotted; with three or more,
                    // the rest are ignored here. The snapshots come from Clone() and are compared
                    // later with the live containers.
                    if (manifest.Containers != null && manifest.Containers.Count == 1)
                    {
                        containerOneVisible = true;
                        currentContainers.Add(manifest.Containers[0].Clone());
                    }
                    else if (manifest.Containers != null && manifest.Containers.Count > 1)
                    {
                        containerOneVisible = true; 
                        containerTwoVisible = true;

                        currentContainers.Add(manifest.Containers[0].Clone());
                        currentContainers.Add(manifest.Containers[1].Clone());
                    }

                    // The missing flags follow the same rules as validation: export needs a number
                    // and a seal, empty needs a number, and other job types need neither.
                    if (containerOneVisible)
                    {
                        if (manifest.JobType == Export)
                        {
                            if (String.IsNullOrEmpty(manifest.Containers[0].Number))
                            {
                                isContainerOneNumberMissing = true;
                            }

                            if (String.IsNullOrEmpty(manifest.Containers[0].SealNumber))
                            {
                                isContainerOneSealMissing = true;
                            }
                        }
                        else if (manifest.JobType == Empty)
                        {
                            if (String.IsNullOrEmpty(manifest.Containers[0].Number))
                            {
                                isContainerOneNumberMissing = true;
                            }
                        }

                        ShowView<Xamarin.Forms.Label>(content, "containerOneTitleLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerOneNumberHeaderLabel", true);
                        // A missing value gets an editable Entry and a present value gets a
                        // read-only Label, so only missing fields can be filled in on this page.
                        if (isContainerOneNumberMissing)
                        {
                            ShowView<Xamarin.Forms.Entry>(content, "containerOneNumberEntry", true);
                        }
                        else
                        {
                            ShowView<Xamarin.Forms.Label>(content, "containerOneNumberLabel", true);
                        }

                        ShowView<Xamarin.Forms.Label>(content, "containerOneTypeHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerOneTypeLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerOneSealHeaderLabel", true);
                        if (isContainerOneSealMissing)
                        {
                            ShowView<Xamarin.Forms.Entry>(content, "containerOneSealEntry", true);
                        }
                        else
                        {
                            ShowView<Xamarin.Forms.Label>(content, "containerOneSealLabel", true);
                        }

                        ShowView<Xamarin.Forms.Label>(content, "containerOneWeightHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerOneWeightLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerOneUnnoHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerOneUnnoLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerOneAdrClassHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerOneAdrClassLabel", true);

                        ShowView<Xamarin.Forms.BoxView>(content, "containerOneBorderBoxView", true);

                        // The update button appears only when at least one value is editable;
                        // otherwise the container is display-only. If the named button is absent,
                        // no handler is attached.
                        if (isContainerOneNumberMissing || isContainerOneSealMissing)
                        {
                            Button updateContainerOneButton = content.FindByName<Button>("buttonUpdateContainerOne");
                            if (updateContainerOneButton != null)
                            {
                                updateContainerOneButton.IsVisible = true;
                                // The handler is static and reads the static fields, so it acts on
                                // whichever page and manifest were stored last.
                                updateContainerOneButton.Clicked += buttonUpdateContainerOneClicked;
                            }
                        }
                    }

                    // Same steps as for container one, but using index 1 and the containerTwo
                    // control names.
                    if (containerTwoVisible)
                    {
                        if (manifest.JobType == Export)
                        {
                            if (String.IsNullOrEmpty(manifest.Containers[1].Number))
                            {
                                isContainerTwoNumberMissing = true;
                            }

                            if (String.IsNullOrEmpty(manifest.Containers[1].SealNumber))
                            {
                                isContainerTwoSealMissing = true;
                            }
                        }
                        else if (manifest.JobType == Empty)
                        {
                            if (String.IsNullOrEmpty(manifest.Containers[1].Number))
                            {
                                isContainerTwoNumberMissing = true;
                            }
                        }

                        ShowView<Xamarin.Forms.Label>(content, "containerTwoTitleLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerTwoNumberHeaderLabel", true);
                        if (isContainerTwoNumberMissing)
                        {
                            ShowView<Xamarin.Forms.Entry>(content, "containerTwoNumberEntry", true);
                        }
                        else
                        {
                            ShowView<Xamarin.Forms.Label>(content, "containerTwoNumberLabel", true);
                        }

                        ShowView<Xamarin.Forms.Label>(content, "containerTwoTypeHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerTwoTypeLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerTwoSealHeaderLabel", true);
                        if (isContainerTwoSealMissing)
                        {
                            ShowView<Xamarin.Forms.Entry>(content, "containerTwoSealEntry", true);
                        }
                        else
                        {
                            ShowView<Xamarin.Forms.Label>(content, "containerTwoSealLabel", true);
                        }

                        ShowView<Xamarin.Forms.Label>(content, "containerTwoWeightHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerTwoWeightLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerTwoUnnoHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerTwoUnnoLabel", true);

                        ShowView<Xamarin.Forms.Label>(content, "containerTwoAdrClassHeaderLabel", true);
                        ShowView<Xamarin.Forms.Label>(content, "containerTwoAdrClassLabel", true);

                        ShowView<Xamarin.Forms.BoxView>(content, "containerTwoBorderBoxView", true);

                        if (isContainerTwoNumberMissing || isContainerTwoSealMissing)
                        {
                            Button updateContainerTwoButton = content.FindByName<Button>("buttonUpdateContainerTwo");
                            if (updateContainerTwoButton != null)
                            {
                                updateContainerTwoButton.IsVisible = true;
                                updateContainerTwoButton.Clicked += buttonUpdateContainerTwoClicked;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, and any controls revealed before the failure stay visible.
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region -------------------------------------------------- PRIVATE METHODS --------------------------------------------------

        /// <summary>
        /// Each button passes its own container index and control names, so one UpdateContainer
        /// method serves both containers.
        /// </summary>
        private static void buttonUpdateContainerOneClicked(object sender, System.EventArgs e)
        {
            UpdateContainer(0, "containerOneNumberEntry", "containerOneNumberLabel", "containerOneSealEntry", "containerOneSealLabel", "buttonUpdateContainerOne");    
        }

        private static void buttonUpdateContainerTwoClicked(object sender, System.EventArgs e)
        {
            UpdateContainer(1, "containerTwoNumberEntry", "containerTwoNumberLabel", "containerTwoSealEntry", "containerTwoSealLabel", "buttonUpdateContainerTwo");
        }

        /// <summary>
        /// Validates the edited container, asks for confirmation, queues only the fields that
        /// differ from the snapshot, and switches the controls back to read-only. It is async void
        /// because it runs from a Clicked handler, so exceptions are logged here instead of
        /// reaching a caller.
        /// </summary>
        private static async void UpdateContainer(int containerIndex, string entryNumberName, string labelNumberName, string entrySealNumberName, string labelSealNumberName, string buttonName)
        {
            try
            {
                Boolean doUpdate = true;

                // This is the live container that the page entries edit. The matching snapshot in
                // currentContainers still holds the values from page setup.
                ManifestContainers container = manifest.Containers[containerIndex];

                // The required-field rules match AreManifestContainersValid. A failure shows a
                // warning and leaves the controls editable for another try.
                if (manifest.JobType == Export)
                {
                    if (String.IsNullOrEmpty(container.Number)
                        || String.IsNullOrEmpty(container.SealNumber))
                    {
                        doUpdate = false;

                        MessageWindow.Show("Please enter the container number and the seal number",
                                                            MessageWindowIconEnum.Warning);
                    }
                }
                else if (manifest.JobType == Empty)
                {
                    if (String.IsNullOrEmpty(manifest.Containers[containerIndex].Number))
                    {
                        doUpdate = false;

                        MessageWindow.Show("Please enter the container number",
                                                            MessageWindowIconEnum.Warning);
                    }
                }

                // The number format is checked for every job type once the required values are
                // present. For example, ABCD1234567 passes and ABC123 fails.
                if (doUpdate && System.Text.RegularExpressions.Regex.IsMatch(container.Number, NumberExpression) == false)
                {
                    doUpdate = false;

                    MessageWindow.Show("Container number must be 4 characters followed by 7 digits",
                                                            MessageWindowIconEnum.Warning);
                }

                if (doUpdate)
                {
                    // Nothing is queued unless the user answers Yes.
                    string result = await MessageWindow.ShowAsync("Confirm upload", "Upload changes to containers?",
                                                        MessageWindowButtonEnum.YesNo);

                    if (result == MessageWindow.ResultYes)
                    {        
                        // The snapshot is looked up by Id. If none matches, nothing is queued and
                        // the controls stay as they are.
                        ManifestContainers currentContainer = currentContainers.Where(o => o.Id == container.Id).FirstOrDefault();
                        if (currentContainer != null)
                        {
                            // Id is always set, and every other field is set only when it differs
                            // from the snapshot, so the update carries just the changes. For
                            // example, a snapshot with an empty Number and Seal S1, edited to
                            // Number ABCD1234567 and Seal S1, gives an update holding only Id and
                            // Number.
                            ManifestContainersUpdate containerUpdate = new ManifestContainersUpdate();
                            containerUpdate.Id = container.Id;

                            if (container.AdrClass != currentContainer.AdrClass)
                            {
                                containerUpdate.AdrClass = container.AdrClass;
                            }

                            if (container.BatchGuid != currentContainer.BatchGuid)
                            {
                                containerUpdate.BatchGuid = container.BatchGuid;
                            }

                            if (container.ContainerGuid != currentContainer.ContainerGuid)
                            {
                                containerUpdate.ContainerGuid = container.ContainerGuid;
                            }                            

                            if (container.JobGuid != currentContainer.JobGuid)
                            {
                                containerUpdate.JobGuid = container.JobGuid;
                            }

                            if (container.LoadId != currentContainer.LoadId)
                            {
                                containerUpdate.LoadId = container.LoadId;
                            }

                            if (container.Number != currentContainer.Number)
                            {
                                containerUpdate.Number = container.Number;
                            }

                            if (container.SealNumber != currentContainer.SealNumber)
                            {
                                containerUpdate.SealNumber = container.SealNumber;
                            }

                            if (container.StageGUID != currentContainer.StageGUID)
                            {
                                containerUpdate.StageGUID = container.StageGUID;
                            }

                            if (container.Type != currentContainer.Type)
                            {
                                containerUpdate.Type = container.Type;
                            }

                            if (container.Unno != currentContainer.Unno)
                            {
                                containerUpdate.Unno = container.Unno;
                            }

                            if (container.Weight != currentContainer.Weight)
                            {
                                containerUpdate.Weight = container.Weight;
                            }

                            // The update is only queued in memory; nothing is saved until
                            // CommitPendingUpdates runs.
                            pendingUpdates.ContainersUpdates.Add(containerUpdate);
                            
                            // After queuing, the entered values are shown as labels and the button
                            // is hidden, which stops a second click from queuing the same
                            // container again.
                            ShowView<Xamarin.Forms.Entry>(content, entryNumberName, false);
                            ShowView<Xamarin.Forms.Label>(content, labelNumberName, true);

                            ShowView<Xamarin.Forms.Entry>(content, entrySealNumberName, false);
                            ShowView<Xamarin.Forms.Label>(content, labelSealNumberName, true);

                            ShowView<Xamarin.Forms.Button>(content, buttonName, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Looks up a control by name within content and sets its visibility. A name that is not
        /// found is ignored, so a page lacking some of the controls still works.
        /// </summary>
        private static void ShowView<T>(View content, string viewName, Boolean isVisible) where T : View
        {
            T view = content.FindByName<T>(viewName);
            if (view != null)
            {
                view.IsVisible = isVisible;
            }
        }

        #endregion

        #region -------------------------------------------------- PUBLIC METHODS --------------------------------------------------
        /// <summary>
        /// Writes every queued container update in one transaction under a shared batch GUID, with
        /// a sync entry in the same transaction. It does nothing if no page was set up, the queue
        /// is empty, or the queue was already committed.
        /// </summary>
        public static void CommitPendingUpdates()
        {
            try
            {
                if (Application.CompanyId == CompanyId 
                    && pendingUpdates != null 
                    && pendingUpdates.ContainersUpdates.Count > 0)
                {
                    using (TransactionCoordinator txn = TransactionCoordinator.NewTransactionCoordinator())
                    {
                        try
                        {
                            txn.BeginTransaction();

                            // One GUID per commit overwrites any BatchGuid carried over from the
                            // comparison, grouping all queued updates as a single batch.
                            String batchGuid = PelratiaGuid.Generate();
                            foreach (var item in pendingUpdates.ContainersUpdates)
                            {
                                item.BatchGuid = batchGuid;
                            }

                            // The queue is attached to txn.Transaction before Save, so the save
                            // belongs to the transaction that the catch below rolls back.
                            pendingUpdates.AddToTransaction(txn.Transaction);
                            pendingUpdates.Save();

                            // The sync entry is queued inside the same transaction, so the saved
                            // updates and their sync entry commit or roll back together.
                            BatchItem.QueueSyncEntry(pendingUpdates, txn.Transaction);

                            txn.Commit();
                            // Cleared only once the commit succeeds. After a rollback the edits
                            // stay queued, so the next commit writes them again.
                            pendingUpdates = null;
                        }
                        catch (Exception ex)
                        {
                            // Rolls back, then rethrows so the outer catch logs the error. Finish
                            // still runs in either case.
                            txn.Rollback();
                            throw ex;
                        }
                        finally
                        {
                            txn.Finish();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not passed on to the caller.
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion
    }
}
