/*
 * Confirms completed loads from a batch of status changes. Each distinct load is checked once,
 * using the load date from its first status change. Its manifests are fetched either by the
 * driver's code, when the company setting asks for that, or by the registration of the vehicle
 * being driven. When every manifest is in a complete status, a manifest confirmation is saved and
 * queued for sync.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public static class LoadCompletionStatusManager
    {
        public static void ConfirmLoadCompletion(IEnumerable<StatusChange> statusChangeCollection)
        {
            foreach (string loadReference in (from o in statusChangeCollection
                                              select o.LoadId).Distinct())
            {
                // A null date on the first change for this load skips the load, even if a later
                // change has a date.
                DateTime? loadDate = (from o in statusChangeCollection
                                      where o.LoadId == loadReference
                                      select o.LoadDate).FirstOrDefault();

                bool fetchByDriverManifest = ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests");

                if (loadDate != null)
                {
                    if (DriverSettings.Current.VehicleBeingDriven != null || fetchByDriverManifest)
                    {
                        // The ternary keeps a null vehicle from being dereferenced when fetching
                        // by driver is enabled.
                        ManifestCollection manifests = fetchByDriverManifest ? null : ManifestCollection.Fill(DriverSettings.Current.VehicleBeingDriven.Registration, loadDate.Value, loadReference);

                        if (fetchByDriverManifest)
                        { manifests = ManifestCollection.FillByDriver(DriverSettings.Current.Driver.Manpack3DriverCode, loadDate.Value, loadReference); }

                        // Zero manifests also pass this test, since 0 equals 0, so a confirmation
                        // is still sent.
                        if (manifests.Count == (from o in manifests where o.CurrentStatus.IsCompleteStatus select o).Count())
                        {
                            ManifestConfirmation manifestConfirmation = new ManifestConfirmation() { CompanyId = Application.CompanyId, LoadId = loadReference, MessageDateTime = DateTime.Now, TraceId = "-1" };
                            // If the name lookup fails, the error is logged and the confirmation
                            // is saved without a username.
                            try
                            {
                                var username = UserDetails.Fetch().Username;
                                manifestConfirmation.Username = Driver.FetchByEmail(username).DriverName;
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                            // It is saved before it is queued for sync.
                            manifestConfirmation.Save();
                            BatchItem.QueueSyncEntry(manifestConfirmation);
                        }
                    }
                }
            }
        }
    }
}
