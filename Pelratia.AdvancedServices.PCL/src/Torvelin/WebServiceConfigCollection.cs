/*
 * Typed collection of WebServiceConfig, adding nothing to BaseObjectCollection's behaviour.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Torvelin
{
    public class WebServiceConfigCollection : BaseObjectCollection<WebServiceConfig>
    {
    }
}
