/*
 * Reads a direct child of an XML node by case-insensitive name and converts its text to the
 * requested type, with special handling for DateTime and nullable DateTime. Only the first
 * matching child is used. A missing child, a failed parse or a failed conversion gives default(T)
 * instead of throwing, so text 7 read as int gives 7 while abc gives 0.
 */
using System;
using System.Xml;

namespace Pelratia.Base.Xml
{
    public static class Extensions
    {
        public static T GetValue<T>(this XmlNode node, String field)
        {
            try
            {
                foreach (var childNode in node.ChildNodes)
                {
                    var cn = childNode as XmlNode;
                    if (cn != null && cn.Name.ToLower() == field.ToLower())
                    {
                        if (typeof(T) == typeof(DateTime))
                        {
                            return (T)Convert.ChangeType(DateTime.Parse(cn.InnerText), typeof(T));
                        }
                        if (typeof(T) == typeof(DateTime?))
                        {
                            // Empty text maps to null for a nullable DateTime instead of causing a
                            // parse error.
                            return (T)(string.IsNullOrEmpty(cn.InnerText) ? (object)null : DateTime.Parse(cn.InnerText)); ;
                        }

                        T returnVal = (T)Convert.ChangeType(cn.InnerText, typeof(T));

                        if (typeof(T) == typeof(String) && returnVal == null)
                        {
                            returnVal = (T)Convert.ChangeType("", typeof(T));
                        }

                        return returnVal;
                    }
                }
            }
            catch (Exception)
            { }
            return default(T);
        }
    }
}
