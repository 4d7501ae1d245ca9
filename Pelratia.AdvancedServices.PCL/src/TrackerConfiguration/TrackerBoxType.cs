/*
 * Tracker box types with Description display texts; MT2 is 0 and so is the default.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public enum TrackerBoxType
    {
        [Description("MT2 Tracker")]
        MT2 = 0,

        [Description("Queclink GL505 Tracker")]
        Queclink = 1,
    }
}
