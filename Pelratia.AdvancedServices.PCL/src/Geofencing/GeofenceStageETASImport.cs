/*
 * A plain transfer shape with the same values as GeofenceStageETAS, but without change
 * notification or validation; the company property is spelled CompanyID here. A new instance
 * leaves its strings null and ETADateTime at DateTime.MinValue.
 */
using System;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class GeofenceStageETASImport
    {
        #region Public Properties

        public string StageID { get; set; }

        public string JobID { get; set; }

        public int CompanyID { get; set; }

        public string ETAType { get; set; }

        public DateTime ETADateTime { get; set; }

        public DateTime? PlannedETA { get; set; }

        public DateTime? InitialETA { get; set; }
        #endregion Public Properties

        #region Constructors

        public GeofenceStageETASImport()
        {
        }

        #endregion Constructors
    }
}
