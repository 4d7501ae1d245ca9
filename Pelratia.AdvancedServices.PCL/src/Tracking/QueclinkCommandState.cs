/*
 * Error is -1, so a default value reads as NoValue 0.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum QueclinkCommandState
    {
        Error = -1,
        NoValue = 0,
        ValueRequested = 1,
        Complete = 2,
        ChangeRequested = 3
    }
}
