/*
 * Lists the events that can raise messages, numbered in blocks of ten per area: jobs from 0,
 * geofencing 10, HR 20, billing 30, web and partner jobs 40, progress codes 50.
 */
using System;

namespace Pelratia.AdvancedServices.Alerts
{
    public enum MessageEventType
    {
        //Jobs
        FirstETACalculatedForLoad = 0,
        ETAUpdated = 1,
        VehicleArrivingInXMinutes = 2,
        JobCompleted = 3,

        //Geofencing
        JobGeofenceCrossed = 10,

        //HR
        LeaveRequested = 20,
        /// <summary>
        /// The HR block already runs to 28, which leaves room for only one more value before
        /// billing starts at 30.
        /// </summary>
        LeaveCancelled = 21,
        ExpenseClaimed = 22,
        ExpenseClaimCancelled = 23,
        LeaveRequestAccepted = 24,
        LeaveRequestRejected = 25 ,
        ExpenseClaimAccepted = 26,
        ExpenseClaimRejected = 27,
        DocumentSigned = 28,

        //Billing
        JobInvoice = 30,

        //Jobs - Web
        WebJobAccepted = 40,
        WebJobRejected = 41,
        JobQuoted = 42,
        JobAttachment = 43,

        //Jobs - Partner
        PartnerJob = 44,

        // Progress codes
        JobProgressCodeChanged = 50
    }
}
