// @cond ignore	- Added to remove the corresponding output.

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// A bit-style pair: Comment 1 plus Photograph 2 gives CommentAndPhotograph 3.
    /// </summary>
    public enum AdditionalOptionsType
    {
        None = 0,
        Comment = 1,
        Photograph = 2,
        /// <summary>
        /// Equals Comment | Photograph, so a bitwise test against either part succeeds.
        /// </summary>
        CommentAndPhotograph = 3,
        AddComment = Comment,
        Attachments = Photograph,
        AddCommentAndAttachments = CommentAndPhotograph
    }

    /// <summary>
    /// Unknown is -1, so default(AnswerFailureLevel) is None, not Unknown.
    /// </summary>
    public enum AnswerFailureLevel
    {
        /// <summary>
        /// Mapped to the item with the value [-1]="Unknown"
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Mapped to the item with the value [0]="None"
        /// </summary>
        None = 0,

        /// <summary>
        /// Mapped to the item with the value [1]="Low"
        /// </summary>
        Low = 1,

        /// <summary>
        /// Mapped to the item with the value [2]="Medium"
        /// </summary>
        Medium = 2,

        /// <summary>
        /// Mapped to the item with the value [3]="High"
        /// </summary>
        High = 3
    }

    /// <summary>
    /// Used to indicate where or how the questionnaire is to be used.
    /// </summary>
    public enum Availability
    {
        /// <summary>
        /// ProofDocumentationOnly is 0, so it is the default.
        /// </summary>
        ProofDocumentationOnly = 0,
        AdHocOnly = 1,
        ProofDocumentationAndAdHoc = 2,
        AllData = 3,
        Sectorial = 4,
        Start = 5,
        StopCollection = 6,
        Driver = 7,
        Haulier = 8,
        Collection = 9,
        Delivery = 10,
        Deliver = Delivery,
        DeliverCollect = 11
    }

    /// <summary>
    /// All is 0, so it is the default return type.
    /// </summary>
    public enum DefinitionReturnType
    {
        All = 0,
        Required = 1,
        NewOnly = 2
    }

    /// <summary>
    /// InputTypeEnum - Enumeration InputType used to identify the type of available questionnaire Input Types indicating how the UI should present and accept answers to a given question.
    /// </summary>
    /// <remarks>
    /// Mapped to the InputType primary and lookup tables using the primary key or the lookup name for the table.
    /// Property name is either one of the values, or a bespoke value such as NotSet when the input type is not required or possible to identify
    /// Property value is the primary key for the table
    /// </remarks>
    public enum InputType
    {
        /// <summary>
        /// Used to indicate an InputType cannot be identified
        /// </summary>
        NotSet = 0,
        DropDown = 1,
        /// <summary>
        /// Same number as UpDown in the PDAInspections InputType; the tables share keys.
        /// </summary>
        NumericUpDown = 2,
        CheckBox = 3,
        Textbox = 4,
        nTextBox = 5,
        /// <summary>
        /// Same number, 6, as RadioButtonYesNo in the PDAInspections InputType.
        /// </summary>
        ButtonGroup = 6,
        Signature = 7,
        Images = 8,
        Rating = 9,
        DropDownExtended = 10,
        Editor = 11,
        MultiInputDynamic = 12,
        List = DropDown,
        Boolean = CheckBox,
        Integer = NumericUpDown,
        Double = nTextBox,
        Numeric = nTextBox,
        Text = Textbox,
        Number = NumericUpDown,
        NText = Textbox,
        NNumeric = nTextBox,
        ChecklistDropDown = CheckBox,
        Notes = Editor,
        Photo = Images,
        MultiInput = MultiInputDynamic,
        YesNo = ButtonGroup,
        Stepper = NumericUpDown,
        Dropdown = DropDown,
        DropdownExtended = DropDownExtended,
        Image = Images,
        /// <summary>
        /// A drop-down whose options are shown as buttons, as the yes/no buttons are.
        /// </summary>
        DropDownPickerDynamic = 13,
        Buttons = DropDownPickerDynamic
    }

    /// <summary>
    /// The first four members take 0 to 3 from declaration order and Unknown is set to -1, so the
    /// default is Grouped, not Unknown. A member added after Unknown would take 0 and collide with
    /// Grouped.
    /// </summary>
    public enum QuestionnaireRenderStyle
    {
        /// <summary>
        /// All questions on one page but separated by section
        /// </summary>
        Grouped,

        /// <summary>
        /// All questions on one page displayed as a linear list
        /// </summary>
        Linear,

        /// <summary>
        /// Questions split across pages one question per page
        /// </summary>
        Stepped,

        /// <summary>
        /// Each section is presented as a separate tab
        /// </summary>
        TabGrouped,

        /// <summary>
        /// Used to indicate a render style which is neither Grouped, Linear or Stepped.
        /// </summary>
        Unknown = -1,
    }

    /// <summary>
    /// None is 0, so it is the default. Each other value selects one filter key for the responses
    /// returned.
    /// </summary>
    public enum ResponseReturnType
    {
        None = 0,
        ByCompany = 1,
        ByUser = 2,
        BySubjectType = 3,
        BySubjectId = 4,
        ByResponseIdentifier = 5,
        ByParentIdentifier = 6,
        BySubjectGuids = 7
    }

    /// <summary>
    /// Negative values are failures and positive values are successes, with 0 meaning the job is
    /// not yet processed; a check of value &gt; 0 tests for success. UnhandledError is -99, which
    /// keeps it apart from the consecutive -7 to -1 codes.
    /// </summary>
    public enum SendResult
    {
        /// <summary>
        /// General unhandled error
        /// </summary>
        UnhandledError = -99,

        /// <summary>
        /// No job found in the queue that matches the specified job guid
        /// </summary>
        JobNotFound = -7,

        /// <summary>
        /// Generated document upload failed
        /// </summary>
        DocumentFailedToUpload = -6,

        /// <summary>
        /// Webservice request executed successfully but failed to generate a document
        /// </summary>
        NoDocumentProduced = -5,

        /// <summary>
        /// Cant send email
        /// </summary>
        CantSendEmail = -4,

        /// <summary>
        /// Webservice request executed successfully, no document produced. Non-submitted question sets
        /// </summary>
        NoResponseFound = -3,

        /// <summary>
        /// No job guid provided
        /// </summary>
        JobGuidMissing = -2,

        /// <summary>
        /// No acceptable document settings found
        /// </summary>
        NoDocumentSettings = -1,

        /// <summary>
        /// Job not yet processed
        /// </summary>
        Unprocessed = 0,

        /// <summary>
        /// Mapped to the item with the value [1]= "SentEmail"
        /// </summary>
        SentEmail = 1,

        /// <summary>
        /// Mapped to the item with the value [2]= "DocumentUploaded".
        /// </summary>
        DocumentUploaded = 2
    }

    /// <summary>
    /// Unknown is -1, so default(TargetType) is Generic.
    /// </summary>
    public enum TargetType
    {
        Unknown = -1,
        Generic = 0,
        Vehicle = 1,
        Trailer = 2,
        Driver = 3,
        Manifest = 4,
        Expenses = 5,
        Expense = Expenses,
        Global = 6,
        Both = 7
    }
}

// @cond -
