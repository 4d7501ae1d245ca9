using System;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Thrown when a transaction is begun, committed or rolled back out of turn.
    /// </summary>
    public class TransactionException : Exception
    {
        public TransactionException(string message)
            : base(message)
        {
        }
    }
}
