/*
 * Holds an optional start and end date that notify listeners when set. Validation uses the base
 * object's broken-rule list to check that both ends are set together and in order.
 */
using Pelratia.Base.ObjectModel;
using System;
using System.Linq;

namespace Pelratia.Base
{
    public class DateRange : BaseObject
    {
        private Nullable<DateTime> fromDate;
        public Nullable<DateTime> FromDate
        {
            get { return fromDate; }
            set
            {
                fromDate = value;
                OnPropertyChanged("FromDate");
            }
        }

        private Nullable<DateTime> toDate;
        public Nullable<DateTime> ToDate
        {
            get { return toDate; }
            set
            {
                toDate = value;
                OnPropertyChanged("ToDate");
            }
        }

        public DateRange()
        {
        }

        public override void Validate()
        {
            // Rules are cleared first so that each call reports only the current state. Two empty
            // dates are accepted, and equal dates pass because only a strictly later from date is
            // flagged.
            ClearBrokenBusinessRules();

            if (fromDate.HasValue && !toDate.HasValue)
            {
                AddBrokenBusinessRule("ToDate", "You must specifiy a to date value.");
            }

            if (!fromDate.HasValue && toDate.HasValue)
            {
                AddBrokenBusinessRule("FromDate", "You must specifiy a from date value.");
            }

            if (fromDate.HasValue && toDate.HasValue)
            {
                if (fromDate > toDate)
                {
                    AddBrokenBusinessRule("FromDate", "Invalid date range.");
                    AddBrokenBusinessRule("ToDate", "Invalid date range.");
                }
            }
        }

        public bool HasValues
        {
            // True only when both ends are set, whether or not they are in order.
            get { return fromDate.HasValue && toDate.HasValue; }
        }
    }
}
