using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Messaging
{
    public class MessageTextCollection : BaseObjectCollection<MessageText>
    {
        /// <summary>
        /// The messages of a thread sent between the two times, oldest first.
        /// </summary>
        public static MessageTextCollection Fill(long messageHeaderId, DateTime from, DateTime to)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // From is inclusive and To exclusive, so adjacent ranges such as 9:00 to 10:00 and
                // 10:00 to 11:00 never return a text twice.
                cm.CommandText = "SELECT * FROM COMPANY_MessageTexts WHERE MessageHeaderId = @MessageHeaderId AND MessageTimestamp >= @From AND MessageTimestamp < @To ORDER BY MessageTimestamp";
                DatabaseCommand.Add(cm.Parameters, "@MessageHeaderId", SqlDbType.BigInt).Value = messageHeaderId;
                DatabaseCommand.Add(cm.Parameters, "@From", SqlDbType.DateTime).Value = from;
                DatabaseCommand.Add(cm.Parameters, "@To", SqlDbType.DateTime).Value = to;
                return Fill<MessageTextCollection>(cm);
            }
        }

        /// <summary>
        /// Deletes the stored messages of one thread.
        /// </summary>
        public static void ClearMessageTextForMessageHeader(long messageHeaderId)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "DELETE FROM COMPANY_MessageTexts WHERE MessageHeaderId = @MessageHeaderId";
                DatabaseCommand.Add(cm.Parameters, "@MessageHeaderId", SqlDbType.BigInt).Value = messageHeaderId;
                // Runs with no transaction, unlike the header's Delete.
                DatabaseCommand.ExecuteNonQuery(cm, null);
            }
        }

        /// <summary>
        /// The number of stored messages still outstanding.
        /// </summary>
        public static int FetchPendingMessageCount()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT COUNT(*) FROM COMPANY_MessageTexts WHERE State = @State";
                // Compares against the integer of MessageState.Outstanding, the same form Save
                // writes.
                DatabaseCommand.Add(cm.Parameters, "@State", SqlDbType.Int).Value = (int)MessageState.Outstanding;
                // COUNT gives 0 when nothing is outstanding; Convert.ToInt32 turns the scalar into
                // an int.
                return Convert.ToInt32(DatabaseCommand.ExecuteScalar(cm, null));
            }
        }

        public override void ClearCache()
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = MessageText.ClearTableCommand();
                // Empties the whole local table, with no transaction.
                DatabaseCommand.ExecuteNonQuery(cm, null);
            }
        }
    }
}
