/*
 * Loads DocumentQuestion objects from STP_DocumentQuestions into a typed collection, sorted by
 * SequenceNo, either for all documents or for one document.
 */
using Pelratia.Base.ObjectModel;
using System;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentQuestionCollection : BaseObjectCollection<DocumentQuestion>
    {
        /// <summary>
        /// Hides the base class's static Fill with a query that returns every question of every
        /// document, ordered by SequenceNo.
        /// </summary>
        public static new DocumentQuestionCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM STP_DocumentQuestions ORDER BY SequenceNo";
                return Fill<DocumentQuestionCollection>(command);
            }
        }

        //Get the questions for a particular document.
        public static DocumentQuestionCollection Fill(Int64 documentId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Filters on DocumentId through a parameter while keeping the SequenceNo order.
                command.CommandText = "SELECT * FROM STP_DocumentQuestions WHERE DocumentId = @DocumentId ORDER BY SequenceNo";
                DatabaseCommand.Add(command.Parameters, "@DocumentId", SqlDbType.BigInt).Value = documentId;
                return Fill<DocumentQuestionCollection>(command);
            }
        }

        public DocumentQuestionCollection() { }
    }
}
