/*
 * Runs one message thread on screen. It builds a list of possible authors from cached drivers and
 * users, connects to a SignalR hub for live messages and typing signals, and uses a messaging
 * service client to fetch, acknowledge and unsubscribe. Derived classes own the displayed
 * collection through the virtual hooks, which by default do nothing. Initialize must run first,
 * because it creates Connection, Proxy and messagingClient, which most other members use. Texts
 * come from the local store through ReloadCollectionWork and from the server through Fetch or the
 * hub, and each text that needs a receipt goes through a one-at-a-time acknowledgement queue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.MessagingServiceReference;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Vehicles;

using Microsoft.AspNet.SignalR.Client;

using Telerik.XamarinForms.ConversationalUI;

using Xamarin.Forms;
using DataServiceClient = Pelratia.AdvancedServices.DataClient.MessagingServiceReference.DataServiceClient;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class BaseMessageThreadModel : BaseView
    {
        #region Protected Properties

        /// <summary>
        /// Lock taken by Fetch, ReloadCollectionWork, OnMessageReceived and the non-iOS path of
        /// AddMessagesToCollection, so server loads, local reloads and hub deliveries do not change
        /// the collection at the same time. Monitor locks are re-entrant, so a thread that already
        /// holds it can enter again.
        /// </summary>
        protected object key = new object();

        /// <summary>
        /// Created in Initialize and set to null in Dispose. Fetch checks it for null; the
        /// acknowledge and unsubscribe paths expect it to exist.
        /// </summary>
        protected DataServiceClient messagingClient;
        /// <summary>
        /// Set up in Initialize. Proxy carries the outgoing calls (typing, heartbeat, send) and
        /// receives the three events registered there.
        /// </summary>
        protected IHubProxy Proxy;
        protected HubConnection Connection;

        /// <summary>
        /// Makes OnStartTyping and OnStopTyping run one at a time, so the author search and
        /// Contains check of one signal are not interleaved with another.
        /// </summary>
        protected object typingLock = new object();

        // Queue
        protected object acknowledgingLock = new object();
        /// <summary>
        /// Together with acknowledgingMessageHeader and acknowledgingMessageText, this forms the
        /// busy state. ProcessQueue starts an item only when all three are clear, so at most one
        /// acknowledgement call is in flight.
        /// </summary>
        protected bool isRunning = false;
        /// <summary>
        /// Pending headers. ProcessQueue always takes these before any queued text.
        /// </summary>
        protected List<MessageHeader> acknowledgingHeaders = new List<MessageHeader>();
        /// <summary>
        /// Pending texts. Each holds the state to report and whether to check the stored copy first
        /// (Item3, enableCheck).
        /// </summary>
        protected List<Tuple<MessageText, MessageState, bool>> acknowledgingTexts = new List<Tuple<MessageText, MessageState, bool>>();
        /// <summary>
        /// The item now in flight. The completion handlers read these to save the result, then
        /// clear them.
        /// </summary>
        protected MessageHeader acknowledgingMessageHeader = null;
        protected MessageText acknowledgingMessageText = null;
        /// <summary>
        /// State written to the text once the server confirms. It defaults to Audit.
        /// </summary>
        protected MessageState acknowledgingMessageState = MessageState.Audit;

        // Detail
        protected List<Author> authors = null;
        /// <summary>
        /// Authors currently typing in this thread. The typing handlers change it only through the
        /// dispatcher.
        /// </summary>
        protected ObservableCollection<Author> typingAuthors = new ObservableCollection<Author>();
        /// <summary>
        /// The thread being shown. If it is still null when Initialize runs, a new header is
        /// created for the load.
        /// </summary>
        protected MessageHeader messageHeader = null;
        protected string message = null;
        protected bool isDeleted = false;
        // Summary
        protected long loadId = 0;
        /// <summary>
        /// loadId and loadNumber are copied into the new header that Initialize creates when no
        /// thread was given.
        /// </summary>
        protected string loadNumber = null;

        // Commands
        protected DelegateCommand<object> add = null;
        protected DelegateCommand<object> close = null;
        protected DelegateCommand<object> removeUserFromThread = null;

        #endregion

        #region Public Properties

        public List<Author> Authors
        {
            get
            {
                return authors;
            }

            set
            {
                authors = value;
                OnPropertyChanged("Authors");
            }
        }

        public ObservableCollection<Author> TypingAuthors
        {
            get
            {
                return typingAuthors;
            }

            set
            {
                // The field and the change notice are updated only when OnPropertyChanging returns
                // true.
                if (OnPropertyChanging(typingAuthors, value))
                {
                    typingAuthors = value;
                    OnPropertyChanged("TypingAuthors");
                }
            }
        }

        public MessageHeader MessageHeader
        {
            get
            {
                return messageHeader;
            }

            // Also raises notices for DeleteVisible and LoadDetailsVisible, since both are read
            // from the header.
            set
            {
                messageHeader = value;
                OnPropertyChanged("MessageHeader");
                OnPropertyChanged("DeleteVisible");
                OnPropertyChanged("LoadDetailsVisible");
            }
        }

        public bool DeleteVisible
        {
            get
            {
                // Deleting is offered only for an existing header that is neither pinned nor
                // flagged IsNew.
                if (messageHeader == null || messageHeader.Pinned == true || messageHeader.IsNew == true)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Hides the base Message.
        /// </summary>
        public new string Message
        {
            get
            {
                return message;
            }

            set
            {
                if (OnPropertyChanging(message, value))
                {
                    message = value;
                    OnPropertyChanged("Message");
                }

                // Every assignment, even one that leaves the value unchanged, tells the hub
                // whether this user is typing: a null or empty text sends StopTyping and anything
                // else sends StartTyping. Exceptions are swallowed, for example when Proxy or
                // MessageHeader is still null before Initialize.
                try
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        Proxy.Invoke("StopTyping", MessageHeader.Id, Core.Application.UserId);
                    }
                    else
                    {
                        Proxy.Invoke("StartTyping", MessageHeader.Id, Core.Application.UserId);
                    }
                }
                catch {}
            }
        }

        public bool IsDeleted
        {
            get
            {
                return isDeleted;
            }

            set
            {
                if (OnPropertyChanging(isDeleted, value))
                {
                    isDeleted = value;
                    OnPropertyChanged("IsDeleted");
                }
            }
        }

        public long LoadId
        {
            get
            {
                return loadId;
            }

            set
            {
                loadId = value;
                OnPropertyChanged("LoadId");
            }
        }

        public string LoadNumber
        {
            get
            {
                return loadNumber;
            }

            set
            {
                loadNumber = value;
                OnPropertyChanged("LoadNumber");
            }
        }
        #endregion

        #region Commands

        public ICommand Add
        {
            get
            {
                if (add == null)
                {
                    add = new DelegateCommand<object>(executeAdd);
                }
                return add;
            }
        }
        /// <summary>
        /// Raises an "Add" action through OnActionCompleted for its listener to handle. Any
        /// exception is logged.
        /// </summary>
        protected void executeAdd(object arg)
        {
            try
            {
                OnActionCompleted(Pelratia.Base.ViewModel.ViewActionType.Action, "Add");
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }
                return close;
            }
        }
        /// <summary>
        /// Raises a "Close" action through OnActionCompleted.
        /// </summary>
        protected void executeClose(object arg)
        {
            OnActionCompleted(Pelratia.Base.ViewModel.ViewActionType.Action, "Close");
        }

        public ICommand RemoveUserFromThread
        {
            get
            {
                if (removeUserFromThread == null)
                {
                    removeUserFromThread = new DelegateCommand<object>(executeRemoveUserFromThread);
                }
                return removeUserFromThread;
            }
        }
        /// <summary>
        /// A pinned thread only produces an error message. Otherwise the user is asked to confirm,
        /// and on ResultYes the unsubscribe call is started. The local delete and the close happen
        /// later, in MessagingClient_UnsubscribeToMessageCompleted. Exceptions are logged, since
        /// async void cannot pass them to the caller.
        /// </summary>
        protected async void executeRemoveUserFromThread(object arg)
        {
            try
            {
                if (messageHeader.Pinned == true)
                {
                    OnActionCompleted(Pelratia.Base.ViewModel.ViewActionType.ErrorMessage, Core.Application.LanguageManager.GetString("MessageThreadDeletePinned"));
                }
                else
                {
                    var result = await MessageWindow.ShowAsync(Core.Application.LanguageManager.GetString("MessageThreadConfirmDeleteTitle"), Core.Application.LanguageManager.GetString("MessageThreadConfirmDeleteMessage"), MessageWindowButtonEnum.OKCancel);
                    if (result == MessageWindow.ResultYes)
                    {
                        // Already In BackGround
                        messagingClient.UnsubscribeToMessageAsync(Core.Application.CompanyId, MessageHeader.Id, Core.Application.UserId);
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        public ICommand MessageTapped
        {
            get
            {
                if (messageTapped == null)
                {
                    messageTapped = new DelegateCommand<object>(executeMessageTapped);
                }

                return messageTapped;
            }
        }
        private DelegateCommand<object> messageTapped = null;
        /// <summary>
        /// Arguments that are not a TextMessage are ignored.
        /// </summary>
        private void executeMessageTapped(object arg)
        {
            try
            {
                if (arg != null)
                {
                    TextMessage message = arg as TextMessage;
                    if (message != null)
                    {
                        // Splits the text on spaces and opens every part that begins with "href=".
                        // The URL runs from after the first '=' to the first '>'. For
                        // "href=page>Open", '=' is at 4, so startPos is 5; '>' is at 9, so length
                        // is 4 and the URL is "page". A part with no '>' gives a negative length,
                        // so Substring throws and the catch logs it, ending the loop.
                        string[] parts = message.Text.ToString().Split(' ');
                        foreach (string part in parts)
                        {
                            if (part.StartsWith("href="))
                            {
                                int startPos = part.IndexOf("=") + 1;
                                int length = part.IndexOf(">") - startPos;
                                string url = part.Substring(startPos, length);

                                DependencyService.Get<IFileHelper>().OpenUrl(url);
                            }
                        }
                    }
                }
            }

            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Default hooks: GetExistingMessage returns null, so every text counts as not yet shown;
        /// the count and last id are 0; the add and clear hooks do nothing.
        /// </summary>
        protected virtual MessageText GetExistingMessage(long id) { return null; }
        public virtual int GetSourceCollectionCount() { return 0; }
        public virtual long GetLastMessageId() { return 0; }
        protected virtual void AddMessage(MessageText text) { }
        protected virtual void AddMessages(MessageTextCollection messageTexts) { }
        protected virtual void ClearMessages() { }

        /// <summary>
        /// Called before and after ReloadCollectionWork rebuilds the collection, inside the key
        /// lock.
        /// </summary>
        protected virtual void PreReloadCollection() { }
        protected virtual void PostReloadCollection() { }

        /// <summary>
        /// Exceptions here are logged and the wait dialog is forced closed.
        /// </summary>
        public override async void Initialize()
        {
            try
            {
                base.Initialize();

                // The author list is built only once. Drivers are always added; users are added
                // only if they have a forename or surname. For example, forename "A" with a null
                // surname formats to "A " and trims to "A".
                if (authors == null)
                {
                    authors = new List<Author>();
                    foreach (Driver driver in Core.ClientDataCache.Drivers)
                    {
                        authors.Add(new Author { Name = driver.DriverName, Avatar = "", Data = driver });
                    }

                    foreach (User user in Core.ClientDataCache.Users)
                    {
                        if (!string.IsNullOrEmpty(user.Forename) || !string.IsNullOrEmpty(user.Surname))
                        {
                            authors.Add(new Author { Name = string.Format("{0} {1}", user.Forename, user.Surname).Trim(), Avatar = "", Data = user });
                        }
                    }
                }
                // The proxy and its handlers are set up before Start, as the SignalR client needs
                // hub proxies to exist when the connection starts.
                Connection = ServiceFactory.CreateMessageHub(Core.Application.CompanyId, Core.Application.SessionId);
                Proxy = Connection.CreateHubProxy("MessageHub");

                // The string overload of OnMessageReceived is bound here. The typing events carry
                // the message id and the participant id.
                Microsoft.AspNet.SignalR.Client.HubProxyExtensions.On<string>(Proxy, "OnMessageReceived", OnMessageReceived);
                Microsoft.AspNet.SignalR.Client.HubProxyExtensions.On<long, long>(Proxy, "OnStartTyping", OnStartTyping);
                Microsoft.AspNet.SignalR.Client.HubProxyExtensions.On<long, long>(Proxy, "OnStopTyping", OnStopTyping);

                try
                {
                    // WhenAny returns when Start finishes or after 30 seconds, whichever comes
                    // first, and does not rethrow a failed Start. If the hub is still not
                    // connected, the Heartbeat invoke throws and the inner catch logs it, so the
                    // service client below is still created.
                    await Task.WhenAny(Connection.Start(), Task.Delay(new TimeSpan(0, 0, 30)));

                    await Proxy.Invoke("Heartbeat", Core.Application.CompanyId);
    
                    await Proxy.Invoke("NewUserConnected", Core.Application.UserId.ToString());

                }
                catch (Exception e) 
                {
                    ErrorLogger.WriteLog(e);
                }

                messagingClient = ServiceFactory.CreateMessageClient();
                messagingClient.FetchMessageTextsForConversationFromMessageIdCompleted += MessagingClient_FetchMessageTextsForConversationFromMessageIdCompleted;
                messagingClient.AcknowledgeMessageCompleted += MessagingClient_AcknowledgeMessageCompleted;
                messagingClient.AcknowledgeMessageFromDesktopCompleted += MessagingClient_AcknowledgeMessageFromDesktopCompleted;
                messagingClient.UnsubscribeToMessageCompleted += MessagingClient_UnsubscribeToMessageCompleted;

                // With no thread given, a new header is stamped with the current time and the
                // load. Otherwise ReloadCollection(true) shows the stored texts and then refreshes
                // from the server.
                if (messageHeader == null)
                {
                    MessageHeader = new MessageHeader
                    {
                        MessageTimestamp = DateTime.UtcNow,

                        LoadId = loadId,
                        LoadNumber = LoadNumber
                    };
                }
                else
                {
                    ReloadCollection(true);
                }

            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
                WindowManager.ForceWaitDialogClosed();
            }
        }

        /// <summary>
        /// Teardown runs on a background task behind the wait dialog. base.Dispose runs at once and
        /// does not wait for that task.
        /// </summary>
        public override void Dispose()
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() => 
            {
                try
                {
                    // Clearing Message sends StopTyping through Proxy, so it must run before
                    // Connection.Stop.
                    Message = "";

                    messagingClient.FetchMessageTextsForConversationFromMessageIdCompleted -= MessagingClient_FetchMessageTextsForConversationFromMessageIdCompleted;
                    if (messagingClient != null)
                    { 
                    // Nulling the field afterwards makes Fetch skip the server path.
                    messagingClient.CloseAsync();
                    }
                    messagingClient = null;

                    // Drops this instance's subscriptions to the "MessageText" and
                    // "MessageTextNotification" messages.
                    MessagingCenter.Unsubscribe<Tuple<long, long>>(this, "MessageText");
                    MessagingCenter.Unsubscribe<Tuple<long, long>>(this, "MessageTextNotification");

                    Connection.Stop();
                    Connection = null;
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
                finally
                {
                    // Always runs, pairing with the ShowWaitDialog above.
                    WindowManager.HideWaitDialog();
                }
            });

            base.Dispose();
        }
        /// <summary>
        /// Item1 is a thread id and Item2 a text id. When the thread is this one and the text is
        /// not shown yet, the collection is reloaded from the local store without a server fetch.
        /// </summary>
        protected void OnMessageReceived(Tuple<long, long> parameters)
        {
            try
            {
                if (parameters.Item1 == MessageHeader.Id)
                {
                    if (GetExistingMessage(parameters.Item2) == null)
                    {
                        ReloadCollectionAsync(false);
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Ignores signals for other threads and from this user. Ids above 1000000L are looked up
        /// only among drivers and other ids only among users; the first matching author wins, and
        /// unknown participants are ignored. A found author not yet listed is added on the
        /// dispatcher.
        /// </summary>
        protected void OnStartTyping(long messageId, long participantId)
        {
            Author typingAuthor;

            lock(typingLock)
            {
            try
            {
                if (messageId == MessageHeader.Id)
                {
                    if (participantId != Core.Application.UserId)
                    {
                        typingAuthor = null;
                        foreach (Author author in Authors)
                        {
                            if (author.Data != null)
                            {
                                if (participantId > 1000000L)
                                {
                                    Driver driver = author.Data as Driver;
                                    if (driver != null && driver.Id == participantId)
                                    {
                                        typingAuthor = author;
                                        break;
                                    }
                                }
                                else
                                {
                                    User user = author.Data as User;
                                    if (user != null && user.Id == participantId)
                                    {
                                        typingAuthor = author;
                                        break;
                                    }
                                }
                            }
                        }

                        if (typingAuthor != null && typingAuthors.Contains(typingAuthor) == false)
                        {
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                try
                                {
                                    TypingAuthors.Add(typingAuthor);
                                }
                                catch (Exception e)
                                {
                                    ErrorLogger.WriteLog(e);
                                }
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
            }
        }

        /// <summary>
        /// Mirrors OnStartTyping with the same lookup, and removes a found author from
        /// TypingAuthors on the dispatcher if present.
        /// </summary>
        protected void OnStopTyping(long messageId, long participantId)
        {
            Author typingAuthor;

            lock(typingLock)
            {
            try
            {
                if (messageId == MessageHeader.Id)
                {
                    if (participantId != Core.Application.UserId)
                    {
                        typingAuthor = null;
                        foreach(Author author in Authors)
                        {
                            if (author.Data != null)
                            {
                                if (participantId > 1000000L)
                                {
                                    Driver driver = author.Data as Driver;
                                    if (driver != null && driver.Id == participantId)
                                    {
                                        typingAuthor = author;
                                        break;
                                    }
                                }
                                else
                                {
                                    User user = author.Data as User;
                                    if (user != null && user.Id == participantId)
                                    {
                                        typingAuthor = author;
                                        break;
                                    }
                                }
                            }
                        }

                        if (typingAuthor != null && typingAuthors.Contains(typingAuthor) == true)
                        {

                            CurrentDispatcher.BeginInvoke(() => 
                            {
                                try
                                {
                                    TypingAuthors.Remove(typingAuthor);
                                }
                                catch (Exception e)
                                {
                                    ErrorLogger.WriteLog(e);
                                }
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
            }
        }

        /// <summary>
        /// Runs under the key lock. Only with a reachable network and a live client does it fetch
        /// from the server; the wait dialog it opens is closed by the completion handler.
        /// </summary>
        public override void Fetch()
        {
            lock (key)
            {
                try
                {
                    if (DependencyService.Get<INetworkStatus>().FetchNetworkStatus() != NetworkStatus.NotReachable && messagingClient != null)
                    {
                        WindowManager.ShowWaitDialog();
                        IsRefreshing = true;

                        // Incremental fetch: when texts are shown it passes GetLastMessageId,
                        // otherwise it passes 0.
                        if (GetSourceCollectionCount() > 0)
                        {
                            messagingClient.FetchMessageTextsForConversationFromMessageIdAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, messageHeader.Id, Core.Application.UserId, GetLastMessageId());
                        }
                        else
                        {
                            messagingClient.FetchMessageTextsForConversationFromMessageIdAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, messageHeader.Id, Core.Application.UserId, 0);
                        }

                    }
                    else
                    {
                        // Offline or with no client, it shows NoInternet and rebuilds from the
                        // local store instead.
                        NoInternet();
                        ReloadCollectionAsync(false);
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                    WindowManager.ForceWaitDialogClosed();

                }

            }
        }
        /// <summary>
        /// The result arrives as compressed XML.
        /// </summary>
        protected void MessagingClient_FetchMessageTextsForConversationFromMessageIdCompleted(object sender, FetchMessageTextsForConversationFromMessageIdCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    MessageTextCollection messageTextCollection = Pelratia.Base.CompressionManager.ObjectCollectionFromCompressedXml<MessageTextCollection>(e.Result);
                    foreach(MessageText text in messageTextCollection)
                    {
                        // Each text not already shown is queued for an Audit receipt with
                        // enableCheck false, so it is reported whatever its stored state, and is
                        // then added on the dispatcher.
                        if (GetExistingMessage(text.Id) == null)
                        {
                            AddToQueue(text, MessageState.Audit, false);
                            CurrentDispatcher.BeginInvoke(() => 
                            {
                                try
                                {
                                    AddMessage(text);
                                }
                                catch (Exception f)
                                {
                                    ErrorLogger.WriteLog(f);
                                }
                            });

                        }
                    }
                }
                else
                {
                    NotifyError(e.Error, "FetchMessageTextsForConversationFromMessageId");
                }
            }
            catch (Exception f)
            {
                ErrorLogger.WriteLog(f);
            }
            finally
            {
                // Closes the wait dialog that Fetch opened, on both success and error.
                WindowManager.HideWaitDialog();
            }
        }
        /// <summary>
        /// On iOS the work is posted to the dispatcher. Elsewhere it runs on a background task
        /// under the key lock, behind a wait dialog.
        /// </summary>
        protected void AddMessagesToCollection(MessageTextCollection messageTexts)
        {
            try
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    CurrentDispatcher.BeginInvoke(() => 
                    {
                        try
                        {
                            AddMessagesToCollectionWork(messageTexts);
                        }
                        catch (Exception e)
                        {
                            ErrorLogger.WriteLog(e);
                        }
                    });
                }
                else
                {
                    WindowManager.ShowWaitDialog();
                    Task.Run(() => 
                    {
                        lock (key)
                        {
                            try
                            {
                                AddMessagesToCollectionWork(messageTexts);
                            }
                            catch (Exception f)
                            {
                                ErrorLogger.WriteLog(f);
                            }
                            finally
                            {
                                WindowManager.HideWaitDialog();
                            }
                        }
                    });
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }
        /// <summary>
        /// Appends the texts. When anything is shown, it tells DriverNotificationManager the last
        /// id and asks the view to scroll to the end.
        /// </summary>
        protected void AddMessagesToCollectionWork(MessageTextCollection messageTexts)
        {
            AddMessages(messageTexts);

            if (GetSourceCollectionCount() > 0)
            {
                DriverNotificationManager.OnNewMessage(MessageHeader.Id, GetLastMessageId());

                OnActionCompleted(ViewActionType.None, "ScrollToLast");
            }
        }

        /// <summary>
        /// Appends the header, then lets ProcessQueue start it if nothing is in flight. Because the
        /// lock is re-entrant, ProcessQueue can take it again. The finally ensures the queue is
        /// still prodded if Add throws.
        /// </summary>
        protected void AddToQueue(MessageHeader header)
        {
            lock(acknowledgingLock)
            {
                try
                {
                    acknowledgingHeaders.Add(header);
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
            }
            finally
            {
                    ProcessQueue();
                }
            }
        }
        /// <summary>
        /// With enableCheck true, the text is skipped when its stored copy already exists, is not
        /// new and is in Audit state.
        /// </summary>
        protected void AddToQueue(MessageText text, MessageState state, bool enableCheck)
        {
            lock(acknowledgingLock)
            {
                try
                {
                    acknowledgingTexts.Add(new Tuple<MessageText, MessageState, bool> (text, state, enableCheck));
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
                finally
                {
                    ProcessQueue();
                }
            }
        }

        /// <summary>
        /// Ends an acknowledgement that makes no server call and moves on to the next queued item.
        /// </summary>
        private void ReleaseAcknowledgement()
        {
            // Reached while ProcessQueue holds acknowledgingLock, so the re-entrant call starts
            // the next item at once. A run of items that need no call is worked through by this
            // recursion.
            acknowledgingMessageHeader = null;
            acknowledgingMessageText = null;
            isRunning = false;
            ProcessQueue();
        }

        /// <summary>
        /// Starts at most one item, and only when nothing is in flight. Headers go first, each list
        /// in arrival order. For example, with headers [H1] and texts [T1, T2], the order is H1,
        /// T1, T2. A call made while busy does nothing; the item waits until a completion handler
        /// or ReleaseAcknowledgement calls back here.
        /// </summary>
        protected void ProcessQueue()
        {
            lock(acknowledgingLock)
            {
                try
                {
                    if (acknowledgingMessageHeader == null && acknowledgingMessageText == null && isRunning == false)
                    {
                        if (acknowledgingHeaders.Count > 0)
                        {
                            isRunning = true;

                            MessageHeader messageHeader = acknowledgingHeaders.FirstOrDefault();
                            acknowledgingHeaders.Remove(messageHeader);

                            AcknowledgeMessageHeader(messageHeader);
                        }
                        else if (acknowledgingTexts.Count > 0)
                        {
                            isRunning = true;

                            Tuple<MessageText, MessageState, bool> messageText = acknowledgingTexts.FirstOrDefault();
                            acknowledgingTexts.Remove(messageText);

                            AcknowledgeMessageText(messageText.Item1, messageText.Item2, messageText.Item3);
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
            }
        }

        /// <summary>
        /// Reports the header's NewMessage as read unless its stored copy exists, is not new and is
        /// already in Audit. One desktop call carries both a Sent and an Audit change, and on
        /// completion the text is saved as Audit.
        /// </summary>
        protected void AcknowledgeMessageHeader(MessageHeader header)
        {
            try
            {
                acknowledgingMessageHeader = header;
                // The text being acknowledged is the header's NewMessage. If that is null, no
                // server call is made, so the queue is released below.
                acknowledgingMessageText = header.NewMessage;
                acknowledgingMessageState = MessageState.Audit;
                bool sent = false;

                if (acknowledgingMessageText != null)
                {
                    MessageText existingMessageText = MessageText.Fetch(acknowledgingMessageText.Id);
                    if (existingMessageText == null || existingMessageText.IsNew == true || existingMessageText.State != MessageState.Audit)
                    {
                        messagingClient.AcknowledgeMessageFromDesktopAsync(
                            Core.Application.CompanyId,
                            new MessageAuditStateChange { CompanyId = Core.Application.CompanyId, MessageTextId = acknowledgingMessageText.Id, MemberId = Core.Application.UserId, State = MessageState.Sent, TimeStamp = DateTime.UtcNow },
                            new MessageAuditStateChange { CompanyId = Core.Application.CompanyId, MessageTextId = acknowledgingMessageText.Id, MemberId = Core.Application.UserId, State = MessageState.Audit, TimeStamp = DateTime.UtcNow });
                        sent = true;
                    }
                }

                if (!sent)
                {
                    ReleaseAcknowledgement();
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// The in-flight header is always this view's thread, whichever text is passed. Texts from
        /// other threads queued by OnMessageReceived are therefore paired with this header.
        /// </summary>
        protected void AcknowledgeMessageText(MessageText text, MessageState state, bool enableCheck)
        {
            try
            {
                acknowledgingMessageHeader = messageHeader;
                acknowledgingMessageText = text;
                acknowledgingMessageState = state;

                bool doAction = false;
                if (enableCheck)
                {
                    if (acknowledgingMessageText != null)
                    {
                        // Example: with enableCheck true and a stored copy whose IsNew is false
                        // and State is Audit, doAction stays false and the item is released
                        // without a call.
                        MessageText existingMessageText = MessageText.Fetch(acknowledgingMessageText.Id);
                        if (existingMessageText == null || existingMessageText.IsNew == true || existingMessageText.State != MessageState.Audit)
                        {
                            doAction = true;
                        }
                        else
                        {
                            doAction = false;
                        }
                    }
                }
                else
                {
                    doAction = true;
                }

                if (doAction && text != null)
                {
                    // Audit receipts send a Sent and an Audit change in one desktop call. Any
                    // other state is sent as a single change through AcknowledgeMessageAsync.
                    if (state == MessageState.Audit)
                    {
                        messagingClient.AcknowledgeMessageFromDesktopAsync(
                            Core.Application.CompanyId,
                            new MessageAuditStateChange { CompanyId = Core.Application.CompanyId, MessageTextId = text.Id, MemberId = Core.Application.UserId, State = MessageState.Sent, TimeStamp = DateTime.UtcNow },
                            new MessageAuditStateChange { CompanyId = Core.Application.CompanyId, MessageTextId = text.Id, MemberId = Core.Application.UserId, State = MessageState.Audit, TimeStamp = DateTime.UtcNow });
                    }
                    else
                    {
                        messagingClient.AcknowledgeMessageAsync(Core.Application.CompanyId, new MessageAuditStateChange { CompanyId = Core.Application.CompanyId, MessageTextId = text.Id, MemberId = Core.Application.UserId, State = state, TimeStamp = DateTime.UtcNow });
                    }
                }
                else
                {
                    ReleaseAcknowledgement();
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Runs under acknowledgingLock. On success it writes the awaited state to the text and
        /// saves both header and text. A notification is raised only for Sent, and
        /// DriverNotificationManager is told the ids. The in-flight fields are cleared in the
        /// finally. On error only NoInternet is shown.
        /// </summary>
        protected void MessagingClient_AcknowledgeMessageFromDesktopCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            lock(acknowledgingLock)
            {
                if (e.Error == null)
                {
                    try
                    {
                        if (acknowledgingMessageHeader != null && acknowledgingMessageText != null)
                        {
                            acknowledgingMessageText.State = acknowledgingMessageState;
                            acknowledgingMessageHeader.Save();
                            acknowledgingMessageText.Save();

                            if (acknowledgingMessageState == MessageState.Sent)
                            {
                                acknowledgingMessageText.GenerateNotification(acknowledgingMessageState);
                            }

                            DriverNotificationManager.OnNewMessage(acknowledgingMessageHeader.Id, acknowledgingMessageText.Id);
                        }
                    }
                    catch (Exception f)
                    {
                        ErrorLogger.WriteLog(f);
                    }
                    finally
                    {
                        acknowledgingMessageHeader = null;
                        acknowledgingMessageText = null;
                    }
                }
                else
                {
                    NoInternet();
                }
                // Frees the busy flag and asks ProcessQueue for the next item.
                isRunning = false;
                ProcessQueue();
            }
        }

        /// <summary>
        /// Same as the desktop handler, except that only the text is saved, not the header.
        /// </summary>
        protected void MessagingClient_AcknowledgeMessageCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            lock(acknowledgingLock)
            {
                if (e.Error == null)
                {
                    try
                    {
                        if (acknowledgingMessageHeader != null && acknowledgingMessageText != null)
                        {
                            acknowledgingMessageText.State = acknowledgingMessageState;
                            acknowledgingMessageText.Save();

                            if (acknowledgingMessageState == MessageState.Sent)
                            {
                                acknowledgingMessageText.GenerateNotification(acknowledgingMessageState);
                            }

                            DriverNotificationManager.OnNewMessage(acknowledgingMessageHeader.Id, acknowledgingMessageText.Id);
                        }
                    }
                    catch (Exception f)
                    {
                        ErrorLogger.WriteLog(f);
                    }
                    finally
                    {
                        acknowledgingMessageHeader = null;
                        acknowledgingMessageText = null;
                    }
                }
                else
                {
                    NoInternet();
                }
                isRunning = false;
                ProcessQueue();
            }
        }

        /// <summary>
        /// On success the stored texts of the thread are cleared, the header is deleted locally,
        /// IsDeleted is set and a "Close" action is raised. On failure the error goes to
        /// NotifyError and nothing local changes.
        /// </summary>
        protected void MessagingClient_UnsubscribeToMessageCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                MessageTextCollection.ClearMessageTextForMessageHeader(messageHeader.Id);
                messageHeader.Delete();
                IsDeleted = true;
                OnActionCompleted(Pelratia.Base.ViewModel.ViewActionType.Action, "Close");
            }
            else
            {
                NotifyError(e.Error, "UnsubscribeToMessage");
            }
        }

        /// <summary>
        /// On iOS this calls ReloadCollection directly. Elsewhere it runs on a background task that
        /// afterwards clears IsRefreshing and hides the wait dialog. In both cases the rebuild
        /// itself is posted to the dispatcher by ReloadCollection.
        /// </summary>
        public void ReloadCollectionAsync(bool fetchFromServer)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                ReloadCollection(fetchFromServer);
            }
            else
            {
                WindowManager.ShowWaitDialog();
                Task.Run(() => 
                {
                    ReloadCollection(fetchFromServer);
                    IsRefreshing = false;
                    WindowManager.HideWaitDialog();
                });
            }
        }
        /// <summary>
        /// Always posts the work to the dispatcher, so the collection is rebuilt on the UI thread
        /// whichever thread calls.
        /// </summary>
        public void ReloadCollection(bool fetchFromServer)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                ReloadCollectionWork(fetchFromServer);
            });
        }
        /// <summary>
        /// Rebuilds the collection from the local store under the key lock.
        /// </summary>
        protected void ReloadCollectionWork(bool fetchFromServer)
        {
            lock(key)
            {
                try
                {
                    PreReloadCollection();

                    ClearMessages();
                    // The window runs from UTC midnight seven days back up to the next UTC
                    // midnight. Called at 15:00 on day D, it covers D−7 00:00 to D+1 00:00, which
                    // is eight calendar days.
                    MessageTextCollection messageTextCollection = MessageTextCollection.Fill(messageHeader.Id, DateTime.UtcNow.Date.AddDays(-7), DateTime.UtcNow.Date.AddDays(1));
                    bool added = false;
                    foreach (MessageText text in messageTextCollection)
                    {
                        // Texts not yet in Audit are queued with enableCheck true, so one whose
                        // stored copy is already Audit is skipped. Every text is shown,
                        // acknowledged or not.
                        if (text.State != MessageState.Audit)
                        {
                            AddToQueue(text, MessageState.Audit, true);
                            added = true;
                        }
                        AddMessage(text);
                    }

                    // The notification and scroll happen only when something was queued and the
                    // collection is not empty.
                    if (added == true && GetSourceCollectionCount() > 0)
                    {
                        DriverNotificationManager.OnNewMessage(MessageHeader.Id, GetLastMessageId());
                        OnActionCompleted(ViewActionType.None, "ScrollToLast");
                    }
                    PostReloadCollection();
                    // After the local texts are shown, Refresh runs if requested and allowed.
                    if (fetchFromServer && Refresh.CanExecute(null))
                    {
                        Refresh.Execute(null);
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
            }
        }

        /// <summary>
        /// Returns false when offline, or when the thread has neither RecipientIds nor GroupIds (an
        /// error message is shown in that case).
        /// </summary>
        public bool SendNewMessage(MessageText newMessage)
        {
            try
            {
                if (DependencyService.Get<INetworkStatus>().FetchNetworkStatus() == NetworkStatus.NotReachable)
                {
                    NoInternet();
                    return false;
                }

                if (string.IsNullOrEmpty(messageHeader.RecipientIds) && string.IsNullOrEmpty(messageHeader.GroupIds))
                {
                    OnActionCompleted(Base.ViewModel.ViewActionType.ErrorMessage, Core.Application.LanguageManager.GetString("MessageThreadNoRecipients"));
                    return false;
                }

                // Stamps company, sender, the new text and the update time onto the header, then
                // sends the whole header compressed through the hub. Invoke is not awaited, so
                // true means the call was started, not that the hub accepted it.
                MessageHeader.CompanyId = Core.Application.CompanyId;
                MessageHeader.SenderId = Core.Application.UserId;
                MessageHeader.NewMessage = newMessage;
                MessageHeader.MessageLastUpdated = DateTime.UtcNow;
                Proxy.Invoke("SendMessage", Base.CompressionManager.ToCompressedString<MessageHeader>(MessageHeader));

                return true;
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
                return false;
            }
        }
        /// <summary>
        /// Bound to the hub's "OnMessageReceived" event and run under the key lock. It handles
        /// three cases: this thread from another user, this thread from this user, and any other
        /// thread.
        /// </summary>
        protected void OnMessageReceived(string compressedXml)
        {
            lock(key)
            {
                try
                {
                    // This local shadows the field; the this. prefix below refers to the field.
                    MessageHeader messageHeader = Pelratia.Base.CompressionManager.ObjectFromCompressedXml<MessageHeader>(compressedXml);
                    if (messageHeader != null)
                    {
                        // Threads are matched by MessageGuid, not by Id.
                        if (this.messageHeader != null && this.messageHeader.MessageGuid == messageHeader.MessageGuid)
                        {
                            MessageHeader.Reload(messageHeader);

                            // From another user, the header receipt is queued first. Then, on the
                            // dispatcher, a notification is raised, the text is shown,
                            // SourceCollection is announced and an Audit receipt for the text is
                            // queued.
                            if (this.messageHeader.SenderId != Core.Application.UserId)
                            {
                                AddToQueue(this.messageHeader);

                                CurrentDispatcher.BeginInvoke(() => 
                                {
                                    try
                                    {
                                        this.messageHeader.NewMessage.GenerateNotification(MessageState.Audit);
                                        AddMessage(this.messageHeader.NewMessage);
                                        OnPropertyChanged("SourceCollection");
                                        AddToQueue(this.messageHeader.NewMessage, MessageState.Audit, false);
                                    }
                                    catch (Exception e)
                                    {
                                        ErrorLogger.WriteLog(e);
                                    }
                                });
                            }
                            else
                            {
                                // This user's own message is marked Audit and saved locally, with
                                // no server call.
                                this.messageHeader.NewMessage.State = MessageState.Audit;
                                this.messageHeader.Save();
                                this.messageHeader.NewMessage.Save();
                            }
                        }
                        else
                        {
                            // A message for another thread is queued for a Sent receipt without a
                            // stored-state check.
                            AddToQueue(messageHeader.NewMessage, MessageState.Sent, false);
                        }
                    }

                }
                catch (Exception e)
                {
                    ErrorLogger.WriteLog(e);
                }
            }
        }

        #endregion
    }
}
