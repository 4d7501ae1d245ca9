/*
 * Lists the barcode scanning modes; Scan_On_Collection is another name for ScanOnCollection (1),
 * and Asset_Scanning continues at 7.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum ScanMode
    {
        None = 0,
        ScanOnCollection = 1,
        ScanOffCollection = 2,
        ScanOnDelivery = 3,
        ScanOffDelivery = 4,
        UnloadFailedDelivery = 5,
        Automatic = 6,
        Scan_On_Collection = ScanOnCollection,
        Asset_Scanning = 7,
        Default = 8,
        Transfer = 9,
        OnePackPerScreen = 10
    }
}
