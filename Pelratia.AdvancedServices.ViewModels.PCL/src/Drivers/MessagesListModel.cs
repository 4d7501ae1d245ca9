using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The driver's message threads (MessagesListPage), newest first: all stored threads, or those of one load when the
    /// page is opened with "LoadId"/"LoadNumber". Tapping a thread opens it; the page hands back threads changed or
    /// deleted there.
    /// </summary>
    public class MessagesListModel : BaseListView<MessageHeader>
    {
        private long loadId;
        public long LoadId
        {
            get { return loadId; }
            set { loadId = value; OnPropertyChanged(nameof(LoadId)); OnPropertyChanged(nameof(LoadDetailsVisible)); }
        }

        private string loadNumber;
        public string LoadNumber
        {
            get { return loadNumber; }
            set { loadNumber = value; OnPropertyChanged(nameof(LoadNumber)); }
        }

        /// <summary>
        /// The load of each thread shows when the list is not that of one load.
        /// </summary>
        public bool LoadDetailsVisible => loadId <= 0;

        public MessageHeader SelectedMessageHeader { get; set; }

        public ICommand Navigate => new DelegateCommand<object>(arg =>
        {
            SelectedMessageHeader = arg as MessageHeader;
            OnActionCompleted(ViewActionType.Custom, "Navigate");
        });

        public ICommand NewMessage => new DelegateCommand<object>(arg => OnActionCompleted(ViewActionType.Custom, "NewMessage"));

        public ICommand Close => new DelegateCommand<object>(arg => OnActionCompleted(ViewActionType.Custom, "Close"));

        public override void Initialize()
        {
            base.Initialize();

            ReloadCollection();
        }

        /// <summary>
        /// Reads the stored threads again.
        /// </summary>
        public void ReloadCollection()
        {
            try
            {
                var headers = loadId > 0 ? MessageHeaderCollection.FillForLoad(loadId) : MessageHeaderCollection.Fill();

                LoadSourceCollection(headers.OrderByDescending(o => o.MessageLastUpdated ?? o.MessageTimestamp).ToList());
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void Fetch()
        {
            ReloadCollection();
        }

        public void RemoveHeader(MessageHeader header)
        {
            if (header != null)
                SourceCollection.Remove(header);
        }

        /// <summary>
        /// Puts the updated thread at the top, in place of the one it was opened from (none for a new thread).
        /// </summary>
        public void RefreshHeader(MessageHeader oldHeader, MessageHeader newHeader)
        {
            if (oldHeader != null)
                SourceCollection.Remove(oldHeader);

            if (newHeader != null)
                SourceCollection.Insert(0, newHeader);
        }
    }
}
