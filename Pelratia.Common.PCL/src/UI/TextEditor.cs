/*
 * An Editor subclass that adds no behavior of its own.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
	public class TextEditor : Editor
	{
		public TextEditor()
		{
		}
	}
}
