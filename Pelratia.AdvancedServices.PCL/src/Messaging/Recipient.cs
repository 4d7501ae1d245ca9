using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// Represents a message recipient record.
    /// </summary>
    public class Recipient : AdvancedServices.Core.ObjectModel.CompanyDataObject, ICloneable
    {
        /// <summary>
        /// SQL clause for inserting records.
        /// </summary>
        public const string InsertSql = "INSERT INTO TMS_Recipient (MemberId, Name, Type) VALUES ";

        #region Properties

        MessageType type;
        /// <summary>
        /// The member's type.
        /// </summary>
        public MessageType Type
        {
            get
            {
                return type;
            }
            set
            {
                // The field is set and notifications are raised only when OnPropertyChanging
                // returns true.
                if (OnPropertyChanging(type, value))
                {
                    type = value;
                    //Property assigment code goes here.
                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }

        long memberId;
        /// <summary>
        /// The MemberId of the recipient.
        /// </summary>
        public long MemberId
        {
            get
            {
                return memberId;
            }
            set
            {
                if (OnPropertyChanging(memberId, value))
                {
                    memberId = value;
                    //Property assigment code goes here.
                    OnValidateProperty("MemberId");
                    OnPropertyChanged("MemberId");
                }
            }
        }

        string name;
        /// <summary>
        /// The name of the recipient.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    //Property assigment code goes here.
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }


        public event EventHandler CheckStateChanged;
        bool isChecked;
        /// <summary>
        /// Checked status for checkbox UI controls.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                if (OnPropertyChanging(isChecked, value))
                {
                    isChecked = value;
                    //Property assigment code goes here.
                    OnValidateProperty("IsChecked");
                    OnPropertyChanged("IsChecked");
                    // Raised after PropertyChanged, so handlers already see the new IsChecked
                    // value.
                    if (CheckStateChanged != null)
                        CheckStateChanged(this, new EventArgs());
                }
            }
        }


        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Recipient() : base()
        {
            // Name starts as empty, not null, because the Name column is NOT NULL.
            type = MessageType.Driver;
            name = "";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a copy of the current object.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // This is a shallow copy. Reference fields and the CheckStateChanged subscribers are
            // shared with the original.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Saves the record to the relevent data source.
        /// </summary>
        public override void Save()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Column order must match InsertSql and CreateTableCommand, which list the same
                // three columns in the same order.
                cmd.CommandText = "INSERT INTO TMS_Recipient (MemberId, Name, Type) VALUES (@MemberId, @Name, @Type);";
                DatabaseCommand.Add(cmd.Parameters, "@MemberId", SqlDbType.BigInt).Value = this.MemberId;
                // The size 1000 matches the NVARCHAR(1000) column created by CreateTableCommand.
                DatabaseCommand.Add(cmd.Parameters, "@Name", SqlDbType.NVarChar, 1000).Value = this.Name;
                // The enum is stored as its int value, and LoadFromReader casts it back to
                // MessageType.
                DatabaseCommand.Add(cmd.Parameters, "@Type", SqlDbType.Int).Value = (int)this.Type;


                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }

        /// <summary>
        /// Generates a SQL insert statement for the specified XML element.
        /// </summary>
        /// <param name="recipient"></param>
        /// <returns></returns>
        public static string GenerateInsert(XElement recipient)
        {
            // These keys must match the column names in InsertSql. Type is read as a MessageType
            // when the statement is built.
            return SqlHelper.GenerateInsert(recipient, new Dictionary<object, Type>()
            {
            {"MemberId", typeof(long)},
			{"Name", typeof(string)},
			{"Type", typeof(MessageType)},
		});
        }

        /// <summary>
        /// Deletes the current record from the relevant data source.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM [TMS_Recipient] WHERE MemberId = @MemberId AND Type = @Type";
                DatabaseCommand.Add(cmd.Parameters, "@MemberId", SqlDbType.BigInt).Value = this.MemberId;
                DatabaseCommand.Add(cmd.Parameters, "@Type", SqlDbType.Int).Value = (int)this.Type;
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }

        /// <summary>
        /// Creates the database table for the messaging cache.
        /// </summary>
        public static string CreateTableCommand()
        {
            // All three columns are NOT NULL with no defaults, so every insert must supply
            // MemberId, Name and Type.
            return @"CREATE TABLE [TMS_Recipient]([MemberId] [BIGINT] NOT NULL,[Name] [NVARCHAR](1000) NOT NULL,[Type] [INT] NOT NULL)";
        }

        /// <summary>
        /// Creates the database table indexes for the messaging cache.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            // Indexes MemberId so lookups by member avoid scanning the whole cached table.
            return @"CREATE INDEX [IX_TMS_Recipient_MemberId] ON [TMS_Recipient] ([MemberId] ASC);";
        }

        /// <summary>
        /// Clears the database table for the messaging cache.
        /// </summary>
        public static string ClearTableCommand()
        {
            return @"DELETE FROM [TMS_Recipient];";
        }

        /// <summary>
        /// Assigns the fields directly, so loading raises no change notifications and runs no
        /// validation.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.memberId = DataField.GetValue<Int64>(reader["MemberId"]);
            this.name = DataField.GetValue<String>(reader["Name"]);
            this.type = (MessageType)DataField.GetValue<Int32>(reader["Type"]);
        }

        #endregion

    }
}
