/*
 * Systems are numbered explicitly from 0 to 14, with NotSet as the default 0. The same names carry
 * different numbers in ApplicationInterface and ViaProductIdentifier.
 */
namespace Pelratia.AdvancedServices.OnlineHelp
{
    public enum PelratiaSystem
    {
        NotSet = 0,
        WebServices = 1,
        Manpack3 = 2,
        Warehouse = 3,
        Dashboards = 4,
        PelratiaDIP = 5,
        WebServicesTMS = 6,
        Tracking = 7,
        TrackAndTrace = 8,
        Subcontractors = 9,
        FleetDrive = 10,
        SmartDrive = 11,
        Manifests = 12,
        VehicleChecks = 13,
        MTSmart = 14
    }
}
