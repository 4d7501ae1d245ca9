using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// The language resources of this library (LanguageSettings.resx), which
    /// LanguageManager.InitializeResource loads before the company's wording is merged on top.
    /// </summary>
    public class LanguageSettings
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("Pelratia.AdvancedServices.Core.LanguageSettings", typeof(LanguageSettings).GetTypeInfo().Assembly);
                return resourceManager;
            }
        }

        public static CultureInfo Culture { get; set; }
    }
}
