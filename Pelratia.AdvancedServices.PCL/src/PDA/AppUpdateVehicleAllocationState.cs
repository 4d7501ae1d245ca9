/*
 * Allocation states use explicit, non-contiguous values. Unknown is -1, so the default 0 reads as
 * Released, and values 4 to 7 have no member.
 */
namespace Pelratia.AdvancedServices.PDA
{
    public enum AppUpdateVehicleAllocationState
    {
        Unknown = -1,
        Released = 0,
        Downloaded = 1,
        DownloadStarted = 2,
        Error = 3,
        Suspended = 8,
        Allocated = 9
    }
}
