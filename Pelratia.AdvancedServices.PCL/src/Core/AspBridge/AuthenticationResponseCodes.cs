namespace Pelratia.AdvancedServices.Core.AspBridge
{
    /// <summary>
    /// These are response codes when the check the current users status.
    /// </summary>
    public class AuthenticationResponseCodes
    {
        /// <summary>
        /// Access is granted
        /// </summary>
        public const int OK = 0;

        /// <summary>
        /// The user has been logged out.
        /// </summary>
        public const int Expired = 1;

        /// <summary>
        /// The user is already logged in.
        /// </summary>
        public const int LoginActive = 2;

        /// <summary>
        /// There are no more seats left.
        /// </summary>
        public const int NoSeats = 3;
    }
}
