namespace Pelratia.Base
{
    /// <summary>
    /// How a numeric filter value is compared.
    /// </summary>
    public enum NumericOperators
    {
        Equal,
    }
}
