using System.Collections;
using System.Globalization;
using System.Resources;

namespace Pelratia.Base
{
    /// <summary>
    /// The device's language settings and resource reading, registered with the
    /// DependencyService.
    /// </summary>
    public interface IPlatformLanguageManager
    {
        CultureInfo GetLocale();

        CultureInfo GetCurrentCultureInfo();

        IDictionaryEnumerator GetDictionaryEnumerator(ResourceManager manager, CultureInfo culture);
    }
}
