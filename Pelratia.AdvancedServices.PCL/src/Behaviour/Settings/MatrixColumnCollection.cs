/*
 * Loads the columns of one performance matrix in DisplayOrder order, optionally inside a caller's
 * transaction. It then renumbers each column's MatrixColumnId by its position in that order.
 */
using Pelratia.Base.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixColumnCollection : BaseObjectCollection<MatrixColumn>
    {

        /// <summary>
        /// Shortcut that reads without a transaction.
        /// </summary>
        public static MatrixColumnCollection Fill(long parentMatrixId)
        {
            return Fill(parentMatrixId, null);
        }

        public static MatrixColumnCollection Fill(long parentMatrixId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                MatrixColumnCollection matrixColumnCollection = null;

                command.CommandText = "SELECT * FROM TR_PerformanceMatrixColumns WHERE MatrixId = @MatrixId ORDER BY DisplayOrder";
                DatabaseCommand.Add(command.Parameters, "@MatrixId", SqlDbType.BigInt).Value = parentMatrixId;

                // A null transaction takes the base Fill overload without one; otherwise the read
                // runs inside the given transaction.
                if (transaction == null)
                {
                    matrixColumnCollection = Fill<MatrixColumnCollection>(command);
                }
                else
                {
                    matrixColumnCollection = Fill<MatrixColumnCollection> (command, false, transaction);

                }

                // Overwrites each stored MatrixColumnId with its 0-based position: rows with
                // DisplayOrder 5, 2 and 9 come back ordered 2, 5, 9 and get MatrixColumnId 0, 1
                // and 2. The assignment goes through the property setter and its change handling.
                int startingId = 0;
                foreach (MatrixColumn matrixColumn in matrixColumnCollection)
                {
                    matrixColumn.MatrixColumnId = startingId;
                    startingId++;
                }
                return matrixColumnCollection;
            }
        }
    }
}
