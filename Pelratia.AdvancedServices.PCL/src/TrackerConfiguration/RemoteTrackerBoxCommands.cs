/*
 * Tracker commands are numbered explicitly from 0 to 16, with NotSet at -1. A default value
 * therefore reads as UploadFirmware 0, not NotSet.
 */
namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public enum RemoteTrackerBoxCommands
    {
        NotSet = -1,
        UploadFirmware = 0,
        SwapFirmware = 1,
        ReadConfiguration = 2,
        EditConfiguration = 3,
        RebootDevice = 4,
        ChangePostingUrl = 5,
        RebootDeviceGL505 = 6,
        ChangeAPNGL505 = 7,
        RealtimeCommand = 8,
        ChangeConfiguration = 9,
        RawCommand = 10,
        ToggleSack = 11,
        RequestConfiguration = 12,
        UploadDigidownTFirmware = 13,
        SwapDigidownTFirmware = 14,
        UploadGPSFirmware = 15,
        SwapGPSFirmware = 16
    }
}
