/*
 * Returns the first element in a sequence whose local name, with the namespace ignored, exactly
 * matches a name, or null if none does.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics;

namespace Pelratia.Base.DataAccess
{
    [DebuggerStepThrough()]
    public static class XmlHelper
    {
        public static XElement FindElementByLocalName(this IEnumerable<XElement> elements, string name)
        {
            foreach (XElement element in elements)
            {
                // Ordinal, case-sensitive comparison.
                if (element.Name.LocalName == name)
                    return element;
            }

            return null;
        }
    }
}
