/*
 * Translates a boolean into a selection position and back: true becomes position 0, false becomes
 * 1, and anything else becomes -1. ConvertBack turns 0 into true, 1 into false and any other input
 * into null.
 */
using System;
using System.Globalization;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class ButtonGroupBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // -1 is what comes back for null or non-bool values, and also after an exception has
            // been logged.
            var result = -1;
            try
            {
                if (value != null)
                {
                    if (value.GetType() == typeof(bool?))
                    {
                        var val = (bool?) value;
                        if (!val.HasValue)
                            result = -1;
                        else if (val.Value)
                            result = 0;
                        else if (!val.Value) result = 1;
                    }

                    // A bool? that has a value is boxed as a plain bool, so both bool and bool?
                    // sources are mapped here: true gives 0 and false gives 1.
                    if (value.GetType() == typeof(bool))
                    {
                        var val = (bool) value;
                        if (val)
                            result = 0;
                        else if (!val)
                            result = 1;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool? result = null;
            try
            {
                if (value != null)
                    if (value.GetType() == typeof(int))
                    {
                        var val = (int) value;
                        if (val == 0)
                            result = true;
                        else if (val == 1) result = false;
                    }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            return result;
        }
    }
}
