/*
 * Base view model for lists whose rows can be allocated to or de-allocated from a mobile user. The
 * user list and both commands are built lazily on first access. Subclasses supply what allocating
 * and de-allocating do. Rows are loaded with ShowRows, and a finished (de-)allocation is handed to
 * AllocationCompleted, which reloads the list or reports the error.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// The part the subcontractor's allocation lists (ListLoadCollection, ListJobsForLoadCollection) share: the mobile
    /// users to allocate to, the allocate and de-allocate commands, and the rows the server sends.
    /// </summary>
    public abstract class AllocationListView<T> : BaseListView<T> where T : BaseObject
    {
        private ObservableCollection<MobileUser> userCollection;
        private DelegateCommand<object> allocateCommand;
        private DelegateCommand<object> deAllocateCommand;

        public ObservableCollection<MobileUser> UserCollection
        {
            get
            {
                if (userCollection == null)
                {
                    // Filled from MobileUserCollection.Fill on first access only; the field is
                    // never reset here, so later reads return the same collection.
                    userCollection = new ObservableCollection<MobileUser>(MobileUserCollection.Fill());
                }
                return userCollection;
            }
        }

        public MobileUser SelectedUser { get; set; }

        public ICommand AllocateCommand
        {
            get
            {
                if (allocateCommand == null)
                {
                    // Created once and cached, so every binding gets the same command instance.
                    allocateCommand = new DelegateCommand<object>(executeAllocate);
                }
                return allocateCommand;
            }
        }

        public ICommand DeAllocateCommand
        {
            get
            {
                if (deAllocateCommand == null)
                {
                    deAllocateCommand = new DelegateCommand<object>(executeDeAllocate);
                }
                return deAllocateCommand;
            }
        }

        /// <summary>
        /// Subclasses implement the allocation; the command passes its parameter straight through
        /// as arg.
        /// </summary>
        protected abstract void executeAllocate(object arg);

        protected abstract void executeDeAllocate(object arg);

        /// <summary>
        /// Puts the rows the server sent into the list, on the dispatcher.
        /// </summary>
        protected void ShowRows(List<T> rows)
        {
            // BeginInvoke queues the update onto the dispatcher, so this method returns before the
            // collections change.
            CurrentDispatcher.BeginInvoke(() =>
            {
                // Both collections are cleared and then filled with the same rows, e.g. three rows
                // in leaves three in each, whatever they held before.
                OriginalCollection.Clear();
                OriginalCollection.AddRange(rows);
                SourceCollection.Clear();
                SourceCollection.AddRange(rows);
                OnActionCompleted(ViewActionType.Refresh, "SourceCollection");
            });
        }

        /// <summary>
        /// Once the server has (de-)allocated, the list is read again.
        /// </summary>
        protected void AllocationCompleted(Exception error, string source)
        {
            // Cleared before either branch, so the busy state ends even when an error is reported.
            IsRefreshing = false;
            if (error == null)
            {
                Refresh.Execute(null);
            }
            else
            {
                NotifyError(error, source);
            }
        }
    }
}
