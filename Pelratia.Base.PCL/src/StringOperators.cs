namespace Pelratia.Base
{
    /// <summary>
    /// How a text filter value is compared.
    /// </summary>
    public enum StringOperators
    {
        None,
        Equal,
    }
}
