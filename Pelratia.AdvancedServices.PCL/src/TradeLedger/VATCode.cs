/*
 * Represents one VAT code row of the TMS_VATCodes table and holds the SQL that creates, reads,
 * writes and clears that table. Each property setter passes changes through the base class's
 * change, validation and notification hooks, and InitializeBusinessRules adds a range check on the
 * percentage. Fetch builds a parameterised query for the generic Fetch helper, and LoadFromReader
 * maps a result row back onto the fields. Save and Delete run inside the object's Transaction.
 * InsertSql, Save, GenerateInsert, LoadFromReader and CreateTableCommand all use the same
 * thirteen-column layout, so a column change has to be made in each of them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;

using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class VATCode : CompanyDataObject
    {
        private string code;
        private string description;
        private double percentage;
        private string alias;
        /// <summary>
        /// External ids are kept as strings. They default to empty and are stored in the only
        /// nullable columns of the table.
        /// </summary>
        private string sageOneId;
        private string xeroAccountId;
        private string quickBooksId;
        private string nominal;

        /// <summary>
        ///     Insert SQL string.
        /// </summary>
        public const string InsertSql = "INSERT INTO [TMS_VATCodes] (Id, CompanyId, Code, Description, Active, Percentage, Alias, Nominal, DateTimeCreated, DateTimeUpdated, SageOneId, XeroAccountId, QuickBooksId) VALUES ";
        /// <summary>
        ///     Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code
        {
            get { return code; }
            set
            {
                // The field changes only when OnPropertyChanging returns true. The new value is
                // stored before OnValidateProperty so the rules see it, and the change
                // notification is raised last. The other setters follow the same order.
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return description; }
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
        /// <summary>
        ///     Gets or sets the percentage.
        /// </summary>
        /// <value>The percentage.</value>
        public double Percentage
        {
            get { return percentage; }
            set
            {
                if (OnPropertyChanging(percentage, value))
                {
                    // Because the value is stored before validation, ValidatePercentage reads the
                    // new percentage. A value outside the range is still kept, because the setter
                    // itself does not reject it.
                    percentage = value;
                    OnValidateProperty("Percentage");
                    OnPropertyChanged("Percentage");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the alias.
        /// </summary>
        /// <value>The alias.</value>
        public string Alias
        {
            get { return alias; }
            set
            {
                if (OnPropertyChanging(alias, value))
                {
                    alias = value;
                    OnValidateProperty("Alias");
                    OnPropertyChanged("Alias");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the sage one id.
        /// </summary>
        /// <value>The sage one id</value>
        public string SageOneId
        {
            get { return sageOneId; }
            set
            {
                if (OnPropertyChanging(sageOneId, value))
                {
                    sageOneId = value;
                    OnValidateProperty("SageOneId");
                    OnPropertyChanged("SageOneId");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the xero code (returned as a guid from the API).
        /// </summary>
        /// <value>The xero code.</value>
        public string XeroAccountId
        {
            get { return xeroAccountId; }
            set
            {
                if (OnPropertyChanging(xeroAccountId, value))
                {
                    xeroAccountId = value;
                    OnValidateProperty("XeroAccountId");
                    OnPropertyChanged("XeroAccountId");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the quickbooks code (returned as a guid from the API).
        /// </summary>
        /// <value>quickbooks code.</value>
        public string QuickBooksId
        {
            get { return quickBooksId; }
            set
            {
                if (OnPropertyChanging(quickBooksId, value))
                {
                    quickBooksId = value;
                    OnValidateProperty("QuickBooksId");
                    OnPropertyChanged("QuickBooksId");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the nominal.
        /// </summary>
        /// <value>The nominal.</value>
        public string Nominal
        {
            get { return nominal; }
            set {
                if (OnPropertyChanging(nominal, value))
                {
                    nominal = value;
                    OnValidateProperty("Nominal");
                    OnPropertyChanged("Nominal");
                }
            }
        }

        /// <summary>
        /// String fields start as empty strings rather than null, so a new instance can be saved
        /// into the NOT NULL Code, Description, Alias and Nominal columns. The percentage stays at
        /// 0.0, which passes ValidatePercentage.
        /// </summary>
        public VATCode()
        {
            code = "";
            description = "";
            alias = "";
            nominal = "";
            sageOneId = "";
            xeroAccountId = "";
            quickBooksId = "";
        }

        public override void InitializeBusinessRules()
        {
            // The base rules are registered first. The percentage rule is keyed to "Percentage",
            // the same name the setter passes to OnValidateProperty.
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("Percentage", "The VAT percentage must be in the range of 0.00% to 99.99%",
                new DelegateBusinessRule(ValidatePercentage)));
        }

        public bool ValidatePercentage()
        {
            // Both bounds are inclusive. For example, 0 and 99.99 pass, while -0.01 and 100 fail.
            if ((percentage < 0.00) || (percentage > 99.99))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Converts the class into a label string.
        /// </summary>
        /// <returns></returns>
        public string ToLabelString()
        {
            // The first format section handles positive values and zero, and the second prints
            // negatives with a trailing minus sign. For example, description "Standard" with 17.5
            // gives "Standard - (17.50%)", 0 gives "Standard - (0.00%)", and -5 gives "Standard -
            // (5.00-%)".
            return $"{description} - ({percentage.ToString("############0.00;############0.00-")}%)"; 
        }

        /// <summary>
        /// Returns only the code, so any plain string conversion shows the short code rather than
        /// the labelled form from ToLabelString.
        /// </summary>
        public override string ToString() => code;

        /// <summary>
        ///     Fetches the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>VATCode.</returns>
        public static VATCode Fetch(double id)
        {
            // Passes a null transaction, which the two-argument overload treats as running without
            // one.
            return Fetch(id, null);
        }

        /// <summary>
        ///     Fetches the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="transaction">The transaction.</param>
        /// <returns>VATCode.</returns>
        public static VATCode Fetch(double id, IDbTransaction transaction)
        {
            using (var databaseCommand = DatabaseCommand.Create())
            {
                // The id is bound as a BigInt parameter rather than built into the SQL text.
                databaseCommand.CommandText = "Select * FROM TMS_VATCodes WHERE Id=@Id;";

                DatabaseCommand.Add(databaseCommand.Parameters, "@Id", SqlDbType.BigInt).Value = id;

                // With no transaction the helper runs the query by itself. Otherwise the query
                // runs inside the caller's transaction.
                if (transaction == null)
                {
                    return Fetch<VATCode>(databaseCommand);
                }
                else
                {
                    return Fetch<VATCode>(databaseCommand, transaction);
                }
            }
        }
        /// <summary>
        ///     Saves this instance.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var databaseCommand = DatabaseCommand.Create())
                {
                    // Save always inserts. An instance whose Id already exists in the table is
                    // rejected by the primary key on Id.
                    databaseCommand.CommandText = "INSERT INTO [TMS_VATCodes] (Id, CompanyId, Code, Description, Active, Percentage, Alias, Nominal, DateTimeCreated, DateTimeUpdated, SageOneId, XeroAccountId, QuickBooksId) VALUES (@Id, @CompanyId, @Code, @Description, @Active, @Percentage, @Alias, @Nominal, @DateTimeCreated, @DateTimeUpdated, @SageOneId, @XeroAccountId, @QuickBooksId);";

                    DatabaseCommand.Add(databaseCommand.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    // Parameter sizes match the column widths in CreateTableCommand: 10 for Code
                    // and Alias, 100 for Description, 20 for Nominal and 255 for the external ids.
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Code", SqlDbType.NVarChar, 10).Value = code;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Description", SqlDbType.NVarChar, 100).Value = description;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Active", SqlDbType.Bit).Value = Active;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Percentage", SqlDbType.Float).Value = percentage;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Alias", SqlDbType.NVarChar, 10).Value = alias;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Nominal", SqlDbType.NVarChar, 20).Value = nominal;
                    // Both timestamps are written as they stand on the object, because nothing in
                    // Save sets them.
                    DatabaseCommand.Add(databaseCommand.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@SageOneId", SqlDbType.NVarChar, 255).Value = sageOneId;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@XeroAccountId", SqlDbType.NVarChar, 255).Value = xeroAccountId;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@QuickBooksId", SqlDbType.NVarChar, 255).Value = quickBooksId;

                    // The insert runs within the object's Transaction property.
                    DatabaseCommand.ExecuteNonQuery(databaseCommand, Transaction);
                }
            }
            catch (Exception e)
            {
                // The exception is logged first and then rethrown, so callers still see the
                // failure.
                Core.Application.WriteLog(e);
                throw (e);
            }
        }

        /// <summary>
        ///     Generates the insert.
        /// </summary>
        /// <param name="vatCode">The VAT code.</param>
        /// <returns>System.String.</returns>
        public static string GenerateInsert(XElement vatCode)
        {
            // Maps each TMS_VATCodes column name to the CLR type used to read its value from the
            // XML element. The names are listed in the same order as the column lists in InsertSql
            // and Save.
            var parameters = new Dictionary<object, Type>
                             {
                                 {"Id", typeof (long)},
                                 {"CompanyId", typeof (int)},
                                 {"Code", typeof (string)},
                                 {"Description", typeof (string)},
                                 {"Active", typeof (bool)},
                                 {"Percentage", typeof (double)},
                                 {"Alias", typeof (string)},
                                 {"Nominal", typeof (string)},
                                 {"DateTimeCreated", typeof (DateTime?)},
                                 {"DateTimeUpdated", typeof (DateTime?)},
                                 {"SageOneId", typeof (string)},
                                 {"XeroAccountId", typeof (string)},
                                 {"QuickBooksId", typeof (string)},
                             };
            return SqlHelper.GenerateInsert(vatCode, parameters);
        }
        /// <summary>
        ///     Deletes this instance.
        /// </summary>
        public void Delete()
        {
            using (var databaseCommand = DatabaseCommand.Create())
            {
                // Rows are deleted by Id alone, with no CompanyId condition.
                databaseCommand.CommandText = "DELETE FROM [TMS_VATCodes] WHERE ID = @ID";

                DatabaseCommand.Add(databaseCommand.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

                DatabaseCommand.ExecuteNonQuery(databaseCommand, Transaction);
            }
        }
        /// <summary>
        ///     Loads from reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Fields are assigned directly rather than through the setters, so loading a row
            // raises no change, validation or notification hooks.
            Id = DataField.GetValue<long>(reader["ID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            code = DataField.GetValue<string>(reader["Code"]);
            description = DataField.GetValue<string>(reader["Description"]);
            Active = DataField.GetValue<bool>(reader["Active"]);
            percentage = DataField.GetValue<double>(reader["Percentage"]);
            alias = DataField.GetValue<string>(reader["Alias"]);
            nominal = DataField.GetValue<string>(reader["Nominal"]);
            // The timestamps are read as non-nullable DateTime values, matching their NOT NULL
            // columns.
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
            sageOneId = DataField.GetValue<string>(reader["SageOneId"]);
            xeroAccountId = DataField.GetValue<string>(reader["XeroAccountId"]);
            quickBooksId = DataField.GetValue<string>(reader["QuickBooksId"]);
        }

        /// <summary>
        ///     Creates the table command.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Every column except the three external ids is NOT NULL, and Id is the primary key.
            return "CREATE TABLE [TMS_VATCodes]" +
                "([Id] [bigint] NOT NULL," +
                "[CompanyId] [int] NOT NULL," +
                "[Code] [nvarchar](10) NOT NULL," +
                "[Description] [nvarchar](100) NOT NULL," +
                "[Active] [bit] NOT NULL," +
                "[Percentage] [float] NOT NULL," +
                "[Alias] [nvarchar](10) NOT NULL," +
                "[Nominal] [nvarchar](20) NOT NULL," +
                "[DateTimeCreated] [datetime] NOT NULL," +
                "[DateTimeUpdated] [datetime] NOT NULL," +
                "[SageOneId] [nvarchar](255)," +
                "[XeroAccountId] [nvarchar](255)," +
                "[QuickBooksId] [nvarchar](255)," +
                "PRIMARY KEY (Id))";
        }

        /// <summary>
        ///     Creates the table indexes command.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            // Creates a composite index ordered by Code and then by Description.
            return "CREATE INDEX [IX_TMS_VATCodes_Code_Description] ON [TMS_VATCodes] ([Code] ASC, [Description] ASC);";
        }

        /// <summary>
        ///     Clears the table command.
        /// </summary>
        public static string ClearTableCommand()
        {
            // Removes every row for all companies, because the statement has no WHERE clause.
            return "DELETE FROM [TMS_VATCodes];";
        }
    }
}
