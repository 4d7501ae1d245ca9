/*
 * An Editor subclass that starts disabled, so users cannot edit it unless IsEnabled is set later.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
	public class ThemedPicker : Editor
	{
		public ThemedPicker () : base ()
		{
			this.IsEnabled = false;
		}
	}
}
