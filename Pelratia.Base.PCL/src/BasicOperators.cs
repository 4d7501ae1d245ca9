namespace Pelratia.Base
{
    /// <summary>
    /// How a clause compares a field with its value.
    /// </summary>
    public enum BasicOperators
    {
        /// <summary>
        /// Members have no explicit values, so each number follows this order; inserting or moving
        /// a member renumbers every member after it.
        /// </summary>
        EqualTo,
        NotEqualTo,
        StartsWith,
        DoesNotStartWith,
        EndsWith,
        DoesNotEndWith,
        Contains,
        DoesNotContain,
        IsEmpty,
        IsNotEmpty,
        LessThan,
        LessThanOrEqualTo,
        MoreThan,
        MoreThanOrEqualTo,
        Equal,
        NotEqual,
        Null,
        NotNull,
        LessThanOrEqual,
        GreaterThan,
        GreaterThanOrEqual,
        Equals,
        EQUALS,
        NOTEQUALS,
        STARTSWITH,
        CONTAINS,
        DOESNTCONTAIN,
    }
}
