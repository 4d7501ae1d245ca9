/*
 * Builds a driver's load for one day from the manifests that share a load reference, and exposes
 * it for binding on driver screens. The static fetch methods write the private fields directly,
 * add manifests in the order the ManifestCollection fill methods return them, and copy the
 * vehicle, trailer, notes, order and state that each variant needs from those manifests. They then
 * call MarkClean so the fetched values do not count as edits. Addresses, due dates and progress
 * figures are recomputed on every read from the first and last manifests and from job statuses.
 * UpdateLoadStateAsync applies the load's state to every manifest on a background task in one
 * transaction, records or clears confirmations, writes an audit and then raises a refresh
 * notification.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// A driver's load for one day: the manifests sharing one load reference, with a selection
    /// flag, progress figures and the load state copied from the first manifest.
    /// </summary>
    public class AllocatedLoad : BaseObject
    {
        #region Properties

        /// <summary>
        /// Nullable, so a binding can also store null. It starts as false and is excluded from XML
        /// serialization, like the other XmlIgnore members.
        /// </summary>
        bool? checkState = false;
        [XmlIgnore]
        public bool? CheckState 
        {
            get { return checkState; }
            set 
            {
                // While selection is disabled, any requested value, true or null included, is
                // stored as false. Unlike the other setters, this one skips OnPropertyChanging and
                // raises the change on every set, even when the value is the same.
                if (selectionDisabled)
                    checkState = false;
                else
                    checkState = value;
                OnPropertyChanged("CheckState");
            }
        }
        /// <summary>
        /// Turning this on does not clear a CheckState that is already true. It only forces later
        /// sets to false.
        /// </summary>
        bool selectionDisabled;
        public bool SelectionDisabled 
        {
            get { return selectionDisabled; }
            set
            {
                // Each tracked setter below follows this pattern: the field is written, validated
                // and announced only when OnPropertyChanging returns true for the old and new
                // values.
                if (OnPropertyChanging(selectionDisabled, value))
                {
                    selectionDisabled = value;
                    OnValidateProperty("SelectionDisabled");
                    OnPropertyChanged("SelectionDisabled");
                }
            }
        }

        string registration;
        public string Registration 
        {
            get { return registration; }
            set
            {
                if (OnPropertyChanging(registration, value))
                {
                    registration = value;
                    OnValidateProperty("Registration");
                    OnPropertyChanged("Registration");
                }
            }
        }

        string trailerRegistration;
        public string TrailerRegistration 
        {
            get { return trailerRegistration; }
            set
            {
                if (OnPropertyChanging(trailerRegistration, value))
                {
                    trailerRegistration = value;
                    OnValidateProperty("TrailerRegistration");
                    OnPropertyChanged("TrailerRegistration");
                    // HasTrailer is derived from this value, so bindings to it are told to refresh
                    // too.
                    OnPropertyChanged("HasTrailer");
                }
            }
        }

        string loadReference;
        public string LoadReference 
        {
            get { return loadReference; }
            set
            {
                if (OnPropertyChanging(loadReference, value))
                {
                    loadReference = value;
                    OnValidateProperty("LoadReference");
                    OnPropertyChanged("LoadReference");
                }
            }
        }

        /// <summary>
        /// The part before the last slash, e.g. "00123/7" gives "00123"; a reference with no slash
        /// is returned whole.
        /// </summary>
        public string LoadNumber
        {
            get
            {
                try
                {
                    // A null reference throws here and is caught below, so the property yields
                    // "0". An empty reference has no slash and returns the empty string. With
                    // "A/B/7" the result is "A/B", because only the last slash splits.
                    if (!loadReference.Contains("/"))
                        return loadReference;
                    else
                        return loadReference.Substring(0, loadReference.LastIndexOf('/'));
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "0";
                }
            }
        }

        /// <summary>
        /// The part after the last slash, e.g. "00123/7" gives "7"; with no slash this equals
        /// LoadNumber.
        /// </summary>
        public string LoadId
        {
            get
            {
                try
                {
                    // With "A/B/7" the result is "7". A reference ending in a slash, such as
                    // "00123/", gives an empty string.
                    if (!loadReference.Contains("/"))
                        return loadReference;
                    else
                        return loadReference.Substring(loadReference.LastIndexOf('/') + 1);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    return "0";
                }
            }
        }

        public string LoadNumberTrimmed
        {
            get
            { 
                // Leading zeros only, e.g. "00123" gives "123"; an all-zero number gives an empty
                // string.
                return LoadNumber.TrimStart(new char[] { '0' });
            }
        }

        DateTime loadDate;
        public DateTime LoadDate 
        {
            get { return loadDate; }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Created once and never replaced, because the property has no setter. The fetch methods
        /// only add to it, and its order decides StartPoint, EndPoint and which manifest supplies
        /// the notes and order.
        /// </summary>
        ObservableCollection<Manifest> manifestCollection = 
            new ObservableCollection<Manifest>();
        public ObservableCollection<Manifest> ManifestCollection 
        {
            get { return manifestCollection; }
        }

        public int JobCount
        { 
            // A load with no manifests gives zero, which CompletedJobsUWP checks before it
            // divides.
            get { return manifestCollection.Count(); }
        }

        /// <summary>
        /// The first manifest is taken as the collection point and the last as the delivery point,
        /// so collection order matters.
        /// </summary>
        public Manifest StartPoint
        {
            get { return manifestCollection.FirstOrDefault(); }
        }

        public Manifest EndPoint
        {
            get { return manifestCollection.LastOrDefault(); }
        }

        /// <summary>
        /// Any missing link in the chain shows "N/A" rather than throwing.
        /// </summary>
        public string StartPointAddress
        {
            get
            {
                // The checks run left to right, so each later member is read only once the earlier
                // one is known to be non-null. StartPoint is evaluated again at every mention.
                if (StartPoint == null || StartPoint.Collection == null || StartPoint.Collection.Address == null)
                    return "N/A";
                else
                    return StartPoint.Collection.Address.Value;
            }
        }

        public string StartDueDate
        {
            get
            {
                // Only the collection is checked for null. Its due date goes straight to
                // DateFunctions.DateTimeString.
                if (StartPoint == null || StartPoint.Collection == null)
                    return "N/A";
                else
                    return DateFunctions.DateTimeString(StartPoint.Collection.DueDate);
            }
        }

        public string EndPointAddress
        {
            get
            {
                // Mirrors StartPointAddress but reads the delivery of the last manifest. With a
                // single manifest, both addresses come from the same job.
                if (EndPoint == null || EndPoint.Delivery == null || EndPoint.Delivery.Address == null)
                    return "N/A";
                else
                    return EndPoint.Delivery.Address.Value;
            }
        }

        public string EndDueDate
        {
            get
            {
                if (EndPoint == null || EndPoint.Delivery == null)
                    return "N/A";
                else
                    return DateFunctions.DateTimeString(EndPoint.Delivery.DueDate);
            }
        }

        string loadNotes;
        public string LoadNotes
        {
            get { return loadNotes; }
            set
            {
                if (OnPropertyChanging(loadNotes, value))
                {
                    loadNotes = value;
                    OnValidateProperty("LoadNotes");
                    OnPropertyChanged("LoadNotes");
                }
            }
        }

        int order;
        public int Order
        {
            get { return order; }
            set
            {
                if (OnPropertyChanging(order, value))
                {
                    order = value;
                    OnValidateProperty("Order");
                    OnPropertyChanged("Order");
                }
            }
        }

        MessageHeaderCollection messageHeaderCollection;
        [XmlIgnore]
        public MessageHeaderCollection MessageHeaderCollection
        {
            get { return messageHeaderCollection; }
            set
            {
                if (OnPropertyChanging(messageHeaderCollection, value))
                {
                    messageHeaderCollection = value;
                    OnValidateProperty("MessageHeaderCollection");
                    OnPropertyChanged("MessageHeaderCollection");
                }
            }
        }

        [XmlIgnore]
        public bool PreviousDriverVehicleVisible
        {
            get
            {
                // True only when the first manifest's company id equals the constant compared here
                // and its category matches "C/O" exactly, case included. With no manifests the
                // result is false.
                if (StartPoint == null || StartPoint.CompanyId != CompanyLogic.Bravolin.COMPANY_ID)
                    return false;
                else if (StartPoint.Category == "C/O")
                    return true;
                else
                    return false;
            }
        }

        [XmlIgnore]
        public int CompletedJobs
        {
            get
            {
                // Recomputed on every read, calling JobStatus.Fetch once per manifest.
                // ProgressLabel reads it again each time it is formatted.
                int jobsCompleted = 0;
                foreach (Manifest manifest in manifestCollection)
                {
                    // Completion is judged by the status table for the current company, not by the
                    // manifest alone.
                    JobStatus jobStatus = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, Application.CompanyId);
                    if (jobStatus.IsCompleteStatus)
                        jobsCompleted++;
                }
                return jobsCompleted;
            }
        }

        [XmlIgnore]
        public bool NormalProgressbar
        {
            // This and UwpProgressbar are exact opposites, so on any platform exactly one of the
            // two progress bars is shown.
            get { return (Device.RuntimePlatform != Device.UWP); }
        }

        [XmlIgnore]
        public bool UwpProgressbar
        {
            get { return (Device.RuntimePlatform == Device.UWP); }
        }

        /// <summary>
        /// Width in units of the UWP progress grid: 400 on desktop, 120 otherwise.
        /// </summary>
        [XmlIgnore]
        public int ProgressGridUWP
        { 
            get
            {
                if (Device.Idiom == TargetIdiom.Desktop)
                    return 400;
                else
                    return 120;
            }
        }

        [XmlIgnore]
        public int CompletedJobsUWP
        {
            get
            {
                // Counts completions the same way as CompletedJobs, then scales the count to the
                // grid width taken from ProgressGridUWP.
                int jobsCompleted = 0;
                foreach (Manifest manifest in manifestCollection)
                {
                    JobStatus jobStatus = JobStatus.Fetch(manifest.StatusCode, manifest.StatusExtra, Application.CompanyId);
                    if (jobStatus.IsCompleteStatus)
                        jobsCompleted++;
                }
                // Guards against division by zero; with no jobs the completed count is also zero,
                // so this returns 0.
                if (JobCount == 0)
                    return jobsCompleted * ProgressGridUWP;
                // Integer division first, e.g. 3 of 7 jobs on a 120 grid gives 3 * 17 = 51, so a
                // finished load can fall a little short of the full width.
                return jobsCompleted * (ProgressGridUWP / JobCount);
            }
        }

        [XmlIgnore]
        public string ProgressLabel
        {
            get
            {
                // The resource text receives the completed count as argument 0 and the total job
                // count as argument 1, for example 3 and 7.
                return string.Format(Application.LanguageManager.GetString("LoadCompletedLabel"),
                                     CompletedJobs, JobCount);
            }
        }

        /// <summary>
        /// Starts as New. Fetch and FetchByDriver copy it from the first manifest, and
        /// UpdateLoadStateAsync reads it to decide what to do to each manifest.
        /// </summary>
        ManifestState state = ManifestState.New;

        [XmlIgnore]
        public ManifestState State
        {
            get { return state; }
            // Private, so only the fetch methods and UpdateLoadStateAsync change it. It skips
            // OnPropertyChanging and validation and raises the change on every set.
            private set
            {
                state = value;
                OnPropertyChanged("State");
            }
        }

        [XmlIgnore]
        public bool HasTrailer
        {
            get
            {
                // Null and empty registrations both count as no trailer. A registration made only
                // of spaces counts as a trailer.
                if (string.IsNullOrEmpty(this.TrailerRegistration))
                    return false;
                return true;
            }
        }

        public bool HasOrder
        {
            get
            {
                // Only values from 1 to 665 count as an order. Zero, negative values and 666
                // upward are treated as no order.
                if (this.Order > 0 && this.Order < 666)
                    return true;
                return false;
            }
        }
        #endregion

        #region Construction

        public AllocatedLoad()
        {
            // Starts as an empty string rather than null, so LoadNumber and LoadId return empty
            // for a load that never gets a reference. ShortFetchByLoadNumber leaves it this way
            // when no manifest is found.
            loadReference = "";
        }

        public static AllocatedLoad Fetch(string vehicleRegistration, DateTime day, string loadReference)
        {
            // The initializer writes the private fields, so the date, reference and vehicle are
            // set without validation or change events. day.Date drops the time of day.
            AllocatedLoad load = new AllocatedLoad
            {
                loadDate = day.Date,
                loadReference = loadReference,
                registration = vehicleRegistration
            };
            // The manifests keep the order that ManifestCollection.Fill returns them in, which
            // decides StartPoint and EndPoint.
            load.ManifestCollection.AddRange(
                    Pelratia.AdvancedServices.Drivers.ManifestCollection.Fill(vehicleRegistration, day, loadReference));
            // The trailer comes from the first manifest that has one, as not every job carries it.
            Manifest trailerJob = load.ManifestCollection.Where(o => !string.IsNullOrEmpty(o.TrailerRegistration)).FirstOrDefault();
            if (trailerJob != null)
                load.TrailerRegistration = trailerJob.TrailerRegistration;
            // Notes and order come from the first manifest even when the trailer came from a later
            // one. These setters do raise change events, all before MarkClean.
            Manifest firstManifest = load.manifestCollection.FirstOrDefault();
            if (firstManifest != null)
            {
                load.LoadNotes = firstManifest.Notes;
                load.Order = firstManifest.LoadOrder;
            }

            // Marked clean before the state is copied, so loading counts as no change; State is
            // not a tracked field.
            load.MarkClean();
            if (load.StartPoint != null)
            {
                // With no manifests the state stays New, so a later UpdateLoadStateAsync call does
                // nothing for this load.
                load.State = load.StartPoint.State;
            }
            return load;
        }

        /// <summary>
        /// Lighter fetch: no trailer, notes or state, only the jobs and their order.
        /// </summary>
        public static AllocatedLoad ShortFetch(string vehicleRegistration, DateTime day, string loadReference)
        {
            // Starts the same way as Fetch but is filled by ShortFill. State is never copied, so
            // it stays New and UpdateLoadStateAsync ignores a load built this way.
            AllocatedLoad load = new AllocatedLoad
            {
                loadDate = day.Date,
                loadReference = loadReference,
                registration = vehicleRegistration
            };
            load.ManifestCollection.AddRange(
                    Pelratia.AdvancedServices.Drivers.ManifestCollection.ShortFill(vehicleRegistration, day, loadReference));

            Manifest firstManifest = load.manifestCollection.FirstOrDefault();
            if (firstManifest != null)
            {
                load.Order = firstManifest.LoadOrder;
            }

            load.MarkClean();
            return load;
        }

        /// <summary>
        /// The load reference is not known yet and is taken from the first manifest found.
        /// </summary>
        public static AllocatedLoad ShortFetchByLoadNumber(string vehicleRegistration, DateTime day, string loadNumber)
        {
            // LoadReference keeps the empty string from the constructor until a manifest supplies
            // one. It is then set through its setter, which raises change events before MarkClean.
            AllocatedLoad load = new AllocatedLoad
            {
                loadDate = day.Date,
                registration = vehicleRegistration
            };
            load.ManifestCollection.AddRange(
                    Pelratia.AdvancedServices.Drivers.ManifestCollection.ShortFillByLoadNumber(vehicleRegistration, day, loadNumber));

            Manifest firstManifest = load.manifestCollection.FirstOrDefault();
            if (firstManifest != null)
            {
                load.LoadReference = firstManifest.LoadReference;
                load.Order = firstManifest.LoadOrder;
            }

            load.MarkClean();
            return load;
        }

        public static AllocatedLoad FetchByDriver(string driver, DateTime day, string loadReference)
        {
            // No registration is given here, so it stays null unless some manifest names a
            // vehicle.
            AllocatedLoad load = new AllocatedLoad
            {
                loadDate = day.Date,
                loadReference = loadReference
            };
            load.ManifestCollection.AddRange(
                    Pelratia.AdvancedServices.Drivers.ManifestCollection.FillByDriver(driver, day, loadReference));
            // Found by driver, so the vehicle is taken from the first manifest that names one.
            Manifest firstManifest = load.ManifestCollection.Where(o => !string.IsNullOrEmpty(o.VehicleRegistration)).FirstOrDefault();
            // Written to the field directly, so no Registration change event is raised, unlike
            // TrailerRegistration below.
            if (firstManifest != null)
                load.registration = firstManifest.VehicleRegistration;
            Manifest trailerJob = load.ManifestCollection.Where(o => !string.IsNullOrEmpty(o.TrailerRegistration)).FirstOrDefault();
            if (trailerJob != null)
                load.TrailerRegistration = trailerJob.TrailerRegistration;
            // Notes and order come from the very first manifest, which need not be the one that
            // named the vehicle or the trailer.
            Manifest parentManifest = load.manifestCollection.FirstOrDefault();
            if (parentManifest != null)
            {
                load.LoadNotes = parentManifest.Notes;
                load.Order = parentManifest.LoadOrder;
            }

            load.MarkClean();
            if (load.StartPoint != null)
            {
                load.State = load.StartPoint.State;
            }
            return load;
        }
        #endregion

        #region Data Access

        public override void LoadFromReader(IDataReader reader)
        {
            // A load spans many manifest rows, so it can only be built by the Fetch methods.
            throw new NotImplementedException("You cant do this its actually many rows from the SQLite database!");
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Runs in the background and returns at once; a load still in the New state is left alone.
        /// </summary>
        public void UpdateLoadStateAsync()
        {
            // A load still in the New state returns at once, without starting a task.
            if (State != ManifestState.New)
            {
                // The task is neither returned nor stored, so callers cannot await it. Errors
                // inside it are caught and logged rather than passed back.
                Task.Factory.StartNew(() =>
                    {
                        using (TransactionCoordinator transactionCoordinator = 
                                TransactionCoordinator.NewTransactionCoordinator())
                        {
                            try
                            {
                                transactionCoordinator.BeginTransaction();

                                // Each manifest joins the shared transaction only for its own
                                // change and leaves it straight after.
                                foreach (Manifest manifest in this.ManifestCollection)
                                {
                                    manifest.AddToTransaction(transactionCoordinator.Transaction);
                                    // Deleted deletes each manifest and Amended acknowledges it.
                                    // Any other state leaves the manifests untouched, but the
                                    // steps after the loop still run.
                                    switch (this.State)
                                    {
                                        case ManifestState.Deleted:
                                            manifest.Delete();
                                            break;
                                        case ManifestState.New:
                                        case ManifestState.Amended:
                                            manifest.Acknowledge();
                                            break;
                                    }
                                    manifest.ClearTransaction();
                                }
                                // Re-read from the first manifest so the branches below see the
                                // state after the acknowledge or delete.
                                if (this.StartPoint != null)
                                    this.State = this.StartPoint.State;
                                // Reaching New here means the load was just acknowledged, so a
                                // confirmation is recorded and queued for sync.
                                if (this.State == ManifestState.New)
                                {
                                    // LoadId here is the full load reference, not the LoadId
                                    // property, which holds only the part after the last slash.
                                    ManifestConfirmation confirmation = 
                                        new ManifestConfirmation
                                    {
                                        CompanyId = Application.CompanyId,
                                        LoadId = loadReference,
                                        MessageDateTime = DateTime.Now,
                                        TraceId = StartPoint.TraceId.ToString()
                                    };
                                    // A failed driver-name lookup is logged and the confirmation
                                    // is still saved without a user name.
                                    try
                                    {
                                        // Both lookups run on the open transaction. The user
                                        // record's Username is used as the e-mail address to find
                                        // the driver whose name is stored.
                                        string userName = UserDetails.Fetch(transactionCoordinator.Transaction).Username;
                                        confirmation.Username = Driver.FetchByEmail(userName, transactionCoordinator.Transaction).DriverName;
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                    // The confirmation joins the transaction only for its own
                                    // save. Its sync queue entry is added in the same transaction,
                                    // so the two commit or roll back together.
                                    confirmation.AddToTransaction(transactionCoordinator.Transaction);
                                    confirmation.Save();
                                    confirmation.ClearTransaction();
                                    BatchItem.QueueSyncEntry(confirmation, transactionCoordinator.Transaction);
                                }
                                // After a delete, the confirmations recorded for this reference
                                // are cleared within the same transaction.
                                if (this.State == ManifestState.Deleted)
                                {
                                    ManifestConfirmation.ClearForLoad(this.loadReference, transactionCoordinator.Transaction);
                                }
                                // The audit takes the reference, StartPoint.TraceId and the
                                // current state, and is written in the same transaction. It
                                // therefore commits or rolls back together with the manifest
                                // changes.
                                DataExchangeAudit.GenerateStateAuditForLoad(this.loadReference, this.StartPoint.TraceId, this.state, transactionCoordinator.Transaction);
                                transactionCoordinator.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rollback undoes the manifest changes, confirmation and audit
                                // together. The in-memory State keeps whatever value was re-read
                                // before the failure.
                                transactionCoordinator.Rollback();
                                Application.WriteLog(ex);
                            }
                            finally
                            {
                                transactionCoordinator.Finish();
                            }
                        }
                        // Raised whether the transaction committed or rolled back, so listeners
                        // reload the load either way.
                        DriverNotificationManager.OnLoadRefreshed(loadReference, loadDate);
                    });
            }
        }

        #endregion
    }
}
