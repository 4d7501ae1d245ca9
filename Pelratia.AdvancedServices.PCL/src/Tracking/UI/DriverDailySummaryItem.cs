/*
 * Holds one row of a driver's daily summary, pairing preformatted text fields with the underlying
 * card DateTime values and nullable shift and rest TimeSpans. It is a plain property bag with no
 * change notification and no link between fields, so callers must keep the strings and raw values
 * consistent themselves.
 */
using System;

using Xamarin.Forms;

using Pelratia.Base.Spatial;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class DriverDailySummaryItem
    {
        public DriverDailySummaryItem()
        {
        }

        public String Day { get; set; }

        public String Date { get; set; }

        public String CardIn { get; set; }

        public String CardOut { get; set; }

        public String ShiftHours { get; set; }

        public String Rest { get; set; }

        public String CardOutLastLocation { get; set; }

        public DateTime CardInDateTime { get; set; }

        public DateTime CardOutDateTime { get; set; }

        public TimeSpan? ShiftTimeSpan { get; set; }

        public TimeSpan? RestTimeSpan { get; set; }
    }
}
