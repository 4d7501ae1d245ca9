/*
 * Describes a vehicle or trailer record: identity, company, registration and fleet group, plus
 * selection, checkbox and context-menu state for lists.
 */
using System;

namespace Pelratia.AdvancedServices.Vehicles
{
    public interface IVehicle
    {
        long Id { get; set; }
        int CompanyId { get; set; }
        string Registration { get; set; }
        bool IsTrailer { get; set; }
        FleetGroup FleetGroup { get; set; }
        string CustomerReference { get; set; }
        bool IsNew { get; set; }
        /// <summary>
        /// Nullable, so null gives a third, undecided check state.
        /// </summary>
        bool? CheckState { get; set; }
        bool IsSelected { get;  set; }
        event EventHandler CheckStateChanged;
        bool ContextMenuVisibility { get; set; }
    }
}
