using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A label whose text is HTML.
    /// </summary>
    public class HtmlLabel : Label
    {
        public HtmlLabel()
        {
            TextType = TextType.Html;
        }
    }
}
