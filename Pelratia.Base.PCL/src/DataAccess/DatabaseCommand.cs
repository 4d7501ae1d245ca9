using System;
using System.Data;
using System.Threading;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;
using System.Diagnostics;
using System.Globalization;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Used to create IDbCommands.
    /// </summary>
    public static class DatabaseCommand
    {
        #region Data Access Base
        /// <summary>
        /// Every command that runs without a caller's transaction takes this monitor for its whole
        /// run, and a TransactionCoordinator holds it from BeginTransaction until Finish or
        /// Dispose. Because of that, only one connection is in use at a time.
        /// </summary>
        public static Lock ConnectionLock = new Lock();
        private const string valuecannotbenull = "The command parameter cannot be null";

        /// <summary>
        /// Tracks how deeply the shared monitor is held. Count only changes while the monitor is
        /// held, so it is read and written by one thread at a time.
        /// </summary>
        public class Lock
        {
            private int count;

            public int Id;
            private bool verboseLogging;

            private Stopwatch timer = new Stopwatch();
            private string lastCommand = "";

            public int Count { get { return this.count; } }
            /// <summary>
            /// True while any command or transaction is inside the monitor.
            /// </summary>
            public bool HasConnection { get { if (this.count > 0) return true; else return false; } }

            public Lock()
            {
                // The Id comes from a fresh Random each time, so it only tells Lock instances
                // apart in log output and is not unique.
                Random r = new Random();
                this.Id = r.Next();
            }

            /// <summary>
            /// Must be called right after entering the monitor and paired with DecreaseCount just
            /// before leaving it, or Count drifts away from the real nesting depth.
            /// </summary>
            public void IncreaseCount(string command)
            {
                this.count++;

                this.lastCommand = command;

                // The timer only runs when verbose logging is on, so its elapsed time means
                // nothing otherwise.
                if (this.verboseLogging)
                {
                    this.timer.Restart();
                }
            }

            public void DecreaseCount()
            {
                this.count--;

                if (this.verboseLogging)
                    this.timer.Stop();
            }

            public override string ToString()
            {
                return "Lock ID: " + this.Id.ToString() + ", Count: " + this.count.ToString();
            }
        }

        #endregion
        /// <summary>
        /// Uses the command to execute an insert, update or delete on its own connection.
        /// </summary>
        public static void ExecuteNonQuery(IDbCommand dbCommand)
        {
            ExecuteNonQuery(dbCommand, null);
        }

        /// <summary>
        /// Uses the command to execute a single row, single column query on its own connection.
        /// </summary>
        public static object ExecuteScalar(IDbCommand dbCommand)
        {
            return ExecuteScalar(dbCommand, null);
        }

        /// <summary>
        /// Uses the command to execute an insert, update or delete.
        /// </summary>
        public static void ExecuteNonQuery(this IDbCommand dbCommand, IDbTransaction transaction)
        {
            if (dbCommand == null)
                throw new InvalidOperationException(valuecannotbenull);

            IDbConnection connection = null;

            // A transaction that is missing or has lost its connection means there is no
            // connection to share, so a connection is opened and held under the lock just for this
            // command.
            if (transaction == null || transaction.Connection == null)
            {
                // The monitor is entered outside the try, so the finally only exits a monitor that
                // was really entered.
                Monitor.Enter(ConnectionLock);
                ConnectionLock.IncreaseCount(dbCommand.CommandText);

                try
                {
                    connection = ConnectionManager.Connection;

                    connection.Open();

                    dbCommand.Connection = connection;

                    // DateTime parameters must be rewritten after the connection is set and before
                    // execution.
                    dbCommand.FormatIDbCommand();

                    dbCommand.ExecuteNonQuery();

                    connection.Close();
                }
                catch (Exception e)
                {
                    // The connection is closed on failure too, so the next caller can open it
                    // again.
                    if (connection != null && transaction == null)
                        connection.Close();

                    throw e;
                }
                finally
                {
                    // The count is decreased before the monitor exits, so it is never changed
                    // outside the lock.
                    ConnectionLock.DecreaseCount();
                    Monitor.Exit(ConnectionLock);
                }
            }
            else
            {
                // This path runs on the caller's open transaction without taking the monitor,
                // because the caller's coordinator already holds it.
                try
                {
                    //If not null then just execute the command on the connection
                    connection = transaction.Connection;

                    dbCommand.Connection = connection;
                    dbCommand.Transaction = transaction;

                    dbCommand.FormatIDbCommand();

                    dbCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Uses the command to execute a single row, single column query such as a count query.
        /// </summary>
        public static object ExecuteScalar(this IDbCommand command, IDbTransaction transaction)
        {
            if (command == null)
                throw new InvalidOperationException(valuecannotbenull);

            IDbConnection connection = null;
            object returnValue = null;

            // Same rule as ExecuteNonQuery: with no usable transaction, the command runs on its
            // own locked connection.
            if (transaction == null || transaction.Connection == null)
            {
                Monitor.Enter(ConnectionLock);
                ConnectionLock.IncreaseCount(command.CommandText);

                try
                {
                    connection = ConnectionManager.Connection;

                    connection.Open();

                    command.Connection = connection;

                    command.FormatIDbCommand();

                    returnValue = command.ExecuteScalar();

                    connection.Close();
                    // The connection is disposed here as well as closed, unlike ExecuteNonQuery.
                    connection.Dispose();
                }
                catch (Exception e)
                {
                    if (connection != null && transaction == null)
                        connection.Close();

                    throw e;
                }
                finally
                {
                    ConnectionLock.DecreaseCount();
                    Monitor.Exit(ConnectionLock);
                }
            }
            else
            {
                try
                {
                    //If not null then just execute the command on the connection
                    connection = transaction.Connection;

                    command.Connection = connection;
                    command.Transaction = transaction;

                    command.FormatIDbCommand();

                    returnValue = command.ExecuteScalar();
                }
                catch (Exception e)
                {
                    if (connection != null && transaction == null)
                        connection.Close();

                    throw e;
                }
            }
            // This may be null or DBNull when the query returns no row or a database null;
            // DataField.GetValue turns both into typed defaults.
            return returnValue;
        }

        /// <summary>
        /// Uses the command to execute a multiple row query where the data is not updated 
        /// inside the returned cursors.
        /// </summary>
        public static IDataReader ExecuteReader(IDbCommand command)
        {
            if (command == null)
                throw new InvalidOperationException(valuecannotbenull);

            IDbConnection connection = null;

            // The monitor is released when this method returns, but the returned reader still
            // holds the open connection. With CloseConnection, that connection closes only when
            // the caller disposes the reader.
            Monitor.Enter(ConnectionLock);
            ConnectionLock.IncreaseCount(command.CommandText);

            try
            {
                connection = ConnectionManager.Connection;

                connection.Open();

                command.Connection = connection;
                // Allows up to 300 seconds for long multi-row queries.
                command.CommandTimeout = 300;
                command.FormatIDbCommand();

                // CloseConnection makes disposing the reader also close the connection, so callers
                // must dispose it.
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                if (connection != null)
                    connection.Close();

                throw e;
            }
            finally
            {
                ConnectionLock.DecreaseCount();
                Monitor.Exit(ConnectionLock);
            }
        }
        /// <summary>
        /// Uses the command to execute a multiple row query within a transaction where 
        /// the data is not updated inside the returned cursors.  
        /// If the transaction passed in is null or has no connection, a new connection
        /// is opened for the command.
        /// </summary>
        public static IDataReader ExecuteReaderWithInTransaction(IDbCommand command,
            IDbTransaction transaction)
        {
            if (command == null)
                throw new InvalidOperationException(valuecannotbenull);

            IDbConnection connection = null;

            // With no usable transaction this works like ExecuteReader, and with
            // CloseConnection, disposing the caller's reader also closes the connection.
            if (transaction == null || transaction.Connection == null)
            {
                Monitor.Enter(ConnectionLock);
                ConnectionLock.IncreaseCount(command.CommandText);

                try
                {
                    connection = ConnectionManager.Connection;
                    connection.Open();

                    command.Connection = connection;
                    command.FormatIDbCommand();

                    // SingleResult means only the first result set of the command is read.
                    return command.ExecuteReader(CommandBehavior.SingleResult | CommandBehavior.CloseConnection);
                }
                catch (Exception e)
                {
                    if (connection != null && transaction == null)
                        connection.Close();

                    throw e;
                }
                finally
                {
                    ConnectionLock.DecreaseCount();
                    Monitor.Exit(ConnectionLock);
                }
            }
            else
            {
                // With a live transaction, the reader shares the transaction's connection, which
                // stays open for the coordinator to close.
                try
                {
                    //If not null then just execute the command on the connection
                    connection = transaction.Connection;

                    command.Transaction = transaction;
                    command.Connection = connection;
                    command.FormatIDbCommand();

                    return command.ExecuteReader(CommandBehavior.SingleResult);
                }
                catch (Exception e)
                {
                    if (connection != null && transaction == null)
                        connection.Close();

                    throw e;
                }
            }
        }

        /// <summary>
        /// Returns a new instance of the provider's database command class.
        /// </summary>
        public static IDbCommand Create()
        {
            // The provider's factory is resolved through the Xamarin DependencyService, so a
            // platform implementation of IDbFactory must be registered before any command is
            // created.
            return DependencyService.Get<IDbFactory>(DependencyFetchTarget.GlobalInstance).CreateCommand();
        }

        /// <summary>
        /// Sets up the parameters on the IDbCommand based on the name of the parameter.
        /// </summary>
        public static IDbDataParameter Add(this IDataParameterCollection parameters, string parameterName, SqlDbType dbType)
        {
            // A size of 0 leaves the length up to the provider.
            return DatabaseCommand.Add(parameters, parameterName, dbType, 0);
        }

        /// <summary>
        /// Sets up the parameters on the IDbCommand based on the name of the parameter.
        /// </summary>
        public static IDbDataParameter Add(this IDataParameterCollection parameters, string parameterName, SqlDbType dbType, int size)
        {
            // Parameters come from the same registered factory as commands, so both belong to the
            // same provider.
            IDbDataParameter param = DependencyService.Get<IDbFactory>(DependencyFetchTarget.GlobalInstance).CreateParameter();
            param.DbType = ConvertSqlDbType(dbType);
            param.ParameterName = parameterName;
            param.Size = size;

            parameters.Add(param);
            return param;
        }

        /// <summary>
        /// Takes in an SqlDbType and converts it to the corresponding DbType
        /// </summary>
        private static DbType ConvertSqlDbType(SqlDbType type)
        {
            // Only these SqlDbTypes are supported. Any other type throws, so a new column type
            // needs a case added here.
            switch (type)
            {
                case SqlDbType.BigInt:
                    return DbType.Int64;
                case SqlDbType.Int:
                    return DbType.Int32;
                case SqlDbType.SmallInt:
                    return DbType.Int16;
                case SqlDbType.DateTime:
                    return DbType.DateTime;
                case SqlDbType.DateTime2:
                    return DbType.DateTime2;
                case SqlDbType.Float:
                    return DbType.Double;
                case SqlDbType.Decimal:
                    return DbType.Decimal;
                case SqlDbType.Bit:
                    return DbType.Boolean;
                case SqlDbType.NVarChar:
                case SqlDbType.VarChar:
                case SqlDbType.Char:
                case SqlDbType.NText:
                    return DbType.String;
                default:
                    // Failing here, before any command runs, stops a parameter from being sent
                    // with the wrong type.
                    throw new InvalidOperationException(String.Format("Dont know what to map the {0} to in the DbType.", type.ToString()));
            }
        }

        /// <summary>
        /// Looks for any values being passed in that are DateTimes that arent 
        /// null values and formats them for SQL
        /// </summary>
        private static void FormatIDbCommand(this IDbCommand command)
        {
            // Non-null DateTime values are sent as fixed 19-character invariant text, for example
            // 2024-03-05 14:07:09. Fractional seconds are dropped.
            foreach (object p in command.Parameters)
            {
                // Values equal to the provider's null value are left untouched, because casting
                // them to DateTime would throw.
                if ((p as IDbDataParameter).DbType == DbType.DateTime
                    && (p as IDbDataParameter).Value != null
                    && (p as IDbDataParameter).Value != DependencyService.Get<IDbFactory>(DependencyFetchTarget.GlobalInstance).NullValue())
                {
                    (p as IDbDataParameter).Value = ((DateTime)(p as IDbDataParameter).Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    (p as IDbDataParameter).DbType = DbType.String;
                    (p as IDbDataParameter).Size = 19;
                }
            }
        }
    }
}
