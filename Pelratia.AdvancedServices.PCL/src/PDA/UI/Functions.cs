/*
 * Builds fleet-grouped vehicle lists for an app update. Each method sorts the vehicles by fleet
 * group name and then registration, walks them once, and starts a new FleetWithVehicleAllocations
 * whenever the group name changes, adding the finished group to the result. The first method lists
 * every vehicle: it reuses the update's allocation where one exists and otherwise makes an
 * unchecked allocation in the Unknown state. The filtered method lists only vehicles that already
 * have an allocation. Both finish by calling SetUnitState on each listed allocation, passing its
 * group's FleetType.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.PDA.UI
{
    public class Functions
    {
        public static ObservableCollection<FleetWithVehicleAllocations> GenerateVehicleAllocationsWithinFleet(List<VehicleIndex> list, AppUpdate updateSource)
        {
            var result = new ObservableCollection<FleetWithVehicleAllocations>();
            FleetWithVehicleAllocations fwva = null;
            var priorFleet = "";

            // Sorting first is what lets a single pass group the units by comparing each one with
            // the previous unit. For example, units North/B1, East/C3 and North/A2 sort to
            // East/C3, North/A2, North/B1, which gives East[C3] then North[A2, B1]. Groups split
            // on GroupName only, so FleetGroups that share a name merge under the first unit's
            // FleetGroup.Id.
            foreach (var unit in
                        list.OrderBy(o => o.FleetGroup.GroupName).ThenBy(o => o.Registration).ToList())
            {
                // This is true for the first unit, or when the name differs from the previous
                // unit's. The group being closed is added to the result before the new one
                // replaces it.
                if (fwva == null || priorFleet != "" && priorFleet != unit.FleetGroup.GroupName)
                {
                    if (fwva != null)
                    {
                        result.Add(fwva);
                    }
                    fwva = new FleetWithVehicleAllocations();
                    fwva.FleetId = unit.FleetGroup.Id;
                    fwva.FleetName = unit.FleetGroup.GroupName;
                    fwva.FleetType = AppUpdateFleetType.Assignment;
                }

                // SingleOrDefault yields null when the unit has no allocation, and throws
                // InvalidOperationException if two allocations share its UnitId.
                var currentSelected = updateSource.UnitAllocations.SingleOrDefault(v => v.UnitId == unit.Id);
                if (currentSelected != null)
                {
                    var tmpextended = currentSelected.Clone() as AppUpdateVehicleAllocation;
                    tmpextended.CheckState = true;
                    fwva.Vehicles.Add(tmpextended);
                }
                else
                {
                    var nonSelected = new AppUpdateVehicleAllocation()
                    {
                        CompanyId = unit.CompanyId,
                        UnitId = unit.Id,
                        AppUpdateId = updateSource.Id,
                        State = AppUpdateVehicleAllocationState.Unknown,
                        VehicleRegistration = unit.Registration,
                        CheckState = false,
                        IsEnabled = true
                    };
                    fwva.Vehicles.Add(nonSelected);
                }
                priorFleet = unit.FleetGroup.GroupName;
            }
            // The last group is never closed inside the loop, so it is added here. An empty list
            // leaves fwva null and returns an empty collection.
            if (fwva != null)
                result.Add(fwva);

            foreach (var fwvas in result)
            {
                foreach (var unitState in fwvas.Vehicles)
                {
                    unitState.SetUnitState(updateSource, fwvas.FleetType);
                }
            }

            return result;
        }

        public static ObservableCollection<FleetWithVehicleAllocations> GenerateVehicleAllocationsWithinFleetFiltered(List<VehicleIndex> list, AppUpdate updateSource)
        {
            var result = new ObservableCollection<FleetWithVehicleAllocations>();
            FleetWithVehicleAllocations fwva = null;
            var priorFleet = "";

            foreach (var unit in
                    list.OrderBy(o => o.FleetGroup.GroupName).ThenBy(o => o.Registration).ToList())
            {
                // Units without an allocation are skipped before any grouping, so a fleet with no
                // allocated vehicles produces no group at all.
                var currentSelected = updateSource.UnitAllocations.SingleOrDefault(u => u.UnitId == unit.Id);
                if (currentSelected != null)
                {
                    if (fwva == null || priorFleet != "" && priorFleet != unit.FleetGroup.GroupName)
                    {
                        if (fwva != null)
                        {
                            result.Add(fwva);
                        }
                        fwva = new FleetWithVehicleAllocations();
                        fwva.FleetId = unit.FleetGroup.Id;
                        fwva.FleetName = unit.FleetGroup.GroupName;
                        fwva.FleetType = AppUpdateFleetType.Status;
                    }
                    fwva.Vehicles.Add(currentSelected.Clone() as AppUpdateVehicleAllocation);
                    priorFleet = unit.FleetGroup.GroupName;
                }
            }
            if (fwva != null && fwva.Vehicles.Count > 0)
                result.Add(fwva);

            foreach (var fwvas in result)
            {
                fwvas.CheckState = false;
                foreach (var unitState in fwvas.Vehicles)
                {
                    unitState.SetUnitState(updateSource, fwvas.FleetType);
                    // This is cleared after SetUnitState, so every listed group and vehicle ends
                    // unchecked whatever that call sets.
                    unitState.CheckState = false;
                }
            }

            return result;
        }
    }
}
