/*
 * Loads grade bands from TR_PerformanceMatrixGradeBands, either those of one matrix sorted by
 * threshold or the whole table unsorted, optionally inside a caller's transaction.
 */
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixGradeBandCollection : BaseObjectCollection<MatrixGradeBand>
    {
        #region method Fill
        public static MatrixGradeBandCollection Fill(long parentMatrixId)
        {
            // Passes a null transaction, which sends the overload below down its non-transactional
            // Fill path.
            return Fill(parentMatrixId, null);
        }

        public static MatrixGradeBandCollection Fill(long parentMatrixId, IDbTransaction transaction)
        {
            using (IDbCommand selectCommand = DatabaseCommand.Create())
            {
                // ORDER BY Threshold returns bands in ascending order, e.g. 0, 50, 80. A score of
                // 65 therefore belongs to the last band whose threshold does not exceed it, here
                // 50.
                selectCommand.CommandText = "SELECT * FROM TR_PerformanceMatrixGradeBands WHERE MatrixId = @MatrixId ORDER BY Threshold";
                DatabaseCommand.Add(selectCommand.Parameters, "@MatrixId", SqlDbType.BigInt).Value = parentMatrixId;
                if (transaction == null)
                {
                    return Fill<MatrixGradeBandCollection>(selectCommand);
                }
                return Fill<MatrixGradeBandCollection>(selectCommand, false, transaction);
            }
        }

        public static MatrixGradeBandCollection Fill()
        {
            using (IDbCommand selectCommand = DatabaseCommand.Create())
            {
                // No filter or ordering: returns the bands of every matrix in whatever order the
                // database yields.
                selectCommand.CommandText = "SELECT * FROM TR_PerformanceMatrixGradeBands";
                return Fill<MatrixGradeBandCollection>(selectCommand);
            }
        }
        #endregion
    } 
}
