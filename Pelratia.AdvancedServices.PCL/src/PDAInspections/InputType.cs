namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <summary>
    /// InputType - Enumeration InputType used to identify the type of available questionnaire Input Types indicating how the UI should present and accept answers to a given question.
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
        /// <summary>
        /// The numbers are primary keys and must match Questionnaires.InputType, where 2 is
        /// NumericUpDown and 6 is ButtonGroup.
        /// </summary>
        DropDown = 1,
        UpDown = 2,
        CheckBox = 3,
        Textbox = 4,
        /// <summary>
        /// The lower-case name stands as it is and matches the other InputType.
        /// </summary>
        nTextBox = 5,
        /// <summary>
        /// This value corresponds to ButtonGroup in Questionnaires.InputType.
        /// </summary>
        RadioButtonYesNo = 6,
        Signature = 7,
        Images = 8,
        Rating = 9,
        /// <summary>
        /// Added in Manpack3 v30.1
        /// </summary>
        DropDownExtended = 10,

        /// <summary>
        /// Added in Manpack3 v30.1
        /// </summary>
        Editor = 11,

        /// <summary>
        /// Added in Manpack3 v30.1
        /// </summary>
        MultiInputDynamic = 12
    }
}
