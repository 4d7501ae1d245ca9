using System;

namespace Pelratia.Base
{
    /// <summary>
    /// Thrown when a value fails a business object's validation.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : base(message)
        {
        }
    }
}
