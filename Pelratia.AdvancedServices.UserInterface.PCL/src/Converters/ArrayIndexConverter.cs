using System;
using System.Collections;
using System.Globalization;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    /// <summary>
    /// Picks one element from a bound list using the converter parameter as index, e.g. parameter 2
    /// gives the third item.
    /// </summary>
    public class ArrayIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                // Throws rather than returning null, so a null list or index surfaces as a binding
                // error.
                throw new NullReferenceException("List is null");
            }

            if (parameter == null)
            {
                throw new NullReferenceException("Parameter index is null");
            }

            try
            {
                var index = System.Convert.ToInt32(parameter);
                // A non-list value or an out-of-range index returns null below instead of failing.
                return (value as IList)[index];
            }
            catch (Exception)
            {
                //Do not log this exception, because we might have a collection that doesn't have the specified index
            }
            return null;
        }

        //Converting Back is not useful, therefore not implemented
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
