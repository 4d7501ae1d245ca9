/*
 * Represents one range of a matrix column as a row of TR_PerformanceMatrixColumnRanges, holding a
 * range value and a weight. Each row points at its column through PerformanceMatrixColumnsId,
 * which holds the owning MatrixColumn's Id, and it also records the matrix Id. LoadFromReader
 * reads rows and Save writes them; MatrixColumn.Save calls Save after enlisting the range in its
 * own transaction. Static helpers return the table's create, index and clear SQL.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixColumnRange : CompanyDataObject
    {
        /// <summary>
        /// Id of the owning matrix, kept alongside the link to the column.
        /// </summary>
        private long matrixId;
        /// <summary>
        /// Id of the MatrixColumn row this range belongs to; MatrixColumnRangeCollection.Fill
        /// selects ranges by it.
        /// </summary>
        private long performanceMatrixColumnsId;
        private double range;
        private int weight;

        /// <summary>
        /// Column list for inserts; Save appends a five-value parameter tuple in the same order.
        /// </summary>
        public const string InsertSql = "INSERT INTO TR_PerformanceMatrixColumnRanges (ID, MatrixID, PerformanceMatrixColumnsID, Range, Weight) VALUES ";
     
        #region Properties

        public long MatrixId
        {
            get => matrixId;
            set
            {
                if (OnPropertyChanging(matrixId, value))
                {
                    matrixId = value;
                    OnValidateProperty("MatrixId");
                    OnPropertyChanged("MatrixId");
                }
            }
        }
        public long PerformanceMatrixColumnsId
        {
            get => performanceMatrixColumnsId;
            set
            {
                if (OnPropertyChanging(performanceMatrixColumnsId, value))
                {
                    performanceMatrixColumnsId = value;
                    OnValidateProperty("PerformanceMatrixColumnsId");
                    OnPropertyChanged("PerformanceMatrixColumnsId");
                }
            }
        }


        public double Range
        {
            get => range;
            set
            {
                if (OnPropertyChanging(range, value))
                {
                    range = value;
                    OnValidateProperty("Range");
                    OnPropertyChanged("Range");
                }
            }
        }

        public int Weight
        {
            get => weight;
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }
        #endregion

        #region Fetching

        /// <summary>
        /// Assigns the fields directly, so loading raises no change or validation events; every
        /// named column must be present in the reader.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["ID"]);
            matrixId = DataField.GetValue<long>(reader["MatrixID"]);
            performanceMatrixColumnsId = DataField.GetValue<long>(reader["PerformanceMatrixColumnsID"]);
            range = DataField.GetValue<double>(reader["Range"]);
            weight = DataField.GetValue<int>(reader["Weight"]);
        }
        
        #endregion
        #region Saving and Deleteing

        /// <summary>
        /// Inserts only, under whatever Transaction is set on this object; MatrixColumn.Save sets
        /// that transaction with AddToTransaction before calling here.
        /// </summary>
        public override void Save()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = InsertSql + "(@ID, @MatrixID, @PerformanceMatrixColumnsID, @Range, @Weight);";

                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@MatrixID", SqlDbType.Int).Value = matrixId;
                DatabaseCommand.Add(command.Parameters, "@PerformanceMatrixColumnsID", SqlDbType.Int).Value = performanceMatrixColumnsId;
                DatabaseCommand.Add(command.Parameters, "@Range", SqlDbType.Float).Value = range;
                DatabaseCommand.Add(command.Parameters, "@Weight", SqlDbType.Int).Value = weight;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        #endregion
        #region Support Code

        /// <summary>
        /// Builds insert SQL from an XML element through SqlHelper, using the map of this class's
        /// five stored property names to their types.
        /// </summary>
        public static string GenerateInsert(XElement matrixColumnRange)
        {
            return SqlHelper.GenerateInsert(matrixColumnRange, new Dictionary<object, Type>{
                                                                                      {"Id", typeof(long)},
                                                                                      {"MatrixId", typeof(long)},
                                                                                      {"PerformanceMatrixColumnsId", typeof(long)},
                                                                                      {"Range", typeof(double)},
                                                                                      {"Weight", typeof(int)},
            });
        }

        /// <summary>
        /// Every column is NOT NULL, and the three id columns are BIGINT.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_PerformanceMatrixColumnRanges ("
                + "[ID] [BIGINT] NOT NULL, "
                + "[MatrixID] [BIGINT] NOT NULL, "
                + "[PerformanceMatrixColumnsID] [BIGINT] NOT NULL, "
                + "[Range] [float] NOT NULL, "
                + "[Weight] [int] NOT NULL)";

        }

        /// <summary>
        /// Indexes PerformanceMatrixColumnsID, the column that MatrixColumnRangeCollection.Fill
        /// filters on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_TR_PerformanceMatrixColumnRanges_PerformanceMatrixColumnsId] ON [TR_PerformanceMatrixColumnRanges] (" +
                   "[PerformanceMatrixColumnsID] ASC);";
        }

        /// <summary>
        /// Removes the ranges of every column in every matrix.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_PerformanceMatrixColumnRanges;";
        }

        #endregion
    }
}
