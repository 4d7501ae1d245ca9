/*
 * Chooses multiple or single selection; Multiple is the zero default.
 */
using System;

namespace Pelratia.AdvancedServices.Vehicles
{
    public enum UnitSelectionMode
    {
        Multiple = 0,
        Single = 1,
    }
}
