/*
 * Builds the vehicle list behind an inspection unit picker from the client data cache. Fetch fills
 * OriginalCollection according to UnitRangeMode, optionally putting placeholder entries first,
 * then hands over to the base class's FilterSourceCollection, which uses the FilterCollection
 * override. BuildGroupedMenu regroups the same collection by fleet group name. The cancel command
 * closes the page. Set UnitRangeMode before Fetch to change the default range.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    public class UnitIndexModel : BaseListView<Vehicle>
    {
        /// <summary>
        /// Set on the first non-iOS cancel and never reset, so repeated taps issue only one
        /// PopAsync for this instance.
        /// </summary>
        bool isClosing = false;

        public ICommand CancelIndexPage
        {
            get
            {
                // Created on first read and then reused, so every binding gets the same command.
                if (cancelIndexPage == null) cancelIndexPage = new DelegateCommand<object>(cancelIndex);
                return cancelIndexPage;
            }
        }
        DelegateCommand<object> cancelIndexPage = null;
        void cancelIndex(object obj)
        {
            // On iOS the page is popped as a modal and isClosing is ignored. Neither asynchronous
            // pop is awaited.
            if (Device.RuntimePlatform == "iOS") WindowManager.navigationPage.Navigation.PopModalAsync();
            else if (!isClosing)
            {
                isClosing = true;
                WindowManager.navigationPage.Navigation.PopAsync();
            }
        }

        public UnitRangeMode UnitRangeMode { get; set; }

        public UnitIndexModel() : base()
        {
            UnitRangeMode = UnitRangeMode.FleetAndNonFleetVehicles;
        }

        public override void Initialize()
        {
        }

        public override void Fetch()
        {
            // Clearing first stops repeated fetches from duplicating entries. The catch clears
            // again, so a failure leaves an empty list rather than a partial one.
            OriginalCollection.Clear();
            try
            {
                switch (UnitRangeMode)
                {
                    case UnitRangeMode.FleetAndNonFleetVehicles:
                        OriginalCollection.AddRange(ClientDataCache.VehiclesInFleetOrder);
                    break;
                    case UnitRangeMode.FleetVehicles:
                        // Both placeholders use Id -1. The header has IsFleet set, so
                        // FilterCollection keeps it whatever the filter text. The "not listed"
                        // entry gets a FleetGroup so it has a group name for BuildGroupedMenu.
                        OriginalCollection.Add(new Vehicle { Id = -1, Registration = "Non fleet vehicles", IsFleet = true } );
                        OriginalCollection.Add(new Vehicle { Id = -1, CompanyId = Core.Application.CompanyId,  
                            FleetGroup = new FleetGroup { GroupName = "Non fleet vehicles" }, Registration = "Vehicle not listed ...", IsTrailer = false });
                        // Keeps non-trailers plus anything flagged IsFleet. For example, a trailer
                        // with IsFleet false is dropped, while one with IsFleet true stays.
                        OriginalCollection.AddRange(ClientDataCache.VehiclesInFleetOrder.Where(o => !o.IsTrailer || o.IsFleet).ToList());
                        break;
                    case UnitRangeMode.FleetTrailers:
                        OriginalCollection.Add(new Vehicle { Id = -1, Registration = "Non fleet trailers", IsFleet = true });
                        OriginalCollection.Add(new Vehicle
                        {
                            Id = -1,
                            CompanyId = Core.Application.CompanyId,
                            Registration = "Trailer not listed ...",
                            IsTrailer = true
                        });
                        // Mirror of the vehicle case: keeps trailers plus anything flagged
                        // IsFleet, and drops plain non-fleet vehicles.
                        OriginalCollection.AddRange(ClientDataCache.VehiclesInFleetOrder.Where(o => o.IsTrailer || o.IsFleet).ToList());
                        break;
                }
            }
            catch (Exception) { OriginalCollection.Clear(); }

            FilterSourceCollection();
            IsRefreshing = false;
        }

        public override IEnumerable<Vehicle> FilterCollection()
        {
            List<Vehicle> list = new List<Vehicle>();
            foreach (Vehicle o in OriginalCollection)
            {
                // Otherwise the item matches when its registration contains the filter text,
                // ignoring case. For example, filter "ab1" matches "XAB123".
                if (o.IsFleet) list.Add(o);
                else if (o.Registration.ToUpper().Contains(FilterString.ToUpper())) list.Add(o);
            }
            return list;
        }

        /// <summary>
        /// On success, decompresses the XML result into a VehicleCollection, refreshes the cache
        /// from it, and appends vehicles in fleet order to whatever OriginalCollection already
        /// holds. On error, it reports through NotifyError.
        /// </summary>
        private void client_FetchVehicleCollectionCompleted(object sender, DataClient.ServiceReference.FetchVehicleCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                CompressionManager.ObjectCollectionFromCompressedXml<VehicleCollection>(e.Result).RefreshCache();
                OriginalCollection.AddRange(VehicleCollection.VehicleCollectionInFleetOrder());
                FilterSourceCollection();
            }
            else NotifyError(e.Error, "FetchVehicleCollection");
            // Cleared on both branches so the refresh indicator stops even after an error.
            IsRefreshing = false;
        }

        public ObservableCollection<GroupedListItem> BuildGroupedMenu()
        {
            ObservableCollection<GroupedListItem> collection = new ObservableCollection<GroupedListItem>();
            foreach (Vehicle v in OriginalCollection)
            {
                // Looks for an existing group by title for every vehicle. Groups appear in the
                // order their first vehicle appears. A title is added only when absent, so
                // SingleOrDefault finds at most one.
                GroupedListItem item = collection.Where(o => o.GroupTitle == v.FleetGroup.GroupName).SingleOrDefault();
                if (item == null)
                {
                    item = new GroupedListItem { GroupTitle = v.FleetGroup.GroupName };
                    item.Add(new ListItem { GroupTitle = v.FleetGroup.GroupName, Name = v.Registration, Tag = v });
                    collection.Add(item);
                }
                else item.Add(new ListItem { GroupTitle = v.FleetGroup.GroupName, Name = v.Registration, Tag = v });
            }
            return collection;
        }
    }
}
