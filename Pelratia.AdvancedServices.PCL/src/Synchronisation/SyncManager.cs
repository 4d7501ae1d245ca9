using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Synchronisation
{
    /// <summary>
    /// Holds command names exchanged with the server; the class carries no other state.
    /// </summary>
    public class SyncManager
    {
        #region const
        /// <summary>
        /// A command to tell the server that is has received an upload
        /// </summary>
        public const string AcknowledgeUpload = "AcknowledgeUpload";

        /// <summary>
        /// A command that allows the clients to send messages to support for diagnostics in the field
        /// </summary>
        public const string Message = "Message";

        /// <summary>
        /// When a new device has been provisioned on a company. 
        /// Currently this only tells the server to remove the PendingProvisioning flag.
        /// It also uploads the device manifest and any other data not currently available on the server.
        /// </summary>
        public const string FirstTimeInitialisation = "FirstTimeInitialisation";

        /// <summary>
        /// When the user logs out. We need to know this to distinguish between a new database connection
        /// and the one that we already established prior to logout. 
        /// See ServerDataProvider for a note on this.
        /// </summary>
        public const string Logout = "Logout";

        /// <summary>
        /// When the user makes changes to the company settings on CORE
        /// we should update the local database as soon as possible
        /// so the settings are relevant instantly
        /// </summary>
        public const string RefreshCompanySettings = "RefreshCompanySettings";
		#endregion

	}
}
