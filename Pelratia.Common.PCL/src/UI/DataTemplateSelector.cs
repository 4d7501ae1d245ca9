/*
 * Base template chooser; the default SelectTemplate returns null for any item.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public class DataTemplateSelector
    {
        public virtual DataTemplate SelectTemplate(object item, BindableObject container)
        {
            return null;
        }
    }
}
