/*
 * Lets a driver acknowledge pending server amendments to loads. RefreshSourceCollection groups the
 * pending manifests into one GroupedListItem per run of the same load reference.
 * executeAcknowledge processes every checked group in a single transaction: it acknowledges or
 * deletes each manifest and records confirmations and an audit per load. After the transaction
 * ends, the list is rebuilt on a background task and DriverNotificationManager is told that
 * manifest statuses changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class AmendmentsModel : BaseView
    {
        /// <summary>
        /// Holds one group per run of the same load. Each ListItem's Tag is its Manifest, and each
        /// group's Tag is the state of the manifest that opened it.
        /// </summary>
        private SuspendableObservableCollection<GroupedListItem> sourceCollection = new SuspendableObservableCollection<GroupedListItem>();

        public SuspendableObservableCollection<GroupedListItem> SourceCollection
        {
            get { return sourceCollection; }
        }

        public ICommand Acknowledge
        {
            get
            {
                if (acknowledge == null)
                {
                    acknowledge = new DelegateCommand<object>(executeAcknowledge);
                }

                return acknowledge;
            }
        }
        private DelegateCommand<object> acknowledge;

        /// <summary>
        /// Runs entirely on a background task, so the command returns at once. Groups are picked by
        /// their CheckState; with none checked, a toast is shown and nothing else happens, not even
        /// a refresh.
        /// </summary>
        private void executeAcknowledge(object arg)
        {
            Task.Factory.StartNew(() =>
            {
                int acknowledgedCount = 0;

                int deletedCount = 0;

                List<GroupedListItem> selectedJobs = sourceCollection.Where(o => o.CheckState).ToList();

                if (selectedJobs.Count == 0)
                {
                    WindowManager.ShowToast(Application.LanguageManager.GetString("AmendmentsNothingSelected"), ToastLength.Long);

                    return;
                }

                // One transaction covers every selected group. An exception anywhere rolls back
                // all changes and is logged, and execution still reaches the refresh and
                // notification below; Finish runs either way.
                using (TransactionCoordinator coordinator = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        coordinator.BeginTransaction();

                        foreach (GroupedListItem group in selectedJobs)
                        {
                            foreach (ListItem item in group)
                            {
                                if (item.Tag is Manifest manifest)
                                {
                                    // Each manifest joins the transaction only for its own Delete
                                    // or Acknowledge call and is detached right after.
                                    manifest.AddToTransaction(coordinator.Transaction);

                                    // Refused manifests are deleted, and amended and cancelled
                                    // ones are acknowledged; a manifest in any other state is left
                                    // untouched.
                                    switch (manifest.State)
                                    {
                                        case ManifestState.Refused:
                                            manifest.Delete();
                                            deletedCount += 1;

                                            break;
                                        case ManifestState.Amended:
                                            manifest.Acknowledge();
                                            acknowledgedCount += 1;

                                            break;
                                        case ManifestState.Cancelled:
                                            manifest.Acknowledge();
                                            acknowledgedCount += 1;

                                            break;
                                    }

                                    manifest.ClearTransaction();
                                }
                            }

                            // Per-load work is driven by the group's first manifest. It is read
                            // after the loop above, so its State is whatever Acknowledge or Delete
                            // left on that object.
                            Manifest firstJobManifest = group.FirstOrDefault()?.Tag as Manifest;

                            // Track the confirmations

                            if (firstJobManifest != null)
                            {
                                // A delivered load gets a ManifestConfirmation stamped with the
                                // company, load reference, current local time and trace id. It is
                                // saved and queued for sync inside the same transaction.
                                if (firstJobManifest.State == ManifestState.Delivered)
                                {
                                    ManifestConfirmation confirmation = new ManifestConfirmation
                                    {
                                        CompanyId = Application.CompanyId,
                                        LoadId = firstJobManifest.LoadReference,
                                        MessageDateTime = DateTime.Now,
                                        TraceId = firstJobManifest.TraceId.ToString(),
                                    };

                                    // Add username to identify driver

                                    try
                                    {
                                        // The driver-name lookup is best effort: if fetching the
                                        // user or the driver fails, the error is logged and the
                                        // confirmation is saved without a username.
                                        string username = UserDetails.Fetch(coordinator.Transaction).Username;

                                        confirmation.Username = Driver.FetchByEmail(username, coordinator.Transaction).DriverName;
                                    }
                                    catch (Exception error)
                                    {
                                        ErrorLogger.WriteLog(error);
                                    }

                                    confirmation.AddToTransaction(coordinator.Transaction);

                                    confirmation.Save();

                                    confirmation.ClearTransaction();

                                    BatchItem.QueueSyncEntry(confirmation, coordinator.Transaction);
                                }

                                // A refused load has its stored confirmations cleared within the
                                // transaction.
                                if (firstJobManifest.State == ManifestState.Refused)
                                {
                                    ManifestConfirmation.ClearForLoad(firstJobManifest.LoadReference, coordinator.Transaction);
                                }

                                // Every processed group gets a state audit for its load, whatever
                                // the state is.
                                DataExchangeAudit.GenerateStateAuditForLoad(firstJobManifest.LoadReference, firstJobManifest.TraceId, firstJobManifest.State, coordinator.Transaction);
                            }
                        }

                        coordinator.Commit();
                    }
                    catch (Exception error)
                    {
                        coordinator.Rollback();

                        Application.WriteLog(error);
                    }
                    finally
                    {
                        coordinator.Finish();
                    }
                }

                // Runs after the transaction whether it committed or rolled back, so the list is
                // rebuilt from what is stored.
                RefreshSourceCollectionAsync();

                DriverNotificationManager.OnManifestStatusChanged();
            });
        }

        public AmendmentsModel()
        {
        }

        /// <summary>
        /// Hides the progress indicator through an action notification; the list itself is filled
        /// only by RefreshSourceCollection.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            OnActionCompleted(ViewActionType.HideProgress);
        }

        /// <summary>
        /// Runs RefreshSourceCollection on a background task and returns immediately.
        /// </summary>
        public void RefreshSourceCollectionAsync()
        {
            Task.Factory.StartNew(() =>
            {
                RefreshSourceCollection();
            });
        }

        /// <summary>
        /// Rebuilds the grouped list only when a vehicle is being driven; otherwise it shows a
        /// toast and leaves the list as it was. Any exception shows an error toast and is not
        /// logged.
        /// </summary>
        public void RefreshSourceCollection()
        {
            try
            {
                if (DriverSettings.Current.VehicleBeingDriven != null)
                {
                    // BeginInit and EndInit bracket the whole clear-and-refill of the suspendable
                    // collection.
                    SourceCollection.BeginInit();

                    sourceCollection.Clear();

                    GroupedListItem jobGroup = null;

                    string previousLoadReference = "";

                    // The company setting FetchLoadsByDriverManifests chooses the source: pending
                    // amends by the driver's code, or by the registration of the vehicle being
                    // driven. Both loops group manifests the same way.
                    if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
                    {
                        foreach (Manifest manifest in ManifestCollection.FillPendingServerAmendsByDriver(DriverSettings.Current.Driver.Manpack3DriverCode))
                        {
                            string groupTitle = string.Format("{0} - {1}", manifest.LoadNumber, DateFunctions.DateString(manifest.LoadDate));

                            // A new group starts whenever the load reference differs from the
                            // previous manifest's, so only consecutive runs merge: references A,
                            // A, B, A give groups A (2 jobs), B (1) and A (1). The first manifest
                            // always opens a group because previousLoadReference starts empty.
                            // After a manifest with an empty load reference, the next one also
                            // always opens a new group.
                            if (string.IsNullOrEmpty(previousLoadReference) || previousLoadReference != manifest.LoadReference)
                            {
                                // The group title combines the load number and the formatted load
                                // date, and the group's Tag holds the state of the manifest that
                                // opened it.
                                jobGroup = new GroupedListItem { GroupTitle = groupTitle, Tag = manifest.State };

                                sourceCollection.Add(jobGroup);
                            }

                            jobGroup.Add(new ListItem { GroupTitle = groupTitle, Name = manifest.JobNumber, Tag = manifest });

                            previousLoadReference = manifest.LoadReference;
                        }
                    }
                    else
                    {
                        foreach (Manifest manifest in ManifestCollection.FillPendingServerAmeneds(DriverSettings.Current.VehicleBeingDriven.Registration))
                        {
                            string groupTitle = string.Format("{0} - {1}", manifest.LoadNumber, DateFunctions.DateString(manifest.LoadDate));

                            if (string.IsNullOrEmpty(previousLoadReference) || previousLoadReference != manifest.LoadReference)
                            {
                                jobGroup = new GroupedListItem { GroupTitle = groupTitle, Tag = manifest.State };

                                sourceCollection.Add(jobGroup);
                            }

                            jobGroup.Add(new ListItem { GroupTitle = groupTitle, Name = manifest.JobNumber, Tag = manifest });

                            previousLoadReference = manifest.LoadReference;
                        }
                    }

                    SourceCollection.EndInit();

                    // Counts groups, not jobs; zero means nothing is pending for this vehicle or
                    // driver.
                    if (sourceCollection.Count == 0)
                    {
                        WindowManager.ShowToast(Application.LanguageManager.GetString("AmendmentsNoAmendments"), ToastLength.Long);
                    }
                }
                else
                {
                    WindowManager.ShowToast(Application.LanguageManager.GetString("AmendmentsNoVehicle"), ToastLength.Long);
                }
            }
            catch (Exception)
            {
                WindowManager.ShowToast(Application.LanguageManager.GetString("AmendmentsErrorRefreshing"), ToastLength.Long);
            }
        }
    }
}
