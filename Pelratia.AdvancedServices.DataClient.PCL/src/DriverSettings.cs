using System.Data;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.DataClient
{
    /// <summary>
    /// The signed-in driver's settings, read from the data the first-time initialisation stored:
    /// the driver (found by the e-mail address they sign in with), their peer group and its
    /// performance matrix, and the vehicle and trailer they drive.
    /// </summary>
    public class DriverSettings
    {
        private static DriverSettings current;

        private Driver driver;
        private string driverUsername;

        public static DriverSettings Current
        {
            get
            {
                if (current == null)
                {
                    current = new DriverSettings();
                }
                return current;
            }
        }

        /// <summary>
        /// The driver record of the signed-in user, or null when none is stored for them. Read
        /// again when another user has signed in, or while none was found.
        /// </summary>
        public Driver Driver
        {
            get
            {
                string username = MasApplication.Current.UserDetails.Username;
                if (driver == null || driverUsername != username)
                {
                    Driver stored = string.IsNullOrEmpty(username) ? null : Driver.FetchByEmail(username);
                    driver = (stored != null && !stored.IsNew) ? stored : null;
                    driverUsername = username;
                }
                return driver;
            }
        }

        /// <summary>
        /// The driver's peer group, or null.
        /// </summary>
        public PeerGroup PeerGroup
        {
            get
            {
                Driver signedIn = Driver;
                return signedIn != null ? PeerGroup.Fetch(signedIn.PeerGroupId) : null;
            }
        }

        /// <summary>
        /// The performance matrix the driver is scored by, or null.
        /// </summary>
        public PerformanceMatrix Matrix
        {
            get { return GetMatrix(null); }
        }

        /// <summary>
        /// The performance matrix of the driver's peer group, read within the given transaction
        /// (none when null).
        /// </summary>
        public PerformanceMatrix GetMatrix(IDbTransaction transaction)
        {
            PeerGroup peerGroup = PeerGroup;
            return peerGroup != null ? PerformanceMatrix.Fetch(peerGroup.PerformanceMatrixId, transaction) : null;
        }

        /// <summary>
        /// The id the signed-in driver's score cards are kept under (0 without a driver).
        /// </summary>
        public long FetchMyUnitId()
        {
            Driver signedIn = Driver;
            return signedIn != null ? FetchIdToBeScored(signedIn.Id) : 0;
        }

        /// <summary>
        /// The id the score cards of a peer group's driver are kept under: drivers are scored by
        /// their own id.
        /// </summary>
        public static long FetchIdToBeScored(long driverId)
        {
            return driverId;
        }

        /// <summary>
        /// The vehicle the driver has taken, or null.
        /// </summary>
        public Vehicle VehicleBeingDriven { get; set; }

        /// <summary>
        /// The trailer attached to the vehicle, or null.
        /// </summary>
        public Vehicle AttachedTrailer { get; set; }

        public string CurrentVehicleRegistration
        {
            get { return VehicleBeingDriven != null ? VehicleBeingDriven.Registration : ""; }
        }

        /// <summary>
        /// The vehicle and trailer registrations, as the driver pages show them in their title.
        /// </summary>
        public string VehiclesSummary
        {
            get
            {
                string summary = CurrentVehicleRegistration;
                if (AttachedTrailer != null)
                {
                    summary += " / " + AttachedTrailer.Registration;
                }
                return summary;
            }
        }
    }
}
