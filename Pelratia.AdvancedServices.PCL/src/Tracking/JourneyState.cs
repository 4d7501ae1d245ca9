/*
 * Journey states, each carrying a Description status text. NotSet 0 is the default. JourneyActive
 * and FirstLocation share the text "Journey Active", so turning that text back into a value cannot
 * tell the two apart.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public enum JourneyState
    {
        [Description("Vehicle initialization in progress...")]
        NotSet = 0,

        [Description("Journey Active")]
        JourneyActive = 1,

        [Description("No Journey Active")]
        JourneyInactive = 2,

        [Description("Journey Active")]
        FirstLocation = 3,

        [Description("Tracking - Paused, move off to continue.")]
        TimeoutCondition = 4,

        [Description("Tracking - Stationary")]
        LastChanceTimeout = 5,

        [Description("LOCATION SERVICES TURNED OFF!")]
        LocationServicesOff = 6,
    }
}
