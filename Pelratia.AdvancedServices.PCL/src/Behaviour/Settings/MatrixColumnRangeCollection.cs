/*
 * Loads the ranges that belong to one matrix column, ordered by Id, with or without a caller's
 * transaction.
 */
using Pelratia.Base.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixColumnRangeCollection : BaseObjectCollection<MatrixColumnRange>
    {

        /// <summary>
        /// Shortcut that reads without a transaction.
        /// </summary>
        public static MatrixColumnRangeCollection Fill(long performanceMatrixColumnsId)
        {
            return Fill(performanceMatrixColumnsId, null);
        }

        public static MatrixColumnRangeCollection Fill(long performanceMatrixColumnsId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Ordering by Id returns the same rows in the same order on each load.
                command.CommandText = "SELECT * FROM TR_PerformanceMatrixColumnRanges WHERE PerformanceMatrixColumnsId = @PerformanceMatrixColumnsId ORDER BY Id";
                DatabaseCommand.Add(command.Parameters, "@PerformanceMatrixColumnsId", SqlDbType.BigInt).Value = performanceMatrixColumnsId;

                // A null transaction uses the base Fill overload without one; the command is
                // disposed after either branch returns.
                if (transaction == null)
                {
                    return Fill<MatrixColumnRangeCollection>(command);
                }
                else
                {
                    return Fill<MatrixColumnRangeCollection>(command,false, transaction);
                }
            }
        }
    }
}
