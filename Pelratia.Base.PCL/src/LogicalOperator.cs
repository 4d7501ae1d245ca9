namespace Pelratia.Base
{
    /// <summary>
    /// How a clause joins the one before it.
    /// </summary>
    public enum LogicalOperator
    {
        And,
        Or,
        AND,
        OR,
    }
}
