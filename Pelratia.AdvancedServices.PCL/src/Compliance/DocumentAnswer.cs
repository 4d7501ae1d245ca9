/*
 * Represents one recorded answer by a published-document recipient to a document question,
 * identified by the question's guid and the chosen answer number, and stores it as a row in
 * STP_DocumentAnswers. Property setters go through the base class's change check, validation and
 * notification hooks. Save deletes by Id and reinserts all five columns under the object's
 * Transaction, and LoadFromReader maps a row back onto the fields. Mandatory lives only in memory:
 * it is excluded from XML serialization and is never saved or loaded.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;

using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// Document answer.
    /// </summary>
    public class DocumentAnswer : CompanyDataObject
    {
        #region fields

        private long publishedDocumentRecipientId;
        private string questionGuid;
        private int answerNumber;
        private bool mandatory;
        
        #endregion
		#region insert statement

        /// <summary>
        /// Holds only the column list up to VALUES; appended row tuples must follow this order,
        /// which matches the key order in GenerateInsert.
        /// </summary>
        public const string InsertSql = 
			@"INSERT INTO STP_DocumentAnswers (Id, CompanyId, PublishedDocumentRecipientId, QuestionGuid, AnswerNumber) VALUES ";

		#endregion
		#region properties

        public long PublishedDocumentRecipientId
        {
            get { return publishedDocumentRecipientId; }
            set
            {
                // The field is assigned only when OnPropertyChanging returns true, and validation
                // runs before the change notification. The other properties in this class follow
                // the same pattern.
                if (OnPropertyChanging(publishedDocumentRecipientId, value))
                {
                    publishedDocumentRecipientId = value;
                    OnValidateProperty("PublishedDocumentRecipientId");
                    OnPropertyChanged("PublishedDocumentRecipientId");
                }
            }
        }
        
        public string QuestionGuid
        {
            get { return questionGuid; }
            set
            {
                if (OnPropertyChanging(questionGuid, value))
                {
                    questionGuid = value;
                    OnValidateProperty("QuestionGuid");
                    OnPropertyChanged("QuestionGuid");
                }
            }
        }
        
        public int AnswerNumber
        {
            get { return answerNumber; }
            set
            {
                if (OnPropertyChanging(answerNumber, value))
                {
                    answerNumber = value;
                    OnValidateProperty("AnswerNumber");
                    OnPropertyChanged("AnswerNumber");
                }
            }
        }

		#endregion

		#region default constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentAnswer"/> class.
        /// </summary>
        public DocumentAnswer()
        {
            
        }

	    #endregion

	    #region helper properties

	    /// <summary>
	    /// Marked XmlIgnore and absent from the SQL in Save and LoadFromReader, so it survives
	    /// neither serialization nor a database round trip.
	    /// </summary>
	    [XmlIgnore]
	    public bool Mandatory
	    {
		    get { return mandatory; }
		    set
		    {
			    if (OnPropertyChanging(mandatory, value))
			    {
				    mandatory = value;
				    OnValidateProperty("Mandatory");
				    OnPropertyChanged("Mandatory");
			    }
		    }
	    }

	    #endregion

	    #region persistence

        /// <summary>
        /// Selects by QuestionGuid rather than by Id. Fetch&lt;DocumentAnswer&gt; decides what is
        /// returned when no row matches.
        /// </summary>
        public static DocumentAnswer Fetch(string questionGuid)
        {
            using (var cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM STP_DocumentAnswers WHERE QuestionGuid = @QuestionGuid";
				DatabaseCommand.Add(cm.Parameters, "@QuestionGuid", SqlDbType.VarChar, 50).Value = questionGuid;
                return Fetch<DocumentAnswer>(cm);
            }
        }

        
        /// <summary>
        /// Acts as an upsert. The row with this Id is deleted and then reinserted with the same
        /// explicit Id, both on the same Transaction, so a repeated Save leaves one row.
        /// </summary>
        public override void Save()
        {
            Delete();
            using (var cm = DatabaseCommand.Create())
            {
                cm.CommandText = "INSERT INTO STP_DocumentAnswers (Id, CompanyId, PublishedDocumentRecipientId, QuestionGuid, AnswerNumber) VALUES (@Id, @CompanyId, @PublishedDocumentRecipientId, @QuestionGuid, @AnswerNumber);";
				DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(cm.Parameters, "@PublishedDocumentRecipientId", SqlDbType.BigInt).Value = publishedDocumentRecipientId;
				DatabaseCommand.Add(cm.Parameters, "@QuestionGuid", SqlDbType.NVarChar, 50).Value = questionGuid;
				DatabaseCommand.Add(cm.Parameters, "@AnswerNumber", SqlDbType.Int).Value = answerNumber;

                DatabaseCommand.ExecuteNonQuery(cm, Transaction);
            }
        }
        
        #region generate insert

        /// <summary>
        /// The keys list the five persisted values in InsertSql's column order; Mandatory is not
        /// among them.
        /// </summary>
        public static string GenerateInsert(XElement documentAnswer)
        {
            return SqlHelper.GenerateInsert(documentAnswer,
                new System.Collections.Generic.Dictionary<object, Type>
            {
                {"Id", typeof(long)},
                {"CompanyId", typeof(int)},
                {"PublishedDocumentRecipientId", typeof(long)},
                {"QuestionGuid", typeof(string)},
                {"AnswerNumber", typeof(int)},
            });
        }
        #endregion

		/// <summary>
		/// Deletes only the row matching this object's Id. If no row has that Id nothing is
		/// removed, which lets Save call it first without checking.
		/// </summary>
		public void Delete()
        {
            using (var cm = DatabaseCommand.Create())
            {
                cm.CommandText = "DELETE FROM [STP_DocumentAnswers] WHERE Id = @Id";
				DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
            }
        }
        #region table schema

        /// <summary>
        /// Create table schema.
        /// </summary>
        /// <returns>SQL string to create table.</returns>
        public static string CreateTableCommand()
        {
            return
				@"CREATE TABLE [STP_DocumentAnswers](
					[Id] [bigint] IDENTITY(1, 1) NOT NULL,
					[CompanyId] [int] NOT NULL,
					[PublishedDocumentRecipientId] [bigint] NOT NULL,
					[QuestionGuid] [nvarchar](50) NOT NULL,
					[AnswerNumber] [INT] NOT NULL);";
        }
        
        /// <summary>
        /// Create table indexes command.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableIndexesCommand()
        {
			// Indexes CompanyId alone, which serves company-wide lookups of answers.
			return
				@"CREATE INDEX [IX_STP_DocumentAnswers_CompanyId] ON [STP_DocumentAnswers]
				(
					[CompanyId] ASC
				);";
        }

        /// <summary>
        /// Clears the table command.
        /// </summary>
        /// <returns></returns>
        public static string ClearTableCommand()
        {
            return "DELETE FROM STP_DocumentAnswers;";
        }
        #endregion
        
        /// <summary>
        /// Writes the backing fields directly, so loading raises no change notifications or
        /// validation, and Mandatory keeps whatever value it had.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            publishedDocumentRecipientId = DataField.GetValue<long>(reader["PublishedDocumentRecipientId"]);
            questionGuid = DataField.GetValue<string>(reader["QuestionGuid"]);
            answerNumber = DataField.GetValue<int>(reader["AnswerNumber"]);
        }
        #endregion
    }
}
