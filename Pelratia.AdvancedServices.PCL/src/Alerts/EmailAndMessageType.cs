/*
 * Lists the kinds of email and message. Each non-negative member carries a Description attribute
 * giving its display text, and values 1 and 3 are unused.
 */
using System;
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Alerts
{
    public enum EmailAndMessageType
    {
        [Description("Invoices")]
        Invoice = 0,
        [Description("Website jobs")]
        WebsiteJobs = 2,
        [Description("Quotation")]
        Quotation = 4,
        [Description("Jobs")]
        Jobs = 5,
        [Description("Estimaged time arrival")]
        ETA = 6,
        [Description("Job geofence")]
        JobGeofence = 7,
        [Description("Team admin notifications")]
        TeamAdmin = 8,
        [Description("Progress code change")]
        ProgressCodeChange = 9,

        /// <summary>
        /// The partner entries count down from -90 to -100 and have no Description attribute, so
        /// looking up that attribute finds nothing for them.
        /// </summary>
        PartnerJobsArriving = -90,
        PartnerJobsAccepted = -91,
        PartnerJobsRejected = -92,
        PartnerJobsAmended = -93,
        PartnerJobsCancelled = -94,
        PartnerJobsAmendAccepted = -95,
        PartnerJobsAmendRejected = -96,
        PartnershipRequest = -97,
        PartnershipAccepted = -98, 
        PartnershipDeclined = -99, 
        PartnershipCancelled = -100
    }
}
