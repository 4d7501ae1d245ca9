/*
 * Models one name/value pair attached to a questionnaire response, keyed by a response identifier,
 * and maps it to the QST_ResponseAdditionals table. Property setters send every change through the
 * base class's changing, validation and changed hooks, while LoadFromReader fills fields directly
 * from a data row. Fetch builds a parameterised query and passes it to the inherited Fetch helper.
 * Save issues an INSERT, and the static methods return SQL text for creating, indexing and
 * emptying the table.
 */
using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// Represents Autocheck questionnaire response additional data
    /// </summary>
    public class ResponseAdditional : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// The constructor leaves this null, unlike Name and Value. Save sends it as NVarChar(100),
        /// which matches the NOT NULL column defined in CreateTableCommand.
        /// </summary>
        private string responseIdentifier;
        /// <summary>
        /// Identifier to uniquely identify the questionnaire response
        /// </summary>
        public string ResponseIdentifier
        {
            get
            {
                return responseIdentifier;
            }

            set
            {
                // The value is stored only if OnPropertyChanging returns true. Validation then
                // runs on the stored value before listeners are told it changed.
                if (this.OnPropertyChanging(responseIdentifier, value))
                {
                    responseIdentifier = value;
                    this.OnValidateProperty("ResponseIdentifier");
                    this.OnPropertyChanged("ResponseIdentifier");
                }
            }
        }

        private string _name;
        /// <summary>
        /// Name
        /// </summary>
        
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                if (this.OnPropertyChanging(_name, value))
                {
                    _name = value;
                    this.OnValidateProperty("Name");
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Saved through a VarChar(50) parameter, which matches the width of the Value column in
        /// CreateTableCommand.
        /// </summary>
        private string _value;
        
        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                if (this.OnPropertyChanging(_value, value))
                {
                    _value = value;
                    this.OnValidateProperty("Value");
                    this.OnPropertyChanged("Value");
                }
            }
        }
               

        /// <summary>
        /// Default constructor 
        /// </summary>
        public ResponseAdditional()
            : base()
        {
            // Name and Value start as empty strings, so Save sends empty text for them unless they
            // are set. ResponseIdentifier stays null.
            _name = "";
            _value = "";
        }

        /// <summary>
        /// Return a clone of the current instance.
        /// </summary>
        /// <returns>Cloned instance</returns>
        public object Clone()
        {
            // The copy keeps Id, OpLock and the company fields, but it is flagged IsNew and gets
            // fresh creation and update times from the local clock. Its properties are assigned
            // through the setters, so the change hooks run on the new object.
            ResponseAdditional obj = new ResponseAdditional
            {
                ActionPerformedByUserId = this.ActionPerformedByUserId,
                Active = this.Active,
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                CompanyId = this.CompanyId,
                DateTimeCreated = DateTime.Now,
                DateTimeUpdated = DateTime.Now,
                Id = this.Id,
                IsNew = true,
                Name = this.Name,
                LocaleId = this.LocaleId,
                OpLock = this.OpLock,
                ResponseIdentifier = this.responseIdentifier,                
                Value = this.Value               
            };

            return obj;
        }

        /// <summary>
        /// Fetches the item with the specified key
        /// </summary>
        /// <param name="responseIdentifier">The key</param>
        /// <returns>The item</returns>
        public static ResponseAdditional Fetch(string responseIdentifier)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Matches on ResponseIdentifier alone, without CompanyID. The command is handed to
                // the inherited generic Fetch for reading.
                cmd.CommandText = "SELECT * FROM QST_ResponseAdditionals WHERE ResponseIdentifier = @ResponseIdentifier";
                DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                return Fetch<ResponseAdditional>(cmd);
            }
        }

       

       
        /// <summary>
        /// Implementation of BaseObject.Save().
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Save only ever inserts. Calling it twice on one object writes two rows,
                    // because the table built by CreateTableCommand has no key or unique index.
                    cmd.CommandText = "INSERT INTO QST_ResponseAdditionals (CompanyID, ResponseIdentifier, Name, Value) " +
                                      " VALUES (@CompanyID, @ResponseIdentifier, @Name, @Value)";

                    
                    // Add Data Parameters
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;                    
                    DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = this.responseIdentifier;
                    DatabaseCommand.Add(cmd.Parameters, "@Name", SqlDbType.VarChar, 50).Value = this._name;
                    DatabaseCommand.Add(cmd.Parameters, "@Value", SqlDbType.VarChar, 50).Value = this._value;

                    // The object's Transaction is passed along with the command, so the insert
                    // runs under whatever transaction the caller attached.
                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);                    
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// The column list stops at the VALUES keyword. One or more parenthesised value lists, in
        /// CompanyID, ResponseIdentifier, Name, Value order, must be appended to make a complete
        /// statement.
        /// </summary>
        internal const string INSERT_SQL = "INSERT INTO QST_ResponseAdditionals (CompanyID, ResponseIdentifier, Name, Value) " +
                                              "VALUES ";
       
        /// <summary>
        /// Implementation of BaseObject.LoadFromReader().
        /// </summary>
        /// <param name="reader">The data object</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Assigns backing fields directly, so loading a row calls none of OnPropertyChanging,
            // OnValidateProperty or OnPropertyChanged. Id, Active and the other base fields are
            // not read here.
            this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.responseIdentifier = DataField.GetValue<string>(reader["ResponseIdentifier"]);
            this._name = DataField.GetValue<string>(reader["Name"]);
            this._value = DataField.GetValue<string>(reader["Value"]);
        }

        public static string CreateTableCommand()
        {             
            // The table has no primary key. Name and Value may be null, while CompanyID and
            // ResponseIdentifier may not.
            return "CREATE TABLE QST_ResponseAdditionals ( " +
                   "CompanyID INTEGER NOT NULL," +
                   "ResponseIdentifier NVARCHAR(100) NOT NULL," +
                   "Name VARCHAR(50) NULL," +
                   "Value VARCHAR(50) NULL)";
        }

        public static string CreateTableIndexesCommand()
        {
            // Non-unique index on ResponseIdentifier, the column that Fetch and
            // FillByResponseIdentifier filter on.
            return "CREATE INDEX [IX_QST_ResponseAdditionals_ResponseIdentifier] ON [QST_ResponseAdditionals] ([ResponseIdentifier] ASC);";
        }

         public static string ClearTableCommand()
        {
            // Removes every row, for all companies.
            return "DELETE FROM QST_ResponseAdditionals";
        }

    }
}
