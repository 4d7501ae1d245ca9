namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// This numbering differs from PelratiaSystem and ViaProductIdentifier for the same names, so
    /// values must not be converted between them by number.
    /// </summary>
    public enum ApplicationInterface
    {
        Classic = 0,
        ModernUI = 1,
        TMSGoSubcontractors = 2,
        VehicleConfiguration = 3,
        WebServices = 4,
        PelratiaDIP = 5,
        Warehouse = 6,
        Dashboards = 7,
        /// <summary>
        /// The values are not grouped by product family, so they must not be reordered.
        /// </summary>
        TMSGoStandard = 8,
        Tracking = 9,
        TrackAndTrace = 10,
        SmartDrive = 11,
        VehicleChecks = 12,
        FleetDrive = 13,
        Manifests = 14,
        Subcontractors = 15,
        MTSmart = 16,
        RalraraBrothers = 17,
        Navigation = 18,
        HumanResources = 19,
        TMSGoLite = 20,
        GoPlus = 21
    }
}
