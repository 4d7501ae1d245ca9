/*
 * Stores and loads a per-company, per-region set of name/value text pairs in two SQLite tables.
 * Jargon is the header row in UI_UserJargonHeader, and each JargonItem is a child row in
 * UI_UserJargon linked to it by HeaderID. Jargon.Save first empties both tables, inserts the
 * header and reads its new row id with last_insert_rowid, then stamps that id on each item and
 * saves the items in the same transaction. Loading runs the other way: LoadFromReader fills the
 * header fields, and LoadChildObjects then uses the loaded Id to fill the item collection. Static
 * methods supply the table, index and clear statements.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// CompanyId, Id and Transaction, used below, are inherited; this class adds the region, the
    /// company name and the child items.
    /// </summary>
    public class Jargon : CompanyDataObject
    {
        private string region;
        private string companyName;
        private JargonItemCollection itemCollection;

        /// <summary>
        /// Setters gate the write through OnPropertyChanging, then call OnValidateProperty and
        /// OnPropertyChanged with the property name, in that order.
        /// </summary>
        public string Region { get => region; set { if (OnPropertyChanging(region, value)) { region = value; OnValidateProperty(nameof(Region)); OnPropertyChanged(nameof(Region)); } } }
        public string CompanyName { get => companyName; set { if (OnPropertyChanging(companyName, value)) { companyName = value; OnValidateProperty(nameof(CompanyName)); OnPropertyChanged(nameof(CompanyName)); } } }
        public JargonItemCollection ItemCollection { get => itemCollection; set { if (OnPropertyChanging(itemCollection, value)) { itemCollection = value; OnValidateProperty(nameof(ItemCollection)); OnPropertyChanged(nameof(ItemCollection)); } } }

        public Jargon() : base()
        {
            // The default region is a five-character code, within the 10-character limit of the
            // Region column and parameter.
            region = "en-GB";
            companyName = "";
            // Starts with an empty collection, so Save on a new object writes a header row and no
            // items, and the foreach in Save never meets null.
            itemCollection = new JargonItemCollection();
        }

        #region ######################## Methods ####################
        /// <summary>
        /// Selects header rows with no filter. Because Save clears the table before inserting a
        /// single header, after a Save only one row is left to return.
        /// </summary>
        public static Jargon Fetch()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM UI_UserJargonHeader";
                return Fetch<Jargon>(command);
            }
        }

        /// <summary>
        /// Filters on both CompanyID and Region, the column pair covered by the index from
        /// CreateTableIndexesCommand.
        /// </summary>
        public static Jargon Fetch(int companyId, string regionCode)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM UI_UserJargonHeader WHERE CompanyID = @CompanyID AND Region = @RegionCode";
                DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@RegionCode", SqlDbType.NVarChar, 10).Value = regionCode;
                return Fetch<Jargon>(command);
            }
        }

        public override void Save()
        {
            try
            {
                //Remove all the old data.  We cant store many language codes thats made by users, so we keep
                //the data to the one language code at time
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Neither DELETE statement has a WHERE clause, so every header and every item,
                    // for any company or region, is removed before this object is written.
                    command.CommandText = ClearTableCommand();
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                    command.CommandText = JargonItem.ClearTableCommand();
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }

                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // last_insert_rowid() returns the rowid of this INSERT on the same connection;
                    // because ID is declared INTEGER PRIMARY KEY, that rowid is the new ID.
                    command.CommandText = "INSERT INTO UI_UserJargonHeader (CompanyID, Region) VALUES ( @CompanyID, @Region);SELECT last_insert_rowid();";
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@Region", SqlDbType.NVarChar, 10).Value = this.region;
                    // Id must be set before the loop, because each item copies it into HeaderId.
                    this.Id = DataField.GetValue<long>(DatabaseCommand.ExecuteScalar(command, this.Transaction));

                    //Insert all the child objects
                    foreach (JargonItem item in this.itemCollection)
                    {
                        item.HeaderId = this.Id;
                        // IsNew is forced to true because the earlier clear removed any previous
                        // item rows, so each item is written as a fresh insert.
                        item.IsNew = true;
                        // Items join the header's transaction, so the clear, the header insert and
                        // the item inserts all run under this.Transaction.
                        item.AddToTransaction(this.Transaction);
                        item.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["ID"]);
            // CompanyName has no column in UI_UserJargonHeader and is not read, so it keeps its
            // constructor value after a load.
            this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.region = DataField.GetValue<string>(reader["Region"]);                       
        }

        public override void LoadChildObjects()
        {
            // Must run after LoadFromReader, since it queries items by the Id that LoadFromReader
            // sets.
            this.itemCollection = JargonItemCollection.Fill(this.Id);
        }

        public void Delete()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // The @ID parameter is added once and reused by both statements, so the header
                    // and its items are deleted by the same value.
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                    command.CommandText = "DELETE FROM UI_UserJargonHeader WHERE ID = @ID";
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                    command.CommandText = "DELETE FROM UI_UserJargon WHERE HeaderID = @ID";
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ######################## Static Methods ####################
        public static string CreateTableCommand()
        {
            // Declaring ID as INTEGER PRIMARY KEY makes it the rowid, which is what the
            // last_insert_rowid call in Save relies on.
            return "CREATE TABLE UI_UserJargonHeader (ID INTEGER PRIMARY KEY NOT NULL,CompanyID INTEGER,Region VARCHAR(10));";
        }

        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_UI_UserJargonHeader_CompanyId_Region] ON [UI_UserJargonHeader] ([CompanyID] ASC, [Region] ASC);";
        }
        
        public static string ClearTableCommand()
        {            
            return "DELETE FROM UI_UserJargonHeader";
        }
        #endregion
    }

    public class JargonCollection : BaseObjectCollection<Jargon>
    {
        /// <summary>
        /// Loads every header row into a collection; item rows are not part of this query.
        /// </summary>
        public static JargonCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM UI_UserJargonHeader";
                return Fill<JargonCollection>(command);
            }
        }
    }

    public class JargonItem : DataObject
    {
        #region ######################### Variables #######################
        private long headerId;
        private string name;
        private string _value;
       
        #endregion

        #region ########################## Properties ######################
        public long HeaderId { get => headerId; set { if (OnPropertyChanging(headerId, value)) { headerId = value; OnValidateProperty(nameof(HeaderId)); OnPropertyChanged(nameof(HeaderId)); } } }
        public string Name { get => name; set { if (OnPropertyChanging(name, value)) { name = value; OnValidateProperty(nameof(Name)); OnPropertyChanged(nameof(Name)); } } }
        public string Value { get => _value; set { if (OnPropertyChanging(_value, value)) { _value = value; OnValidateProperty(nameof(Value)); OnPropertyChanged(nameof(Value)); } } }
        #endregion


        #region ########################## Constructors ####################
        public JargonItem() : base()
        {
            name = "";
            _value = "";
        }
        #endregion

        #region ############################ Methods ########################
        /// <summary>
        /// Always runs an INSERT, with no UPDATE branch, so saving an item that already has a row
        /// adds a second row.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "INSERT INTO UI_UserJargon (HeaderID, Name, Value) VALUES (@HeaderID, @Name, @Value);SELECT last_insert_rowid();";
                    // HeaderId must already hold the parent's Id; Jargon.Save sets it just before
                    // calling this method.
                    DatabaseCommand.Add(command.Parameters, "@HeaderID", SqlDbType.BigInt).Value = this.headerId;
                    DatabaseCommand.Add(command.Parameters, "@Name", SqlDbType.NVarChar, 255).Value = this.name;
                    DatabaseCommand.Add(command.Parameters, "@Value", SqlDbType.NVarChar, 255).Value = this._value;

                    this.Id = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(command, this.Transaction));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.headerId = DataField.GetValue<long>(reader["HeaderID"]);
            this.name = DataField.GetValue<string>(reader["Name"]);
            this._value = DataField.GetValue<string>(reader["Value"]);
        }
        #endregion

        #region ####################### Static Methods ################
        public static string CreateTableCommand()
        {
            // Name and Value are 255 characters, the same size as the NVarChar parameters bound in
            // Save.
            return "CREATE TABLE UI_UserJargon (ID INTEGER PRIMARY KEY NOT NULL,HeaderID INTEGER,Name VARCHAR(255),Value VARCHAR(255));";
        }

        public static string CreateTableIndexesCommand()
        {
            // The index on HeaderID serves JargonItemCollection.Fill and the item delete in
            // Jargon.Delete.
            return "CREATE INDEX [IX_UI_UserJargon_HeaderId] ON [UI_UserJargon] ([HeaderID] ASC);";
        }      

        public static string ClearTableCommand()
        {
            return "DELETE FROM UI_UserJargon";
        }
        #endregion
    }

    public class JargonItemCollection : BaseObjectCollection<JargonItem>
    {
        public static JargonItemCollection Fill(long headerId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Returns only the rows whose HeaderId matches the given header.
                command.CommandText = "SELECT * FROM UI_UserJargon WHERE HeaderId = @HeaderId";
                DatabaseCommand.Add(command.Parameters, "@HeaderId", SqlDbType.BigInt).Value = headerId;
                return Fill<JargonItemCollection>(command);
            }
        }
    }
}
