/*
 * Shows the display label for a coded value. The binding parameter names a menu in the cached
 * display menu collection, the bound value is matched against that menu's entries by Val, and the
 * matching entry's Label is returned. A value with no matching entry is shown as its own text.
 */
using System;
using System.Globalization;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class DisplayMenuConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = "";
            try
            {
                if (ClientDataCache.GetDisplayMenuCollection() != null)
                {
                    // Both sides are compared as strings. For example, value 3 with parameter
                    // "Status" finds the entry whose MenuName is "Status" and whose Val is "3". A
                    // null value or parameter throws here and ends up as "N/A".
                    var item =
                        ClientDataCache.GetDisplayMenuCollection()
                            .Where(o => o.MenuName == parameter.ToString() && o.Val == value.ToString())
                            .FirstOrDefault();
                    // An entry whose Label is empty is also turned into "N/A" below.
                    if (item != null)
                        result = item.Label;
                    else
                        result = value.ToString();
                }
                else
                {
                    // When the cache has not been loaded, the raw value's text is shown.
                    result = value.ToString();
                }
            }
            catch (Exception)
            {
            }
            //There's no reason we want to show a null value in the UI, Set it to "N/A"
            if (string.IsNullOrEmpty(result))
            {
                result = "N/A";
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
