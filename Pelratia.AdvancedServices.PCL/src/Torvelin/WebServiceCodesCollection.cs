/*
 * Typed collection of WebServiceCodes, adding nothing to BaseObjectCollection's behaviour.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Torvelin
{
    public class WebServiceCodesCollection : BaseObjectCollection<WebServiceCodes>
    {
    }
}
