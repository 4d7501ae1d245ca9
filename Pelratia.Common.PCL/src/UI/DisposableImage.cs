/*
 * An Image subclass that adds nothing; its constructor is empty.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public class DisposableImage : Image
    {
        public DisposableImage()
        {
        }
    }
}
