using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;
using System.Linq;

namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// Represents the collection of message recipients.
    /// </summary>
    public class RecipientCollection : BaseObjectCollection<Recipient>
    {
        /// <summary>
        /// Fills the collection using the data from the relevent data source.
        /// </summary>
        /// <returns></returns>
        public static RecipientCollection Fill()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Loads every cached recipient. The table is small and is rebuilt on each refresh.
                cmd.CommandText = "SELECT * FROM [TMS_Recipient]";
                return Fill<RecipientCollection>(cmd);
            }
        }

        /// <summary>
        /// Clears the data source of the collection.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Same statement as Recipient.ClearTableCommand. It runs inside this collection's
                // Transaction.
                cmd.CommandText = "DELETE FROM [TMS_Recipient];";
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RecipientCollection() : base() { }
    }
}
