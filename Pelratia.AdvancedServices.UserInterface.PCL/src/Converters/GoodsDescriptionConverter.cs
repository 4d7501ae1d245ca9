/*
 * Lets a text binding choose from the cached goods descriptions. Convert turns a stored
 * description string into the matching cached GoodsDescription, or into a new one holding that
 * text when nothing matches. ConvertBack turns a GoodsDescription back into a string.
 */
using System;
using System.Globalization;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class GoodsDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            GoodsDescription result = null;
            try
            {
                if (value != null)
                    if (value.GetType() == typeof(string))
                    {
                        // The first cached entry whose Description equals the text exactly is
                        // used, and the comparison is case-sensitive.
                        result =
                            ClientDataCache.GoodsDescriptionCollection.Where(o => o.Description == value.ToString())
                                .FirstOrDefault();
                        // A string with no match still produces an object, so free text that is
                        // not in the cache is kept. Null or non-string input returns null.
                        if (result == null)
                            result = new GoodsDescription {Description = value.ToString()};
                    }
            }
            catch (Exception e)
            {
                // A failure, such as a null GoodsDescriptionCollection, is logged and the method
                // returns null.
                ErrorLogger.WriteLog(e);
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or other types produce null, which is then written back as the bound value.
            var result = "";
            try
            {
                // The check is for the exact type, so a subclass of GoodsDescription is not
                // written back.
                if (value != null)
                    if (value.GetType() == typeof(GoodsDescription))
                    {
                        // The string written back is whatever GoodsDescription.ToString returns.
                        // Convert matches on Description, so a value round-trips only when the two
                        // agree.
                        result = value.ToString();
                    }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
            //An empty selection is written back as null so no placeholder text is stored
            if (string.IsNullOrEmpty(result))
            {
                result = null;
            }
            return result;
        }
    }
}
