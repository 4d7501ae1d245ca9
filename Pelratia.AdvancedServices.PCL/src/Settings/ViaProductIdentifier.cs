namespace Pelratia.AdvancedServices.Settings
{
    //NOTE: This enumeration style was based off the ReportGroups class
    public enum ViaProductIdentifier
    {
        /// <summary>
        /// Numbered separately from ApplicationInterface and PelratiaSystem, so values must not be
        /// cast between them.
        /// </summary>
        WebServices = 0,
        Dashboards = 1,
        PelratiaManagement = 2,
        Warehouse = 3,
        PelratiaDIP = 4,
        Subcontractors = 5,
        WebServicesTMS  = 6,
        RalraraBrothers  = 7, 
        WebSite = 8,
        Tracking = 9,
        TrackAndTrace = 10,
        VehicleChecks = 11,
        Manifests = 12,
        FleetDrive = 13,
        SmartDrive = 14,
        MtSmart = 15,
        ManChat = 16,
        PelratiaNow = 17,
        PelratiaSubbiePortal = 18,
        GoPlus = 19,

        /// <summary>
        /// 99 is kept apart from the run 0 to 19 and means every product; new products take 20
        /// onward.
        /// </summary>
        All = 99
    }
}
