using System;
using System.Data;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Used to open a connection OR manage an existing instance of, a connection.
    /// </summary>
    public class TransactionCoordinator : IDisposable
    {
        /// <summary>
        /// A coordinator holds the shared connection monitor from BeginTransaction until Finish or
        /// Dispose. All commands run through it in between must pass its Transaction so they do not
        /// wait on that monitor.
        /// </summary>
        private bool inTransaction;
        private IDbConnection connection;
        private IDbTransaction transaction;
        private bool hasFinished = false;
        private bool holdsLock = false;

        /// <summary>
        /// Gets a boolean value indicating whether or not the current instance is in a transaction.
        /// </summary>
        public bool InTransaction { get { return inTransaction; } }

        /// <summary>
        /// The current connection being used by the TransactionCoordinator
        /// </summary>
        public IDbConnection Connection { get { return this.connection; } }

        /// <summary>
        /// The current transaction being used by the TransactionCoordinator
        /// </summary>
        public IDbTransaction Transaction { get { return this.transaction; } }

        public bool HasFinished { get { return this.hasFinished; } }

        /// <summary>
        /// The message to display when there is an existing transaction but the TransactionCoordinator cannot conduct another one.
        /// </summary>
        private string pendingtransactionmessage = "Transactions are pending on this connection.  You cannot add more.";

        /// <summary>
        /// The message to display when there is not an existing transaction but the TransactionCoordinator cannot conduct another one.
        /// </summary>
        private string noTransactionMessage = "You have not begun a transaction to perform operations against.";

        /// <summary>
        /// Initializes a new instance of the TransactionCoordinator class.
        /// </summary>
        private TransactionCoordinator()
        {
        }

        /// <summary>
        /// Starts a database transaction using IsolationLevel.Unspecified
        /// </summary>
        public void BeginTransaction()
        {
            this.BeginTransaction(IsolationLevel.Unspecified);
        }

        /// <summary>
        /// Starts a database transaction using the given isolation level.
        /// </summary>
        /// <param name="isolationLevel">The transaction isolation level.</param>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            this.hasFinished = false;

            // Nested transactions on one coordinator are refused.
            if (this.connection.State == ConnectionState.Open && this.inTransaction)
            {
                throw new TransactionException(this.pendingtransactionmessage);
            }

            //Establish a new connection.
            if (this.connection.State == ConnectionState.Closed)
            {
                if (!this.holdsLock)
                {
                    System.Threading.Monitor.Enter(DatabaseCommand.ConnectionLock);
                    this.holdsLock = true;

                    DatabaseCommand.ConnectionLock.IncreaseCount("Transaction");
                }

                this.connection.Open();
            }

            this.transaction = this.connection.BeginTransaction(isolationLevel);

            this.inTransaction = true;
        }

        /// <summary>
        /// Rolls back a current open transaction.
        /// </summary>
        public void Rollback()
        {
            // Rollback does nothing without a transaction, so it can be called from a catch block
            // before Begin has succeeded.
            if (this.transaction == null)
                return;
            try
            {
                this.transaction.Rollback();

                // The connection is closed on both success and failure, but the monitor stays held
                // until Finish.
                if (this.connection.State == ConnectionState.Open)
                    this.connection.Close();

                this.inTransaction = false;
            }
            catch
            {

                if (this.connection.State == ConnectionState.Open)
                    this.connection.Close();

                this.inTransaction = false;

                throw;
            }
        }

        /// <summary>
        /// Commits the existing open transaction.
        /// </summary>
        public void Commit()
        {
            if (this.transaction == null)
                throw new TransactionException(noTransactionMessage);

            // Commit leaves the connection open. Finish closes it and releases the lock.
            this.transaction.Commit();
            this.inTransaction = false;
        }

        /// <summary>
        /// Finalizes the current instance of the TransactionCoordinator.  This call will commit, close the connection and dispose of the TransactionCoordinator so it cannot be used anymore unless a new transaction coordinator is accessed.
        /// </summary>
        public void Finish()
        {
            // Finish commits any transaction still open, so leaving one open means its work is
            // committed, not rolled back.
            if (this.inTransaction)
                this.Commit();

            if (this.connection.State == ConnectionState.Open)
                this.connection.Close();

            this.transaction = null;
            this.connection = null;

            // Exiting here and skipping it in Dispose relies on hasFinished, so Finish must be the
            // only release when both are called.
            DatabaseCommand.ConnectionLock.DecreaseCount();
            System.Threading.Monitor.Exit(DatabaseCommand.ConnectionLock);

            this.hasFinished = true;
        }

        /// <summary>
        /// Uses the current transaction to find out the servername for a SQL database.  Throws if no transaction has been begun.
        /// </summary>
        public string ServerName()
        {
            if (this.transaction == null)
                throw new TransactionException(this.noTransactionMessage);

            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT SERVERPROPERTY('InstanceName')";

                // This goes through the coordinator's transaction, so it runs on the held
                // connection without taking the monitor again.
                return DataField.GetValue<string>(DatabaseCommand.ExecuteScalar(command, this.transaction));
            }
        }

        /// <summary>
        /// Instantiates a new instance of the TransactionCoordinator and gets a connection.
        /// </summary>
        public static TransactionCoordinator NewTransactionCoordinator()
        {
            TransactionCoordinator transactionCoordinator = new TransactionCoordinator();

            transactionCoordinator.connection = ConnectionManager.Connection;

            return transactionCoordinator;
        }

        /// <summary>
        /// Create a new Transaction Coordinator for the given provider.  Only SQL Lite is supported.
        /// </summary>
        public static TransactionCoordinator NewTransactionCoordinator(string connectionString, ConnectionProvider provider)
        {
            TransactionCoordinator transactionCoordinator = new TransactionCoordinator();

            if (provider != ConnectionProvider.SqlLite)
            {
                throw new Exception("Only SQL Lite is supported.");
            }

            transactionCoordinator.connection = ConnectionManager.Connection;
            transactionCoordinator.connection.ConnectionString = connectionString;

            return transactionCoordinator;
        }

        /// <summary>
        /// Used as a standard method of executing an Action(Delegate Type) against an instance in a transaction.  The transaction handling is contained within this method and therefor any Action that uses this provides transaction control for free.
        /// </summary>
        public static void ExecuteActionInTransaction(IBaseObjectCollection instance, Action action)
        {
            // Order matters: begin, enlist the instance, run the action, then commit. Any failure
            // rolls back and is rethrown, and Finish always releases the lock.
            using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    tc.BeginTransaction();

                    instance.AddToTransaction(tc.Transaction);
                    
                    //Invoke the instance with the action passed in
                    action.Invoke();

                    //If nothing is wrong then commit the instance
                    tc.Commit();
                }
                catch (Exception ex)
                {
                    // Rolling back closes the connection before Finish runs, and Finish still
                    // releases the monitor.
                    tc.Rollback();

                    ErrorLogger.WriteLog(ex);

                    //rethrow the error back to the caller again as we have to respond to it
                    throw ex;
                }//end catch
                finally
                {
                    tc.Finish();
                }//end finally
            }
        }
        
        /// <summary>
        /// Used as a standard method of executing an Action(Delegate Type) against an instance in a transaction.  The transaction handling is contained within this method and therefor any Action that uses this provides transaction control for free.
        /// </summary>
        public static void ExecuteActionInTransaction<T>(T instance, Action action, string connectionString) where T : BaseObject
        {
            using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator(connectionString, ConnectionProvider.SqlLite))
            {
                try
                {
                    tc.BeginTransaction();

                    instance.AddToTransaction(tc.Transaction);

                    //Invoke the instance with the action passed in
                    action.Invoke();

                    //If nothing is wrong then commit the instance
                    tc.Commit();
                }
                catch (Exception ex)
                {
                    tc.Rollback();

                    ErrorLogger.WriteLog(ex);

                    //rethrow the error back to the caller again as we have to respond to it
                    throw ex;
                }//end catch
                finally
                {
                    tc.Finish();
                }//end finally
            }
        }

        /// <summary>
        /// Used as a standard method of executing an Action(Delegate Type) against an instance in a transaction.  The transaction handling is contained within this method and therefor any Action that uses this provides transaction control for free.
        /// </summary>
        public static void ExecuteActionInTransaction<T>(T instance, Action action) where T : BaseObject
        {
            using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    tc.BeginTransaction();

                    instance.AddToTransaction(tc.Transaction);

                    //Invoke the instance with the action passed in
                    action.Invoke();

                    //If nothing is wrong then commit the instance
                    tc.Commit();
                }
                catch (Exception ex)
                {
                    tc.Rollback();

                    ErrorLogger.WriteLog(ex);

                    //rethrow the error back to the caller again as we have to respond to it
                    throw ex;
                }//end catch
                finally
                {
                    tc.Finish();
                }//end finally
            }
        }

        /// <summary>
        /// Used as a standard method of executing an Action(Delegate Type) against an instance in a transaction.  The transaction handling is contained within this method and therefor any Action that uses this provides transaction control for free.
        /// </summary>
        public static void ExecuteActionInTransaction<T, V>(T instance, Action<V> action, V value) where T : BaseObject
        {
            using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    tc.BeginTransaction();

                    instance.AddToTransaction(tc.Transaction);

                    //Invoke the instance with the action passed in
                    action.Invoke(value);

                    //If nothing is wrong then commit the instance
                    tc.Commit();
                }
                catch (Exception ex)
                {
                    tc.Rollback();

                    ErrorLogger.WriteLog(ex);

                    //rethrow the error back to the caller again as we have to respond to it
                    throw ex;
                }//end catch
                finally
                {
                    tc.Finish();
                }//end finally
            }
        }

        /// <summary>
        /// Used as a standard method of executing an Action(Delegate Type) against an instance in a transaction.  The transaction handling is contained within this method and therefor any Action that uses this provides transaction control for free.
        /// </summary>
        public static void ExecuteActionInTransaction<V>(IDatabaseManager instance, Action<V> action, V value)
        {
            using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    tc.BeginTransaction();

                    instance.AddToTransaction(tc.Transaction);

                    //Invoke the instance with the action passed in
                    action.Invoke(value);

                    //If nothing is wrong then commit the instance
                    tc.Commit();
                }
                catch (Exception ex)
                {
                    tc.Rollback();

                    ErrorLogger.WriteLog(ex);

                    //rethrow the error back to the caller again as we have to respond to it
                    throw ex;
                }//end catch
                finally
                {
                    tc.Finish();
                }//end finally
            }
        }
        #region Implementation of the IDisposable interface
        /// <summary>
        /// Disposes the current instance of the TransactionCoordinator.
        /// </summary>
        public void Dispose()
        {
            // Dispose releases the monitor only when Finish has not already done so. Calling it
            // after a coordinator that never began would exit a monitor this thread does not own.
            if (!this.hasFinished)
            {
                DatabaseCommand.ConnectionLock.DecreaseCount();
                System.Threading.Monitor.Exit(DatabaseCommand.ConnectionLock);
            }

            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // Disposing the shared connection here is skipped after Finish, because Finish
                // sets the field to null.
                if (connection != null)
                    connection.Dispose();

                if (transaction != null)
                    transaction.Dispose();
            }
            this.disposedValue = true;
        }
        #endregion
    }
}
