using System.Linq;

namespace Pelratia.AdvancedServices.Alerts
{
    /// <summary>
    /// Where the message originates from
    /// </summary>
    public enum MessageSource
    {
        /// <summary>
        /// This is the application or channel that raised the message.
        /// </summary>
        Go = 0,
        Manpack = 1,
        WebServices = 2
    }
}
