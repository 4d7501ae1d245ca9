using System;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    /// <summary>
    /// Converts between DateTime and the split date and time columns used by ManPack3 data.
    /// </summary>
    public static class Manpack3Functions
    {
        #region Date & Time Funtions

        /// <summary>
        /// Function to combine nullable date and time values to a nullable DateTime value equal to the date and time 
        /// parts used in ManPack3
        /// </summary>
        public static Nullable<DateTime> DateTimeFromManpack3Format(Nullable<DateTime> datePart, Nullable<DateTime> timePart)
        {
            Nullable<DateTime> returnObject = null;

            if (datePart != null)
            {
                if (timePart == null)
                {
                    returnObject = new DateTime(((System.DateTime)datePart).Year, ((System.DateTime)datePart).Month, ((System.DateTime)datePart).Day);
                }
                else
                {
                    returnObject = new DateTime(((System.DateTime)datePart).Year, ((System.DateTime)datePart).Month, ((System.DateTime)datePart).Day, ((System.DateTime)timePart).Hour, ((System.DateTime)timePart).Minute, ((System.DateTime)timePart).Second);
                }
            }
            return returnObject;
        }

        /// <summary>
        /// Function to combine a date and time value to a DateTime value equal to the date and time 
        /// parts used in ManPack3
        /// </summary>
        public static DateTime DateTimeFromManpack3Format(DateTime datePart, DateTime timePart)
        {
            return new DateTime(datePart.Year, datePart.Month, datePart.Day, timePart.Hour, timePart.Minute, timePart.Second);
        }

        /// <summary>
        /// Function to combine a date and time value to a DateTime value equal to the date and time 
        /// parts used in ManPack3
        /// </summary>
        public static DateTime DateTimeFromManpack3Format(DateTime datePart, Nullable<DateTime> timePart)
        {
            if (timePart == null)
            {
                return new DateTime(datePart.Year, datePart.Month, datePart.Day);
            }
            else
            {
                return new DateTime(datePart.Year, datePart.Month, datePart.Day, ((System.DateTime)timePart).Hour, ((System.DateTime)timePart).Minute, ((System.DateTime)timePart).Second);
            }
        }

        #endregion

        /// <summary>
        /// Function to split a nullable DateTime value into "object" values equal to dbNull or 
        /// date and time parts used in ManPack3 databases
        /// </summary>
        public static Manpack3DateTimeFormat ToManpack3DateTimeFormat(this Nullable<DateTime> dateTime)
        {
            Manpack3DateTimeFormat returnObject = new Manpack3DateTimeFormat();

            if (dateTime == null)
            {
                returnObject.DatePart = DependencyService.Get<IDbFactory>().NullValue();
                returnObject.TimePart = DependencyService.Get<IDbFactory>().NullValue();
            }
            else
            {
                returnObject.DatePart = new DateTime(((System.DateTime)dateTime).Year, ((System.DateTime)dateTime).Month, ((System.DateTime)dateTime).Day);
                // The time part is anchored on 1900-01-01 so only the clock time is meaningful,
                // e.g. 14:30:05 is stored as 1900-01-01 14:30:05.
                returnObject.TimePart = new DateTime(1900, 1, 1, ((System.DateTime)dateTime).Hour, ((System.DateTime)dateTime).Minute, ((System.DateTime)dateTime).Second);
            }

            return returnObject;
        }

        /// <summary>
        /// Function to convert a DateTime value to an "Object" of date and time parts used in ManPack3 databases
        /// </summary>
        public static Manpack3DateTimeFormat ToManpack3DateTimeFormat(this DateTime dateTime)
        {
            // Same split as the nullable overload, without the null branch; milliseconds are
            // dropped.
            return new Manpack3DateTimeFormat() { DatePart = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day), TimePart = new DateTime(1900, 1, 1, dateTime.Hour, dateTime.Minute, dateTime.Second) };
        }

        #region "Structures"

        /// <summary>
        /// Structure holding the date and time parts of a datatime formatted for ManPack3 databases
        /// </summary>
        public struct Manpack3DateTimeFormat
        {
            public object DatePart;
            public object TimePart;
        }

        #endregion
    }
}
