/*
 * List model for drivers, sorted by name and narrowed by FilterString. Initialize and
 * ReloadFromLocalDatabase fill the list from the local database. Fetch empties it and asks the
 * service for the company's drivers; the completion handler stores the result in the local cache,
 * reloads from the database and reapplies the filter.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using static Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class DriversModel : BaseListView<Driver>
    {
        public DriversModel()
            : base()
        {
            // Subscribed once here, so every FetchDriverCollectionAsync call is answered by the
            // handler below.
            client.FetchDriverCollectionCompleted += client_FetchDriverCollectionCompleted;
        }

        public override void Initialize()
        {
            OriginalCollection.Clear();
            OriginalCollection.AddRange(DriverCollection.FillByDriverName());
            FilterSourceCollection();
            IsRefreshing = false;
        }

        public override void Fetch()
        {
            // The list stays empty until the completion handler refills it.
            OriginalCollection.Clear();
             client.FetchDriverCollectionAsync(Application.CompanyId, Application.UserId);
        }

        public override IEnumerable<Driver> FilterCollection()
        {
             // Case-insensitive substring match on the driver name; an empty FilterString keeps
             // every driver.
             return OriginalCollection.Where(o => o.DriverName.ToUpper().Contains(FilterString.ToUpper())).ToList();
        }
        
        public void ReloadFromLocalDatabase()
        {
            OriginalCollection.Clear();
            OriginalCollection.AddRange(DriverCollection.FillByDriverName());
            FilterSourceCollection();
        }

        #region Events

        void client_FetchDriverCollectionCompleted(object sender, FetchDriverCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                try
                {
                    // The reply is compressed XML; after it refreshes the cache, the list is
                    // reread from the database instead of being built from the reply directly.
                    CompressionManager.ObjectCollectionFromCompressedXml<DriverCollection>(e.Result).RefreshCache();
                    OriginalCollection.AddRange(DriverCollection.FillByDriverName());
                    FilterSourceCollection();
                }
                catch (Exception ex)
                {
                    this.NotifyError(ex, "FetchDriverCollection");
                }
            }
            else
            {
                this.NotifyError(e.Error, "FetchDriverCollection");
            }

            // Cleared on success and on error alike, so the refresh indicator stops either way.
            IsRefreshing = false;
        }

        #endregion
    }
}
