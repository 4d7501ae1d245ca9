using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Threading.Tasks;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Common;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Messaging;
using Recipient = Pelratia.AdvancedServices.Messaging.Recipient;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// View model for recipient list view
    /// </summary>
    public class MessageRecipientListModel : BaseListView<Recipient>
    {
        #region commands
        /// <summary>
        /// Key for locking objects
        /// </summary>
        private object key = new object();

        /// <summary>
        /// Command for closing the view
        /// </summary>
        private DelegateCommand<object> close;

        /// <summary>
        /// Command for selecting current message or recipient
        /// </summary>
        private DelegateCommand<object> select;

        /// <summary>
        /// Command for selecting all message or recipient
        /// </summary>
        private DelegateCommand<object> selectAll;
        #endregion

        /// <summary>
        /// Overrided Property for the item height
        /// </summary>
        public override int RequestedItemHeight
        {
            // Fixed row height in the list, in the units the base list view uses.
            get
            {
                return 70;
            }
        }

        /// <summary>
        /// List of selected MessageGroups
        /// </summary>
        private List<MessageGroup> selectedGroup = new List<MessageGroup>();
        /// <summary>
        /// Property for selected message groups
        /// </summary>
        public List<MessageGroup> SelectedGroups
        {
            get
            {
                return this.selectedGroup;
            }
            set
            {
                // Setting these lists replaces them entirely and raises the change notice. Changes
                // to list contents raise no notice.
                this.selectedGroup = value;

                base.OnPropertyChanged("SelectedGroups");
            }
        }

        /// <summary>
        /// List of chosen Recipients
        /// </summary>
        private List<Recipient> selectedRecipients = new List<Recipient>();
        /// <summary>
        /// Property of selected recipients
        /// </summary>
        public List<Recipient> SelectedRecipients
        {
            get
            {
                return this.selectedRecipients;
            }
            set
            {
                this.selectedRecipients = value;

                base.OnPropertyChanged("SelectedRecipients");
            }
        }

        #region Command methods

        /// <summary>
        /// Command for closing the view
        /// </summary>
        public ICommand Close
        {
            get
            {
                if (this.close == null)
                {
                    this.close = new DelegateCommand<object>(this.executeClose);
                }

                return this.close;
            }
        }

        /// <summary>
        /// Called on the close command
        /// </summary>
        /// <param name="arg">Argument passed into command</param>
        private void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.Back, "Close");
        }

        /// <summary>
        /// Command for selecting a single message or recipient
        /// </summary>
        public ICommand Select
        {
            get
            {
                if (this.select == null)
                {
                    this.select = new DelegateCommand<object>(this.executeSelect);
                }

                return this.select;
            }
        }

        /// <summary>
        /// Called on the select command
        /// </summary>
        /// <param name="arg">Argument passed into command</param>
        private void executeSelect(object arg)
        {
            // Any argument that is neither a group nor a recipient is ignored.
            if (arg is MessageGroup)
            {
                (arg as MessageGroup).IsChecked = !(arg as MessageGroup).IsChecked;
            }
            else if (arg is Recipient)
            {
                (arg as Recipient).IsChecked = !(arg as Recipient).IsChecked;
            }
        }

        /// <summary>
        /// Command for selecting all message/recipients
        /// </summary>
        public ICommand SelectAll
        {
            get
            {
                if (this.selectAll == null)
                {
                    this.selectAll = new DelegateCommand<object>(this.executeSelectAll);
                }

                return selectAll;
            }
        }

        /// <summary>
        /// Called on the select all command
        /// </summary>
        /// <param name="arg">Argument passed into command</param>
        private void executeSelectAll(object arg)
        {
            try
            {
                // An argument that is not a MessageType leaves type null, and then every recipient
                // is in scope.
                MessageType? type = arg as MessageType?;
                bool isAllSelected = true;

                foreach (Recipient recipent in this.OriginalCollection)
                {
                    if (recipent != null)
                    {
                        // Recipients of another type are always unchecked. A recipient in scope
                        // that was unchecked gets checked and shows that not all were selected.
                        if (type.HasValue && type.HasValue && recipent.Type != type)
                        {
                            recipent.IsChecked = false;
                        }
                        else if (!recipent.IsChecked)
                        {
                            recipent.IsChecked = true;
                            isAllSelected = false;
                        }
                    }
                }

                // Toggle behaviour: if every recipient in scope was already checked, a second pass
                // unchecks them. Recipients of another type stay unchecked from the first pass.
                if (isAllSelected)
                {
                    foreach (Recipient recipent in this.OriginalCollection)
                    {
                        if (recipent != null)
                        {
                            if (type.HasValue && type.HasValue && recipent.Type != type)
                            {
                                continue;
                            }

                            recipent.IsChecked = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // log
                ErrorLogger.WriteLog(e);
            }
        }
        #endregion

        #region Methods 

        /// <summary>
        /// Reloads the collection
        /// </summary>
        public void ReloadCollection()
        {
            // wait cursor
            WindowManager.ShowWaitDialog();

            // run async so that our main thread can keep going
            Task.Run(() =>
            {
                this.ReloadCollectionWork();

                // This is set from the worker thread after the reload, whether it worked or
                // failed.
                this.IsRefreshing = false;

                // wait cursor
                WindowManager.HideWaitDialog();
            });
        }

        /// <summary>
        /// Does the reload collection on a different thread than UI thread
        /// </summary>
        private void ReloadCollectionWork()
        {
            // The lock keeps overlapping reloads from clearing and filling the collection at the
            // same time.
            lock (key)
            {
                try
                {
                    // clear incase
                    this.OriginalCollection.Clear();

                    this.OriginalCollection.AddRange(this.GetRecipientCollection());

                    // fil ocollection
                    this.FilterSourceCollection();
                }
                catch (Exception e)
                {
                    // log
                    ErrorLogger.WriteLog(e);
                }
            }
        }

        /// <summary>
        /// Returns the new collection of items to display on our list
        /// </summary>
        /// <returns>List of items for the list</returns>
        private IEnumerable<Recipient> GetRecipientCollection()
        {
            return ClientDataCache.MessageRecipientWithoutCurrentUserCollection;
        }

        /// <summary>
        /// Method to perform when we filter our collection
        /// </summary>
        /// <returns>Enumerable result for new filter</returns>
        public override IEnumerable<Recipient> FilterCollection()
        {
            // Matching is a case-insensitive substring match on Name.
            return this.OriginalCollection.Where(o => o.Name.ToLower().Contains(this.FilterString.ToLower()));
        }

        /// <summary>
        /// Initializes the view
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            // set our original collection
            // hold our original collection (because we might change it later)
            this.LoadSourceCollection(this.OriginalCollection);

            try
            {
                // All cached groups and recipients start unchecked each time the view opens, since
                // the check state lives on the shared cached objects.
                foreach(MessageGroup group in ClientDataCache.MessageGroupCollection)
                {
                    group.IsChecked = false;
                }

                foreach(Recipient recipient in ClientDataCache.MessageRecipientWithoutCurrentUserCollection)
                {
                    recipient.IsChecked = false;
                }
            }
            catch(Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }
        #endregion
    }
}
