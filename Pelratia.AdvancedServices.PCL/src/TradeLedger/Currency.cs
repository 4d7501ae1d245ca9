/*
 * Models a company-scoped currency and also persists it in the TMS_Currencies table. The property
 * setters follow the change-check, validate and notify pattern, and ValidateRate backs a business
 * rule on ExchangeRate. Save inserts a row with typed and sized parameters, Delete removes a row
 * by Id, and LoadFromReader fills an instance from a row through the setters. Both Save and Delete
 * run on the object's Transaction. Static helpers return the table, index and clear statements
 * plus a single-row insert built from XML, and CurrencyCollection loads every row with the base
 * currency first and can wipe the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class Currency : CompanyDataObject
    {
        /// <summary>
        /// Field initializers run before this body, so these values win: exchangeRate ends as 1.0,
        /// not the 0.0 set at its declaration. The three external id strings start as "" rather
        /// than null.
        /// </summary>
        public Currency()
        {
            code = "";
            description = "";
            exchangeRate = 1.0;
            symbol = "";
            alias = "";
            sageOneId = "";
            xeroAccountId = "";
            quickBooksId = "";
            isBase = false;
        }

        private string code;
        private string description;
        /// <summary>
        /// Overwritten with 1.0 by the constructor, which runs after this initializer.
        /// </summary>
        private double exchangeRate = 0.0;
        private string symbol = "";
        private string alias = "";
        private string sageOneId;
        private string xeroAccountId;
        private string quickBooksId;
        private bool isBase;

        public string Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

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

        public double ExchangeRate
        {
            get { return exchangeRate; }
            set
            {
                if (OnPropertyChanging(exchangeRate, value))
                {
                    exchangeRate = value;
                    OnValidateProperty("ExchangeRate");
                    OnPropertyChanged("ExchangeRate");
                }
            }
        }

        public string Symbol
        {
            get { return symbol; }
            set
            {
                if (OnPropertyChanging(symbol, value))
                {
                    symbol = value;
                    OnValidateProperty("Symbol");
                    OnPropertyChanged("Symbol");
                }
            }
        }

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

        public bool IsBase
        {
            get { return isBase; }
            set
            {
                if (OnPropertyChanging(isBase, value))
                {
                    isBase = value;
                    OnValidateProperty("IsBase");
                    OnPropertyChanged("IsBase");
                }
            }
        }

        public override string ToString()
        {
            return code;
        }

        public string ToLabelString()
        {
            // The symbol goes in brackets straight before the description, with no space between
            // them. For example, symbol "$" and description "US Dollar" give "($)US Dollar".
            return string.Format("({0}){1}", symbol, description);
        }

        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
            // Ties ValidateRate to ExchangeRate under one message, so a failed check is reported
            // against that property.
            AddBusinessRule(new BusinessRule("ExchangeRate", "The exchange rate has to be in the range 0 to 9999999", new DelegateBusinessRule(ValidateRate)));
        }

        public bool ValidateRate()
        {
            // Accepts 0 to 9999999.999999, both ends included. For example, 0 and 1.25 pass, while
            // -0.01 and 10000000 fail.
            if (exchangeRate < 0 || exchangeRate > 9999999.999999)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up rows whose Base bit is 1 and hands the command to Fetch&lt;Currency&gt;, which
        /// builds the result.
        /// </summary>
        public static Currency FetchBaseCurrency()
        {
            using(IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TMS_Currencies WHERE Base = @Base";
                DatabaseCommand.Add(command.Parameters, "@Base", SqlDbType.Bit).Value = true;
                return Fetch<Currency>(command);
            }
        }

        /// <summary>
        /// Lists the same thirteen columns in the same order as the insert in Save, ending at
        /// "VALUES ".
        /// </summary>
        public const string InsertSql = "INSERT INTO TMS_Currencies (Id, CompanyId, Code, Description, ExchangeRate, Symbol, Alias, Base, DateTimeCreated, DateTimeUpdated, SageOneId, XeroAccountId, QuickBooksId) " +
            "VALUES ";

        /// <summary>
        /// Always issues an INSERT and never an UPDATE, so saving a currency whose Id is already
        /// stored adds a second row.
        /// </summary>
        public override void Save()
        {
            using(IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "INSERT INTO TMS_Currencies (Id, CompanyId, Code, Description, ExchangeRate, Symbol, Alias, Base, DateTimeCreated, DateTimeUpdated, SageOneId, XeroAccountId, QuickBooksId) " +
                    "VALUES (@Id, @CompanyId, @Code, @Description, @ExchangeRate, @Symbol, @Alias, @Base, @DateTimeCreated, @DateTimeUpdated, @SageOneId, @XeroAccountId, @QuickBooksId);";

                // Parameter types and lengths mirror CreateTableCommand: Code 10, Description 100,
                // Symbol 6, Alias 20 and 255 for each external id. isBase is written to the column
                // named Base.
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@Code", SqlDbType.NVarChar, 10).Value = code;
                DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 100).Value = description;
                DatabaseCommand.Add(command.Parameters, "@ExchangeRate", SqlDbType.Float).Value = exchangeRate;
                DatabaseCommand.Add(command.Parameters, "@Symbol", SqlDbType.NVarChar, 6).Value = symbol;
                DatabaseCommand.Add(command.Parameters, "@Alias", SqlDbType.NVarChar, 20).Value = alias;
                DatabaseCommand.Add(command.Parameters, "@Base", SqlDbType.Bit).Value = isBase;
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
                DatabaseCommand.Add(command.Parameters, "@SageOneId", SqlDbType.NVarChar, 255).Value = sageOneId;
                DatabaseCommand.Add(command.Parameters, "@XeroAccountId", SqlDbType.NVarChar, 255).Value = xeroAccountId;
                DatabaseCommand.Add(command.Parameters, "@QuickBooksId", SqlDbType.NVarChar, 255).Value = quickBooksId;

                // Runs on the object's Transaction, so the insert commits or rolls back with
                // whatever else shares that transaction.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Hands SqlHelper the CLR type to use for each named element of the XML currency; the
        /// entries follow the order of Save's column list.
        /// </summary>
        public static string GenerateInsert(XElement currency)
        {
            return SqlHelper.GenerateInsert(currency, new Dictionary<object, Type> {
                {"Id", typeof(long)},
                {"CompanyId", typeof(int)},
                {"Code", typeof(string)},
                {"Description", typeof(string)},
                {"ExchangeRate", typeof(double)},
                {"Symbol", typeof(string)},
                {"Alias", typeof(string)},
                {"IsBase", typeof(bool)},
                {"DateTimeCreated", typeof(DateTime)},
                {"DateTimeUpdated", typeof(DateTime)},
                {"SageOneId", typeof(string)},
                {"XeroAccountId", typeof(string)},
                {"QuickBooksId", typeof(string)}
            });
        }

        /// <summary>
        /// Removes only the row whose Id matches this object, inside the same Transaction as Save.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand DBCommand = DatabaseCommand.Create())
            {
                DBCommand.CommandText = "DELETE FROM [TMS_Currencies] WHERE Id = @Id";

                DatabaseCommand.Add(DBCommand.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

                DatabaseCommand.ExecuteNonQuery(DBCommand, Transaction);
            }
        }
        
        /// <summary>
        /// Every column is NOT NULL except SageOneId, XeroAccountId and QuickBooksId. The
        /// constructor's "" defaults keep those three from being null unless a caller sets null.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [TMS_Currencies] ( " +
                    "[Id] [BIGINT] NOT NULL, " +
                    "[CompanyId] [INT] NOT NULL, " +
                    "[Code] [NVARCHAR](10) NOT NULL, " +
                    "[Description] [NVARCHAR](100) NOT NULL, " +
                    "[ExchangeRate] [FLOAT] NOT NULL, " +
                    "[Symbol] [NVARCHAR](6) NOT NULL, " +
                    "[Alias] [NVARCHAR] (20) NOT NULL, " +
                    "[Base] [BIT] NOT NULL, " +
                    "[DateTimeCreated] [DATETIME] NOT NULL, " +
                    "[DateTimeUpdated] [DATETIME] NOT NULL, " +
                    "[SageOneId] [NVARCHAR](255) NULL, " +
                    "[XeroAccountId] [NVARCHAR](255) NULL, " +
                    "[QuickBooksId] [NVARCHAR](255) NULL);";
        }

        /// <summary>
        /// Creates a non-unique ascending index on Code, so two currencies may share a code.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_TMS_Currencies_Code] ON [TMS_Currencies] ([Code] ASC);";
        }

        /// <summary>
        /// Has no WHERE clause and removes every row in the table, whatever its CompanyId.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TMS_Currencies;";
        }

        /// <summary>
        /// Goes through the public setters rather than the fields, so each loaded value passes
        /// OnPropertyChanging and raises validation and change notices. The column named Base feeds
        /// IsBase.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]); 
            Code = DataField.GetValue<string>(reader["Code"]); 
            Description = DataField.GetValue<string>(reader["Description"]); 
            ExchangeRate = DataField.GetValue<double>(reader["ExchangeRate"]);
            Symbol = DataField.GetValue<string>(reader["Symbol"]);
            Alias = DataField.GetValue<string>(reader["Alias"]);
            IsBase = DataField.GetValue<bool>(reader["Base"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]); 
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
            SageOneId = DataField.GetValue<string>(reader["SageOneId"]); 
            XeroAccountId = DataField.GetValue<string>(reader["XeroAccountId"]);
            QuickBooksId = DataField.GetValue<string>(reader["QuickBooksId"]);
        }
    }

    public class CurrencyCollection : BaseObjectCollection<Currency>
    {
        /// <summary>
        /// ORDER BY Base DESC puts rows with Base = 1 first, then sorts by description. For
        /// example, with a base currency named "Sterling", "Euro" and "US Dollar" come after it in
        /// that order.
        /// </summary>
        public static CurrencyCollection Fill()
        {
            using(IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TMS_Currencies ORDER BY Base DESC, Description";
                return Fill<CurrencyCollection>(command);
            }
        }

        /// <summary>
        /// Deletes every stored currency through ClearTableCommand, inside this collection's
        /// Transaction.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = Currency.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
