/*
 * Represents one column of a performance matrix as a row of TR_PerformanceMatrixColumns, together
 * with the ranges that belong to it. LoadFromReader fills the fields straight from a data row, and
 * LoadChildObjects then pulls the column's ranges by its Id. Save writes the column row and then
 * each range inside the same transaction. The affected bands are held as a List<int> in memory and
 * stored as comma-separated text in the BandAffected column. Static helpers return the SQL to
 * create, index and clear the table, and build an insert from an XML element.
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
    /// <summary>
    /// Persistable matrix column; its inherited Id is the value that MatrixColumnRange rows carry
    /// in PerformanceMatrixColumnsId.
    /// </summary>
    public class MatrixColumn : CompanyDataObject
    {
        /// <summary>
        /// Id of the owning PerformanceMatrix; MatrixColumnCollection.Fill selects columns by this
        /// value.
        /// </summary>
        private long matrixId;
        /// <summary>
        /// Position of the column within its matrix; MatrixColumnCollection.Fill overwrites the
        /// stored value with a 0-based index in DisplayOrder order.
        /// </summary>
        private int matrixColumnId;
        private int displayOrder;
        private string description;
        private int performanceIndicatorNumber;
        /// <summary>
        /// Band numbers this column applies to; starts empty, is rebuilt on each load and is stored
        /// as comma-separated text.
        /// </summary>
        private List<int> effectedBands = new List<int>();
        private MatrixItemRangeDirection direction;
        private string columnColor;
        private double target;
        /// <summary>
        /// Ranges of this column; empty until LoadChildObjects or the RangeCollection setter
        /// replaces it.
        /// </summary>
        private MatrixColumnRangeCollection rangeCollection = new MatrixColumnRangeCollection();
        /// <summary>
        /// Selection flag only; LoadFromReader, Save and GenerateInsert neither read nor write it.
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// Column list for inserts; Save appends a parameter tuple whose order must match this
        /// list, and CreateTableCommand creates the same column names.
        /// </summary>
        public const string InsertSql = "INSERT INTO TR_PerformanceMatrixColumns ( ID, MatrixID, MatrixColumnID, Description, PerformanceIndicatorNumber, BandAffected, RangeDirection, ColumnColour, Target, DisplayOrder) VALUES ";

        /// <summary>
        /// Sets defaults so an unsaved column inserts 0 for the indicator and target and an empty
        /// colour; description, bands and direction keep their field initial values.
        /// </summary>
        public MatrixColumn()
        {
            performanceIndicatorNumber = 0;
            target = 0;
            columnColor = "";
        }

        #region Properties
        public long MatrixId
        {
            get => matrixId;
            // Like the other setters here, the value is stored only when OnPropertyChanging
            // returns true, and validation runs before the change notification.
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
        public int MatrixColumnId
        {
            get => matrixColumnId;
            set
            {
                if (OnPropertyChanging(matrixColumnId, value))
                {
                    matrixColumnId = value;
                    OnValidateProperty("MatrixColumnId");
                    OnPropertyChanged("MatrixColumnId");
                }
            }
        }

        public int DisplayOrder
        {
            get => displayOrder;
            set
            {
                if (OnPropertyChanging(displayOrder, value))
                {
                    displayOrder = value;
                    OnValidateProperty("DisplayOrder");
                    OnPropertyChanged("DisplayOrder");
                }
            }
        }
        public string Description
        {
            get => description;
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public int PerformanceIndicatorNumber
        {
            get => performanceIndicatorNumber;
            set
            {
                if (OnPropertyChanging(performanceIndicatorNumber, value))
                {
                    performanceIndicatorNumber = value;
                    OnValidateProperty("PerformanceIndicatorNumber");
                    OnPropertyChanged("PerformanceIndicatorNumber");
                }
            }
        }

        /// <summary>
        /// Replacing the whole list raises the change events, but adding to or removing from the
        /// existing list does not.
        /// </summary>
        public List<int> EffectedBands
        {
            get => effectedBands;
            set
            {
                if (OnPropertyChanging(effectedBands, value))
                {
                    effectedBands = value;
                    OnValidateProperty("EffectedBands");
                    OnPropertyChanged("EffectedBands");
                }
            }
        }

        public MatrixItemRangeDirection Direction
        {
            get => direction;
            set
            {
                if (OnPropertyChanging(direction, value))
                {
                    direction = value;
                    OnValidateProperty("Direction");
                    OnPropertyChanged("Direction");
                }
            }
        }

        public string ColumnColor
        {
            get => columnColor;
            set
            {
                if (OnPropertyChanging(columnColor, value))
                {
                    columnColor = value;
                    OnValidateProperty("ColumnColor");
                    OnPropertyChanged("ColumnColor");
                }
            }
        }

        public double Target
        {
            get => target;
            set
            {
                if (OnPropertyChanging(target, value))
                {
                    target = value;
                    OnValidateProperty("Target");
                    OnPropertyChanged("Target");
                }
            }
        }

        public MatrixColumnRangeCollection RangeCollection
        {
            get => rangeCollection;
            // Unlike the other setters, this skips OnPropertyChanging and validation, so it always
            // replaces the collection and always raises PropertyChanged.
            set
            {
                rangeCollection = value;
                OnPropertyChanged("RangeCollection");
            }
        }
        #endregion

        /// <summary>
        /// Returns null until Description is set or loaded, because the constructor leaves
        /// description unassigned.
        /// </summary>
        public override string ToString()
        {
            return description;
        }

        #region Fetching

        /// <summary>
        /// Assigns the fields directly rather than through the properties, so loading raises no
        /// change or validation events; the reader must supply every column named below.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["ID"]);
            matrixId = DataField.GetValue<long>(reader["MatrixID"]);
            matrixColumnId = DataField.GetValue<int>(reader["MatrixColumnID"]);
            description = DataField.GetValue<string>(reader["Description"]);
            performanceIndicatorNumber = DataField.GetValue<int>(reader["PerformanceIndicatorNumber"]);
            // Cleared first so that loading twice into the same object does not append the bands
            // again.
            effectedBands.Clear();
            // A null BandAffected becomes an empty string, so the result is an empty list rather
            // than a call to Split on null.
            string effectBandsText = DataField.GetValue<string>(reader["BandAffected"]) ?? "";
            // Empty entries are dropped, so "1,3," yields 1 and 3, and "" yields no bands at all.
            string[] effectedBandsSplit = effectBandsText.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string effectedBand in effectedBandsSplit)
            {
                // Int32.Parse accepts surrounding spaces, so "1, 3" still gives 1 and 3, but a
                // non-numeric entry such as "1,x" throws FormatException and ends the load.
                effectedBands.Add(Int32.Parse(effectedBand));
            }
            // Stored as smallint and cast back to the enum; a stored number with no matching enum
            // member still casts without error.
            direction = (MatrixItemRangeDirection)DataField.GetValue<short>(reader["RangeDirection"]);
            columnColor = DataField.GetValue<string>(reader["ColumnColour"]);
            target = DataField.GetValue<double>(reader["Target"]);
            displayOrder = DataField.GetValue<int>(reader["DisplayOrder"]);
        }
        

        /// <summary>
        /// Replaces the range collection with the rows whose PerformanceMatrixColumnsId equals this
        /// column's Id, read within this object's Transaction.
        /// </summary>
        public override void LoadChildObjects()
        {
            rangeCollection = MatrixColumnRangeCollection.Fill(Id, Transaction);
        }
        #endregion
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
        #region Saving and Deleteing

        /// <summary>
        /// Inserts only: it writes the column row and then each range in rangeCollection, without
        /// deleting existing rows first.
        /// </summary>
        public override void Save()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = InsertSql + "(@ID, @MatrixID, @MatrixColumnID, @Description, @PerformanceIndicatorNumber, @BandAffected, @RangeDirection, @ColumnColour, @Target, @DisplayOrder);";

                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@MatrixID", SqlDbType.Int).Value = matrixId;
                DatabaseCommand.Add(command.Parameters, "@MatrixColumnID", SqlDbType.Int).Value = matrixColumnId;
                DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 100).Value = description;
                DatabaseCommand.Add(command.Parameters, "@PerformanceIndicatorNumber", SqlDbType.Int).Value = performanceIndicatorNumber;

                // Bands are flattened with ToCsv into the text that LoadFromReader later splits on
                // commas.
                DatabaseCommand.Add(command.Parameters, "@BandAffected", SqlDbType.VarChar, 50).Value = effectedBands.ToCsv();
                // The enum is passed as the value for a smallint column, matching the short that
                // LoadFromReader reads back.
                DatabaseCommand.Add(command.Parameters, "@RangeDirection", SqlDbType.SmallInt).Value = direction;
                DatabaseCommand.Add(command.Parameters, "@ColumnColour", SqlDbType.VarChar, 16).Value = columnColor;
                DatabaseCommand.Add(command.Parameters, "@Target", SqlDbType.Float).Value = target;

                DatabaseCommand.Add(command.Parameters, "@DisplayOrder", SqlDbType.Int).Value = displayOrder;

                // The column row is inserted before its ranges, so the ranges are written after
                // the row they refer to.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                foreach (MatrixColumnRange matrixColumnRange in rangeCollection)
                {
                    // Enlists the range in this column's transaction before saving it, so its
                    // insert runs in the same unit of work as the column row.
                    matrixColumnRange.AddToTransaction(Transaction);
                    matrixColumnRange.Save();
                }
            }
        }

        #endregion
        #region Support Code
        /// <summary>
        /// Hands the XML element to SqlHelper.GenerateInsert, together with a map from this class's
        /// property names to their CLR types, and returns the SQL text it builds.
        /// </summary>
        public static string GenerateInsert(XElement matrixColumn)
        {
            return SqlHelper.GenerateInsert(matrixColumn, new Dictionary<object, Type>{
                                                                                      {"Id", typeof(long)},
                                                                                      {"MatrixId", typeof(long)},
                                                                                      {"MatrixColumnId", typeof(int)},
                                                                                      {"Description", typeof(string)},
                                                                                      {"PerformanceIndicatorNumber", typeof(int)},
                                                                                      {"EffectedBands", typeof(List<int>)},
                                                                                      {"Direction", typeof(MatrixItemRangeDirection)},
                                                                                      {"ColumnColor", typeof(string)},
                                                                                      {"Target", typeof(double)},
                                                                                      {"DisplayOrder", typeof(int)},
            });
        }
        /// <summary>
        /// Only ID and DisplayOrder are nullable here; every other column is declared NOT NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_PerformanceMatrixColumns ("
                + "[ID] BIGINT, "
                + "[MatrixID] [int] NOT NULL, "
                + "[MatrixColumnID] [int] NOT NULL, "
                + "[Description] [nvarchar](100) NOT NULL, "
                + "[PerformanceIndicatorNumber] [int] NOT NULL, "
                + "[BandAffected] [varchar](50) NOT NULL, "
                + "[RangeDirection] [smallint] NOT NULL, "
                + "[ColumnColour] [varchar](16) NOT NULL, "
                + "[Target] [float] NOT NULL, "
                + "[DisplayOrder] [int] NULL)";
        }

        /// <summary>
        /// Indexes MatrixID, the column that MatrixColumnCollection.Fill filters on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_TR_PerformanceMatrixColumns_MatrixId] ON [TR_PerformanceMatrixColumns] (" +
                   "[MatrixID] ASC);";
        }

        /// <summary>
        /// Removes the columns of every matrix, not just one.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_PerformanceMatrixColumns;";
        }

        #endregion
    }
}
