/*
 * Drives a conformance-entry screen for one status change or a batch of them. It records which
 * conformance code applies and, when the code is not a conformed one, the customer-contact details
 * and notes. SetSelectedConformance writes the chosen code into the current record. While
 * ApplyToAll is set, it writes the code into every record of the collection instead, together with
 * the current record's customer and note fields. The Close command fills in a default code when
 * none was chosen, validates codes and required notes, then reports Confirm or Close to the view
 * through OnActionCompleted. UploadConformance persists only the current record, queuing a sync
 * entry and updating the manifest status inside one transaction.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Data;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class EnterConformanceModel : BaseSaveableModel
    {
        /// <summary>
        /// Record being edited. SetSelectedConformance copies its customer and note fields across
        /// the collection when ApplyToAll is set, and UploadConformance saves only this one.
        /// </summary>
        StatusChange statusChange;
        /// <summary>
        /// Snapshot that executeClose compares against StatusChange when AdhocUpdate is set, to
        /// choose between asking for confirmation and closing directly.
        /// </summary>
        StatusChange originalStatusChange;
        bool nonConformanceDetailsVisible;
        bool enabledForwardNavigation;
        /// <summary>
        /// Stays true until SetSelectedConformance accepts an index. While true, executeClose
        /// assigns the first conformance code to every record in the collection.
        /// </summary>
        bool updateRequired = true;
        bool canEdit = true;
        bool adhocUpdate;
        bool applyToAll;

        /// <summary>
        /// Hint text is looked up in the language manager under the ConformanceHintText key.
        /// </summary>
        public override string DefaultHintText => Application.LanguageManager.GetString("ConformanceHintText");

        public override string JobNumbers
        {
            get
            {
                try
                {
                    // A non-empty collection takes precedence over the single StatusChange, and
                    // its job and stage summaries are joined into one string by ToCsv.
                    if (statusChangeCollection != null && statusChangeCollection.Count > 0)
                    {
                        return statusChangeCollection.Select(o => o.Manifest.JobAndStageSummary).ToCsv();
                    }

                    if (statusChange != null)
                    {
                        return statusChange.Manifest.JobAndStageSummary;
                    }

                    return "";
                }
                catch (Exception ex)
                {
                    // Any failure while building the summary is logged and shown as an empty
                    // string instead of reaching the binding.
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        public StatusChange StatusChange
        {
            get
            {
                return statusChange;
            }
            set
            {
                statusChange = value;

                // JobNumbers is derived from this record, so its change is raised too and bound
                // summaries refresh.
                OnPropertyChanged("StatusChange");
                OnPropertyChanged("JobNumbers");
            }
        }

        public override SuspendableObservableCollection<StatusChange> StatusChangeCollection
        {
            get
            {
                return statusChangeCollection;
            }
            set
            {
                statusChangeCollection = value;

                OnPropertyChanged("StatusChangeCollection");
                OnPropertyChanged("JobNumbers");
            }
        }

        public StatusChange OriginalStatusChange
        {
            get
            {
                return originalStatusChange;
            }
            set
            {
                // The value is stored and announced only when OnPropertyChanging returns true for
                // the old and new values.
                if (OnPropertyChanging(originalStatusChange, value))
                {
                    originalStatusChange = value;
                    OnPropertyChanged("OriginalStatusChange");
                }
            }
        }

        public bool NonConformanceDetailsVisible
        {
            get { return nonConformanceDetailsVisible; }
            set
            {
                nonConformanceDetailsVisible = value;
                OnPropertyChanged("NonConformanceDetailsVisible");
            }
        }

        public bool EnableForwardNavigation
        {
            get
            {
                return enabledForwardNavigation;
            }
            set
            {
                enabledForwardNavigation = value;
                OnPropertyChanged("EnableForwardNavigation");
            }
        }

        public bool CanEdit
        {
            get
            {
                return canEdit;
            }
            set
            {
                canEdit = value;
                OnPropertyChanged("CanEdit");
            }
        }

        public bool AdhocUpdate
        {
            get
            {
                return adhocUpdate;
            }
            set
            {
                if (OnPropertyChanging(adhocUpdate, value))
                {
                    adhocUpdate = value;

                    OnPropertyChanged("AdhocUpdate");
                }
            }
        }

        public bool ApplyToAll
        {
            get
            {
                return applyToAll;
            }
            set
            {
                if (OnPropertyChanging(applyToAll, value))
                {
                    applyToAll = value;

                    OnPropertyChanged("ApplyToAll");
                }
            }
        }

        /// <summary>
        /// Created lazily on first access and reused afterwards.
        /// </summary>
        DelegateCommand<object> close;
        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }
                return close;
            }
        }

        /// <summary>
        /// Validates the entered conformance before leaving the screen. The first failing record
        /// ends the method with a Failed action naming its job number, and no Close action is
        /// raised in that case.
        /// </summary>
        void executeClose(object arg)
        {
            try
            {
                if (statusChangeCollection != null && statusChangeCollection.Count > 0)
                {
                    // Without an explicit selection, each record gets the first code in
                    // ConformanceCodeCollection, so the code check below passes for the whole
                    // batch.
                    if (updateRequired)
                    {
                        foreach (StatusChange statusChange in statusChangeCollection)
                        {
                            // Both the code object and its menu form are set, and the validation
                            // below tests the menu form for null.
                            statusChange.SelectedTrafficConformance = ConformanceCodeCollection[0];
                            statusChange.SelectedConformance = ConformanceCodeCollection[0].ToDisplayMenu();
                        }
                    }
                }

                bool enforceNotes = false;

                // Notes are enforced only under this application identifier and only when the
                // company setting is on, with false as the fallback when the setting is absent.
                if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                {
                    enforceNotes = ClientDataCache.GetCompanySettingToType("ForceNotesOnNonconformanceManifests", false);
                }

                // With ApplyToAll every record is checked in collection order and the first
                // failure wins; otherwise only the current StatusChange is checked.
                if (applyToAll)
                {
                    foreach (StatusChange statusChange in statusChangeCollection)
                    {
                        if (statusChange.SelectedConformance == null)
                        {
                            OnActionCompleted(ViewActionType.Failed, (string.Format(Application.LanguageManager.GetString("RecordDetailsNoConformanceCode"), statusChange.JobNumber)));
                            return;
                        }

                        if (enforceNotes)
                        {
                            // Any code whose description is not exactly "Conformed" counts as a
                            // non-conformance, and then at least one of the three note fields must
                            // be non-empty.
                            if (statusChange.SelectedTrafficConformance != null && statusChange.SelectedTrafficConformance.Description != "Conformed")
                            {
                                if (string.IsNullOrEmpty(statusChange.ConformanceNotes1) &&
                                    string.IsNullOrEmpty(statusChange.ConformanceNotes2) &&
                                    string.IsNullOrEmpty(statusChange.ConformanceNotes3))
                                {
                                    OnActionCompleted(ViewActionType.Failed, (string.Format(Application.LanguageManager.GetString("RecordDetailsNoNotes"), statusChange.JobNumber)));
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The single-record path applies the same two checks to the record being
                    // edited.
                    if (statusChange.SelectedConformance == null)
                    {
                        OnActionCompleted(ViewActionType.Failed, (string.Format(Application.LanguageManager.GetString("RecordDetailsNoConformanceCode"), statusChange.JobNumber)));
                        return;
                    }

                    if (enforceNotes)
                    {
                        if (statusChange != null && statusChange.SelectedTrafficConformance != null && statusChange.SelectedTrafficConformance.Description != "Conformed")
                        {
                            if (string.IsNullOrEmpty(statusChange.ConformanceNotes1) &&
                                string.IsNullOrEmpty(statusChange.ConformanceNotes2) &&
                                string.IsNullOrEmpty(statusChange.ConformanceNotes3))
                            {
                                OnActionCompleted(ViewActionType.Failed, (string.Format(Application.LanguageManager.GetString("RecordDetailsNoNotes"), statusChange.JobNumber)));
                                return;
                            }
                        }
                    }
                }

                // For an ad hoc update, CheckForChanges compares the record with the snapshot.
                // Detected changes raise a ConfirmUpdate prompt, and no changes lead to a plain
                // close.
                if (adhocUpdate && originalStatusChange != null)
                {
                    statusChange.CheckForChanges(originalStatusChange);

                    if (statusChange.HasChanges)
                    {
                        OnActionCompleted(ViewActionType.Confirm, "ConfirmUpdate");
                    }
                    else
                    {
                        OnActionCompleted(ViewActionType.Close, "Close");
                    }
                }
                else
                {
                    OnActionCompleted(ViewActionType.Close, "Close");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the view receives no action at all.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Registers this model with the base under the Conformance status type.
        /// </summary>
        public EnterConformanceModel() : base(StatusType.Conformance) { }

        public override void Initialize()
        {
            base.Initialize();

            // Asks the view to show its submit control once base initialisation has run.
            OnActionCompleted(ViewActionType.ShowSubmit);
        }

        /// <summary>
        /// Applies the code at index to the current record, or with ApplyToAll to every record
        /// along with the current record's informed, reference and note fields. A null list, a
        /// negative index or an index above the list's count leaves everything unchanged.
        /// </summary>
        public void SetSelectedConformance(int index)
        {
            try
            {
                if (conformanceCodeCollection != null && index <= conformanceCodeCollection.Count && index >= 0)
                {
                    // Records that a code was chosen, so executeClose no longer overwrites the
                    // collection with the first code.
                    updateRequired = false;

                    if (applyToAll && statusChangeCollection != null && statusChangeCollection.Count > 0)
                    {
                        foreach (StatusChange statusChange in statusChangeCollection)
                        {
                            if (ConformanceCodeCollection[index] != null)
                            {
                                statusChange.SelectedTrafficConformance = ConformanceCodeCollection[index];
                                statusChange.SelectedConformance = ConformanceCodeCollection[index].ToDisplayMenu();

                                // The loop variable shadows the field, so this.statusChange is the
                                // source record being copied from.
                                statusChange.CustomerInformed = this.statusChange.CustomerInformed;
                                statusChange.CustomerName = this.statusChange.CustomerName;
                                statusChange.InformedDate = this.statusChange.InformedDate;
                                statusChange.InformedBy = this.statusChange.InformedBy;
                                statusChange.ConfOurRef = this.statusChange.ConfOurRef;
                                statusChange.ConfCustRef = this.statusChange.ConfCustRef;
                                statusChange.ConformanceNotes1 = this.statusChange.ConformanceNotes1;
                                statusChange.ConformanceNotes2 = this.statusChange.ConformanceNotes2;
                                statusChange.ConformanceNotes3 = this.statusChange.ConformanceNotes3;
                            }
                        }
                    }
                    else
                    {
                        if (ConformanceCodeCollection[index] != null)
                        {
                            statusChange.SelectedTrafficConformance = ConformanceCodeCollection[index];
                            statusChange.SelectedConformance = ConformanceCodeCollection[index].ToDisplayMenu();
                        }
                    }

                    // The non-conformance detail fields are shown only when the current record's
                    // code is not a conformed one.
                    if (statusChange.IsConformed)
                    {
                        NonConformanceDetailsVisible = false;
                    }
                    else
                    {
                        NonConformanceDetailsVisible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Persists the current record as a conformance entry: POD fields are cleared,
        /// RequiresConformance is set and the timestamp is taken from the local clock.
        /// </summary>
        public void UploadConformance()
        {
            try
            {
                using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        tc.BeginTransaction();

                        statusChange.PODDate = null;
                        statusChange.TimeStamp = DateTime.Now;
                        statusChange.RequiresConformance = true;
                        statusChange.IsPOD = false;

                        // Status text and codes come from the job status matching the manifest's
                        // status code, status extra and company, so the record mirrors the
                        // manifest's stage.
                        if (statusChange.Manifest != null)
                        {
                            JobStatus jobStatus = JobStatus.Fetch(statusChange.Manifest.StatusCode, statusChange.Manifest.StatusExtra, statusChange.Manifest.CompanyId);
                            statusChange.Status = jobStatus.Description;
                            statusChange.StatusCode = jobStatus.StatusCode.ToString();
                            statusChange.StatusExtra = jobStatus.StatusExtra;
                            statusChange.JobNumber = statusChange.Manifest.JobNumber;
                        }

                        // Queuing the sync entry and updating the manifest share one transaction,
                        // so both are committed together or both rolled back.
                        BatchItem.QueueSyncEntry(statusChange, tc.Transaction);

                        Manifest.UpdateStatus(statusChange, tc.Transaction);

                        tc.Commit();
                    }
                    catch (Exception ex)
                    {
                        // After the rollback the exception is rethrown to the outer handler, which
                        // logs it.
                        tc.Rollback();
                        throw ex;
                    }
                    finally
                    {
                        // Finish runs on both paths, and Save is called afterwards even when the
                        // transaction was rolled back.
                        tc.Finish();
                        statusChange.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
