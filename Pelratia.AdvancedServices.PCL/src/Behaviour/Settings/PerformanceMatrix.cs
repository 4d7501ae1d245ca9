/*
 * Represents a performance matrix stored in TR_PerformanceMatrices, which owns its columns and
 * grade bands. Fetch reads one row by ID and LoadFromReader fills the scalar fields.
 * LoadChildObjects then loads the columns, each of which can load its own ranges, and the grade
 * bands by the matrix Id. Save writes the matrix row, then each column and each grade band under
 * the same transaction, and the Code business rule limits the code to 1 to 20 characters. Static
 * helpers return the table's create and clear SQL and build an insert from XML.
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
    public class PerformanceMatrix : CompanyDataObject, ICloneable
    {
        private string code;
        private string description;
        private long matrixTemplateId;
        /// <summary>
        /// Columns of this matrix; starts as an empty collection.
        /// </summary>
        private MatrixColumnCollection matrixColumnCollection;
        /// <summary>
        /// Grade bands of this matrix; starts as an empty collection and is saved after the
        /// columns.
        /// </summary>
        private MatrixGradeBandCollection matrixGradeBandCollection;
        private string overallTotalColour;
        private double overallTarget;

        /// <summary>
        /// Column list for inserts; Save appends the seven parameters in the same order.
        /// </summary>
        public const string InsertSql = "INSERT INTO TR_PerformanceMatrices( ID, CompanyID, MatrixCode, MatrixDescription, MatrixTemplateID, OverallTotalColour, OverallTarget) VALUES ";

        /// <summary>
        /// Non-null defaults let ValidateCode read code.Length and let Save iterate both
        /// collections on a new, unsaved matrix.
        /// </summary>
        public PerformanceMatrix()
        {
            code = "";
            description = "";
            matrixColumnCollection = new MatrixColumnCollection();
            matrixGradeBandCollection = new MatrixGradeBandCollection();
            overallTotalColour = "";
        }

        /// <summary>
        /// Calls the base first so its rules are kept, then registers the Code rule under the
        /// property name "Code".
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
            AddBusinessRule(new BusinessRule("Code", "The code cannot be blank", new DelegateBusinessRule(ValidateCode)));
        }

        private bool ValidateCode()
        {
            if (code.Length <= 0 || code.Length > 20)
            {
                return false;
            }

            return !string.IsNullOrEmpty(code) ;
        }
        #region Properties

        public string Code
        {
            get => code;
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    // Uses the same property name under which InitializeBusinessRules registered
                    // the Code rule.
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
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

        public long MatrixTemplateId
        {
            get => matrixTemplateId;
            set
            {
                if (OnPropertyChanging(matrixTemplateId, value))
                {
                    matrixTemplateId = value;
                    OnValidateProperty("MatrixTemplateId");
                    OnPropertyChanged("MatrixTemplateId");
                }
            }
        }

        public MatrixColumnCollection MatrixColumnCollection
        {
            get => matrixColumnCollection;
            set
            {
                if (OnPropertyChanging(matrixColumnCollection, value))
                {
                    matrixColumnCollection = value;
                    OnValidateProperty("MatrixColumnCollection");
                    OnPropertyChanged("MatrixColumnCollection");
                }
            }
        }

        public MatrixGradeBandCollection MatrixGradeBandCollection
        {
            get => matrixGradeBandCollection;
            set
            {
                if (OnPropertyChanging(matrixGradeBandCollection, value))
                {
                    matrixGradeBandCollection = value;
                    OnValidateProperty("MatrixGradeBandCollection");
                    OnPropertyChanged("MatrixGradeBandCollection");
                }
            }
        }

        public string OverallTotalColour
        {
            get => overallTotalColour;
            set
            {
                if (OnPropertyChanging(overallTotalColour, value))
                {
                    overallTotalColour = value;
                    OnValidateProperty("OverallTotalColour");
                    OnPropertyChanged("OverallTotalColour");
                }
            }
        }

        public double OverallTarget
        {
            get => overallTarget;
            set
            {
                if (OnPropertyChanging(overallTarget, value))
                {
                    overallTarget = value;
                    OnValidateProperty("OverallTarget");
                    OnPropertyChanged("OverallTarget");
                }
            }
        }
        #endregion
        #region ICloneable Support

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same column and grade band
        /// collections, and changes to their contents through one object show in the other.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
        #region Fetching

        /// <summary>
        /// Reads without a transaction.
        /// </summary>
        public static PerformanceMatrix Fetch(long id)
        {
            return Fetch(id, null);
        }

        /// <summary>
        /// Returns the row whose ID matches, through the base Fetch overload with or without the
        /// given transaction.
        /// </summary>
        public static PerformanceMatrix Fetch(long id, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_PerformanceMatrices WHERE ID = @ID";

                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = id;

                if (transaction == null)
                {
                    return Fetch<PerformanceMatrix>(command);
                }
                else
                {
                    return Fetch<PerformanceMatrix>(command, transaction);
                }
            }
        }

        /// <summary>
        /// Assigns the backing fields directly, so no change or validation events fire during a
        /// load.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["ID"]);
            // CompanyId is inherited and is set through its property rather than a field.
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            code = DataField.GetValue<string>(reader["MatrixCode"]);
            description = DataField.GetValue<string>(reader["MatrixDescription"]);
            matrixTemplateId = DataField.GetValue<long>(reader["MatrixTemplateID"]);
            overallTarget = DataField.GetValue<double>(reader["OverallTarget"]);
            overallTotalColour = DataField.GetValue<string>(reader["OverallTotalColour"]);
        }

        /// <summary>
        /// Loads the children by this matrix's Id within the same Transaction; the columns come
        /// back renumbered by MatrixColumnCollection.Fill. The fields are assigned directly, so the
        /// collection properties raise no events.
        /// </summary>
        public override void LoadChildObjects()
        {
            matrixColumnCollection = MatrixColumnCollection.Fill(Id, Transaction);
            matrixGradeBandCollection = MatrixGradeBandCollection.Fill(Id, Transaction);
        }
        #endregion
        #region Saving and Deleteing

        /// <summary>
        /// Inserts only, never updates, so saving an already cached matrix adds a second row; clear
        /// the cache first. Any exception is rethrown to the caller; a failure partway leaves earlier
        /// inserts in place unless the caller rolls back the transaction.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = InsertSql + "(@ID, @CompanyID, @MatrixCode, @MatrixDescription, @MatrixTemplateID, @OverallTotalColour, @OverallTarget)";

                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@MatrixCode", SqlDbType.NVarChar, 20).Value = code;
                    DatabaseCommand.Add(command.Parameters, "@MatrixDescription", SqlDbType.NVarChar, 3000).Value = description;
                    DatabaseCommand.Add(command.Parameters, "@MatrixTemplateID", SqlDbType.Int).Value = matrixTemplateId;
                    DatabaseCommand.Add(command.Parameters, "@OverallTotalColour", SqlDbType.VarChar, 16).Value = overallTotalColour;
                    DatabaseCommand.Add(command.Parameters, "@OverallTarget", SqlDbType.Float).Value = overallTarget;

                    // The matrix row is inserted before its columns and grade bands.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);

                    // Each child is enlisted in this matrix's transaction before its Save, so all
                    // inserts share one unit of work; each column also saves its own ranges.
                    foreach (MatrixColumn matrixColumn in matrixColumnCollection)
                    {
                        matrixColumn.AddToTransaction(Transaction);
                        matrixColumn.Save();
                    }

                    // Grade bands are saved only after all the columns.
                    foreach (MatrixGradeBand matrixGradeBand in matrixGradeBandCollection)
                    {
                        matrixGradeBand.AddToTransaction(Transaction);
                        matrixGradeBand.Save();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Support Code

        /// <summary>
        /// Builds insert SQL from an XML element through SqlHelper with this class's
        /// property-name-to-type map; the keys are property names such as Code and Description, not
        /// the table's column names MatrixCode and MatrixDescription.
        /// </summary>
        public static string GenerateInsert(XElement matrix)
        {
            return SqlHelper.GenerateInsert(matrix, new Dictionary<object, Type>
                                                    {
                                                        {"Id", typeof(long)},
                                                        {"CompanyId", typeof(int)},
                                                        {"Code", typeof(string)},
                                                        {"Description", typeof(string)},
                                                        {"MatrixTemplateId", typeof(long)},
                                                        {"OverallTotalColour", typeof(string)},
                                                        {"OverallTarget", typeof(double)},
                                                    });
        }

        /// <summary>
        /// Only CompanyID and MatrixCode are NOT NULL; the remaining columns accept NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_PerformanceMatrices ("
                + "[ID] BIGINT, "
                + "[CompanyID] [int] NOT NULL, "
                + "[MatrixCode] [nvarchar](20) NOT NULL, "
                + "[MatrixDescription] [nvarchar](3000) NULL, "
                + "[MatrixTemplateID] [int] NULL, "
                + "[OverallTotalColour] [varchar](16) NULL, "
                + "[OverallTarget] [float] NULL)";
        }

        /// <summary>
        /// Clears only the matrix table, whereas PerformanceMatrixCollection.ClearCache also clears
        /// the columns, ranges and grade bands.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_PerformanceMatrices;";
        }

        #endregion
    }
}
