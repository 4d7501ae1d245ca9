/*
 * Exposes the stored unit location display options for binding and a command that refreshes the
 * device's vehicle list. The command deletes the stored vehicles and requests the list from the
 * service; the completion handler saves each returned vehicle as a new record. A failed request
 * only reports the error, leaving the local vehicle store empty.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking.UI;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class UnitLocationDisplayOptionModel : BaseView
    {
        UnitLocationDisplayOptions unitLocationDisplayOptions;

        public UnitLocationDisplayOptions BoundObject
        {
            get
            {
                return unitLocationDisplayOptions;
            }
        }
        DelegateCommand<object> refreshVehicles;
        public ICommand RefreshVehicles
        {
            get
            {
                // Created on first read and reused, so bindings share one command instance.
                if (refreshVehicles == null)
                {
                    refreshVehicles = new DelegateCommand<object>(executeRefreshVehicles);
                }
                return refreshVehicles;
            }
        }

        private void executeRefreshVehicles(object arg)
        {
            // Stored vehicles are deleted before the request, so they stay gone even if it fails.
            new VehicleCollection().Delete();
            client.FetchVehicleCollectionAsync(Application.CompanyId, 0, (long)Application.UserId);
        }

        public UnitLocationDisplayOptionModel() : base()
        {
            // Options are read once here; later changes to the store are not reloaded by this
            // object.
            unitLocationDisplayOptions = UnitLocationDisplayOptions.Fetch();
            client.FetchVehicleCollectionCompleted += client_FetchVehicleCollectionCompleted;
        }

        void client_FetchVehicleCollectionCompleted(object sender, FetchVehicleCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                VehicleCollection collection = CompressionManager.ObjectCollectionFromCompressedXml<VehicleCollection>(e.Result);

                int cnt = 0;

                foreach (Vehicle vehicle in collection)
                {

                    // Marked new so Save stores a fresh record, matching the delete done before
                    // the request.
                    vehicle.IsNew = true;
                    vehicle.Save();
                    cnt++;
                }
            }
            else
            {
                NotifyError(e.Error, "FetchVehicleCollection");
            }
        }
    }
}
