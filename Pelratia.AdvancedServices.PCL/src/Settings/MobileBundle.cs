/*
 * Holds compile-time string constants: reverse-domain identifiers, and, in the nested ShortNames
 * class, a display name under the same member name for each of the 14 identifiers. Because every
 * value is const, code in other assemblies compiles the text into itself, so a changed value
 * reaches those callers only after they are rebuilt.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public static class MobileBundle
    {
        public const string DriverTraining = "com.pelratia.advancedservices.drivertraininghub";
        public const string DriverManifests = "com.pelratia.advancedservices.manifesthub";
        /// <summary>
        /// This is the same text as QuestionnaireNotificationManager.ApplicationIdentifier, but the
        /// two are separate literals, so editing one leaves the other unchanged.
        /// </summary>
        public const string VehicleChecks = "com.pelratia.advancedservices.inspectionshub";
        /// <summary>
        /// This is the same text as SubcontractorNotificationManager.ApplicationIdentifier, held as
        /// a separate literal.
        /// </summary>
        public const string Subcontractors = "com.pelratia.advancedservices.subcontractorhub";
        public const string Behaviour = "com.pelratia.advancedservices.behaviourhub";
        public const string TrackAndTrace = "com.pelratia.advancedservices.customerserviceshub";
        public const string Tracking = "com.pelratia.advancedservices.applicationhub";
        public const string MtSmart = "com.pelratia.advancedservices.locationtracker";
        public const string HumanResources = "com.pelratia.advancedservices.humanresourceshub";
        public const string SatNav = "com.pelratia.advancedservices.satnavhub";
        public const string Compliance = "com.pelratia.advancedservices.compliance";
        public const string WebServicesManager = "com.pelratia.advancedservices.desktopclient";
        public const string Dashboards = "com.pelratia.dashboards.client";
        public const string TmsWarehousingApp = "com.pelratia.manpack3.warehousinghub";

        /// <summary>
        /// A short name matches its identifier only by sharing a member name, and nothing in the
        /// code links the two, so a new identifier needs an entry added in both classes.
        /// </summary>
        public static class ShortNames
        {
            /// <summary>
            /// A short name need not echo its member name: DriverTraining shows as SmartDrive, and
            /// Behaviour shows as FleetDrive.
            /// </summary>
            public const string DriverTraining = "SmartDrive";
            public const string DriverManifests = "Manifests";
            public const string VehicleChecks = "Vehicle checks";
            public const string Subcontractors = "Subcontractors";
            public const string Behaviour = "FleetDrive";
            public const string TrackAndTrace = "Trace and trace";
            public const string Tracking = "Unit tracking";
            public const string MtSmart = "MT Smart";
            public const string HumanResources = "Human resources";
            public const string SatNav = "Sat Nav";
            public const string Compliance = "Compliance";
            public const string WebServicesManager = "Desktop client";
            public const string Dashboards = "Dashboards";
            public const string TmsWarehousingApp = "TMS Warehousing App";
        }
    }
}
