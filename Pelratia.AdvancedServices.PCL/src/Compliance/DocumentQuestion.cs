/*
 * Models one question attached to a document: its text, a comma-separated list of possible
 * answers, a comma-separated list of correct answer numbers, and whether it is mandatory.
 * FetchAnswer turns an answer number into its text by position, and WasCorrect checks an answer
 * number against the correct list, counting every answer as correct when the question is not
 * mandatory. The question is stored in the STP_DocumentQuestions table. Save deletes the row with
 * the same Id and then inserts the current values, and LoadFromReader fills the fields back from a
 * row. The static methods supply the table, index and clear statements plus an XML-driven insert.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;
using System.Xml.Linq;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// Each property setter below follows one pattern: the field changes, and validation and change
    /// notifications run, only when OnPropertyChanging returns true for the old and new values.
    /// </summary>
    public class DocumentQuestion : CompanyDataObject, ICloneable
    {
        #region Properties

        private long documentId;
        public long DocumentId
        {
            get { return documentId; }
            set
            {
                if (OnPropertyChanging(documentId, value))
                {
                    documentId = value;
                    OnValidateProperty("DocumentId");
                    OnPropertyChanged("DocumentId");
                }
            }
        }

        /// <summary>
        /// The constructor sets this to a freshly generated value; Clone and LoadFromReader write
        /// the field directly, so a copy or a loaded row keeps the stored value instead of the new
        /// one.
        /// </summary>
        private string questionGuid;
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

        private string questionText;
        public string QuestionText
        {
            get { return questionText; }
            set
            {
                if (OnPropertyChanging(questionText, value))
                {
                    questionText = value;
                    OnValidateProperty("QuestionText");
                    OnPropertyChanged("QuestionText");
                }
            }
        }

        private bool mandatory;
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

        private int sequenceNo;
        public int SequenceNo
        {
            get { return sequenceNo; }
            set
            {
                if (OnPropertyChanging(sequenceNo, value))
                {
                    sequenceNo = value;
                    OnValidateProperty("SequenceNo");
                    OnPropertyChanged("SequenceNo");
                }
            }
        }

        /// <summary>
        /// Holds the answer texts, separated by commas; FetchAnswer reads them by zero-based
        /// position, so reordering the entries changes which number maps to which text.
        /// </summary>
        private string possibleAnswers;
        public string PossibleAnswers
        {
            get { return possibleAnswers; }
            set
            {
                if (OnPropertyChanging(possibleAnswers, value))
                {
                    possibleAnswers = value;
                    OnValidateProperty("PossibleAnswers");
                    OnPropertyChanged("PossibleAnswers");
                }
            }
        }


        /// <summary>
        /// Holds answer numbers separated by commas, which WasCorrect compares as exact strings;
        /// for example "0,2" marks the first and third possible answers as correct.
        /// </summary>
        private string correctAnswers;
        public string CorrectAnswers
        {
            get { return correctAnswers; }
            set
            {
                if (OnPropertyChanging(correctAnswers, value))
                {
                    correctAnswers = value;
                    OnValidateProperty("CorrectAnswers");
                    OnPropertyChanged("CorrectAnswers");
                }
            }
        }

        #endregion

        #region Sql

        /// <summary>
        /// Holds only the column prefix; Save appends the VALUES tuple, and its parameters must
        /// follow this column order.
        /// </summary>
        public const string InsertSql = "INSERT INTO STP_DocumentQuestions (Id, CompanyId, DocumentId, QuestionGuid, QuestionText,Mandatory,SequenceNo, DateTimeCreated, DateTimeUpdated,PossibleAnswers,CorrectAnswers) VALUES ";

        #endregion

        #region Constructors

        /// <summary>
        /// The answer lists start empty rather than null, so the Split calls in FetchAnswer and
        /// WasCorrect have a string to work on; new questions are mandatory by default.
        /// </summary>
        public DocumentQuestion()
        {
            questionText = "";
            possibleAnswers = "";
            correctAnswers = "";
            questionGuid = PelratiaGuid.Generate();
            mandatory = true;
        }

        #endregion

        /// <summary>
        /// Splits PossibleAnswers on commas and returns the entry at answerNumber, with no
        /// trimming. With "Yes,No", an answerNumber of 1 gives "No"; a negative or too-large
        /// number, or a null list, throws inside the try and yields an empty string.
        /// </summary>
        public string FetchAnswer(int answerNumber)
        {
            try
            {
                return PossibleAnswers.Split(',')[answerNumber];
            }
            catch
            {
                return "";
            }
        }

        public bool WasCorrect(int answerNumber)
        {
            try
            {
                // A non-mandatory question accepts any answer, even one that matches no entry in
                // correctAnswers.
                if(!mandatory)
                {
                    return true;
                }


                // The answer number is turned into text and matched exactly against each entry.
                // With "0,2", an answer of 2 returns true and 1 returns false, and an entry with a
                // space, such as " 2", would not match. A null correctAnswers throws here and is
                // reported as false.
                string[] possibleCorrect = correctAnswers.Split(',');
                foreach (string correct in possibleCorrect)
                {
                    if (answerNumber.ToString() == correct)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Builds a new question with the same values. questionGuid is set on the field, so the
        /// copy keeps this question's GUID rather than the one its constructor generated, while the
        /// other members go through their setters.
        /// </summary>
        public object Clone()
        {
            return new DocumentQuestion
            {
                Id = Id,
                CompanyId = CompanyId,
                DocumentId = documentId,
                questionGuid = questionGuid,                
                QuestionText = questionText,
                Mandatory = mandatory,
                SequenceNo = sequenceNo,
                DateTimeCreated = DateTimeCreated,
                DateTimeUpdated = DateTimeUpdated,                
                PossibleAnswers = possibleAnswers,
                CorrectAnswers = correctAnswers,
            };
        }

        #endregion

        /// <summary>
        /// Removes any row with this Id and then inserts the current values under the same Id, so
        /// repeated saves replace the row instead of adding duplicates; both commands run on the
        /// object's Transaction.
        /// </summary>
        public override void Save()
        {
            Delete();

            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = InsertSql + "(@Id, @CompanyId, @DocumentId, @QuestionGuid, @QuestionText, @Mandatory, @SequenceNo, @DateTimeCreated, @DateTimeUpdated, @PossibleAnswers, @CorrectAnswers);";

                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@DocumentId", SqlDbType.BigInt).Value = documentId;
                DatabaseCommand.Add(command.Parameters, "@QuestionGuid", SqlDbType.NVarChar, 50).Value = questionGuid;
                DatabaseCommand.Add(command.Parameters, "@QuestionText", SqlDbType.NVarChar, 2000).Value = questionText;
                DatabaseCommand.Add(command.Parameters, "@Mandatory", SqlDbType.Bit).Value = mandatory;
                DatabaseCommand.Add(command.Parameters, "@SequenceNo", SqlDbType.Int).Value = sequenceNo;
                // A null creation or update time is written as the database null value obtained
                // from the IDbFactory registered with the Xamarin.Forms DependencyService.
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated == null ? DependencyService.Get<IDbFactory>().NullValue() : DateTimeCreated;
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated == null ? DependencyService.Get<IDbFactory>().NullValue() : DateTimeUpdated;
                // The parameter sizes 2000 and 255 match the PossibleAnswers and CorrectAnswers
                // column widths in CreateTableCommand.
                DatabaseCommand.Add(command.Parameters, "@PossibleAnswers", SqlDbType.NVarChar, 2000).Value = possibleAnswers ;
                DatabaseCommand.Add(command.Parameters, "@CorrectAnswers", SqlDbType.NVarChar, 255).Value = correctAnswers;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Passes the element to SqlHelper.GenerateInsert with a map from column name to CLR type.
        /// The keys mirror the STP_DocumentQuestions columns, so a new column has to be added here
        /// as well as to Save and LoadFromReader.
        /// </summary>
        public static string GenerateInsert(XElement staff)
        {
            return SqlHelper.GenerateInsert(staff, new System.Collections.Generic.Dictionary<object, Type>
            {
                {"Id", typeof(Int64)},
                {"CompanyId", typeof(Int32)},
                {"DocumentId", typeof(Int64)},
                {"QuestionGuid", typeof(string)},                
                {"QuestionText", typeof(string)},
                {"Mandatory", typeof(bool)},
                {"SequenceNo", typeof(int)},
                {"DateTimeCreated", typeof(DateTime?)},
                {"DateTimeUpdated", typeof(DateTime?)},
                {"PossibleAnswers", typeof(string)},
                {"CorrectAnswers", typeof(string)},
            });
        }

        /// <summary>
        /// Deletes by Id only; when no row has this Id, nothing is removed and the insert in Save
        /// still runs.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [STP_DocumentQuestions] WHERE Id = @Id";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// The column types and sizes in this schema line up with the parameters in Save; every
        /// column except Id and CompanyId allows null.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [STP_DocumentQuestions]( "
                    + "[Id] [BIGINT] IDENTITY(1, 1) NOT NULL, "
                    + "[CompanyId] [INT] NOT NULL, "
                    + "[DocumentId] [BIGINT] NULL,"
                    + "[QuestionGuid] [NVARCHAR](50) NULL,"                    
                    + "[QuestionText] [NVARCHAR](2000) NULL,"
                    + "[Mandatory] [BIT] NULL,"
                    + "[SequenceNo] [INT] NULL, "
                    + "[DateTimeCreated] [DATETIME] NULL, "
                    + "[DateTimeUpdated] [DATETIME] NULL, "
                    + "[PossibleAnswers] [NVARCHAR](2000) NULL, "
                    + "[CorrectAnswers] [NVARCHAR](255) NULL);";
        }

        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_STP_DocumentQuestions_CompanyId] ON [STP_DocumentQuestions] ([CompanyId] ASC);";
        }

        /// <summary>
        /// Removes all rows from the table, across every company.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM STP_DocumentQuestions;";
        }

        /// <summary>
        /// Most values go straight to the backing fields, so their validation and change
        /// notifications do not run while loading; the reader must expose each column named here.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<Int64>(reader["Id"]);
            CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
            documentId = DataField.GetValue<Int64>(reader["DocumentId"]);
            questionGuid = DataField.GetValue<string>(reader["QuestionGuid"]);            
            questionText = DataField.GetValue<string>(reader["QuestionText"]);
            mandatory = DataField.GetValue<bool>(reader["Mandatory"]);
            sequenceNo = DataField.GetValue<int>(reader["SequenceNo"]);
            DateTimeCreated = DataField.GetValue<DateTime?>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime?>(reader["DateTimeUpdated"]);

            possibleAnswers = DataField.GetValue<string>(reader["PossibleAnswers"]);
            correctAnswers = DataField.GetValue<string>(reader["CorrectAnswers"]);
        }
    }
}
