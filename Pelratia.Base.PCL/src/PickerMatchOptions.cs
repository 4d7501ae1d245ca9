namespace Pelratia.Base
{
    /// <summary>
    /// How a picker's selection is matched.
    /// </summary>
    public enum PickerMatchOptions
    {
        Equal,
    }
}
