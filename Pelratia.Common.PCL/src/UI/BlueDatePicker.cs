/*
 * Declares a DatePicker subclass that adds no behavior of its own.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
	public class BlueDatePicker : DatePicker
	{
		public BlueDatePicker ()
		{   
		}
	}
}
