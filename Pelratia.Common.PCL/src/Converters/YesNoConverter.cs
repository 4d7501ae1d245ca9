/*
 * Displays a bool, an int or numeric text as "Yes" or "No", and shows "Not available" for anything
 * else.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
	[Xamarin.Forms.Internals.Preserve(AllMembers = true)]
	public class YesNoConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The default result is kept for null values, other numbers and unreadable input.
			var output = "Not available";

			try
			{
				// A null value throws here and is logged, leaving the default.
				if (value.GetType() == typeof(bool))
				{
					if (!(bool)value)
						output = "No";
					else
						output = "Yes";
				} 
                else
                {
                    int val = -1;
                    if (value.GetType() == typeof(int))
                        val = (int) value;
                    else
                    {
                        try
                        {
                            // Values that are neither int nor string fail the cast, and
                            // non-numeric text fails to parse. Both errors are swallowed, which
                            // keeps val at -1.
                            val = System.Convert.ToInt32((string)value);
                        }catch{}
                    }

                    // Only 0 and 1 map to text, so "1" gives "Yes" while 2 or -1 gives "Not
                    // available".
                    switch (val)
                    {
                        case 0:
                            output = "No";
                            break;

                        case 1:
                            output = "Yes";
                            break;
                    }
                }
			}
			catch (Exception ex)
			{
                Pelratia.Base.ErrorLogger.WriteLog(ex); 
			}
			return output;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
