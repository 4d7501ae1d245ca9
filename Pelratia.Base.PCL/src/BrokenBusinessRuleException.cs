/*
 * Defines an exception for a broken business rule, with the usual parameterless, message, and
 * message-plus-cause constructors.
 */
using System;

namespace Pelratia.Base
{
    public class BrokenBusinessRuleException : Exception
    {
        public BrokenBusinessRuleException()
        { }
        /// <summary>
        /// Hands the causing exception to the base class, which exposes it as InnerException.
        /// </summary>
        public BrokenBusinessRuleException(string message, Exception exception)
            : base(message, exception)
        { }
        public BrokenBusinessRuleException(string message)
            : base(message)
        { }
    }
}
