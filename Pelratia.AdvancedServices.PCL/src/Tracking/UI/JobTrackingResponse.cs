/*
 * Defines two plain data holders for tracking results, with auto-properties and no change
 * notification. JobTrackingResponse carries a job manifest with its ManifestCollection, resolved
 * JobStatus, vehicle and vehicle LocationHistory, plus a response state and a message with a flag
 * for displaying it; DriverTrackingResponse pairs a Driver with its TachoAnalysis and period
 * totals.
 */
using System;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    // Job/Manifest Tracking data

    public class JobTrackingResponse
    {
        public Boolean DisplayMessage { get; set; }

        public Manifest JobManifest { get; set; }

        public String LoadId{ get; set; }

        public TrackingResponseState State { get; set; }

        public ManifestCollection ManifestCollection { get; set; }

        public JobStatus ManifestStatus { get; set; }

        public String Message { get; set; }

        public Vehicle Vehicle { get; set; }

        public LocationHistory VehicleLocation { get; set; }
    }

    // Driver Tracking data

    public class DriverTrackingResponse
    {
        public Driver Driver { get; set; }

        public TachoAnalysis TachoAnalysis { get; set; }

        public TachoAnalysisPeriodTotalsCollection TachoAnalysisPeriodTotals { get; set; }
    }
}
