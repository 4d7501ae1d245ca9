/*
 * Settings list of vehicles grouped under fleet headers, with a check selection per vehicle.
 * OriginalCollection holds vehicles in fleet order, and FilterCollection turns it into the
 * displayed list after FilterSourceCollection is called. Fetch remembers the checked vehicles,
 * clears the cache and asks the service for fresh data. The completion handler writes the result
 * to the local Vehicles table, restores the remembered checks and rebuilds the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.UI;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using System.ServiceModel;
using System.Collections.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using System.Data;
using Pelratia.Base;
using Pelratia.AdvancedServices.Vehicles;
using System.Xml.Serialization;
using ListItem = Pelratia.Common.UI.ListItem;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class VehicleListModel : BaseListView<Vehicle>
    {
        DelegateCommand<int> toggleSelection;
        [XmlIgnore]
        public System.Windows.Input.ICommand ToggleSelection
        {
            get
            {
                if (toggleSelection == null)
                {
                    toggleSelection = new DelegateCommand<int>(executeToggleSelection);
                }
                return toggleSelection;
            }
        }

        /// <summary>
        /// arg is an index into SourceCollection, the filtered list that includes header rows. The
        /// vehicle is looked up again by registration, taking the first match. Header rows
        /// (IsFleet) are never toggled, and the new state is persisted through SaveSelectedState.
        /// </summary>
        void executeToggleSelection(int arg)
        {
            var selected = SourceCollection[arg];
            var toToggle = SourceCollection.Where(o => o.Registration == selected.Registration).FirstOrDefault();
            if (!toToggle.IsFleet)
            {
                toToggle.CheckState = !toToggle.CheckState;
                toToggle.SaveSelectedState();
            }
        }

        /// <summary>
        /// Vehicles that were checked when Fetch started, kept so their checks can be reapplied
        /// after the table is reloaded.
        /// </summary>
        List<Vehicle> selectedVehicleCollection = new List<Vehicle>();

        public VehicleListModel()
        {
            client.FetchEncryptedActiveVehicleCollectionCompleted += new EventHandler<FetchEncryptedActiveVehicleCollectionCompletedEventArgs>(Client_FetchEncryptedActiveVehicleCollectionCompleted);
        }

        public override void Initialize()
        {
            OriginalCollection.Clear();
            OriginalCollection.AddRange(VehicleCollection.VehicleCollectionInFleetOrder());
            FilterSourceCollection();
            IsRefreshing = false;
        }

        public override void Fetch()
        {
            // The checks must be captured here, before the cache and OriginalCollection are
            // cleared.
            selectedVehicleCollection.Clear();
            selectedVehicleCollection.AddRange(OriginalCollection.Where(o => o.CheckState == true).ToList());
            new VehicleCollection().ClearCache();
            OriginalCollection.Clear();
            client.FetchEncryptedActiveVehicleCollectionAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, 0);
        }

        /// <summary>
        /// Keeps vehicles whose registration contains FilterString, ignoring case. Before a vehicle
        /// whose group name differs from the previous record's, it inserts a header vehicle with
        /// IsFleet true and the group's Id and name as Registration. Headers appear once per run of
        /// equal names, so the fleet ordering of OriginalCollection is what keeps one per group: A
        /// and B in G1, then C in G2, give G1, A, B, G2, C.
        /// </summary>
        public override IEnumerable<Vehicle> FilterCollection()
        {
            var newSourceCollrction = new List<Vehicle>();
            string activeGroup = "";
            foreach (var record in OriginalCollection.Where(o => o.Registration.ToUpper().Contains(this.FilterString.ToUpper()) && !o.IsFleet).ToList())
            {
                if (record.FleetGroup.GroupName != activeGroup)
                {
                    var fleetRecord = new Vehicle { Id = record.FleetGroup.Id, Registration = record.FleetGroup.GroupName, IsFleet = true };
                    newSourceCollrction.Add(fleetRecord);
                }
                activeGroup = record.FleetGroup.GroupName;
                newSourceCollrction.Add(record);
            }
            return newSourceCollrction;
        }

        void Client_FetchEncryptedActiveVehicleCollectionCompleted(object sender, FetchEncryptedActiveVehicleCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ClientDataCache.DestroyVehicleCollections();

                // Turns e.Result into XML elements with CompressionManager and commits them to the
                // Vehicles table through Vehicle.GenerateInsert, passing the clear-table command
                // alongside.
                SqlHelper.Commit(
                    CompressionManager.XElementCollectionFromCompressedXml(e.Result),
                    "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ",
                        Vehicle.GenerateInsert,
                    Vehicle.ClearTableCommand(), null, true);
                // Reapplies the remembered checks by id; ids that Vehicle.Fetch returns as new are
                // skipped.
                foreach (var item in selectedVehicleCollection)
                {
                    var selected = Vehicle.Fetch(item.Id);
                    if (!selected.IsNew)
                    {
                        selected.CheckState = true;
                        selected.SaveSelectedState();
                    }
                }
                OriginalCollection.AddRange(ClientDataCache.VehiclesInFleetOrder);
                FilterSourceCollection();
            }
            else
            {
                NotifyError(e.Error, "FetchActiveVehicleCollection");
            }
            // Reset on both success and error, so the refresh indicator stops either way.
            IsRefreshing = false;
        }

        /// <summary>
        /// Groups all of OriginalCollection, ignoring FilterString, into one GroupedListItem per
        /// fleet group name, in first-seen order, with each vehicle as a ListItem tagged with it. A
        /// group is created only when none with that title exists, so SingleOrDefault finds at most
        /// one.
        /// </summary>
        public ObservableCollection<GroupedListItem> BuildGroupedMenu()
        {
            var returnView = new ObservableCollection<GroupedListItem>();
            foreach (var item in OriginalCollection)
            {
                var group = returnView.Where(o => o.GroupTitle == item.FleetGroup.GroupName).SingleOrDefault();
                if (group == null)
                {
                    group = new GroupedListItem { GroupTitle = item.FleetGroup.GroupName };
                    group.Add(new ListItem { GroupTitle = item.FleetGroup.GroupName, Name = item.Registration, Tag = item });
                    returnView.Add(group);
                }
                else
                {
                    group.Add(new ListItem { GroupTitle = item.FleetGroup.GroupName, Name = item.Registration, Tag = item });
                }
            }
            return returnView;
        }
    }
}
