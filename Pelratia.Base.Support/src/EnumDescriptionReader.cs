/*
 * Dependency-service reader that returns an enum value's DescriptionAttribute text, falling back
 * to the member name when the attribute is absent.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Pelratia.Common.UI;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.EnumDescriptionReader))]
namespace Pelratia.Base.Support
{
    public class EnumDescriptionReader : IEnumDescriptionReader
    {
        public string GetDescription(Enum value)
        {
            try
            {
                DescriptionAttribute attr = (Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute);

                if (attr == null)
                {
                    return value.ToString();
                }

                return attr.Description;
            }
            catch (Exception ex)
            {
                // A value with no single named field, such as an undefined number or combined
                // flags, makes GetField return null; the resulting exception is logged and an
                // empty string returned.
                ErrorLogger.WriteLog(ex);
                return "";
            }
        }
    }
}
