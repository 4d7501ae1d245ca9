/*
 * Maps a pricing group (code, description, currency id) onto the TMS_GoodsPricingGroups table.
 * GoodsPricingGroup holds the row values and raises change and validation notifications through
 * its property setters. It writes itself with an INSERT in Save, removes its own row by Id in
 * Delete, and reads a row back in LoadFromReader. Static methods return the DDL for the table and
 * its index, and the SQL that empties the table. GoodsPricingGroupCollection loads every row
 * ordered by Description and can empty the whole table.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class GoodsPricingGroup : CompanyDataObject
    {
        private string code;
        private string description;
        private long currencyId;

        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                // The field is written, validated and announced only when OnPropertyChanging
                // returns true; the assignment comes before OnValidateProperty so validation sees
                // the new value, and OnPropertyChanged fires last.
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
            get
            {
                return description;
            }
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

        public long CurrencyId
        {
            get
            {
                return currencyId;
            }
            set
            {
                if (OnPropertyChanging(currencyId, value))
                {
                    currencyId = value;
                    OnValidateProperty("CurrencyId");
                    OnPropertyChanged("CurrencyId");
                }
            }
        }

        public GoodsPricingGroup() : base()
        {
            // Strings start empty rather than null, so a new object already has values for the NOT
            // NULL Code and Description columns; currencyId stays 0.
            code = "";
            description = "";
        }

        public override void Save()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Save only issues an INSERT keyed by the object's current Id; the parameter types
                // and sizes (NVarChar 20 for Code, 50 for Description) match the columns declared
                // in CreateTableCommand.
                command.CommandText = "INSERT INTO TMS_GoodsPricingGroups (Id, CompanyId, Code, Description, CurrencyId, Active, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @Code, @Description, @CurrencyId, @Active, @DateTimeCreated, @DateTimeUpdated);";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@Code", SqlDbType.NVarChar, 20).Value = code;
                DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = description;
                DatabaseCommand.Add(command.Parameters, "@CurrencyId", SqlDbType.BigInt).Value = currencyId;
                DatabaseCommand.Add(command.Parameters, "@Active", SqlDbType.Bit).Value = Active;
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [TMS_GoodsPricingGroups] WHERE Id = @Id";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        public static string CreateTableCommand()
        {
            return "CREATE TABLE [TMS_GoodsPricingGroups]([Id] [BIGINT] NOT NULL,[CompanyId] [INT] NOT NULL,[Code] [NVARCHAR](20) NOT NULL,[Description] [NVARCHAR](50) NOT NULL,[CurrencyId] [BIGINT] NOT NULL,[Active] [BIT] NOT NULL,[DateTimeCreated] [DATETIME] NOT NULL,[DateTimeUpdated] [DATETIME] NOT NULL);";
        }

        public static string CreateTableIndexesCommand()
        {
            // Active is the leading key, so the index serves lookups that filter on Active alone
            // or on Active and Code together.
            return "CREATE INDEX [IX_TMS_GoodsPricingGroups_Active_Code] ON [TMS_GoodsPricingGroups] ([Active] ASC, [Code] ASC);";
        }

        public static string ClearTableCommand()
        {
            // With no WHERE clause this removes the rows of every company; ClearCache in the
            // collection runs the same statement.
            return "DELETE FROM TMS_GoodsPricingGroups";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Each value goes through the public property setter, so loading a row runs the same
            // change check, validation and notification as an edit.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            Code = DataField.GetValue<string>(reader["Code"]);
            Description = DataField.GetValue<string>(reader["Description"]);
            CurrencyId = DataField.GetValue<long>(reader["CurrencyId"]);
            Active = DataField.GetValue<bool>(reader["Active"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }
    }

    public class GoodsPricingGroupCollection : BaseObjectCollection<GoodsPricingGroup>
    {
        public static GoodsPricingGroupCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // No CompanyId filter is applied, so the collection holds the rows of all
                // companies, sorted by Description.
                command.CommandText = "SELECT * FROM TMS_GoodsPricingGroups ORDER BY Description";
                // The using block disposes the command only after the base Fill helper has built
                // and returned the collection.
                return Fill<GoodsPricingGroupCollection>(command);
            }
        }

        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Despite the method's name, this deletes every row in the table rather than
                // in-memory state, and it runs on the collection's Transaction.
                command.CommandText = "DELETE FROM TMS_GoodsPricingGroups;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
