using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Messaging
{
    public class MessageHeaderCollection : BaseObjectCollection<MessageHeader>
    {
        public static MessageHeaderCollection Fill()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // Newest thread first, across every load.
                cm.CommandText = "SELECT * FROM COMPANY_MessageHeaders ORDER BY MessageTimestamp DESC";
                return Fill<MessageHeaderCollection>(cm);
            }
        }

        /// <summary>
        /// The threads about one load, newest first.
        /// </summary>
        public static MessageHeaderCollection FillForLoad(long loadId)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM COMPANY_MessageHeaders WHERE LoadId = @LoadId ORDER BY MessageTimestamp DESC";
                DatabaseCommand.Add(cm.Parameters, "@LoadId", SqlDbType.BigInt).Value = loadId;
                return Fill<MessageHeaderCollection>(cm);
            }
        }

        public override void ClearCache()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // Empties the whole local table, not only the headers held in this collection.
                cm.CommandText = MessageHeader.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(cm, Transaction);
            }
        }
    }
}
