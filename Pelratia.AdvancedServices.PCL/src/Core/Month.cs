/*
 * Represents a calendar month as a month number and a year. It converts to and from an integer
 * packed as year times 100 plus month, and gives the first and last instants of the month.
 */
using System;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Core
{
    public class Month
    {
        int monthNumber;
        int year;

        public int MonthNumber
        {
            get { return monthNumber; }
            set { monthNumber = value; }
        }

        public int Year
        {
            get { return year; }
            set { year = value; }
        }

        public DateTime StartDate
        {
            get { return new DateTime(year, monthNumber, 1, 0, 0, 0); }
        }

        public DateTime EndDate
        {
            get
            {
                // A new DateTimeFormatInfo is culture-independent and uses the Gregorian calendar,
                // so February gives 29 days in leap years. The end is the last whole second of the
                // last day.
                System.Globalization.DateTimeFormatInfo format = new System.Globalization.DateTimeFormatInfo();
                int days = format.Calendar.GetDaysInMonth(year, monthNumber);
                return new DateTime(year, monthNumber, days, 23, 59, 59);
            }
        }

        public static Month Fetch(int trackingMonthNumber)
        {
            // The last two digits are the month and the rest the year, the inverse of
            // ToTrackingMonthNumber. No range check is made, so a bad month only fails later in
            // StartDate or EndDate.
            int monthNumber = trackingMonthNumber % 100;
            int year = trackingMonthNumber / 100;
            return new Month() { MonthNumber = monthNumber, Year = year };
        }

        public static Month Current()
        {
            int monthNumber = DateTime.Now.Month;
            int year = DateTime.Now.Year;

            return new Month() { MonthNumber = monthNumber, Year = year };
        }

        /// <summary>
        /// Gets the tracking month number version of the Month object.
        /// </summary>
        public int ToTrackingMonthNumber()
        {
            return year * 100 + monthNumber;
        }

        public override string ToString()
        {
            return DateFunctions.MonthName(monthNumber) + " " + year.ToString();
        }
    }
}
