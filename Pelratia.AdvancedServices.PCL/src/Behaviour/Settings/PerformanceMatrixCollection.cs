/*
 * Loads, copies and counts performance matrices. ClearCache empties the matrix table together with
 * the column, range and grade band tables.
 */
using Pelratia.Base.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class PerformanceMatrixCollection : BaseObjectCollection<PerformanceMatrix>
    {
        /// <summary>
        /// Returns every matrix row regardless of company, read without a transaction.
        /// </summary>
        public static PerformanceMatrixCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_PerformanceMatrices;";
                return Fill<PerformanceMatrixCollection>(command);
            }
        }

        /// <summary>
        /// A deep copy of the collection, so edits to the copies leave these matrices alone.
        /// </summary>
        public PerformanceMatrixCollection Copy()
        {
            return Pelratia.Base.CompressionManager.Clone(this);
        }

        /// <summary>
        /// True when at least one matrix has a CompanyId other than 0; rows with CompanyId 0 are
        /// never counted.
        /// </summary>
        public static bool HasPerformanceMatrices()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT COUNT(ID) FROM TR_PerformanceMatrices WHERE CompanyId != 0";
                // Runs outside any transaction, and the scalar count is converted with
                // DataField.GetValue<int>.
                int count = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(command, null));

                if (count > 0)
                    return true;

                return false;
            }
        }


        /// <summary>
        /// Reuses one parameterless command by changing its text, deleting every row from the four
        /// tables under the collection's Transaction. Rows go for all matrices, not only those held
        /// in this collection.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM TR_PerformanceMatrices;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = "DELETE FROM TR_PerformanceMatrixColumns;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = "DELETE FROM TR_PerformanceMatrixColumnRanges;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = "DELETE FROM TR_PerformanceMatrixGradeBands;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
