using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// An ObservableCollection whose change notifications can be held back while many items are
    /// added, and raised once as a Reset afterwards.
    /// </summary>
    public class SuspendableObservableCollection<T> : ObservableCollection<T>
    {
        private bool notificationsSuspended;

        public SuspendableObservableCollection()
        {
        }

        public SuspendableObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Adds every item, then raises a single Reset.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            if (items == null)
                return;

            // Inside BeginInit the Reset is left to EndInit.
            bool wasSuspended = this.notificationsSuspended;
            this.notificationsSuspended = true;
            try
            {
                foreach (T item in items)
                    this.Add(item);
            }
            finally
            {
                this.notificationsSuspended = wasSuspended;
            }

            if (wasSuspended)
                return;

            this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Replaces the contents with the items given, then raises a single Reset.
        /// </summary>
        public void Reload(IEnumerable<T> items)
        {
            bool wasSuspended = this.notificationsSuspended;
            this.notificationsSuspended = true;
            try
            {
                this.Clear();
            }
            finally
            {
                this.notificationsSuspended = wasSuspended;
            }
            this.AddRange(items);
        }

        /// <summary>
        /// Holds back change notifications until EndInit.
        /// </summary>
        public void BeginInit()
        {
            this.notificationsSuspended = true;
        }

        /// <summary>
        /// Raises one Reset for everything changed since BeginInit.
        /// </summary>
        public void EndInit()
        {
            this.notificationsSuspended = false;
            this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!this.notificationsSuspended)
                base.OnCollectionChanged(e);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (!this.notificationsSuspended)
                base.OnPropertyChanged(e);
        }
    }
}
