using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.Base.DataAccess;


namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// Base class used by all Classes that represent a collection of Pelratia BaseObjects </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public class BaseObjectCollection<T> : SuspendableObservableCollection<T>, IBaseObjectCollection  where T : BaseObject 
    {
        /// <summary>
        /// Loops through all the objects in the collection returning true if one is dirty.
        /// </summary>
        public bool IsDirty
        {
            // Stops at the first dirty item, so later items are not inspected. Null entries are
            // skipped rather than treated as dirty.
            get
            {
                using (IEnumerator<T> enumerator = GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        BaseObject baseObject = (BaseObject)enumerator.Current;
                        if (baseObject != null && baseObject.IsDirty)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Goes through all items in the collection and marks them as Clean.
        /// </summary>
        public void MarkClean()
        {
            using (IEnumerator<T> enumerator = GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // Unlike IsDirty, a null entry is not skipped here and throws
                    // NullReferenceException.
                    BaseObject baseObject = (BaseObject)enumerator.Current;
                    baseObject.MarkClean();
                }
            }
        }

        /// <summary>
        /// Empty Cache method which throws NotImplementedException. Overriden in derived classes.
        /// </summary>
        /// <exception cref="System.NotImplementedException"></exception>
        public virtual void ClearCache()
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Does a clear cache and then iterates through its collection and does a save on each item
        /// </summary>
        public void UpdateCache()
        {
            // A derived class must override ClearCache, otherwise this throws
            // NotImplementedException before any item is saved.
            ClearCache();
            foreach (T t in this)
            {
                t.AddToTransaction(this.transaction);
                // Every item is forced to New so Save inserts it again after the cache was
                // cleared, even if it was loaded from the database.
                t.IsNew = true;
                t.Save();
            }
        }

        /// <summary>
        /// Get the IDbTransaction associated for the collection.
        /// </summary>
        public IDbTransaction Transaction
        {
            get { return this.transaction; }
        }

        IDbTransaction transaction;

        /// <summary>
        /// Adds a IDbTransaction to the collection for when it is used to save to the database.
        /// </summary>
        /// <param name="dbTransaction">IDbTransaction</param>
        public void AddToTransaction(IDbTransaction dbTransaction)
        {
            this.transaction = dbTransaction;
        }


        /// <summary>
        /// Deletes all the items in the collection and then iterates through its collection and saves each item.
        /// </summary>
        public void DeleteAndSave()
        {
            // Validation runs before Delete so that an invalid child aborts the whole operation
            // before any rows are removed.
            ValidateChildren();

            // The base Delete does nothing, so unless it is overridden the items are inserted
            // again on top of the existing rows.
            Delete();
            foreach (T t in this)
            {
                t.AddToTransaction(this.transaction);
                // Forced to New because the rows were just deleted, so each item must be inserted
                // rather than updated.
                t.IsNew = true;
                t.Save();
            }
        }

        /// <summary>
        /// Empty Delete method which has to be overriden in derived class.
        /// </summary>
        public virtual void Delete() { }


        /// <summary>
        /// Iterates though all items in its collection checking if it is dirty and if so calls its Save method.
        /// </summary>
        public void Update()
        {
            // All children are validated first. One invalid child throws before any dirty item is
            // saved, so nothing is saved partially.
            ValidateChildren();

            foreach (T t in this)
            {
                // Clean items are skipped, so an unchanged collection makes no database calls.
                if (t.IsDirty)
                {
                    t.AddToTransaction(this.transaction);
                    t.Save();
                }
            }
        }

        void ValidateChildren()
        {
            // The list is rebuilt on every call, so it only reflects the most recent validation.
            objectsWithBrokenRules.Clear();

            foreach (T t in this)
            {
                // Any exception thrown by Validate counts as a broken rule. The exception itself
                // is discarded and only the failing item is kept.
                try
                { t.Validate(null); }
                catch { objectsWithBrokenRules.Add(t); }
            }

            if (objectsWithBrokenRules.Count > 0)
            {
                // Callers can read ObjectWithBrokenRules after catching this to find out which
                // items failed.
                throw new BrokenBusinessRuleException("Child items invalid.");
            }
        }

        private List<T> objectsWithBrokenRules = new List<T>();
        /// <summary>
        /// List of objects that have broken validaion rules
        /// </summary>
        public List<T> ObjectWithBrokenRules
        { get { return objectsWithBrokenRules; } }


        #region Static Fill Methods
        /// <summary>
        /// Run an IDbCommand to fill collection
        /// </summary>
        /// <param name="dbCommand">IDbCommand to fill collection</param>
        /// <returns></returns>
        protected static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand dbCommand) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            return Fill<TBaseObjectCollection>(dbCommand, false);
        }

        /// <summary>
        /// Run an IDbCommand to fill a collection
        /// </summary>
        /// <param name="command">IDbCommand to fill collection</param>
        /// <param name="useShortLoadFromReader">Uses LoadFromReader or LoadFromShortReader</param>
        /// <returns></returns>
        protected static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand command, Boolean useShortLoadFromReader) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            return Fill<TBaseObjectCollection>(command, useShortLoadFromReader, null, null, null);
        }


        /// <summary>
        /// Run an IDbCommand to fill a collection
        /// </summary>
        /// <param name="command">IDbCommand to fill collection</param>
        /// <param name="useShortLoadFromReader">Uses LoadFromReader or LoadFromShortReader</param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        protected static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand command, Boolean useShortLoadFromReader, IDbTransaction transaction) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            return Fill<TBaseObjectCollection>(command, useShortLoadFromReader, null, null, transaction);
        }


        /// <summary>
        /// Run an IDbCommand to fill a collection
        /// </summary>
        /// <param name="command">IDbCommand to fill collection</param>
        /// <param name="customLoadFromReader"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        protected static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand command, Action<T, IDataReader> customLoadFromReader, IDbTransaction transaction) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            return Fill<TBaseObjectCollection>(command, false, customLoadFromReader, null, transaction);
        }


        /// <summary>
        /// Run an IDbCommand to fill a collection
        /// </summary>
        /// <param name="command">IDbCommand to fill collection</param>
        /// <param name="customLoadFromReader"></param>
        /// <returns></returns>
        protected static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand command, Action<T, IDataReader> customLoadFromReader) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            return Fill<TBaseObjectCollection>(command, false, customLoadFromReader, null, null);
        }

        /// <summary>
        /// Run an IDbCommand to fill a collection
        /// </summary>
        /// <param name="command">IDbCommand to fill collection</param>
        /// <param name="customLoadFromReader"></param>
        /// <param name="customLoadFromReaderForChildObjects"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        protected static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand command, Action<T, IDataReader> customLoadFromReader, Action<T> customLoadFromReaderForChildObjects, IDbTransaction transaction) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            return Fill<TBaseObjectCollection>(command, false, customLoadFromReader, customLoadFromReaderForChildObjects, transaction);
        }


        /// <summary>
        /// Run an IDbCommand to fill a collection
        /// </summary>
        /// <param name="command">IDbCommand to fill collection</param>
        /// <param name="customLoadFromReader"></param>
        /// <param name="customLoadFromReaderForChildObjects"></param>
        /// <returns></returns>
        protected static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand command, Action<T, IDataReader> customLoadFromReader, Action<T> customLoadFromReaderForChildObjects) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            return Fill<TBaseObjectCollection>(command, false, customLoadFromReader, customLoadFromReaderForChildObjects, null);
        }



        /// <summary>
        /// Every overload ends here. A custom loader takes priority over the short or full load,
        /// and the same priority is used for child objects.
        /// </summary>
        private static TBaseObjectCollection Fill<TBaseObjectCollection>(IDbCommand command, Boolean useShortLoadFromReader, Action<T, IDataReader> customLoadFromReader, Action<T> customLoadFromReaderForChildObjects, IDbTransaction transaction) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            if (command == null)
                throw new ArgumentNullException("command");

            // TBaseObjectCollection needs a public parameterless constructor, otherwise Activator
            // throws.
            TBaseObjectCollection result = Activator.CreateInstance<TBaseObjectCollection>();

            // Without a transaction the command owns its connection, which is closed once reading
            // is done. Inside a transaction the connection is left open for the caller.
            if (transaction == null)
            {
                using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                {
                    FillRead(result, reader, customLoadFromReader, useShortLoadFromReader);
                }

                if (command.Connection != null)
                    command.Connection.Close();
            }
            else
                using (IDataReader reader = DatabaseCommand.ExecuteReaderWithInTransaction(command, transaction))
                {
                    FillRead(result, reader, customLoadFromReader, useShortLoadFromReader);
                }

            // Child objects are loaded only after the reader is closed, so their own queries do
            // not compete with an open reader on the same connection.
            foreach (T baseObject in result)
            {
                // Each item joins the transaction so that its later saves and child loads share
                // the caller's unit of work.
                if (transaction != null) baseObject.AddToTransaction(transaction);

                if (customLoadFromReaderForChildObjects != null)
                    customLoadFromReaderForChildObjects(baseObject);
                else if (useShortLoadFromReader)
                    baseObject.ShortLoadChildObjects();
                else
                    baseObject.LoadChildObjects();
            }

            return result;
        }

        private static void FillRead<TBaseObjectCollection>(TBaseObjectCollection result, IDataReader reader, Action<T, IDataReader> customLoadFromReader, Boolean useShortLoadFromReader) where TBaseObjectCollection : BaseObjectCollection<T>
        {
            while (reader.Read())
            {
                // One object is created per row. An empty result gives an empty collection, not
                // null.
                T baseObject = TypeFactory.Current.Create<T>();
                try
                {
                    baseObject.BeginInitialize();

                    if (customLoadFromReader != null)
                        customLoadFromReader(baseObject, reader);
                    else if (useShortLoadFromReader)
                        baseObject.ShortLoadFromReader(reader);
                    else
                        baseObject.LoadFromReader(reader);

                    // Values are decrypted after the load and before MarkClean, so the decrypted
                    // state counts as unchanged.
                    baseObject.Decrypt();

                    // Setting properties during the load may mark the object dirty, so it is
                    // marked clean and not new to show that it matches the stored row.
                    baseObject.MarkClean();
                    baseObject.IsNew = false;
                    baseObject.EndInitialize();

                    result.Add(baseObject);
                }
                catch (Exception ex)
                {
                    baseObject.UnhandledException(ex);
                    // Rethrowing with throw ex resets the stack trace to this method.
                    throw ex;
                }
            }
            reader.Close();
        }
        #endregion


        /// <summary>
        /// Encrypt the children of the collection
        /// </summary>
        public virtual void EncryptChildren()
        {
            using (IEnumerator<T> enumerator = GetEnumerator())
            {
                while (enumerator.MoveNext())
                    enumerator.Current.Encrypt();
            }
        }

        /// <summary>
        /// Decrypt the children of the collection
        /// </summary>
        public virtual void DecryptChildren()
        {
            using (IEnumerator<T> enumerator = GetEnumerator())
            {
                while (enumerator.MoveNext())
                    enumerator.Current.Decrypt();
            }
        }


    }
}
