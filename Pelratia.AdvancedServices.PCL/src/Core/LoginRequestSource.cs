using System.Linq;

namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Describes where the login request came from
    /// </summary>
    public enum LoginRequestSource
    {
        /// <summary>
        /// This is where the login request came from, and Unknown is the default.
        /// </summary>
        Unknown = 0,
        Website = 1,
        External = 2,
        Mobile = 3,
        WebServicesManager = 4
    }
}
