/*
 * Turns filter operator keywords received as JSON text into the BasicOperators and LogicalOperator
 * enums. Matching is exact and case-sensitive, and unrecognised input falls back to a default
 * instead of failing.
 */
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Core.JSON
{
    public class JsonFunctions
    {
        #region Conversions

        public static BasicOperators JsonToBasicOperator(string operand)
        {
            // Two pairs of keywords share one operator each: "isnull" and "isempty" both give
            // Null, and "isnotnull" and "isnotempty" both give NotNull.
            switch (operand)
            {
                case "eq":
                    return BasicOperators.Equal;
                case "neq":
                    return BasicOperators.NotEqual;
                case "isnull":
                case "isempty":
                    return BasicOperators.Null;
                case "isnotnull":
                case "isnotempty":
                    return BasicOperators.NotNull;
                case "lt":
                    return BasicOperators.LessThan;
                case "lte":
                    return BasicOperators.LessThanOrEqual;
                case "gt":
                    return BasicOperators.GreaterThan;
                case "gte":
                    return BasicOperators.GreaterThanOrEqual;
                case "startswith":
                    return BasicOperators.StartsWith;
                case "doesnotstartwith":
                    return BasicOperators.DoesNotStartWith;
                case "endswith":
                    return BasicOperators.EndsWith;
                case "doesnotendwith":
                    return BasicOperators.DoesNotEndWith;
                case "contains":
                    return BasicOperators.Contains;
                case "doesnotcontain":
                    return BasicOperators.DoesNotContain;
                // Any other string, including null or a different casing such as "EQ", is treated
                // as Equal.
                default:
                    return BasicOperators.Equal;
            }
        }

        public static LogicalOperator JsonToLogicOperator(string operand)
        {
            switch (operand)
            {
                case "and":
                    return LogicalOperator.And;
                // Only the exact text "and" gives And; "or", null and every other value give Or.
                case "or":
                default:
                    return LogicalOperator.Or;
            }
        }
        #endregion
    }
}
