/*
 * Loads questionnaire definition rows from QST_Definitions, and bulk-loads whole definition trees
 * from XML into four tables: definitions, question groups, questions and answers. The static Fill
 * methods each build a parameterised SELECT and hand it to the base collection's Fill. Bulk
 * loading is stateful and needs a fixed call order. BeginBulkInsert enlists the collection in a
 * transaction and creates four row buffers. BulkInsert is then called once per definition element
 * to append value tuples to those buffers, and BulkCommit optionally clears the four tables and
 * then sends every buffered tuple as INSERT statements in one command within that transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// The Transaction used by the clear and insert commands is not declared in this class, so it
    /// comes from BaseObjectCollection.
    /// </summary>
    public class DefinitionCollection : BaseObjectCollection<Definition>
    {
        #region Shared Methods

        /// <summary>
        /// Returns every definition row, including deleted and inactive ones, sorted by
        /// Description.
        /// </summary>
        public static DefinitionCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM QST_Definitions ORDER BY Description";

                return Fill<DefinitionCollection>(command);
            }
        }

        /// <summary>
        /// Returns only rows that are not deleted and are active; both flags are bound as bit
        /// parameters with the values false and true.
        /// </summary>
        public static DefinitionCollection FillAvailable()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM QST_Definitions WHERE IsDeleted = @IsDeleted AND Active = @Active ORDER BY Description";

                DatabaseCommand.Add(command.Parameters, "@IsDeleted", SqlDbType.Bit).Value = false;
                DatabaseCommand.Add(command.Parameters, "@Active", SqlDbType.Bit).Value = true;

                return Fill<DefinitionCollection>(command);
            }
        }

        /// <summary>
        /// Narrows the FillAvailable filter further to TargetType Trailer; the enum is bound as an
        /// Int parameter, so the column is compared with the enum's integer value.
        /// </summary>
        public static DefinitionCollection FillForTrailers()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM QST_Definitions WHERE TargetType = @TargetType AND IsDeleted = @IsDeleted AND Active = @Active ORDER BY Description";

                DatabaseCommand.Add(command.Parameters, "@TargetType", SqlDbType.Int).Value = TargetType.Trailer;
                DatabaseCommand.Add(command.Parameters, "@IsDeleted", SqlDbType.Bit).Value = false;
                DatabaseCommand.Add(command.Parameters, "@Active", SqlDbType.Bit).Value = true;

                return Fill<DefinitionCollection>(command);
            }
        }

        /// <summary>
        /// Matches Code exactly, with no deleted or active filter and no ORDER BY, so the result
        /// can hold zero, one or several definitions in no set order. The parameter is declared as
        /// NVarChar of size 10.
        /// </summary>
        public static DefinitionCollection FillByCode(string code)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM QST_Definitions WHERE Code = @Code";

                DatabaseCommand.Add(command.Parameters, "@Code", SqlDbType.NVarChar, 10).Value = code;

                return Fill<DefinitionCollection>(command);
            }
        }

        #endregion

        /// <summary>
        /// Runs four statements on one reused command, in the order definitions, groups, questions,
        /// answers, each inside the collection's current Transaction. The SQL text of each
        /// statement comes from that type's ClearTableCommand.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = Definition.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = QuestionGroup.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = Question.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = Answer.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Runs the same four ClearTableCommand statements as ClearCache, in the same order and
        /// transaction; it does not look at the items held in this collection.
        /// </summary>
        public override void Delete()
        {
            using(IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = Definition.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = QuestionGroup.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = Question.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                command.CommandText = Answer.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        #region Bulk Insert

        /// <summary>
        /// Per-table buffers of value tuples; they exist only after BeginBulkInsert and keep
        /// growing across BulkInsert calls until BulkCommit reads them.
        /// </summary>
        StringBuilder definitionSql;
        StringBuilder groupSql;
        StringBuilder questionSql;
        StringBuilder answerSql;

        /// <summary>
        /// One flag per buffer. Each stays true until its buffer receives a first tuple, so
        /// RowSeparator is written only between tuples; BeginBulkInsert resets all four.
        /// </summary>
        bool isFirstInsert = true;
        bool isFirstGroupInsert = true;
        bool isFirstQuestionInsert = true;
        bool isFirstAnswerInsert = true;

        /// <summary>
        /// Doubles each single quote so a text value can sit inside a quoted SQL literal; for
        /// example Driver's check becomes Driver''s check. Null passes through unchanged, and
        /// string concatenation then writes nothing, which leaves an empty literal ''.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Must run before BulkInsert, because the buffers stay null until it does. The transaction
        /// passed here becomes the one that BulkCommit and ClearCache use. Calling it again
        /// discards anything buffered but not yet committed.
        /// </summary>
        public void BeginBulkInsert(IDbTransaction transaction)
        {
            AddToTransaction(transaction);

            isFirstInsert = true;
            isFirstGroupInsert = true;
            isFirstQuestionInsert = true;
            isFirstAnswerInsert = true;

            definitionSql = new StringBuilder();
            groupSql = new StringBuilder();
            questionSql = new StringBuilder();
            answerSql = new StringBuilder();
        }

        /// <summary>
        /// Appends one definition tuple, then walks GroupCollection/QuestionGroup,
        /// QuestionCollection/Question and AnswerCollection/Answer, appending one tuple per group,
        /// question and answer to that table's buffer. Nothing touches the database here. Each
        /// container element must be present, because XElement.Element returns null for an absent
        /// one and Elements would then be called on null.
        /// </summary>
        public void BulkInsert(XElement definition)
        {
            // Rows are separated by RowSeparator so that BulkCommit can split each buffer back into
            // individual tuples. No separator goes before the first row.
            if (isFirstInsert == false)
            {
                definitionSql.Append(SqlHelper.RowSeparator);
            }

            isFirstInsert = false;

            // Every value, numeric ones included, is written inside single quotes. Booleans become
            // 0 or 1 through Convert.ToInt32, and enums become their integer value. A definition
            // with Id 42, CompanyId 3 and IsDeleted false therefore starts ('42','3', and has '0'
            // in its fifth field. The field order must match the QST_Definitions column list in
            // BulkCommit, where Id fills ExternalID.
            definitionSql.Append(
                "('"
                + DataField.GetValue<long>(definition.Element("Id"), true).ToString()
                + "','"
                + DataField.GetValue<int>(definition.Element("CompanyId"), true).ToString()
                + "','"
                + EscapeSql(DataField.GetValue<string>(definition.Element("Description"), true))
                + "','"
                + ((int)DataField.GetValue<TargetType>(definition.Element("TargetType"), true)).ToString()
                + "','"
                + Convert.ToInt32(DataField.GetValue<bool>(definition.Element("IsDeleted"), true)).ToString()
                + "','"
                + DataField.GetValue<long>(definition.Element("PDA_LogonDefinitionId"), true).ToString()
                + "','"
                + Convert.ToInt32(DataField.GetValue<bool>(definition.Element("IsSignatureRequired"), true)).ToString()
                 + "','"
                + EscapeSql(DataField.GetValue<string>(definition.Element("CheckState"), true))
                + "','"
                + EscapeSql(DataField.GetValue<string>(definition.Element("Code"), true))
                + "','"
                + ((int)DataField.GetValue<Availability>(definition.Element("Availability"), true)).ToString()
                + "','"
                + Convert.ToInt32(DataField.GetValue<bool>(definition.Element("Active"), true)).ToString()
                + "','"
                + Convert.ToInt32(DataField.GetValue<bool>(definition.Element("ReloadFromPreviousInspection"), true)).ToString()
                + "')"
                );

            // Each group's DefinitionId is read from the group element itself, not taken from the
            // parent definition's Id.
            foreach (XElement definitionGroup in definition.Element("GroupCollection").Elements("QuestionGroup"))
            {
                if (isFirstGroupInsert == false)
                {
                    groupSql.Append(SqlHelper.RowSeparator);
                }

                isFirstGroupInsert = false;

                // Six fields, in the order of the QST_QuestionGroups column list in BulkCommit.
                groupSql.Append(
                    "("
                    + "'" + DataField.GetValue<long>(definitionGroup.Element("Id"), true).ToString()
                    + "','" + DataField.GetValue<int>(definitionGroup.Element("CompanyId"), true).ToString()
                    + "','" + DataField.GetValue<long>(definitionGroup.Element("DefinitionId"), true).ToString()
                    + "','" + EscapeSql(DataField.GetValue<string>(definitionGroup.Element("Text"), true))
                    + "','" + DataField.GetValue<int>(definitionGroup.Element("DisplayIndex"), true).ToString()
                    + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionGroup.Element("IsRequired"), true)).ToString()
                    + "')"
                    );

                foreach (XElement definitionQuestion in definitionGroup.Element("QuestionCollection").Elements("Question"))
                {
                    if (isFirstQuestionInsert == false)
                    {
                        questionSql.Append(SqlHelper.RowSeparator);
                    }

                    isFirstQuestionInsert = false;
                    
                    // Nineteen fields in the order of the QST_Questions column list.
                    // AdditionalOptions is written to the AdditionalOptionsType column, and
                    // RangeMax comes before RangeMin in both lists.
                    questionSql.Append(
                       "("
                       + "'" + DataField.GetValue<long>(definitionQuestion.Element("Id"), true).ToString()
                       + "','" + DataField.GetValue<int>(definitionQuestion.Element("CompanyId"), true).ToString()
                       + "','" + DataField.GetValue<long>(definitionQuestion.Element("DefinitionId"), true).ToString()
                       + "','" + DataField.GetValue<long>(definitionQuestion.Element("GroupId"), true).ToString()
                       + "','" + EscapeSql(DataField.GetValue<string>(definitionQuestion.Element("Label"), true))
                       + "','" + ((int)DataField.GetValue<InputType>(definitionQuestion.Element("InputType"), true)).ToString()
                       + "','" + DataField.GetValue<int>(definitionQuestion.Element("DisplayIndex"), true).ToString()
                       + "','" + DataField.GetValue<int>(definitionQuestion.Element("SelectedOptionIndex"), true).ToString()
                       + "','" + DataField.GetValue<int>(definitionQuestion.Element("RangeMax"), true).ToString()
                       + "','" + DataField.GetValue<int>(definitionQuestion.Element("RangeMin"), true).ToString()
                       + "','" + DataField.GetValue<int>(definitionQuestion.Element("DecimalPlaces"), true).ToString()
                       + "','" + ((int)DataField.GetValue<AdditionalOptionsType>(definitionQuestion.Element("AdditionalOptions"), true)).ToString()
                       + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionQuestion.Element("IsRequired"), true)).ToString()
                       + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionQuestion.Element("AllowNegatives"), true)).ToString()
                       + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionQuestion.Element("ShowCommentInput"), true)).ToString()
                       + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionQuestion.Element("ReloadFromPreviousInspection"), true)).ToString()
                       + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionQuestion.Element("DisableOnCollection"), true)).ToString()
                       + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionQuestion.Element("DisableOnDelivery"), true)).ToString()
                       + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionQuestion.Element("DisableOnNoProofDocument"), true)).ToString()
                       + "')"
                       );

                    foreach (XElement definitionAnswer in definitionQuestion.Element("AnswerCollection").Elements("Answer"))
                    {
                        if (isFirstAnswerInsert == false)
                        {
                            answerSql.Append(SqlHelper.RowSeparator);
                        }

                        isFirstAnswerInsert = false;

                        // Eight fields matching the QST_Answers column list; here Text comes after
                        // DisplayIndex, unlike in groups.
                        answerSql.Append(
                           "("
                           + "'" + DataField.GetValue<long>(definitionAnswer.Element("Id"), true).ToString()
                           + "','" + DataField.GetValue<int>(definitionAnswer.Element("CompanyId"), true).ToString()
                           + "','" + DataField.GetValue<long>(definitionAnswer.Element("DefinitionId"), true).ToString()
                           + "','" + DataField.GetValue<long>(definitionAnswer.Element("QuestionId"), true).ToString()
                           + "','" + DataField.GetValue<int>(definitionAnswer.Element("DisplayIndex"), true).ToString()
                           + "','" + EscapeSql(DataField.GetValue<string>(definitionAnswer.Element("Text"), true))
                           + "','" + ((int)DataField.GetValue<AnswerFailureLevel>(definitionAnswer.Element("FailureLevel"), true)).ToString()
                           + "','" + Convert.ToInt32(DataField.GetValue<bool>(definitionAnswer.Element("IsDefault"), true)).ToString()
                           + "')"
                           );
                    }
                }
            }
        }

        /// <summary>
        /// Commits with clearCache true, so the four tables are emptied before the buffered rows
        /// are inserted.
        /// </summary>
        public void BulkCommit()
        {
            BulkCommit(true);
        }

        /// <summary>
        /// Needs BeginBulkInsert first, because the buffer lengths are read without a null check.
        /// With clearCache false the tuples are added alongside the existing rows. The buffers are
        /// not reset here.
        /// </summary>
        public void BulkCommit(bool clearCache)
        {
            if (clearCache)
            {
                // Clearing runs as separate commands in the same Transaction, before the insert
                // command text is built.
                ClearCache();
            }

            using (IDbCommand command = DatabaseCommand.Create())
            {
                // A table's statement is added only when its buffer holds at least one tuple, so a
                // definition with no groups adds no group statement.
                if (this.definitionSql.Length > 0)
                {
                    // The tuples are split back apart on RowSeparator and handed to GenerateInsertBlocks.
                    // Each table's statement ends with ";" so all four run as one command.
                    command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO [QST_Definitions] ( [ExternalID], [CompanyID], [Description], [TargetType], [IsDeleted], [PDA_LogonDefinitionID], [IsSignatureRequired],  [CheckState],  [Code], [Availability], [Active], [ReloadFromPreviousInspection] ) VALUES ", this.definitionSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                if (this.groupSql.Length > 0)
                {
                    command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO QST_QuestionGroups ( ExternalID, CompanyID, DefinitionID, Text, DisplayIndex, IsRequired ) VALUES ", this.groupSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                if (this.questionSql.Length > 0)
                {
                    command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO QST_Questions ( ExternalID, CompanyID, DefinitionID, GroupID, Label, InputType, DisplayIndex, SelectedOptionIndex, RangeMax, RangeMin, DecimalPlaces, AdditionalOptionsType, IsRequired, AllowNegatives, ShowCommentInput, ReloadFromPreviousInspection, DisableOnCollection, DisableOnDelivery, DisableOnNoProofDocument ) VALUES ", this.questionSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                if (this.answerSql.Length > 0)
                {
                    command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO QST_Answers ( ExternalID, CompanyID, DefinitionID, QuestionID, DisplayIndex, Text, FailureLevel, IsDefault) VALUES ", this.answerSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                // Executes the whole batch once, with the statements in the order definitions,
                // groups, questions, answers.
                if (string.IsNullOrEmpty(command.CommandText) == false)
                {
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
        }

        #endregion
    }
}
