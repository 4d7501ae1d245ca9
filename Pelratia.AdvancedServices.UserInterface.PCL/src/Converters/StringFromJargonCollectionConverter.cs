/*
 * Looks up display wording for a term. The binding's ConverterParameter holds the term name, which
 * is matched against the cached jargon collection, and the matching entry's Value is returned. The
 * bound value itself is not used.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using System;
using System.Linq;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
	public class StringFromJargonCollectionConverter : IValueConverter
    {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (Core.ClientDataCache.Jargon != null)
            {
                // The first item whose Name equals the parameter text wins. With no match, or with
                // no cached jargon, the parameter text itself is returned unchanged.
                var result = ClientDataCache.Jargon.ItemCollection.Where(o => o.Name == parameter.ToString()).FirstOrDefault();
                if (result != null)
                    return result.Value;
            }
            return parameter.ToString();
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
