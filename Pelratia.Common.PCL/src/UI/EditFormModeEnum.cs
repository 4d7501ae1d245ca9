namespace Pelratia.Common.UI
{
    /// <summary>
    /// Whether an editable model is creating a record or editing one.
    /// </summary>
    public enum EditFormModeEnum
    {
        AddNew,
        Create,
        Insert
    }
}
