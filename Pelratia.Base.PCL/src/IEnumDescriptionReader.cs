using System;
using Xamarin.Forms;

namespace Pelratia.Base
{
    /// <summary>
    /// Reads the Description attribute of an enum value, registered with the DependencyService.
    /// </summary>
    public interface IEnumDescriptionReader
    {
        string GetDescription(Enum value);
    }

    public static class EnumFunctions
    {
        /// <summary>
        /// The value's Description attribute text, as the platform's IEnumDescriptionReader reads
        /// it.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            return DependencyService.Get<IEnumDescriptionReader>().GetDescription(value);
        }
    }
}
