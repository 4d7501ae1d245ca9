/*
 * Declares an Image subclass that adds no members or behavior of its own.
 */
using Xamarin.Forms;
namespace Pelratia.Common.UI
{
	public class ScalableImage : Image
	{
		public ScalableImage()
		{
        }
    }
}
