namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// What a form's action button does with its object: the action command passes the mode as an
    /// int, Delete deletes and every other mode saves.
    /// </summary>
    public enum FormMode
    {
        Save = 0,
        Delete = 1
    }
}
