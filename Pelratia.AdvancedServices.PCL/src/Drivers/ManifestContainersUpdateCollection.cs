/*
 * Saves a list of ManifestContainersUpdate objects in list order under the collection's own
 * transaction, after marking the last one to generate a client update record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    public class ManifestContainersUpdateCollection : BaseObject
    {
        #region Fields

        private List<ManifestContainersUpdate> containersUpdates;

        #endregion
        public List<ManifestContainersUpdate> ContainersUpdates
        {
            get => containersUpdates;
            set
            {
                if (OnPropertyChanging(containersUpdates, value))
                {
                    containersUpdates = value;
                    OnValidateProperty("ContainersUpdates");
                    OnPropertyChanged("ContainersUpdates");
                }
            }
        }

        public ManifestContainersUpdateCollection()
        {
            containersUpdates = new List<ManifestContainersUpdate>();
        }

        /// <summary>
        /// A null or empty list returns without doing anything. The flag is set on the last update
        /// before any update is saved, and each update is joined to Transaction before its Save, so
        /// all of them run in the same transaction.
        /// </summary>
        public override void Save()
        {
            try
            {
                if (containersUpdates == null || containersUpdates.Count == 0)
                {
                    return;
                }

                // The count was checked above, so this is the final entry of the list.
                ManifestContainersUpdate last = containersUpdates.LastOrDefault();
                last.GenerateClientUpdateRecord = true;

                foreach (ManifestContainersUpdate updates in containersUpdates)
                {
                    updates.AddToTransaction(Transaction);
                    updates.Save();
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and passed on, so the caller is told that a save failed.
                Pelratia.Base.ErrorLogger.WriteLog(exception);
                throw;
            }
        }
    }
}
