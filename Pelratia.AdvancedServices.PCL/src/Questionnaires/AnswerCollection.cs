/*
 * Loads rows from QST_Answers into an AnswerCollection, filtered by question or by definition and
 * ordered by DisplayIndex, and can run a table-level SQL command from Answer. Each query binds its
 * id as a BigInt parameter instead of splicing it into the SQL text.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class AnswerCollection : BaseObjectCollection<Answer>
    {
        public AnswerCollection()
        {
        }

        public static AnswerCollection FillByQuestion(long questionId)
        {
            return AnswerCollection.FillByQuestion(questionId, null);
        }

        /// <summary>
        /// A null transaction takes the single-argument Fill overload; any other transaction is
        /// passed through to Fill together with false.
        /// </summary>
        public static AnswerCollection FillByQuestion(long questionId, IDbTransaction transaction)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Answers WHERE QuestionId = @QuestionId ORDER BY DisplayIndex";

                DatabaseCommand.Add(cmd.Parameters, "@QuestionId", System.Data.SqlDbType.BigInt).Value = questionId;

                if (transaction == null)
                {
                    return AnswerCollection.Fill<AnswerCollection>(cmd);
                }

                return AnswerCollection.Fill<AnswerCollection>(cmd, false, transaction);
            }
        }

        /// <summary>
        /// Takes no transaction and calls Fill with only the command, unlike the second
        /// FillByQuestion overload.
        /// </summary>
        public static AnswerCollection FillByDefinition(long definitionId)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Answers WHERE DefinitionId = @DefinitionId ORDER BY DisplayIndex";

                DatabaseCommand.Add(cmd.Parameters, "@DefinitionId", System.Data.SqlDbType.BigInt).Value = definitionId;

                return AnswerCollection.Fill<AnswerCollection>(cmd);
            }
        }

        /// <summary>
        /// Runs the SQL text from Answer.ClearTableCommand as a non-query on the collection's
        /// Transaction; the items held in this collection are left as they are.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = Answer.ClearTableCommand();

                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }
    }
}
