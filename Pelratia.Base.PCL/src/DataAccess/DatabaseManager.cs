using System;
using System.Collections.ObjectModel;
using System.Data;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Contains all methods to obtain a domainbusiness object from a database
    /// </summary>
    public abstract class DatabaseManager<T> : IDatabaseManager, IDisposable
    {
        private IDbTransaction transaction;

        #region properties
        /// <summary>
        /// We need to know if this instance has been disposed.
        /// </summary>
        private bool disposedValue = false;

        public IDbTransaction Transaction
        {
            get
            {
                return this.transaction;
            }
        }
        #endregion

        #region Public Methods
        public void AddToTransaction(IDbTransaction dbTransaction)
        {
            // This replaces any earlier transaction without committing, rolling back or disposing
            // it.
            this.transaction = dbTransaction;
        }

        public void ClearTransaction()
        {
            this.transaction = null;
        }
        #endregion

        #region Protected Static Methods
        /// <summary>
        /// Fetch used for business objects
        /// </summary>
        /// <param name="command">Fully defined command to execute</param>
        /// <param name="action">A lambda expression to initiate the 
        /// business object in a one liner in the caller method.</param>
        protected static T Fetch(IDbCommand command, Action<T, IDataReader> action)
        {
            // T needs a public parameterless constructor. Otherwise Activator throws here, before
            // the try block, so that failure is not logged.
            var instance = (T)Activator.CreateInstance(typeof(T));
            try
            {
                using (var reader = DatabaseCommand.ExecuteReader(command))
                {
                    // Only the first row is mapped. With no rows the default-constructed instance
                    // is returned, never null.
                    if (reader.Read())
                        action(instance, reader);

                    reader.Close();
                }

                // This is reached only when reading succeeded. A command without a connection is
                // skipped.
                if (command.Connection != null)
                {
                    command.Connection.Close();
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
                throw e;
            }
            return instance;
        }

        protected static ObservableCollection<T> Fill(IDbCommand command, Action<T, IDataReader> action)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            // An empty result gives an empty collection, not null.
            var instances = new ObservableCollection<T>();
            using (var reader = DatabaseCommand.ExecuteReader(command))
            {
                while (reader.Read())
                {
                    var instance = (T)Activator.CreateInstance(typeof(T));
                    // Only mapping and adding are logged here. Failures from executing or reading
                    // propagate without being logged.
                    try
                    {
                        action(instance, reader);
                        instances.Add(instance);
                    }
                    catch (Exception e)
                    {
                        ErrorLogger.WriteLog(e);
                        throw e;
                    }
                }
                reader.Close();
            }
            if (command.Connection != null)
            {
                command.Connection.Close();
            }

            return instances;
        }
        #endregion
        #region Public Virtual Methods
        /// <summary>
        /// Save method, this will use the instance in parameter 
        /// and send it to the database server.
        /// </summary>
        public virtual void Save(T instance)
        {
            // Subclasses that support saving must override this, because the base always throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Delete method, this will use the instance in parameter 
        /// and send it to the database server.
        /// </summary>
        public virtual void Delete(T instance)
        {
            throw new NotImplementedException();
        }
        #endregion
        #region Protected Virtual Methods
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // This only records disposal. The transaction is not disposed here, so its owner must
            // end it.
            disposedValue = true;
        }
        #endregion
    }
}
