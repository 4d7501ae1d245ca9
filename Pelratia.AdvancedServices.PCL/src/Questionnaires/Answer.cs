/*
 * Represents one answer option of a questionnaire question and stores it as a row of the
 * QST_Answers table. Most property setters pass through the base class's OnPropertyChanging gate,
 * then validate and notify. IsDefault, IsSelected and CheckState skip that gate and only notify.
 * Fetch and Delete find the row by its ExternalID column, which holds the object's Id. Save always
 * issues an INSERT. LoadFromReader fills the fields straight from a data reader. The static
 * methods return the SQL text that creates the table and its indexes, and the SQL that empties the
 * table.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Questionnaires
{        
    [Serializable]
    public class Answer : CompanyDataObject, ICloneable
    {        
        /// <summary>
        /// These are backing fields. Every field except isSelected maps to a QST_Answers column in
        /// both Save and LoadFromReader. isSelected is not stored; it is seeded from isDefault on
        /// load.
        /// </summary>
        private long definitionId;
        private long questionId;
        private int displayIndex;
        private string text;
        private AnswerFailureLevel failureLevel;
        private bool isDefault;
        private bool isSelected;        

        /// <summary>
        /// Save appends a VALUES tuple to this prefix, so the eight columns listed here must stay
        /// in the same order as the eight parameters in that tuple.
        /// </summary>
        internal const string INSERT_SQL = "INSERT INTO QST_Answers ( ExternalID, CompanyID, DefinitionID, QuestionID, DisplayIndex, Text, FailureLevel, IsDefault) VALUES ";

        #region Pelratia Fields

        public long DefinitionId
        {
            get { return definitionId; }
            set 
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // returns true. The other gated setters in this class follow the same pattern.
                if (OnPropertyChanging(definitionId, value))
                {
                    definitionId = value;
                    OnValidateProperty("DefinitionId");
                    OnPropertyChanged("DefinitionId");
                }
            }
        }

        public long QuestionId
        {
            get { return questionId; }
            set
            {
                if (OnPropertyChanging(questionId, value))
                {
                    questionId = value;
                    OnValidateProperty("QuestionId");
                    OnPropertyChanged("QuestionId");
                }
            }
        }

        public int DisplayIndex
            {
            get { return displayIndex; }
            set
            {
                if (OnPropertyChanging(displayIndex, value))
                {
                    displayIndex = value;
                    OnValidateProperty("DisplayIndex");
                    OnPropertyChanged("DisplayIndex");
                }
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                if (OnPropertyChanging(text, value))
                {
                    text = value;
                    OnValidateProperty("Text");
                    OnPropertyChanged("Text");
                }
            }
        }

        public AnswerFailureLevel FailureLevel
        {
            get { return failureLevel; }
            set
            {
                if (OnPropertyChanging(failureLevel, value))
                {
                    failureLevel = value;
                    OnValidateProperty("FailureLevel");
                    OnPropertyChanged("FailureLevel");
                }
            }
        }

        /// <summary>
        /// This setter has no change gate and no validation, so every assignment raises
        /// notifications, even when the value is the same. It also raises a notification for
        /// DefaultImageState, because that property is derived from isDefault.
        /// </summary>
        public bool IsDefault
        {
            get { return isDefault; }
            set
            {                
                isDefault = value; 
                OnPropertyChanged("IsDefault");
                OnPropertyChanged("DefaultImageState");
            }
        }

        /// <summary>
        /// This property is computed from isDefault and returns the same value. It is excluded from
        /// XML serialization because it has no state of its own.
        /// </summary>
        [XmlIgnore]
        public bool DefaultImageState
        {
            get 
            { 
                if(isDefault == true)
                    return true;                        
                
                return false; 
            } 
        }

        /// <summary>
        /// The check state starts at false, not null. It has three states, and null counts as a
        /// distinct state in the CheckState setter's comparison.
        /// </summary>
        private bool? checkState = (bool?)false;
        #endregion

        /// <summary>
        /// Text starts as an empty string, so ToString returns "" rather than null on a new answer.
        /// </summary>
        public Answer()
            : base()
        {
            text = "";
            displayIndex = 0;
            failureLevel = AnswerFailureLevel.None;
        }

        public override string ToString()
        {
            return text;
        }

        #region ICloneable Members

        /// <summary>
        /// The clone copies the Id, so saving it inserts a second row with the same ExternalID. Its
        /// timestamps are set to the current time rather than copied, and it is always marked new.
        /// Values are assigned through public setters, so the clone's own change gate and
        /// notifications run. For example, a source whose checkState is true changes the clone from
        /// false to true, but a fresh clone has no CheckStateChanged subscribers yet.
        /// </summary>
        public object Clone()
        {
            Answer clone = new Answer();
            clone.ActionPerformedByUserId = this.ActionPerformedByUserId;
            clone.Active = this.Active;
            clone.CannotBeDeletedKey = this.CannotBeDeletedKey;
            clone.CheckState = this.checkState;
            clone.CompanyId = this.CompanyId;
            clone.DateTimeCreated = DateTime.Now;
            clone.DateTimeUpdated = DateTime.Now;
            clone.DefinitionId = this.definitionId;
            clone.DisplayIndex = this.displayIndex;
            clone.FailureLevel = this.failureLevel;
            clone.Id = this.Id;
            clone.IsDefault = this.isDefault;
            clone.IsNew = true;
            clone.IsSelected = this.isSelected;
            clone.LocaleId = this.LocaleId;
            clone.OpLock = this.OpLock;
            clone.QuestionId = this.questionId;
            clone.Text = this.text;
            return clone;
        }

        #endregion

        /// <summary>
        /// This event is raised by the CheckState setter only when the new value differs from the
        /// old one. SetCheckState never raises it.
        /// </summary>
        public event EventHandler CheckStateChanged;
        
        public bool? CheckState
        {
            get { return this.checkState; }
            set
            {
                // The comparison is on nullable values, so a move from false to null counts as a
                // change and raises the event. PropertyChanged for CheckState is raised whether or
                // not the value changed.
                var oldCheckState = checkState;
                checkState = value;
                if (checkState != oldCheckState && CheckStateChanged != null)
                    CheckStateChanged(this, new EventArgs());
                OnPropertyChanged("CheckState");
            }
        }

        /// <summary>
        /// This writes the field directly, with no CheckStateChanged event and no PropertyChanged
        /// notification. Use it when the state must change without alerting listeners.
        /// </summary>
        public void SetCheckState(bool newState)
        {
            checkState =  (bool?)newState;
        }

        /// <summary>
        /// This value is never stored in the database. LoadFromReader initializes it from
        /// isDefault.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set 
            {
                isSelected = value; 
                OnPropertyChanged("IsSelected");                
            }
        }

        /// <summary>
        /// This returns the single row whose ExternalID column matches. The result comes from the base
        /// Fetch helper.
        /// </summary>
        public static Answer Fetch(long id)
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM QST_Answers WHERE ExternalID=@ID";               
                // The id is bound as BigInt to match the ExternalID column type.
                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = id;                
                return Fetch<Answer>(command);
            }
        }

        /// <summary>
        /// Save always inserts and has no update path. The command runs within this.Transaction, so
        /// it shares the transaction the object carries.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = INSERT_SQL + "( @ID, @CompanyID, @DefinitionID, @QuestionID, @DisplayIndex, @Text, @FailureLevel, @IsDefault);";                    
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@DefinitionID", SqlDbType.BigInt).Value = definitionId;
                    DatabaseCommand.Add(command.Parameters, "@QuestionID", SqlDbType.BigInt).Value = questionId;
                    DatabaseCommand.Add(command.Parameters, "@DisplayIndex", SqlDbType.Int).Value = displayIndex;
                    // The size of 1000 matches the Text NVARCHAR(1000) column.
                    DatabaseCommand.Add(command.Parameters, "@Text", SqlDbType.NVarChar, 1000).Value = text;
                    // The enum value is sent as an Int, and LoadFromReader casts the stored
                    // integer back to AnswerFailureLevel.
                    DatabaseCommand.Add(command.Parameters, "@FailureLevel", SqlDbType.Int).Value = failureLevel;
                    DatabaseCommand.Add(command.Parameters, "@IsDefault", SqlDbType.Bit).Value = isDefault;
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Delete()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    // This removes rows by the ExternalID column, using the object's Id.
                    command.CommandText = "DELETE FROM QST_Answers WHERE ExternalID=@ID;";                    
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    // This command runs within the object's Transaction, just as Save does.
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    
        /// <summary>
        /// Id and CompanyId are set through properties, but the answer's own fields are written
        /// directly. This bypasses the change gate, validation and notifications for those fields.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["ExternalID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);  
            definitionId = DataField.GetValue<long>(reader["DefinitionID"]);
            questionId = DataField.GetValue<long>(reader["QuestionID"]);
            displayIndex = DataField.GetValue<int>(reader["DisplayIndex"]);
            text = DataField.GetValue<string>(reader["Text"]);
            // A plain cast, so an integer that matches no AnswerFailureLevel member is kept as it
            // is rather than rejected.
            failureLevel = (AnswerFailureLevel)DataField.GetValue<int>(reader["FailureLevel"]);
            isDefault = DataField.GetValue<bool>(reader["IsDefault"]);
            // The selection is seeded from the stored default flag. For example, a row with
            // IsDefault = 1 loads with IsSelected true.
            isSelected = isDefault;            
        }
        
        public static string CreateTableCommand()
        {
            // The table has both an ID primary-key column and a separate ExternalID column. Save
            // and the lookups use ExternalID for the object's Id, and Save leaves ID out of its
            // column list.
            return "CREATE TABLE QST_Answers ( ID BIGINT, ExternalID BIGINT NOT NULL, CompanyID INTEGER NULL, DefinitionID BIGINT NOT NULL, QuestionID BIGINT NOT NULL, DisplayIndex INTEGER NOT NULL, Text NVARCHAR(1000) NULL, FailureLevel INTEGER NOT NULL, IsDefault BIT NOT NULL, PRIMARY KEY (Id))";
        }

        public static string CreateTableIndexesCommand()
        {
            // This string holds three CREATE INDEX statements separated by semicolons, on
            // QuestionID, DefinitionID and ExternalID. ExternalID is the column that Fetch and
            // Delete filter on.
            return "CREATE INDEX [IX_QST_Answers_QuestionId] ON [QST_Answers] ([QuestionID] ASC);CREATE INDEX [IX_QST_Answers_DefinitionId] ON [QST_Answers] ([DefinitionID] ASC);CREATE INDEX [IX_QST_Answers_ExternalId] ON [QST_Answers] ([ExternalID] ASC);";
        }

        public static string ClearTableCommand()
        {
            // This removes every row, with no filter by company or definition.
            return "DELETE FROM QST_Answers";
        }
    }
}
