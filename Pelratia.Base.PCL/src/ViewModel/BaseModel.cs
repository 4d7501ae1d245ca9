using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// Base of the page models: property and error notification, the busy state while the server
    /// is asked, and ActionCompleted, through which a model tells its page what to do.
    /// </summary>
    public abstract partial class BaseModel : INotifyPropertyChanged, INotifyDataErrorInfo, IBaseModel, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<ViewActionCompletedEventArgs> ActionCompleted;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        private List<BusinessError> errors = new List<BusinessError>();

        #region Notification

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// True when the new value differs from the old one.
        /// </summary>
        protected bool OnPropertyChanging<T>(T oldValue, T newValue)
        {
            return !EqualityComparer<T>.Default.Equals(oldValue, newValue);
        }

        public void OnActionCompleted(ViewActionType actionType)
        {
            this.OnActionCompleted(actionType, "");
        }

        public void OnActionCompleted(ViewActionType actionType, string message)
        {
            this.OnActionCompleted(new ViewActionCompletedEventArgs(message, actionType));
        }

        public void OnActionCompleted(ViewActionType actionType, string message, object propertyName)
        {
            this.OnActionCompleted(new ViewActionCompletedEventArgs(message, actionType, propertyName == null ? "" : propertyName.ToString()));
        }

        /// <summary>
        /// Raises the action with the item it concerns as the sender, which is what the page reads.
        /// </summary>
        public void OnActionCompleted(ViewActionType actionType, object sender)
        {
            var handler = this.ActionCompleted;
            if (handler != null)
                handler(sender, new ViewActionCompletedEventArgs("", actionType));
        }

        protected virtual void OnActionCompleted(ViewActionCompletedEventArgs e)
        {
            var handler = this.ActionCompleted;
            if (handler != null)
                handler(this, e);
        }

        #endregion

        #region State

        /// <summary>
        /// The command a page's save or delete button runs, set by the derived model.
        /// </summary>
        public ICommand ViewAction { get; set; }

        private bool isBusy;

        /// <summary>
        /// True while the model waits for the server.
        /// </summary>
        public bool IsBusy
        {
            get { return this.isBusy; }
            set
            {
                if (this.isBusy != value)
                {
                    this.isBusy = value;
                    this.OnPropertyChanged("IsBusy");
                }
            }
        }

        private string busyMessage = "";

        /// <summary>
        /// What the model is doing while busy, e.g. "Validating...".
        /// </summary>
        public string BusyMessage
        {
            get { return this.busyMessage; }
            private set
            {
                this.busyMessage = value ?? "";
                this.OnPropertyChanged("BusyMessage");
            }
        }

        protected void BeginRefresh()
        {
            this.BeginProcessing("");
        }

        protected void BeginDelete()
        {
            this.BeginProcessing("Deleting...");
        }

        protected void BeginProcessing(string message)
        {
            this.BusyMessage = message;
            this.IsBusy = true;
        }

        protected void Finished()
        {
            this.IsBusy = false;
            this.BusyMessage = "";
        }

        public virtual bool IsDirty
        {
            get { return false; }
        }

        #endregion

        #region Lifecycle

        /// <summary>
        /// Called by the page once the model is bound.
        /// </summary>
        public virtual void Initialize()
        {
        }

        public virtual void Save()
        {
        }

        public virtual void Delete()
        {
            this.BeginDelete();
            this.DeleteObject();
        }

        /// <summary>
        /// Deletes what the model shows; a model that deletes overrides it.
        /// </summary>
        protected virtual void DeleteObject()
        {
            this.Finished();
        }

        /// <summary>
        /// The page asks the model to fetch its data again.
        /// </summary>
        public virtual void OnRequestRefresh()
        {
        }

        /// <summary>
        /// Ends the busy state and tells the page about the error.
        /// </summary>
        public virtual void NotifyError(Exception exception, string source)
        {
            this.Finished();
            ErrorLogger.WriteLog(exception, source);
            this.OnActionCompleted(ViewActionType.Error, exception == null ? source : exception.Message);
        }

        /// <summary>
        /// Ends the busy state and tells the page that the device has no connection.
        /// </summary>
        public void NoInternet()
        {
            this.Finished();
            this.OnActionCompleted(ViewActionType.NoInternetError, "No internet connection is available. Please try again when you are connected.");
        }

        public void NotifyError(Exception exception)
        {
            this.NotifyError(exception, this.GetType().Name);
        }

        public virtual void Dispose()
        {
        }

        #endregion

        #region Errors

        public bool HasErrors
        {
            get { return this.errors.Count > 0; }
        }

        public IEnumerable GetErrors(string propertyName)
        {
            return this.errors.Where(o => o.TargetName == propertyName).ToList();
        }

        public void AddBrokenBusinessRule(string property, string errorMessage)
        {
            this.errors.Add(new BusinessError(this, property, errorMessage));
            this.OnErrorsChanged(property);
        }

        public void ClearBrokerBusinessRulesForProperty(string propertyName)
        {
            this.errors = this.errors.Where(o => o.TargetName != propertyName).ToList();
            this.OnErrorsChanged(propertyName);
        }

        protected void OnErrorsChanged(string propertyName)
        {
            var handler = this.ErrorsChanged;
            if (handler != null)
                handler(this, new DataErrorsChangedEventArgs(propertyName));
            this.OnPropertyChanged("HasErrors");
        }

        #endregion
    }
}
