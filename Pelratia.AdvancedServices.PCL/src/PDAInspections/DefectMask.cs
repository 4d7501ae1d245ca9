/*
 * Holds one company's defect mask record: a numbered value with a description, colour, alert and
 * message settings, and sign-off text. It moves that record between memory, the PDA_DefectMasks
 * table and XML. Property setters pass each change through the base class's OnPropertyChanging
 * gate before validating it and raising PropertyChanged, while LoadFromReader writes the backing
 * fields directly. Save inserts a new row with named parameters on the object's Transaction, and
 * GenerateInsert turns an XML element into INSERT text through SqlHelper. The static builders
 * return create, index and clear statements as text for a caller to run; the table must be created
 * before its index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class DefectMask : CompanyDataObject
    {
        #region Member Variables
        /// <summary>
        /// Backing field for Value. It is also read through the bValue byte conversion, which
        /// limits that property to 0 through 255.
        /// </summary>
        private Int32 _value;
        private String description;
        private String htmlColor;
        /// <summary>
        /// Save sends this as a CHAR parameter of size 1, matching the CHAR column in
        /// CreateTableCommand.
        /// </summary>
        private String alertType;
        private String subject;
        private String messageText;
        private String recipients;
        private Int64 autoLoginUserId;
        private String depot;
        private String signOffTitle;
        private String signOffMessage;
        #endregion

        #region Constants
        /// <summary>
        /// Holds the column list only, ending at VALUES. Save appends the matching parameter list,
        /// so these thirteen columns and the thirteen @ parameters there must stay in the same
        /// order.
        /// </summary>
        public const string InsertSql = "INSERT INTO PDA_DefectMasks (ID, " +
                                        "CompanyId, " +
                                        "Value, " +
                                        "Description, " +
                                        "Colour, " +
                                        "AlertType, " +
                                        "Subject, " +
                                        "MessageText, " +
                                        "Recipients, " +
                                        "AutoLoginUserId, " +
                                        "Depot, " +
                                        "SignOffTitle, " +
                                        "SignOffMessage" +
            ") VALUES";
        #endregion

        #region Properties
        /// <summary>
        /// Every property here follows the same setter pattern. The new value is stored, validated
        /// and announced only when OnPropertyChanging(old, new) returns true; otherwise the field
        /// keeps its old value and neither validation nor a change event runs.
        /// </summary>
        public Int32 Value
        {
            get { return _value; }
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    // Validation runs after the field is assigned, so OnValidateProperty sees the
                    // new value.
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// This is purely a hack to make it work with the Windows PDA that tries to load the value
        /// as a byte and has to be inexact.  I would only do this because this is VB6 code and 
        /// it all goes away and is not inexact in AdvancedServices 4.XX
        /// </summary>
        public byte bValue
        {
            // Convert.ToByte throws OverflowException when _value is below 0 or above 255. A Value
            // of 12 reads as 12, while a Value of 300 throws on read.
            get { return Convert.ToByte(_value); }
        }

        public String Description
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

        public String HtmlColor
        {
            get { return htmlColor; }
            set
            {
                if (OnPropertyChanging(htmlColor, value))
                {
                    htmlColor = value;
                    OnValidateProperty("HtmlColor");
                    OnPropertyChanged("HtmlColor");
                }
            }
        }

        public String AlertType
        {
            get { return alertType; }
            set
            {
                if (OnPropertyChanging(alertType, value))
                {
                    alertType = value;
                    OnValidateProperty("AlertType");
                    OnPropertyChanged("AlertType");
                }
            }
        }

        public String Subject
        {
            get { return subject; }
            set
            {
                if (OnPropertyChanging(subject, value))
                {
                    subject = value;
                    OnValidateProperty("Subject");
                    OnPropertyChanged("Subject");
                }
            }
        }

        public String MessageText
        {
            get { return messageText; }
            set
            {
                if (OnPropertyChanging(messageText, value))
                {
                    messageText = value;
                    OnValidateProperty("MessageText");
                    OnPropertyChanged("MessageText");
                }
            }
        }

        public String Recipients
        {
            get { return recipients; }
            set
            {
                if (OnPropertyChanging(recipients, value))
                {
                    recipients = value;
                    OnValidateProperty("Recipients");
                    OnPropertyChanged("Recipients");
                }
            }
        }

        public Int64 AutoLoginUserId
        {
            get { return autoLoginUserId; }
            set
            {
                if (OnPropertyChanging(autoLoginUserId, value))
                {
                    autoLoginUserId = value;
                    OnValidateProperty("AutoLoginUserId");
                    OnPropertyChanged("AutoLoginUserId");
                }
            }
        }

        public String Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        public String SignOffTitle
        {
            get { return signOffTitle; }
            set
            {
                if (OnPropertyChanging(signOffTitle, value))
                {
                    signOffTitle = value;
                    OnValidateProperty("SignOffTitle");
                    OnPropertyChanged("SignOffTitle");
                }
            }
        }

        public String SignOffMessage
        {
            get { return signOffMessage; }
            set
            {
                if (OnPropertyChanging(signOffMessage, value))
                {
                    signOffMessage = value;
                    OnValidateProperty("SignOffMessage");
                    OnPropertyChanged("SignOffMessage");
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// String fields start empty rather than null, so ToString on a new mask returns an empty
        /// string. The colour starts as #000000, which is black in HTML hex notation. Value and
        /// AutoLoginUserId keep their default of 0.
        /// </summary>
        public DefectMask() 
        {
            description = "";
            htmlColor = "#000000";
            alertType = "";
            subject = "";
            messageText = "";
            recipients = "";
            depot = "";
            signOffTitle = "";
            signOffMessage = "";
        }
        #endregion

        #region UI Helper Functions
        /// <summary>
        /// Add in cool toString to simplify working with listboxes and combo boxes
        /// </summary>
        /// <returns>The definition string as we always do it</returns>
        public override String ToString()
        {
            return description;
        }
        #endregion

        #region Database functions
        /// <summary>
        /// This only inserts, so saving a mask whose Id is already in the table runs into the
        /// primary key on ID.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    // Appended with += onto the CommandText that DatabaseCommand.Create returned,
                    // InsertSql first and the VALUES list second, to form one INSERT statement.
                    command.CommandText += InsertSql;
                    command.CommandText += " (@ID, @CompanyId, @Value, @Description, @Colour, @AlertType, @Subject, @MessageText, @Recipients, @AutoLoginUserId, @Depot, @SignOffTitle, @SignOffMessage) ";

                    // Each parameter carries a fixed SQL type and size, mostly matching the widths
                    // in CreateTableCommand: 50 for Description and Subject, 20 for Colour and 500
                    // for Recipients.
                    DatabaseCommand.Add(command.Parameters, "@ID", System.Data.SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", System.Data.SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@Value", System.Data.SqlDbType.Int).Value = Value;
                    DatabaseCommand.Add(command.Parameters, "@Description", System.Data.SqlDbType.NVarChar, 50).Value = description;
                    DatabaseCommand.Add(command.Parameters, "@Colour", System.Data.SqlDbType.VarChar, 20).Value = htmlColor;
                    DatabaseCommand.Add(command.Parameters, "@AlertType", System.Data.SqlDbType.Char, 1).Value = alertType;
                    DatabaseCommand.Add(command.Parameters, "@Subject", System.Data.SqlDbType.VarChar, 50).Value = subject;
                    DatabaseCommand.Add(command.Parameters, "@MessageText", System.Data.SqlDbType.NVarChar).Value = messageText;
                    DatabaseCommand.Add(command.Parameters, "@Recipients", System.Data.SqlDbType.VarChar, 500).Value = recipients;
                    DatabaseCommand.Add(command.Parameters, "@AutoLoginUserId", System.Data.SqlDbType.Int).Value = autoLoginUserId;
                    // Depot is sent as up to 6 characters, as wide as the created table column.
                    DatabaseCommand.Add(command.Parameters, "@Depot", System.Data.SqlDbType.NVarChar, 6).Value = depot;
                    DatabaseCommand.Add(command.Parameters, "@SignOffTitle", System.Data.SqlDbType.NVarChar, 100).Value = signOffTitle;
                    DatabaseCommand.Add(command.Parameters, "@SignOffMessage", System.Data.SqlDbType.NVarChar, 500).Value = signOffMessage;

                    // Passes the object's Transaction, so the insert runs inside it.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure and then rethrows it, so the caller still sees the exception.
                Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Generates an SQL INSERT statement from an XElement of a defect mask
        /// </summary>
        /// <param name="defectMask">The defectMask element node</param>
        /// <returns>An SQL statement</returns>
        public static String GenerateInsert(XElement defectMask)
        {
            // Keys are property names, not table column names (HtmlColor rather than Colour), each
            // paired with its CLR type. The statement comes entirely from
            // SqlHelper.GenerateInsert, given the element and this map.
            Dictionary<Object, Type> typeDefinitions = new Dictionary<Object, Type>();
            typeDefinitions["Id"] = typeof(Int64);
            typeDefinitions["CompanyId"] = typeof(Int32);
            typeDefinitions["Value"] = typeof(Int32);
            typeDefinitions["Description"] = typeof(String);
            typeDefinitions["HtmlColor"] = typeof(String);
            typeDefinitions["AlertType"] = typeof(String);
            typeDefinitions["Subject"] = typeof(String);
            typeDefinitions["MessageText"] = typeof(String);
            typeDefinitions["Recipients"] = typeof(String);
            typeDefinitions["AutoLoginUserId"] = typeof(Int64);
            typeDefinitions["Depot"] = typeof(String);
            typeDefinitions["SignOffTitle"] = typeof(String);
            typeDefinitions["SignOffMessage"] = typeof(String);

            return SqlHelper.GenerateInsert(defectMask, typeDefinitions);
        }

        /// <summary>
        /// Loads a defect mask from a IDataReader
        /// </summary>
        /// <param name="reader">The data reader</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Fills the backing fields directly, so loading raises no change events and skips
            // OnValidateProperty. The reader must expose every column named here, including
            // Colour, which lands in htmlColor.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            _value = DataField.GetValue<int>(reader["Value"]);
            description = DataField.GetValue<String>(reader["Description"]);
            htmlColor = DataField.GetValue<String>(reader["Colour"]);
            alertType = DataField.GetValue<String>(reader["AlertType"]);
            subject = DataField.GetValue<String>(reader["Subject"]);
            messageText = DataField.GetValue<String>(reader["MessageText"]);
            recipients = DataField.GetValue<String>(reader["Recipients"]);
            autoLoginUserId = DataField.GetValue<long>(reader["AutoLoginUserId"]);
            depot = DataField.GetValue<String>(reader["Depot"]);
            signOffTitle = DataField.GetValue<String>(reader["SignOffTitle"]);
            signOffMessage = DataField.GetValue<String>(reader["SignOffMessage"]);
        }

        public static string CreateTableCommand()
        {
            // Only returns the text; the caller runs it. ID alone is the primary key, so each mask
            // Id can appear once across all companies, not once per company.
            string commandText = "CREATE TABLE " +
                                 "PDA_DefectMasks (" +
                                         "ID BIGINT NOT NULL," +
                                         "CompanyId INT NOT NULL," +
                                         "Value INT NOT NULL," +
                                         "Description VARCHAR(50)," +
                                         "Colour VARCHAR(20)," +
                                         "AlertType CHAR," +
                                         "Subject VARCHAR(50)," +
                                         "MessageText NVARCHAR," +
                                         "Recipients VARCHAR(500)," +
                                         "AutoLoginUserId INT," +
                                         "Depot VARCHAR(6)," +
                                         "SignoffTitle NVARCHAR(100)," +
                                         "SignoffMessage NVARCHAR(500)," +
                                         "PRIMARY KEY (Id))";
                                         

            return commandText;
        }

        public static string CreateTableIndexesCommand()
        {
            // Indexes CompanyId then Value, matching the company filter used when masks are read
            // back. It must run only after the table from CreateTableCommand exists.
            return "CREATE INDEX [IX_DefectMask_CompanyId_Value] ON [PDA_DefectMasks] ([CompanyId] ASC, [Value] ASC);";
        }

        public static string ClearTableCommand()
        {
            // There is no WHERE clause, so this removes every company's masks, not just one
            // company's.
            return "DELETE FROM PDA_DefectMasks;";
        }

    }
    #endregion
}
