/*
 * Holds one DateTime built by two static factories: one copies a value as it is, and the other
 * joins the year, month and day of one DateTime with the hour, minute and second of another,
 * dropping milliseconds. DatePart and TimePart split it apart again, with TimePart placed on a
 * fixed day.
 */
using System;

namespace Pelratia.AdvancedServices.Jobs
{
    [System.Diagnostics.DebuggerStepThrough()]
    public partial class JobDateTimes
    {
        private DateTime _value;
        public DateTime Value { get { return _value; } }
        public DateTime DatePart { get { return new DateTime(_value.Year, _value.Month, _value.Day); } }
        public DateTime TimePart { get { return new DateTime(1900, 1, 1, _value.Hour, _value.Minute, _value.Second); } }

        public static JobDateTimes SetDateTime(DateTime dateField, DateTime timeField)
        {
            return new JobDateTimes { _value = new DateTime(dateField.Year, dateField.Month, dateField.Day, timeField.Hour, timeField.Minute, timeField.Second) };
        }

        public static JobDateTimes SetDateTime(DateTime value)
        {
            return new JobDateTimes { _value = value };
        }
    }
}
