/*
 * Represents one answered questionnaire item and keeps its answer, validation state and database
 * row in step. The bindable setters raise change and validation notifications, and setting
 * SelectedAnswer copies the answer's id, text and level into AnswerId, TextResponse and
 * DefectLevel. InitializeBusinessRules registers one rule chosen by InputType. Validate runs those
 * rules only while the item is enabled and stores the resulting messages in ErrorMessages, while
 * the validators set ShowError, which in turn drives ValidationFill. Rows live in
 * QST_ResponseItems: Save inserts, Fetch and Delete match on ResponseIdentifier, and
 * LoadChildObjects then appends attachments and additionals looked up by ItemIdentifier.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class ResponseItem : CompanyDataObject, ICloneable
    {
        private string responseIdentifier;
        private string itemIdentifier;
        private long? questionId;
        private long? answerId;
        private string textResponse;
        private string label;
        private string comment;
        /// <summary>
        /// Written to and read from the FailureLevel column; it also selects the colour returned by
        /// AnswerStatusColor.
        /// </summary>
        private int defectLevel;
        private bool isPreview;
        private Answer selectedAnswer;
        private double? numericResponse;
        private string signatureData;
        private bool isRequired;
        private bool isEnabled;
        /// <summary>
        /// Both collections are created in the constructor, so HasResponse, Clone and
        /// LoadChildObjects can iterate or append without creating them first.
        /// </summary>
        private ObservableCollection<ResponseItemAttachment> responseItemAttachments;
        private ObservableCollection<ResponseItemAdditional> responseItemAdditionals;
        private bool showError;
        private string errorMessages;
        /// <summary>
        /// Only passed to DefectMaskFailureColor; Save and LoadFromReader never touch it, so it is
        /// not persisted.
        /// </summary>
        private string unitDepot;
        private InputType inputType;
        /// <summary>
        /// Number of decimal places a number may have; ValidateNumber rejects any value that
        /// Math.Round would change at this precision.
        /// </summary>
        private int maxDecimals;
        /// <summary>
        /// MinimumRange and MaximumRange are inclusive bounds, and only the NumericUpDown rule
        /// checks them.
        /// </summary>
        private int minimumRange;
        private int maximumRange;

        public string ResponseIdentifier
        {
            get => responseIdentifier;
            set
            {
                // In setters written like this one, assignment and notifications happen only when
                // OnPropertyChanging returns true for the old and new value.
                if (OnPropertyChanging(responseIdentifier, value))
                {
                    responseIdentifier = value;
                    OnValidateProperty(nameof(ResponseIdentifier));
                    OnPropertyChanged(nameof(ResponseIdentifier));
                }
            }
        }

        public string ItemIdentifier
        {
            get => itemIdentifier;
            set
            {
                if (OnPropertyChanging(itemIdentifier, value))
                {
                    itemIdentifier = value;
                    OnValidateProperty(nameof(ItemIdentifier));
                    OnPropertyChanged(nameof(ItemIdentifier));
                }
            }
        }

        public long? QuestionId
        {
            get => questionId;
            set
            {
                if (OnPropertyChanging(questionId, value))
                {
                    questionId = value;
                    OnValidateProperty(nameof(QuestionId));
                    OnPropertyChanged(nameof(QuestionId));
                }
            }
        }

        public long? AnswerId
        {
            get => answerId;
            set
            {
                if (OnPropertyChanging(answerId, value))
                {
                    answerId = value;
                    OnValidateProperty(nameof(AnswerId));
                    OnPropertyChanged(nameof(AnswerId));
                }
            }
        }

        public string TextResponse
        {
            get => textResponse;
            set
            {
                // This setter has no OnPropertyChanging gate, so every assignment raises
                // notifications, including one for HasResponse, which is derived from this text.
                textResponse = value;
                OnPropertyChanged(nameof(TextResponse));
                OnPropertyChanged(nameof(HasResponse));

                // Only non-empty text is validated here, and OnValidateResponse then sets
                // ShowError to false, so typing an answer clears the error highlight. Clearing the
                // text leaves ShowError unchanged until Validate runs.
                if (!string.IsNullOrEmpty(textResponse))
                {
                    OnValidateResponse();
                }
            }
        }

        public bool HasResponse
        {
            get
            {
                // Counts as answered when there is text or at least one additional row. A
                // NumericResponse or SignatureData on its own does not count.
                if (!string.IsNullOrEmpty(TextResponse)
                    || ResponseItemAdditionals.Count > 0)
                {
                    return true;
                }

                return false;
            }
        }

        public string Label
        {
            get => label;
            set
            {
                if (OnPropertyChanging(label, value))
                {
                    label = value;
                    OnValidateProperty(nameof(Label));
                    OnPropertyChanged(nameof(Label));
                }
            }
        }

        public string Comment
        {
            get => comment;
            set
            {
                if (OnPropertyChanging(comment, value))
                {
                    comment = value;
                    OnValidateProperty(nameof(Comment));
                    OnPropertyChanged(nameof(Comment));
                }
            }
        }

        public int DefectLevel
        {
            get => defectLevel;
            set
            {
                if (OnPropertyChanging(defectLevel, value))
                {
                    defectLevel = value;
                    // Validation and change notifications go out under the name "FailureLevel",
                    // the column name, rather than DefectLevel. AnswerStatusColor is notified as
                    // well because it is computed from the level.
                    OnValidateProperty("FailureLevel");
                    OnPropertyChanged("FailureLevel");
                    OnPropertyChanged(nameof(AnswerStatusColor));
                }
            }
        }

        [XmlIgnore]
        public bool IsPreview
        {
            // The getter returns the inverse of the stored flag: the read-only multi-input view
            // binds its IsEnabled to IsPreview. Clone copies the stored flag.
            get => !isPreview;
            set
            {
                if (OnPropertyChanging(isPreview, value))
                {
                    isPreview = value;
                    OnValidateProperty(nameof(IsPreview));
                    OnPropertyChanged(nameof(IsPreview));
                }
            }
        }

        public Color AnswerStatusColor
        {
            get
            {
                // A custom palette is used only when the application identifier equals this one
                // value and the cache flag is on. For example, with DefectLevel 2 and the flag on,
                // the hex string from GetCustomManifestsDefectLevel(2) is converted by
                // ColorFromHexValue. In every other case DefectMaskFailureColor picks the colour
                // from the level and unitDepot.
                var isCustomManifestsDefectLevelEnabled = false;

                if (ClientDataCache.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                {
                    isCustomManifestsDefectLevelEnabled = ClientDataCache.CustomManifestsDefectLevelsEnabled;
                }
                else
                {
                    isCustomManifestsDefectLevelEnabled = false;
                }

                if (isCustomManifestsDefectLevelEnabled)
                {
                    return ColorManager.ColorFromHexValue(ClientDataCache.GetCustomManifestsDefectLevel(DefectLevel));
                }
                else
                {
                    return ClientDataCache.DefectMaskFailureColor(defectLevel, unitDepot);
                }
            }
        }

        public Answer SelectedAnswer
        {
            get => selectedAnswer;

            set
            {
                if (OnPropertyChanging(selectedAnswer, value))
                {
                    selectedAnswer = value;

                    // The copies go through the public setters, so each one raises its own
                    // notifications, and the text is validated when it is non-empty. An answer
                    // with Id 7, Text "Pass" and FailureLevel 0 gives AnswerId 7, TextResponse
                    // "Pass" and DefectLevel 0. Setting null keeps the previous AnswerId,
                    // TextResponse and DefectLevel.
                    if(value != null)
                    {
                        AnswerId = selectedAnswer.Id;
                        TextResponse = selectedAnswer.Text;
                        DefectLevel = (int)selectedAnswer.FailureLevel;
                    }

                    OnValidateProperty(nameof(SelectedAnswer));
                    OnPropertyChanged(nameof(SelectedAnswer));
                }
            }
        }

        public double? NumericResponse
        {
            get => numericResponse;
            set
            {
                // Always assigns, then notifies NumericResponseString, the text form that bindings
                // read.
                numericResponse = value;
                OnValidateProperty(nameof(NumericResponse));
                OnPropertyChanged(nameof(NumericResponse));
                OnPropertyChanged(nameof(NumericResponseString));
            }
        }

        public string NumericResponseString
        {
            get
            {
                // A missing value shows as an empty string; otherwise double.ToString formats it
                // with the current culture, so 3.5 may show as "3.5" or "3,5".
                if (!numericResponse.HasValue)
                {
                    return "";
                }

                return numericResponse.ToString();
            }
        }

        public string SignatureData
        {
            get => signatureData;
            set
            {
                if (OnPropertyChanging(signatureData, value))
                {
                    signatureData = value;
                    OnValidateProperty(nameof(SignatureData));
                    OnPropertyChanged(nameof(SignatureData));
                }
            }
        }

        public bool IsRequired
        {
            get => isRequired;
            set
            {
                if (OnPropertyChanging(isRequired, value))
                {
                    isRequired = value;
                    OnValidateProperty(nameof(IsRequired));
                    OnPropertyChanged(nameof(IsRequired));
                }
            }
        }

        public bool IsEnabled
        {
            get => isEnabled;
            set
            {
                if(OnPropertyChanging(isEnabled, value))
                {
                    isEnabled = value;
                    OnValidateProperty(nameof(IsEnabled));
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        /// <summary>
        /// A plain property that raises no change or validation notifications when the collection
        /// is replaced.
        /// </summary>
        public ObservableCollection<ResponseItemAttachment> ResponseItemAttachments { get => responseItemAttachments; set => responseItemAttachments = value; }

        public ObservableCollection<ResponseItemAdditional> ResponseItemAdditionals
        {
            get => responseItemAdditionals;
            set
            {
                if (OnPropertyChanging(responseItemAdditionals, value))
                {
                    responseItemAdditionals = value;
                    // The new collection is renumbered before validation and notification, so its
                    // Labels and OrderPositions follow its order at once. Adding items to the
                    // existing collection does not trigger this.
                    UpdateResponseAdditionals();
                    OnValidateProperty(nameof(ResponseItemAdditionals));
                    OnPropertyChanged(nameof(ResponseItemAdditionals));

                }
            }
        }

        public bool ShowError
        {
            get => showError;

            set
            {
                // Every assignment notifies ValidationFill, because that colour is computed from
                // this flag.
                showError = value;
                OnPropertyChanged(nameof(ShowError));
                OnPropertyChanged(nameof(ValidationFill));
            }
        }

        public string ErrorMessages
        {
            get => errorMessages;
            set
            {
                errorMessages = value;
                OnPropertyChanged(nameof(ErrorMessages));
            }
        }

        public string UnitDepot
        {
            get => unitDepot;

            set
            {
                unitDepot = value;
                OnPropertyChanged(nameof(UnitDepot));
            }
        }

        public Color ValidationFill
        {
            get
            {
                // The negative resource colour marks an item in error; otherwise the fill is
                // transparent.
                if (showError)
                {
                    return ResourceHelper.NegativeColor;
                }

                return Color.Transparent;
            }
        }

        public InputType InputType
        {
            get => inputType;
            set
            {
                if (OnPropertyChanging(inputType, value))
                {
                    inputType = value;
                    OnValidateProperty(nameof(InputType));
                    OnPropertyChanged(nameof(InputType));
                }
            }
        }


        public int MaxDecimals
        {
            get => maxDecimals;

            // Raises no notifications and runs no validation; the decimals rule reads the value
            // when it executes.
            set
            {
                maxDecimals = value;
            }
        }

        public int MinimumRange
        {
            get => minimumRange;
            set
            {
                if (OnPropertyChanging(minimumRange, value))
                {
                    minimumRange = value;
                    OnValidateProperty(nameof(MinimumRange));
                    OnPropertyChanged(nameof(MinimumRange));
                }
            }
        }

        public int MaximumRange
        {
            get => maximumRange;
            set
            {
                if (OnPropertyChanging(maximumRange, value))
                {
                    maximumRange = value;
                    OnValidateProperty(nameof(MaximumRange));
                    OnPropertyChanged(nameof(MaximumRange));
                }
            }
        }


        /// <summary>
        /// Ends at VALUES so that Save can append a parameter tuple; the column order here must
        /// match that tuple.
        /// </summary>
        internal const string INSERT_SQL =
            "INSERT INTO QST_ResponseItems " +
            "(CompanyID, ResponseIdentifier, ItemIdentifier, QuestionId, AnswerId, TextResponse, " +
            "NumericResponse, SignatureData, Comment, FailureLevel) VALUES ";

        /// <summary>
        /// Strings start as "" rather than null, so IsNullOrEmpty checks and inserted values begin
        /// empty. isEnabled keeps its default false, so Validate skips the rules until IsEnabled is
        /// set. MarkClean runs after these defaults; assignments made in an object initializer, as
        /// in Clone, happen after it.
        /// </summary>
        public ResponseItem()
        {
            comment = "";
            responseIdentifier = "";
            itemIdentifier = "";
            answerId = null;
            questionId = null;
            numericResponse = null;
            textResponse = "";
            signatureData = "";
            responseItemAttachments = new ObservableCollection<ResponseItemAttachment>();
            responseItemAdditionals = new ObservableCollection<ResponseItemAdditional>();
            MarkClean();
        }

        /// <summary>
        /// Labels rows from 1 and positions them from 0 in collection order, so three rows become
        /// Labels "1", "2", "3" with OrderPosition 0, 1, 2. Any label loaded from the database is
        /// overwritten.
        /// </summary>
        public void UpdateResponseAdditionals()
        {
            var num = 0;

            foreach (var r in responseItemAdditionals)
            {
                r.Label = (num + 1).ToString();
                r.OrderPosition = num;

                num++;
            }
        }

        /// <summary>
        /// Adds at most one rule, chosen by inputType. The messages and the isRequired check use
        /// label, ranges, maxDecimals and isRequired as they are when this method runs, so set them
        /// first.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            switch (inputType)
            {
                case InputType.NumericUpDown:
                    // The message is interpolated now, so later changes to label or range do not
                    // change its wording. With range 0 to 10, values 0 and 10 pass and 10.5 fails.
                    AddBusinessRule(new BusinessRule("NumericResponse", $"{label} can only be between {minimumRange} and {maximumRange} ",
                        new DelegateBusinessRule(() => OnValidateNumericUpDownResponse())));
                    break;

                case InputType.nTextBox:
                    // The word is singular only for exactly one decimal: 1 gives "1 decimal" and 2
                    // gives "2 decimals".
                    var decimalText = maxDecimals == 1 ? "decimal" : "decimals";

                    AddBusinessRule(new BusinessRule("TextResponse", $"{label} can only contain {maxDecimals} {decimalText}",
                        new DelegateBusinessRule(() => OnValidateNTextBoxResponse())));
                    break;

                case InputType.MultiInputDynamic:
                    AddBusinessRule(new BusinessRule("MultiInputResponse", $"{label} is empty",
                        new DelegateBusinessRule(() => OnValidateMultiInputResponse())));
                    break;

                default:

                    // Other input types get a rule only when they are required, so optional items
                    // of those types have no rule.
                    if (isRequired)
                    {
                        AddBusinessRule(new BusinessRule("TextResponse", $"{label} is empty",
                        new DelegateBusinessRule(() => OnValidateResponse())));
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets ShowError both ways as a side effect, so calling it also updates the highlight.
        /// </summary>
        private bool OnValidateResponse()
        {
            if (string.IsNullOrEmpty(TextResponse))
            {
                ShowError = true;
                return false;
            }

            ShowError = false;

            return true;
        }

        /// <summary>
        /// Fails on the first additional row with an empty ValueItem. An empty collection passes,
        /// and a pass leaves ShowError as it was.
        /// </summary>
        private bool OnValidateMultiInputResponse()
        {
            foreach (var response in responseItemAdditionals)
            {
                if (string.IsNullOrEmpty(response.ValueItem))
                {
                    ShowError = true;
                    return false;
                }
            }

            return true;
        }

        private bool OnValidateNumericUpDownResponse()
        {
            return ValidateNumber(numericResponse, true);
        }

        /// <summary>
        /// Empty text passes when the item is disabled or optional, and fails only when it is
        /// enabled and required. Non-empty text is parsed with the current culture, and any
        /// exception, including unparsable text, marks an error. The range is not checked here:
        /// with maxDecimals 2, "3.456" fails because rounding gives 3.46, while "999" passes.
        /// </summary>
        private bool OnValidateNTextBoxResponse()
        {
            var valid = false;

            try
            {
                if (string.IsNullOrEmpty(TextResponse))
                {
                    if (!IsEnabled)
                    {
                        valid = true;
                    }
                    else if (IsRequired)
                    {
                        ShowError = true;
                        valid = false;
                    }
                    else
                    {
                        valid = true;
                    }
                }
                else
                {
                    var number = double.Parse(textResponse);
                    valid = ValidateNumber(number, false);
                }
            }
            catch
            {
                ShowError = true;
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// For example, with range 0 to 10 and maxDecimals 1: 10.5 fails because it is above the
        /// range, 3.25 fails because rounding to 1 place changes it, and 3.2 passes. A null value
        /// is judged like empty text: it passes when the item is disabled or optional. Passing
        /// branches never reset ShowError. Math.Round accepts only 0 to 15 digits.
        /// </summary>
        private bool ValidateNumber(double? number, bool checkRange)
        {
            var valid = true;

            if (number.HasValue)
            {
                if (checkRange)
                {
                    if (number.Value < minimumRange
                        || number.Value > maximumRange
                        || Math.Round(number.Value, maxDecimals) != number.Value)
                    {
                        ShowError = true;
                        valid = false;
                    }
                    else
                    {
                        valid = true;
                    }
                }
                else
                {
                    if ((Math.Round(number.Value, maxDecimals) != number.Value))
                    {
                        ShowError = true;
                        valid = false;
                    }
                    else
                    {
                        valid = true;
                    }
                }
            }
            else
            {
                if (!IsEnabled)
                {
                    valid = true;
                }
                else if (IsRequired)
                {
                    ShowError = true;
                    valid = false;
                }
                else
                {
                    valid = true;
                }
            }

            return valid;
        }

        /// <summary>
        /// Errors are cleared first, so the rules never accumulate errors. A disabled item runs no
        /// rules, but ErrorMessages is still refreshed from the now-empty error list.
        /// </summary>
        public override void Validate()
        {
            Errors.Clear();

            if (isEnabled)
            {
                IEnumerable<BusinessError> noErrors = null;
                base.Validate(noErrors);
            }

            ErrorMessages = ErrorMessage();
        }

        /// <summary>
        /// The copy keeps Id and the identifiers but is marked IsNew and stamped with the current
        /// time. Initializer order matters: SelectedAnswer overwrites AnswerId, TextResponse and
        /// DefectLevel with the cloned answer's values, and the later TextResponse assignment
        /// restores the source text. If that text is non-empty, its validation leaves ShowError
        /// false on the copy.
        /// </summary>
        public object Clone()
        {
            var clone = new ResponseItem
            {
                ActionPerformedByUserId = ActionPerformedByUserId,
                Active = Active,
                AnswerId = answerId,
                CannotBeDeletedKey = CannotBeDeletedKey,
                Comment = comment,
                CompanyId = CompanyId,
                DateTimeCreated = DateTime.Now,
                DateTimeUpdated = DateTime.Now,
                DefectLevel = defectLevel,
                Id = Id,
                InputType = inputType,
                IsEnabled = isEnabled,
                IsNew = true,
                IsPreview = isPreview,
                IsRequired = IsRequired,
                ItemIdentifier = itemIdentifier,
                Label = label,
                LocaleId = LocaleId,
                MaxDecimals = maxDecimals,
                MaximumRange = maximumRange,
                MinimumRange = minimumRange,
                NumericResponse = numericResponse,
                OpLock = OpLock,
                QuestionId = questionId,
                ResponseIdentifier = responseIdentifier,
                SelectedAnswer = (Answer)selectedAnswer?.Clone(),
                ShowError = showError,
                SignatureData = signatureData,
                TextResponse = textResponse,
                UnitDepot = unitDepot
            };

            // Rows are appended to the collections the clone's constructor created. Each row is
            // cloned, and rows are not renumbered, so copied labels stay as they were.
            for (int r = 0; r < responseItemAdditionals.Count; r++)
            {
                var responseItemAdditional = responseItemAdditionals[r];

                clone.ResponseItemAdditionals.Add((ResponseItemAdditional)responseItemAdditional.Clone());
            }

            for (int t = 0; t < responseItemAttachments.Count; t++)
            {
                var responseItemAttachment = responseItemAttachments[t];

                clone.ResponseItemAttachments.Add((ResponseItemAttachment)responseItemAttachment.Clone());
            }

            return clone;
        }

        public static ResponseItem Fetch(string responseIdentifier)
        {
            return Fetch(responseIdentifier, null);
        }

        /// <summary>
        /// Looks up the row by ResponseIdentifier and runs inside the given transaction when there
        /// is one.
        /// </summary>
        public static ResponseItem Fetch(string responseIdentifier, IDbTransaction transaction)
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM QST_ResponseItems WHERE ResponseIdentifier = @ResponseIdentifier";

                var parameterResponseIdentifier = DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier",
                                                                      SqlDbType.NVarChar, 100);
                parameterResponseIdentifier.Value = responseIdentifier;

                if (transaction == null)
                {
                    return Fetch<ResponseItem>(command);
                }
                else
                {
                    return Fetch<ResponseItem>(command, transaction);
                }
            }
        }

        /// <summary>
        /// Always issues an INSERT, so saving an item that is already stored adds another row.
        /// DefectLevel is written to the FailureLevel column, and the nullable AnswerId and
        /// NumericResponse go through Parameters.AssignParameterFromValue.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = $"{INSERT_SQL}" 
                                            + "(@CompanyID, @ResponseIdentifier, @ItemIdentifier, @QuestionId, @AnswerId, @TextResponse, " +
                                               "@NumericResponse, @SignatureData, @Comment, @FailureLevel);";

                    var parameterCompanyId = DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int);
                    parameterCompanyId.Value = CompanyId;

                    var parameterQuestionResponseId = DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100);
                    parameterQuestionResponseId.Value = responseIdentifier;

                    var parameterItemIdentifier = DatabaseCommand.Add(command.Parameters, "@ItemIdentifier", SqlDbType.NVarChar, 100);
                    parameterItemIdentifier.Value = itemIdentifier;

                    var parameterQuestionId = DatabaseCommand.Add(command.Parameters, "@QuestionId", SqlDbType.BigInt);
                    parameterQuestionId.Value = questionId;

                    var parameterAnswerId = DatabaseCommand.Add(command.Parameters, "@AnswerId", SqlDbType.BigInt);
                    parameterAnswerId.Value = Parameters.AssignParameterFromValue(answerId);

                    var parameterTextResponse = DatabaseCommand.Add(command.Parameters, "@TextResponse", SqlDbType.NVarChar, 255);
                    parameterTextResponse.Value = textResponse;

                    var parameterNumericResponse = DatabaseCommand.Add(command.Parameters, "@NumericResponse", SqlDbType.Float);
                    parameterNumericResponse.Value = Parameters.AssignParameterFromValue(numericResponse);

                    var parameterSignatureData = DatabaseCommand.Add(command.Parameters, "@SignatureData", SqlDbType.VarChar, 4000);
                    parameterSignatureData.Value = signatureData;

                    var parameterComment = DatabaseCommand.Add(command.Parameters, "@Comment", SqlDbType.NVarChar, 50);
                    parameterComment.Value = comment;

                    var parameterDefectLevel = DatabaseCommand.Add(command.Parameters, "@FailureLevel", SqlDbType.Int);
                    parameterDefectLevel.Value = defectLevel;


                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }           
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every QST_ResponseItems row that shares this ResponseIdentifier, not only this
        /// item's row.
        /// </summary>
        public void Delete()
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM QST_ResponseItems WHERE ResponseIdentifier = @ResponseIdentifier";

                var parameter = DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar);
                parameter.Value = responseIdentifier;

                DatabaseCommand.ExecuteScalar(command, Transaction);
            }
        }

        /// <summary>
        /// Writes the backing fields directly, so no notifications or validation fire. Label,
        /// InputType, IsRequired, IsEnabled and the ranges are not columns and keep their current
        /// values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            responseIdentifier = DataField.GetValue<string>(reader["ResponseIdentifier"]);
            itemIdentifier = DataField.GetValue<string>(reader["ItemIdentifier"]);
            questionId = DataField.GetValue<long>(reader["QuestionId"]);
            answerId = DataField.GetValue<long?>(reader["AnswerId"], null);
            textResponse = DataField.GetValue<string>(reader["TextResponse"]);
            numericResponse = DataField.GetValue<double?>(reader["NumericResponse"]);
            signatureData = DataField.GetValue<string>(reader["SignatureData"]);
            comment = DataField.GetValue<string>(reader["Comment"]);
            defectLevel = DataField.GetValue<int>(reader["FailureLevel"]);
        }

        /// <summary>
        /// Appends to the existing collections rather than replacing them, and looks rows up by
        /// itemIdentifier, so LoadFromReader must run first. Appended rows are not renumbered.
        /// </summary>
        public override void LoadChildObjects()
        {
            ResponseItemAttachments.AddRange(ResponseItemAttachmentCollection.Fill(itemIdentifier, Transaction));
            ResponseItemAdditionals.AddRange(ResponseItemAdditionalCollection.Fill(itemIdentifier, Transaction));
        }

        public static string CreateTableCommand()
        {
            return
                "CREATE TABLE QST_ResponseItems ( " +
                "CompanyID INTEGER NOT NULL, " +
                "ResponseIdentifier NVARCHAR(100) NOT NULL, " +
                "ItemIdentifier NVARCHAR(100) NOT NULL, " +
                "QuestionId BIGINT NOT NULL, " +
                "AnswerId BIGINT NULL, " +
                "TextResponse VARCHAR(255) NULL, " +
                "NumericResponse FLOAT NULL, " +
                "SignatureData VARCHAR(4000) NULL, " +
                "Comment TEXT NULL, " +
                "FailureLevel INTEGER NOT NULL)";
        }

        /// <summary>
        /// Indexes ResponseIdentifier, the column that Fetch and Delete filter on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return
                "CREATE INDEX [IX_QST_ResponseItems_ResponseIdentifier] ON [QST_ResponseItems] ([ResponseIdentifier] ASC);"
                ;
        }

        /// <summary>
        /// Deletes the rows of every company, not only the current one.
        /// </summary>
        public static string ClearTableCommand()
        {
            return
                "DELETE FROM QST_ResponseItems";
        }
    }
}
