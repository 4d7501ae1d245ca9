/*
 * Static helpers that turn calendar numbers and DateTime values into names and formatted strings,
 * parse strings into dates, and derive boundaries and counts such as end of day, start of month
 * and whole months between dates. Name lookups build a new DateTimeFormatInfo, whose parameterless
 * constructor is culture-independent, so they return invariant English names. The ToString
 * formatters and week numbering follow the current culture instead. The methods share no state.
 */
using System;
using System.Globalization;

namespace Pelratia.Base
{
    public static class DateFunctions
    {
        public static string MonthName(int month)
        {
            // Month is one-based, so 1 reads index 0 (January) and 12 reads index 11 (December).
            if (month < 1 || month > 12)
            {
                throw new ArgumentException("The month must be in the range of 1-12");
            }

            DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();

            return dateTimeFormatInfo.MonthNames[month - 1];
        }

        public static string DayName(int day)
        {
            // Day 1 maps to index 0, which is Sunday in the invariant table, so 7 is Saturday.
            if (day < 1 || day > 7)
            {
                throw new ArgumentException("The day must be in the range 1-7");
            }

            DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();

            return dateTimeFormatInfo.DayNames[day - 1];
        }

        public static string DayName(DayOfWeek dayOfWeek)
        {
            DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();

            // Each case uses the index equal to the enum's numeric value, from Sunday 0 to
            // Saturday 6, and the default handles Sunday. A cast value outside that range also
            // gets Sunday.
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
                    return dateTimeFormatInfo.DayNames[1];
                case DayOfWeek.Tuesday:
                    return dateTimeFormatInfo.DayNames[2];
                case DayOfWeek.Wednesday:
                    return dateTimeFormatInfo.DayNames[3];
                case DayOfWeek.Thursday:
                    return dateTimeFormatInfo.DayNames[4];
                case DayOfWeek.Friday:
                    return dateTimeFormatInfo.DayNames[5];
                case DayOfWeek.Saturday:
                    return dateTimeFormatInfo.DayNames[6];
                default:
                    return dateTimeFormatInfo.DayNames[0];
            }
        }

        public static string AbbreviatedMonthName(int month)
        {
            if (month < 1 || month > 12)
            {
                throw new ArgumentException("The month must be in the range of 1-12");
            }

            DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();

            return dateTimeFormatInfo.AbbreviatedMonthNames[month - 1];
        }

        public static string AbbreviatedDayName(DayOfWeek dayOfWeek)
        {
            DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();

            // Indexes by the enum's numeric value, so a cast value outside 0 to 6 throws.
            return dateTimeFormatInfo.AbbreviatedDayNames[(int)dayOfWeek];
        }

        public static string DateTimeString(this DateTime dateTime)
        {
            return dateTime.ToString("g");
        }

        public static string DateTimeIncludingSecondsString(this DateTime dateTime)
        {
            return dateTime.ToString("G");
        }

        public static string DateString(this DateTime dateTime)
        {
            return dateTime.ToString("d");
        }

        public static string DateString(string regionCode, DateTime dateTime)
        {
            // Codes match case-insensitively, so en-gb also gives day first, and a null code
            // throws from ToUpper. In the custom patterns the slash stands for the current
            // culture's date separator, so the output need not contain slashes.
            switch(regionCode.ToUpper())
            {
                case "EN-GB":
                    return dateTime.ToString("dd/MM/yyyy");
                case "EN-US":
                    return dateTime.ToString("MM/dd/yyyy");
                default:
                    return dateTime.ToString("d");

            }
        }

        public static string TimeString(this DateTime dateTime)
        {
            return dateTime.ToString("t");
        }

        public static string TimeWithSecondsString(DateTime dateTime)
        {
            return dateTime.ToString("T");
        }

        public static int GetWeekNumber(DateTime dateTime)
        {
            // Under FirstDay, week 1 is the part of a week that contains 1 January, and new weeks
            // start on Monday. If 1 January is a Sunday, the next day is already week 2.
            return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(dateTime, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
        }

        public static int GetDaysInMonth(int month, int year)
        {
            DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();

            // The calendar takes year before month, and a month outside 1 to 12 makes it throw
            // ArgumentOutOfRangeException.
            return dateTimeFormatInfo.Calendar.GetDaysInMonth(year, month);
        }

        public static string ToJSON(this DateTime dateTime)
        {
            return dateTime.ToString("MM/dd/yyyy");
        }

        public static string ToSybaseDate(this DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd")!=null? dateTime.ToString("yyyy-MM-dd"):"";
        }

        public static string ToSybaseTime(this DateTime value)
        {
            return value.ToString("HH:mm:ss.fff");
        }

        public static DateTime GetDateTime(string dateTime)
        {
            
            DateTime date;
                // Parsing uses the current culture, and unparsable or null input gives midnight of
                // year 1900, month 1, day 1 instead of an exception.
                if (!DateTime.TryParse(dateTime, out date))
                    date = new DateTime(1900, 1, 1, 0, 0, 0);
            return date;
        }

        public static int ToTrackingDate(this DateTime date)
        {
            // Packs the date as a yyyymmdd integer, so year 1900, month 1, day 1 gives 19000101.
            return (((date.Year * 100) + date.Month) * 100) + date.Day;
        }

        public static DateTime GetDateFromUkFormatString(string date)
        {
            int day = 1;
            int month = 1;
            int year = 1900;
            try
            {
                // Expects day/month/year. A missing part or non-numeric text throws, an impossible
                // date throws when the DateTime is constructed, and extra parts are ignored.
                string[] dateParts = date.Split('/');
                day = Convert.ToInt32(dateParts[0]);
                month = Convert.ToInt32(dateParts[1]);
                year = Convert.ToInt32(dateParts[2]);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return new DateTime(year, month, day);
        }

        public static DateTime Unspecified(this DateTime d)
        {
            return new DateTime(d.Ticks, DateTimeKind.Unspecified);
        }

        public static int NumberOfMonthsBetweenDates(DateTime fromDate, DateTime toDate)
        {
            if (fromDate > toDate)
            {
                throw new InvalidOperationException("fromDate is after toDate");
            }

            DateTime untilDate = fromDate;
            int maximumMonths = 0;
            do
            {
                // Months are added to the original fromDate each time, so end-of-month clamping
                // does not build up. From the 31st of January to the 1st of March, one month gives
                // the last day of February, which fits, and two months give the 31st of March,
                // which does not, so the result is 1. Only dates are compared, so times of day are
                // ignored.
                untilDate = fromDate.AddMonths(maximumMonths + 1);

                if (untilDate.Date > toDate.Date)
                    break;

                maximumMonths++;

            } while (true);
            return maximumMonths;
        }

        public static DateTime EndOfDay(this DateTime date)
        {
            // The result has zero milliseconds and Unspecified kind, whatever the input's kind.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }

        public static DateTime EndOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59);
        }

        public static DateTime StartOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0);
        }

        public static DateTime? StringToDateTime(string value, string format)
        {
            DateTime dt;
            var info = CultureInfo.InvariantCulture;
            if (DateTime.TryParseExact(value, format, info, DateTimeStyles.None, out dt)) return dt;

            return null;
        }

        public static DateTime DateTimeWithUTCMask(DateTime value)
        {
            // Copies the fields to whole seconds and labels them UTC without converting, so a
            // local 10:00 stays 10:00.
            return new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, DateTimeKind.Utc);
        }

        public static DateTime? DateTimeWithUTCMask(DateTime? arg)
        {
            if (!arg.HasValue)
            {
                return null;
            }
            var dt = arg.Value;
            return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, DateTimeKind.Utc);
        }
    }
}
