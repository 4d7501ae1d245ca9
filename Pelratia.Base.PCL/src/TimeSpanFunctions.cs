using System;

namespace Pelratia.Base
{
    public static class TimeSpanFunctions
    {
        /// <summary>
        /// Override of the ToString function.
        /// 
        /// Turns TimeSpan variable to string in a given display format.  This is usefull for TimeSpans where 
        /// the number of hours will not fit into 2 spaces or where hours need to be shown to decimal.
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <param name="displayMode"></param>
        /// <returns></returns>
        public static String ToFormattedString(this TimeSpan timeSpan, TimeSpanDisplayMode displayMode = TimeSpanDisplayMode.Short)
        {
            // Hours are truncated from TotalHours, so whole days are folded into hours: 1 day 2
            // hours becomes 26.
            int hours = (int)timeSpan.TotalHours;
            String sHours = "";
            
            switch (displayMode)
            {
                case TimeSpanDisplayMode.Short:
                    // The 0# format pads to at least two digits, so 5 becomes 05. Larger counts
                    // print in full, as in 125:05:07 in Short mode.
                    if (hours < 100)
                    {
                        sHours = hours.ToString("0#");
                    }
                    else
                    {
                        sHours = hours.ToString();
                    }
                    
                    return sHours + ":" + timeSpan.Minutes.ToString("0#") + ":" + timeSpan.Seconds.ToString("0#");
                case TimeSpanDisplayMode.Decimal:
                    // Gives fractional hours with two decimals, so 1 hour 30 minutes gives 1.50.
                    return timeSpan.TotalHours.ToString("#####0.00");
                case TimeSpanDisplayMode.Long:
                    // Days are split back out of the hour total. For 50 hours 3 minutes 4 seconds
                    // this gives days 2 and hours 2, printed as 2.02:03:04.
                    int days = hours / 24;
                    if (days > 0)
                    {
                        hours -= (days * 24);
                    }
                    if (hours < 100)
                    {
                        sHours = hours.ToString("0#");
                    }
                    else
                    {
                        sHours = hours.ToString();
                    }

                    return string.Format("{0}.{1}:{2}:{3}", days, sHours, timeSpan.Minutes.ToString("0#"), timeSpan.Seconds.ToString("0#"));
                case TimeSpanDisplayMode.HourMinute:
                    if (hours < 100)
                    {
                        sHours = hours.ToString("0#");
                    }
                    else
                    {
                        sHours = hours.ToString();
                    }

                    int minutes = timeSpan.Minutes;
                    // Seconds of 30 or more round the minute up. At 1:59:45 the minute reaches 60,
                    // so it resets to 0 and the hour becomes 2, giving 02:00.
                    if (timeSpan.Seconds >= 30) minutes++;
                    if (minutes == 60)
                    {
                        minutes = 0;
                        hours++;
                        sHours = hours < 100 ? hours.ToString("0#") : hours.ToString();
                    }

                    return sHours + ":" + minutes.ToString("0#");
                default:
                    // Any other mode falls back to the standard TimeSpan text.
                    return timeSpan.ToString();
            }

        }

    }
}
