namespace Pelratia.Base
{
    /// <summary>
    /// How a date filter value is compared.
    /// </summary>
    public enum DateOperators
    {
        None,
        Any,
        Equal,
        Equals,
    }
}
