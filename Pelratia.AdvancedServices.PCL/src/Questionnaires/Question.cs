/*
 * Defines Question, one question of a questionnaire stored in the QST_Questions table, and
 * QuestionCollection, which loads lists of them. Most property setters share one pattern: the
 * base-class change gate, then validation, then a change notification. The constructor sets
 * defaults, builds business rules from them, then marks the object clean. Fetch reads a row
 * through LoadFromReader and LoadChildObjects, which fills AnswerCollection and flags the saved
 * selection; Save writes the row with an INSERT keyed on ExternalID. QuestionCollection selects
 * rows by group or definition, ordered by DisplayIndex, and ClearCache empties the whole table.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// Id, CompanyId, Transaction, IsNew and the OnPropertyChanging, OnValidateProperty,
    /// OnPropertyChanged and AddBusinessRule members used below are not declared here; they come
    /// from the CompanyDataObject base. ICloneable is met by Clone, which copies the question
    /// together with its answers and response.
    /// </summary>
    public class Question : CompanyDataObject, ICloneable
    {
        #region Business Methods

        #region Properties

        /// <summary>
        /// Identifies the questionnaire definition this question belongs to; FillByDefinition
        /// filters on the matching DefinitionID column, and CreateTableIndexesCommand indexes it.
        /// </summary>
        private long definitionId;

        /// <summary>
        /// Gets or sets the get or set the question definitionid.
        /// </summary>
        public long DefinitionId
        {
            get { return definitionId; }
            set
            {
                // The assignment, validation and notification happen only when OnPropertyChanging
                // returns true; otherwise the field keeps its old value. Every setter in this
                // region follows this pattern except AnswerCollection and ResponseItem.
                if (OnPropertyChanging(definitionId, value))
                {
                    definitionId = value;
                    // Validation for the property runs after the field is updated and before
                    // PropertyChanged is raised, so it checks the new value.
                    OnValidateProperty(nameof(DefinitionId));
                    OnPropertyChanged(nameof(DefinitionId));
                }
            }
        }

        /// <summary>
        /// The group the question sits in; FillByGroup selects on the GroupID column and
        /// CreateTableIndexesCommand indexes it.
        /// </summary>
        private long groupId;
        /// <summary>
        /// Gets or sets the get or set the questions groupId.
        /// </summary>
        public long GroupId
        {
            get { return groupId; }
            set
            {
                if (OnPropertyChanging(groupId, value))
                {
                    groupId = value;
                    OnValidateProperty(nameof(GroupId));
                    OnPropertyChanged(nameof(GroupId));
                }
            }
        }

        /// <summary>
        /// Save passes this as an NVarChar parameter of length 255, and the table column is
        /// VARCHAR(255) NULL, so a null label is stored as-is.
        /// </summary>
        private string label;
        /// <summary>
        /// Gets or sets the get or set the questions label.
        /// </summary>
        public string Label
        {
            get { return label; }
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

        /// <summary>
        /// Chooses which required-answer rule InitializeBusinessRules registers and which text
        /// InputTypeString returns; it is stored and read back as an int.
        /// </summary>
        private InputType inputType;
        /// <summary>
        /// Gets or sets the get or set the questions inputType.
        /// </summary>
        public InputType InputType
        {
            get { return inputType; }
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

        /// <summary>
        /// Gets a string represenation of the input type.
        /// </summary>
        public string InputTypeString
        {
            // Maps the input type to a display name. DropDown and DropDownExtended share "Multiple
            // choice". Any value without a case, CheckBox for one, reaches default and yields the
            // empty string held in it.
            get
            {
                string it = "";

                switch (inputType)
                {
                    case InputType.ButtonGroup:
                        return "Yes/No";
                    case InputType.DropDown:
                    case InputType.DropDownExtended:
                        return "Multiple choice";
                    case InputType.nTextBox:
                        return "Numeric";
                    case InputType.NumericUpDown:
                        return "Numeric Up/Down";
                    case InputType.Signature:
                        return "Signature";
                    case InputType.Textbox:
                        return "Text";
                    case InputType.Images:
                        return "Image";
                    case InputType.MultiInputDynamic:
                        return "Dynamic multiple input";
                    default:
                        return it;
                }
            }
        }

        /// <summary>
        /// Sort key for the questions; both QuestionCollection queries order by the DisplayIndex
        /// column.
        /// </summary>
        private int displayIndex;
        /// <summary>
        /// Gets or sets the get or set the questions displayed index.
        /// </summary>
        public int DisplayIndex
        {
            get { return displayIndex; }
            set
            {
                if (OnPropertyChanging(displayIndex, value))
                {
                    displayIndex = value;
                    OnValidateProperty(nameof(DisplayIndex));
                    OnPropertyChanged(nameof(DisplayIndex));
                }
            }
        }
        /// <summary>
        /// Position in AnswerCollection of the chosen answer. -1 means none is chosen. For example,
        /// 1 with the default No/Yes pair points at "Yes". LoadChildObjects uses it to flag that
        /// answer after loading.
        /// </summary>
        private int selectedOptionIndex;
        /// <summary>
        /// Gets or sets the get or set the questions selected option index.
        /// </summary>
        public int SelectedOptionIndex
        {
            get { return selectedOptionIndex; }
            set
            {
                if (OnPropertyChanging(selectedOptionIndex, value))
                {
                    selectedOptionIndex = value;
                    OnValidateProperty(nameof(SelectedOptionIndex));
                    OnPropertyChanged(nameof(SelectedOptionIndex));
                }
            }
        }
        /// <summary>
        /// Upper bound stored with the question; the constructor sets it to 1, so a new question
        /// has the range 0 to 1.
        /// </summary>
        private int rangeMax;

        /// <summary>
        /// Gets or sets the get or set the questions range maximum.
        /// </summary>
        public int RangeMax
        {
            get { return rangeMax; }
            set
            {
                if (OnPropertyChanging(rangeMax, value))
                {
                    rangeMax = value;
                    OnValidateProperty(nameof(RangeMax));
                    OnPropertyChanged(nameof(RangeMax));
                }
            }
        }

        /// <summary>
        /// Lower bound stored with the question; the constructor sets it to 0.
        /// </summary>
        private int rangeMin;
        /// <summary>
        /// Gets or sets the get or set the questions range minimum.
        /// </summary>
        public int RangeMin
        {
            get { return rangeMin; }
            set
            {
                if (OnPropertyChanging(rangeMin, value))
                {
                    rangeMin = value;
                    OnValidateProperty(nameof(RangeMin));
                    OnPropertyChanged(nameof(RangeMin));
                }
            }
        }

        /// <summary>
        /// Number of decimal places stored with the question; the constructor sets it to 0.
        /// </summary>
        private int decimalPlaces;
        /// <summary>
        /// Gets or sets the get or set the questions number of decimal places.
        /// </summary>
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set
            {
                if (OnPropertyChanging(decimalPlaces, value))
                {
                    decimalPlaces = value;
                    OnValidateProperty(nameof(DecimalPlaces));
                    OnPropertyChanged(nameof(DecimalPlaces));
                }
            }
        }

        /// <summary>
        /// Persisted by Save and restored by LoadFromReader through a cast from int; the
        /// constructor sets it to AdditionalOptionsType.None.
        /// </summary>
        private AdditionalOptionsType additionalOptions;
        /// <summary>
        /// Gets or sets the get or set the questions additional options enabled.
        /// </summary>
        public AdditionalOptionsType AdditionalOptions
        {
            get { return additionalOptions; }
            set
            {
                if (OnPropertyChanging(additionalOptions, value))
                {
                    additionalOptions = value;
                    OnValidateProperty(nameof(AdditionalOptions));
                    OnPropertyChanged(nameof(AdditionalOptions));
                }
            }
        }

        /// <summary>
        /// The initializer gives true, but the constructor overwrites it with false before
        /// InitializeBusinessRules runs. A new Question therefore starts as not required and gets
        /// no required-answer rule from that call.
        /// </summary>
        private bool isRequired = true;
        /// <summary>
        /// Gets or sets the get or set the question is required.
        /// </summary>
        public bool IsRequired
        {
            get { return isRequired; }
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

        /// <summary>
        /// Starts true. Neither Save nor LoadFromReader touches this field, so a loaded question is
        /// always visible until code sets it; only Clone carries it over.
        /// </summary>
        private bool isVisible = true;
        /// <summary>
        /// Gets or sets the get or set the question is visible.
        /// </summary>
        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (OnPropertyChanging(isVisible, value))
                {
                    isVisible = value;
                    OnValidateProperty(nameof(IsVisible));
                    OnPropertyChanged(nameof(IsVisible));
                }
            }
        }

        /// <summary>
        /// Starts true. Like isVisible, it is not written by Save or read by LoadFromReader; only
        /// Clone copies it.
        /// </summary>
        private bool isEnabled = true;
        /// <summary>
        /// Gets or sets the get or set the question is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (OnPropertyChanging(isEnabled, value))
                {
                    isEnabled = value;
                    OnValidateProperty(nameof(IsEnabled));
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        /// <summary>
        /// Persisted as a BIT column; the constructor sets it to false.
        /// </summary>
        private bool allowNegatives;
        /// <summary>
        /// Gets or sets a value indicating whether or not the question allows negative numbers.
        /// </summary>
        public bool AllowNegatives
        {
            get { return allowNegatives; }
            set
            {
                if (OnPropertyChanging(allowNegatives, value))
                {
                    allowNegatives = value;
                    OnValidateProperty(nameof(AllowNegatives));
                    OnPropertyChanged(nameof(AllowNegatives));
                }
            }
        }

        /// <summary>
        /// Persisted as a BIT column; the constructor sets it to false.
        /// </summary>
        private bool showCommentInput;
        /// <summary>
        /// Gets or sets the get or set the question show show comment input.
        /// </summary>
        public bool ShowCommentInput
        {
            get { return showCommentInput; }
            set
            {
                if (OnPropertyChanging(showCommentInput, value))
                {
                    showCommentInput = value;
                    OnValidateProperty(nameof(ShowCommentInput));
                    OnPropertyChanged(nameof(ShowCommentInput));
                }
            }
        }

        /// <summary>  
        /// Reload the response to this question from any previous Inspections.
        /// </summary>
        private bool reloadFromPreviousInspection;

        /// <summary>
        /// Gets or sets the get or set the reload response from previous inspection.
        /// </summary>
        public bool ReloadFromPreviousInspection
        {
            get { return this.reloadFromPreviousInspection; }
            set
            {
                if (OnPropertyChanging(reloadFromPreviousInspection, value))
                {
                    reloadFromPreviousInspection = value;
                    OnValidateProperty(nameof(ReloadFromPreviousInspection));
                    OnPropertyChanged(nameof(ReloadFromPreviousInspection));
                }
            }
        }

        /// <summary>
        /// Persisted as a BIT column in DisableOnCollection; no logic in this class reads it.
        /// </summary>
        private bool disableOnCollection;
        /// <summary>
        /// Gets or sets a value indicating whether or not the question should be disabled on collection.
        /// </summary>
        public bool DisableOnCollection
        {
            get { return disableOnCollection; }
            set
            {
                if (OnPropertyChanging(disableOnCollection, value))
                {
                    disableOnCollection = value;
                    OnValidateProperty(nameof(DisableOnCollection));
                    OnPropertyChanged(nameof(DisableOnCollection));
                }
            }
        }

        /// <summary>
        /// Persisted as a BIT column in DisableOnDelivery; no logic in this class reads it.
        /// </summary>
        private bool disableOnDelivery;
        /// <summary>
        /// Gets or sets a value indicating whether or not the question should be disabled on delivery.
        /// </summary>
        public bool DisableOnDelivery
        {
            get { return disableOnDelivery; }
            set
            {
                if (OnPropertyChanging(disableOnDelivery, value))
                {
                    disableOnDelivery = value;
                    OnValidateProperty(nameof(DisableOnDelivery));
                    OnPropertyChanged(nameof(DisableOnDelivery));
                }
            }
        }

        /// <summary>
        /// Persisted as a BIT column in DisableOnNoProofDocument; no logic in this class reads it.
        /// </summary>
        private bool disableOnNoProofDocument;
        /// <summary>
        /// Gets or sets a value indicating whether or not the question should be disabled on no proof of document selected.
        /// </summary>
        public bool DisableOnNoProofDocument
        {
            get { return disableOnNoProofDocument; }
            set
            {
                if (OnPropertyChanging(disableOnNoProofDocument, value))
                {
                    disableOnNoProofDocument = value;
                    OnValidateProperty(nameof(DisableOnNoProofDocument));
                    OnPropertyChanged(nameof(DisableOnNoProofDocument));
                }
            }
        }

        /// <summary>
        /// The constructor creates this as an empty collection, and Clone, LoadChildObjects and the
        /// default-answer helpers add to it. The setter skips the change gate, validation and
        /// notification, and if it is replaced with null those methods throw.
        /// </summary>
        private ObservableCollection<Answer> answerCollection;
        /// <summary>
        /// Gets or sets the questions answer collection.
        /// </summary>
        public ObservableCollection<Answer> AnswerCollection
        {
            get { return answerCollection; }
            set
            {
                answerCollection = value;
            }
        }

        /// <summary>
        /// Starts null and is not loaded by LoadFromReader. The validators below dereference it, so
        /// it has to be assigned before they are evaluated. Its setter raises PropertyChanged but
        /// skips OnPropertyChanging and validation.
        /// </summary>
        private ResponseItem responseItem;
        /// <summary>
        /// Gets or sets the questions response item.
        /// </summary>
        public ResponseItem ResponseItem
        {
            get { return responseItem; }
            set
            {
                responseItem = value;
                OnPropertyChanged(nameof(ResponseItem));
            }
        }

        #endregion

        /// <summary>
        /// The defaults are written straight to the fields rather than through the setters, so no
        /// change or validation hooks fire for them. Business rules are built from those defaults,
        /// and MarkClean is called last.
        /// </summary>
        public Question()
        {
            decimalPlaces = 0;
            rangeMax = 1;
            rangeMin = 0;
            additionalOptions = AdditionalOptionsType.None;
            isRequired = false;
            allowNegatives = false;
            showCommentInput = false;
            answerCollection = new ObservableCollection<Answer>();
            InitializeBusinessRules();
            MarkClean();
        }

        /// <summary>
        /// The rules added depend on IsRequired and InputType at the moment of the call. No setter
        /// here calls this again, so changing either value later does not add or remove a rule by
        /// itself. Because the constructor calls it while isRequired is false, a new instance
        /// starts with only the base rules.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            // add any additional rules
            base.InitializeBusinessRules();
            if (IsRequired)
            {
                switch (InputType)
                {
                    // These selection-style inputs need a chosen AnswerId. DropDownExtended,
                    // Signature and Images have no case, so they get no required rule.
                    case InputType.ButtonGroup:
                    case InputType.CheckBox:
                    case InputType.DropDown:
                        // nameof only yields the text "AnswerId" and does not read responseItem,
                        // so a null responseItem does not matter while the rule is registered.
                        AddBusinessRule(new BusinessRule(nameof(responseItem.AnswerId), " * Required",
                                new DelegateBusinessRule(this.OnValidateAnswerId)));
                        break;
                    case InputType.NumericUpDown:
                    case InputType.nTextBox:
                        AddBusinessRule(new BusinessRule(nameof(responseItem.NumericResponse), " * Required",
                                new DelegateBusinessRule(this.OnValidateNumericResponse)));
                        break;
                    // Unlike the other cases, the rule name is the literal "MultiInputResponse"
                    // and the message reads Invalid Response, not Required.
                    case InputType.MultiInputDynamic:
                        AddBusinessRule(new BusinessRule("MultiInputResponse", " * Invalid Response",
                            new DelegateBusinessRule(this.OnValidateMultiInputResponse)));
                        break;
                    case InputType.Textbox:
                        AddBusinessRule(new BusinessRule(nameof(responseItem.TextResponse), " * Required",
                            new DelegateBusinessRule(this.OnValidateTextResponse)));
                        break;
                }
            }
        }

        /// <summary>
        /// Passes when the response has an AnswerId. With responseItem still null, this throws
        /// instead of returning false.
        /// </summary>
        private bool OnValidateAnswerId()
        {
            if (!this.responseItem.AnswerId.HasValue)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads through the ResponseItem property, which returns the same field as responseItem,
        /// so it has the same non-null precondition.
        /// </summary>
        private bool OnValidateNumericResponse()
        {
            if (!this.ResponseItem.NumericResponse.HasValue)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails on the first additional item with a null or empty ValueItem. For example, values
        /// "3" and "" fail at the second item. An empty ResponseItemAdditionals list passes.
        /// </summary>
        private bool OnValidateMultiInputResponse()
        {
            foreach (var item in responseItem.ResponseItemAdditionals)
            {
                if (string.IsNullOrEmpty(item.ValueItem) )
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Null or "" fails, but a whitespace-only answer such as " " passes because IsNullOrEmpty
        /// does not trim.
        /// </summary>
        private bool OnValidateTextResponse()
        {
            if (string.IsNullOrEmpty(responseItem.TextResponse))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The object initializer goes through the public setters, so the copy's change gate,
        /// validation and notifications run for each value. Id and OpLock are kept, IsNew is forced
        /// to false, and both timestamps are set to the current local time instead of being copied.
        /// The response is cloned only when one exists, thanks to ?., and a null response stays
        /// null. The constructor has already built rules from its defaults before IsRequired and
        /// InputType are assigned here.
        /// </summary>
        public object Clone()
        {
            var copy = new Question
            {
                ActionPerformedByUserId = this.ActionPerformedByUserId,
                Active = this.Active,
                AdditionalOptions = this.additionalOptions,
                AllowNegatives = this.allowNegatives,
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                CompanyId = this.CompanyId,
                DateTimeCreated = DateTime.Now,
                DateTimeUpdated = DateTime.Now,
                DecimalPlaces = this.decimalPlaces,
                DefinitionId = this.definitionId,
                DisableOnCollection = this.disableOnCollection,
                DisableOnDelivery = this.disableOnDelivery,
                DisableOnNoProofDocument = this.disableOnNoProofDocument,
                DisplayIndex = this.displayIndex,
                GroupId = this.groupId,
                Id = this.Id,
                InputType = this.inputType,
                IsEnabled = this.isEnabled,
                IsNew = false,
                IsRequired = this.isRequired,
                IsVisible = this.isVisible,
                Label = this.label,
                LocaleId = this.LocaleId,
                OpLock = this.OpLock,
                RangeMax = this.rangeMax,
                RangeMin = this.rangeMin,
                ReloadFromPreviousInspection = this.reloadFromPreviousInspection,
                ResponseItem = (ResponseItem)this.responseItem?.Clone(),
                SelectedOptionIndex = this.selectedOptionIndex,
                ShowCommentInput = this.showCommentInput
            };

            // The copy's collection is the empty one its constructor made. Each original Answer's
            // Clone result is appended in the same order, so SelectedOptionIndex still points at
            // the matching position.
            for (int i = 0; i < this.answerCollection.Count; i++)
            {
                Answer answer = this.answerCollection[i];
                copy.answerCollection.Add((Answer)answer.Clone());
            }
            return copy;
        }

        /// <summary>
        /// Resets the selection to -1 through the field, so no change notification fires. It then
        /// appends "No" and "Yes", giving No index 0 and Yes index 1 when the collection was empty.
        /// It appends rather than replaces, so a second call leaves four answers.
        /// </summary>
        public void AddCheckBoxDefaultAnswers()
        {
            // default answers to show
            selectedOptionIndex = -1;
            AnswerCollection.Add(new Answer() { CompanyId = CompanyId, FailureLevel = AnswerFailureLevel.None, IsNew = true, QuestionId = Id, Text = "No"});
            AnswerCollection.Add(new Answer() { CompanyId = CompanyId, FailureLevel = AnswerFailureLevel.None, IsNew = true, QuestionId = Id, Text = "Yes"});
        }

        /// <summary>
        /// Same body as AddCheckBoxDefaultAnswers: the selection goes back to -1 and No and Yes are
        /// appended, each tied to this question through QuestionId = Id and flagged IsNew.
        /// </summary>
        public void AddButtonGroupDefaultAnswers()
        {
            // default answers to show
            selectedOptionIndex = -1;
            AnswerCollection.Add(new Answer() { CompanyId = CompanyId, FailureLevel = AnswerFailureLevel.None, IsNew = true, QuestionId = Id, Text = "No"});
            AnswerCollection.Add(new Answer() { CompanyId = CompanyId, FailureLevel = AnswerFailureLevel.None, IsNew = true, QuestionId = Id, Text = "Yes"});
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Shortcut that fetches without a transaction.
        /// </summary>
        public static Question Fetch(long id)
        {
            return Fetch(id, null);
        }

        /// <summary>
        /// Looks the row up by ExternalID, the column Save fills from Id. A null transaction picks
        /// the BaseObject.Fetch overload that takes none.
        /// </summary>
        public static Question Fetch(long id, IDbTransaction transaction)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Questions WHERE ExternalID=@ExternalID";
                DatabaseCommand.Add(cmd.Parameters, "@ExternalID", SqlDbType.BigInt).Value = id;
                if (transaction == null)
                {
                    return BaseObject.Fetch<Question>(cmd);
                }
                else
                {
                    return BaseObject.Fetch<Question>(cmd, transaction);
                }
            }
        }
        #endregion
        #region Data Access

        /// <summary>
        /// Column list for the insert. It ends with "VALUES " so Save can append its value tuple,
        /// and its order has to match Save's parameter list position by position. ExternalID
        /// receives the object's Id, while the table's ID column is not listed.
        /// </summary>
        internal const string INSERT_SQL = "INSERT INTO QST_Questions ( " +
                                                            "ExternalID" +
                                                            ", CompanyID" +
                                                            ", DefinitionID" +
                                                            ", GroupID" +
                                                            ", Label" +
                                                            ", InputType" +
                                                            ", DisplayIndex" +
                                                            ", SelectedOptionIndex" +
                                                            ", RangeMax" +
                                                            ", RangeMin" +
                                                            ", DecimalPlaces" +
                                                            ", AdditionalOptionsType" +
                                                            ", IsRequired" +
                                                            ", AllowNegatives" +

                                                            ", ShowCommentInput" +
                                                            ", ReloadFromPreviousInspection" +
                                                            ", DisableOnCollection" +
                                                            ", DisableOnDelivery" +
                                                            ", DisableOnNoProofDocument" +
                                                            " ) " +
                                                            "VALUES ";

        /// <summary>
        /// Save or insert the item into the underlying data source.
        /// </summary>
        public override void Save()
        {
            // Always issues an INSERT; nothing in this method updates an existing row. The command
            // runs under the Transaction taken from the base.
            try
            {
                using (var cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = INSERT_SQL +
                        @" (  @ID
                            , @CompanyID
                            , @DefinitionID
                            , @GroupID
                            , @Label
                            , @InputType
                            , @DisplayIndex
                            , @SelectedOptionIndex
                            , @RangeMax
                            , @RangeMin
                            , @DecimalPlaces
                            , @AdditionalOptionsType
                            , @IsRequired
                            , @AllowNegatives
                            , @ShowCommentInput
                            , @ReloadFromPreviousInspection
                            , @DisableOnCollection
                            , @DisableOnDelivery
                            , @DisableOnNoProofDocument
                        );";

                    // Id goes into the ExternalID column, which Fetch, Delete and LoadFromReader
                    // key on.
                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@DefinitionID", SqlDbType.BigInt).Value = definitionId;
                    DatabaseCommand.Add(cmd.Parameters, "@GroupID", SqlDbType.BigInt).Value = groupId;
                    DatabaseCommand.Add(cmd.Parameters, "@Label", SqlDbType.NVarChar, 255).Value = label;
                    // The enum value is passed as the parameter value with an Int type, matching
                    // the int cast used in LoadFromReader.
                    DatabaseCommand.Add(cmd.Parameters, "@InputType", SqlDbType.Int).Value = inputType;
                    DatabaseCommand.Add(cmd.Parameters, "@DisplayIndex", SqlDbType.Int).Value = displayIndex;
                    DatabaseCommand.Add(cmd.Parameters, "@SelectedOptionIndex", SqlDbType.Int).Value = selectedOptionIndex;
                    DatabaseCommand.Add(cmd.Parameters, "@RangeMax", SqlDbType.Int).Value = rangeMax;
                    DatabaseCommand.Add(cmd.Parameters, "@RangeMin", SqlDbType.Int).Value = rangeMin;
                    DatabaseCommand.Add(cmd.Parameters, "@DecimalPlaces", SqlDbType.Int).Value = decimalPlaces;
                    DatabaseCommand.Add(cmd.Parameters, "@AdditionalOptionsType", SqlDbType.Bit).Value = additionalOptions;
                    DatabaseCommand.Add(cmd.Parameters, "@IsRequired", SqlDbType.Bit).Value = isRequired;
                    DatabaseCommand.Add(cmd.Parameters, "@AllowNegatives", SqlDbType.Bit).Value = allowNegatives;
                    DatabaseCommand.Add(cmd.Parameters, "@ShowCommentInput", SqlDbType.Bit).Value = showCommentInput;
                    DatabaseCommand.Add(cmd.Parameters, "@ReloadFromPreviousInspection", SqlDbType.Bit).Value = reloadFromPreviousInspection;
                    DatabaseCommand.Add(cmd.Parameters, "@DisableOnCollection", SqlDbType.Bit).Value = disableOnCollection;
                    DatabaseCommand.Add(cmd.Parameters, "@DisableOnDelivery", SqlDbType.Bit).Value = disableOnDelivery;
                    DatabaseCommand.Add(cmd.Parameters, "@DisableOnNoProofDocument", SqlDbType.Bit).Value = disableOnNoProofDocument;

                    // Runs inside the object's current Transaction, so the insert commits or rolls
                    // back with the caller's other work.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete the item from the underlying data source.
        /// </summary>
        public void Delete()
        {
            // Removes the row whose ExternalID equals Id under the current Transaction. Only the
            // question row is deleted; this statement does not touch its answers.
            try
            {
                using (var cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = @"DELETE FROM QST_Questions WHERE ExternalID=@ID;";
                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Load an instance of this class with data from the underlying data source.
        /// </summary>
        /// <remarks>The avaialable fields are defined per class.</remarks>
        /// <param name="reader">The reader that the data will be loaded from</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Fields are assigned directly rather than through the setters, so loading fires no
            // change or validation hooks. Id comes from ExternalID, not from the ID column.
            // isVisible and isEnabled are not read and keep their defaults.
            Id = DataField.GetValue<long>(reader["ExternalID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            definitionId = DataField.GetValue<long>(reader["DefinitionID"]);
            groupId = DataField.GetValue<long>(reader["GroupID"]);
            label = DataField.GetValue<string>(reader["Label"]);
            // The stored int is cast straight to InputType; a number with no named member still
            // casts and falls to default in InputTypeString.
            inputType = (InputType)DataField.GetValue<int>(reader["InputType"]);
            displayIndex = DataField.GetValue<int>(reader["DisplayIndex"]);
            selectedOptionIndex = DataField.GetValue<int>(reader["SelectedOptionIndex"]);
            rangeMax = DataField.GetValue<int>(reader["RangeMax"]);
            rangeMin = DataField.GetValue<int>(reader["RangeMin"]);
            decimalPlaces = DataField.GetValue<int>(reader["DecimalPlaces"]);
            additionalOptions = (AdditionalOptionsType)DataField.GetValue<int>(reader["AdditionalOptionsType"]);
            isRequired = DataField.GetValue<bool>(reader["IsRequired"]);
            allowNegatives = DataField.GetValue<bool>(reader["AllowNegatives"]);
            showCommentInput = DataField.GetValue<bool>(reader["ShowCommentInput"]);
            reloadFromPreviousInspection = DataField.GetValue<bool>(reader["ReloadFromPreviousInspection"]);
            disableOnCollection = DataField.GetValue<bool>(reader["DisableOnCollection"]);
            disableOnDelivery = DataField.GetValue<bool>(reader["DisableOnDelivery"]);
            disableOnNoProofDocument = DataField.GetValue<bool>(reader["DisableOnNoProofDocument"]);
        }

        /// <summary>
        /// Load an any child data.
        /// </summary>
        public override void LoadChildObjects()
        {
            // Appends the answers stored for this question, read under the same Transaction. The
            // full namespace is needed because this class's AnswerCollection property hides the
            // AnswerCollection type name.
            this.AnswerCollection.AddRange(Pelratia.AdvancedServices.Questionnaires.AnswerCollection.FillByQuestion(Id, Transaction));
            // Flags the answer at the saved position. For example, 2 with three loaded answers
            // flags the third, and -1 skips the step. The index has to be below the number of
            // answers now in the collection.
            if (selectedOptionIndex >= 0)
            {
                this.AnswerCollection[selectedOptionIndex].IsSelected = true;
            }
        }
        #endregion
        #region Create Table

        /// <summary>
        /// The columns mirror INSERT_SQL plus an ID column that serves as the primary key.
        /// ExternalID, which holds the object's Id, is only NOT NULL here.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE QST_Questions ( " +
                "ID BIGINT" +
                ", ExternalID BIGINT NOT NULL " +
                ", CompanyID INTEGER NULL " +
                ", DefinitionID BIGINT NOT NULL" +
                ", GroupID BIGINT NOT NULL" +
                ", Label VARCHAR(255) NULL" +
                ", InputType INTEGER NOT NULL" +
                ", DisplayIndex INTEGER NOT NULL" +
                ", SelectedOptionIndex INTEGER NOT NULL" +
                ", RangeMax INTEGER NOT NULL" +
                ", RangeMin INTEGER NOT NULL" +
                ", DecimalPlaces INTEGER NOT NULL" +
                ", AdditionalOptionsType INTEGER NOT NULL" +
                ", IsRequired BIT NOT NULL" +
                ", AllowNegatives BIT NOT NULL" +
                ", ShowCommentInput BIT NOT NULL" +
                ", ReloadFromPreviousInspection BIT NOT NULL" +
                ", DisableOnCollection BIT NOT NULL" +
                ", DisableOnDelivery BIT NOT NULL" +
                ", DisableOnNoProofDocument BIT NOT NULL" +
                ", PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Returns two CREATE INDEX statements joined by a semicolon, on GroupID and DefinitionID,
        /// the columns FillByGroup and FillByDefinition filter on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_QST_Questions_GroupId] ON [QST_Questions] ([GroupID] ASC);CREATE INDEX [IX_QST_Questions_DefinitionId] ON [QST_Questions] ([DefinitionID] ASC);";
        }

        /// <summary>
        /// Deletes every row regardless of company, group or definition;
        /// QuestionCollection.ClearCache runs it.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM QST_Questions";
        }
        #endregion
    }

    /// <summary>
    /// List of Question objects; its factory methods build the SQL and hand it to the base Fill,
    /// which builds the items.
    /// </summary>
    public class QuestionCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<Question>
    {
        #region Factory Methods

        /// <summary>
        /// Shortcut that loads a group's questions without a transaction.
        /// </summary>
        public static QuestionCollection FillByGroup(long groupId)
        {
            return FillByGroup(groupId, null);
        }

        /// <summary>
        /// Selects the group's rows ordered by DisplayIndex. With a transaction it calls the Fill
        /// overload that also takes false and the transaction; without one it calls the plain
        /// overload.
        /// </summary>
        public static QuestionCollection FillByGroup(long groupId, IDbTransaction transaction)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Questions WHERE GroupId = @GroupId ORDER BY DisplayIndex";
                DatabaseCommand.Add(cmd.Parameters, "@GroupId", SqlDbType.BigInt).Value = groupId;
                if (transaction == null)
                {
                    return Fill<QuestionCollection>(cmd);
                }
                else
                {
                    return Fill<QuestionCollection>(cmd, false, transaction);
                }
            }
        }

        /// <summary>
        /// Loads every question of a definition, across all its groups, ordered by DisplayIndex.
        /// There is no transaction overload, so this always runs outside a caller's transaction.
        /// </summary>
        public static QuestionCollection FillByDefinition(long definitionId)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Questions WHERE DefinitionId = @DefinitionId ORDER BY DisplayIndex";
                DatabaseCommand.Add(cmd.Parameters, "@DefinitionId", SqlDbType.BigInt).Value = definitionId;
                return Fill<QuestionCollection>(cmd);
            }
        }
        #endregion
        #region Clear Cache

        /// <summary>
        /// Empties the entire QST_Questions table under this collection's Transaction, not just the
        /// rows this collection holds.
        /// </summary>
        public override void ClearCache()
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = Question.ClearTableCommand();
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }
        }
        #endregion
    }
}
