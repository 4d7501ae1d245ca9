/*
 * Gives a font size for a label that shows a time type. TimeTimeHelper turns the bound value into
 * a TimeType, and the string parameter picks a size band. Within each band, Loading and Unloading
 * get one point less than the other types: LARGE gives 18 or 19, SMALL gives 12 or 13, and MEDIUM
 * or anything else gives 14 or 15. Any exception, including one for a null value, ends with the
 * initial 14. Only one-way conversion is supported.
 */
using System;
using System.Globalization;
using System.Text;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class TimeTypeFontSizeConverter : IValueConverter
    {
        // value should be the the TimeType
        // parameter should be the size for the text.  
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is returned when the value is null or any step throws. A null value therefore
            // gives 14, while Arrive under MEDIUM gives 15.
            int fontSize = 14;
            try
            {
                if (value == null)
                    throw new NullReferenceException("Value is null");

                var labelSize = "";

                var time = TimeTimeHelper.Convert(value);

                // Matching ignores case, so "large" becomes LARGE. A missing or non-string
                // parameter leaves the size empty, which falls to the default band.
                if (parameter != null && parameter.GetType() == typeof(string))
                    labelSize = ((string)parameter).ToUpper();

                switch (labelSize)
                {
                    case "LARGE":
                        {
                            if (time == Drivers.TimeType.Loading || time == Drivers.TimeType.Unloading)
                                fontSize = 18;
                            else
                                fontSize = 19;
                            break;
                        }
                    case "SMALL":
                        {
                            if (time == Drivers.TimeType.Loading || time == Drivers.TimeType.Unloading)
                                fontSize = 12;
                            else
                                fontSize = 13;
                            break;
                        }
                    case "MEDIUM":
                    default:
                        {
                            if (time == Drivers.TimeType.Loading || time == Drivers.TimeType.Unloading)
                                fontSize = 14;
                            else
                                fontSize = 15;
                            break;
                        }

                }
            }
            catch (Exception ex)
            {

            }
            return fontSize;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public static class TimeTimeHelper
    {
        /// <summary>
        /// Accepts a boxed int or a JobConfigurationInteger, from which it reads Value. Any other
        /// type yields Arrive, and null throws instead of defaulting.
        /// </summary>
        public static Drivers.TimeType Convert(object value)
        {
            if (value == null)
                throw new NullReferenceException("Value is null");

            Drivers.TimeType time = Drivers.TimeType.Arrive;
            //Assumes that value is an integer.
            if (value.GetType() == typeof(int))
            {
                try
                {
                    // Unboxing straight to TimeType works because the check above confirmed the
                    // exact type int. Numbers with no named TimeType pass through unchanged.
                    time = (Drivers.TimeType)value;
                }
                catch (Exception ex)
                {
                    //Do nothing
                }
            }
            else if (value.GetType() == typeof(Jobs.JobConfigurationInteger))
            {
                try
                {
                    time = (Drivers.TimeType)((Jobs.JobConfigurationInteger)value).Value;
                }
                catch (Exception ex)
                {
                    //Do nothing
                }
            }

            return time;
        }
    }
}
