/*
 * Dispatches notification payloads, pushed or pulled, as name/value collections to string actions
 * keyed by item name, and acknowledges them to the synchronisation service. One shared instance
 * holds the action table and a queue: while notifications are disabled, incoming collections are
 * queued, and each later Process or EnablePushNotifications call first drains the queue, merging
 * the queued Message values into one notification. A collection carrying FirstTimeInitialisation
 * and PullNotificationQueueId clears local data and starts first-time initialisation only in the
 * Menu application state; otherwise it is queued for a later drain.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Settings;

using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference;

using Pelratia.AdvancedServices.Core.AspBridge;

namespace Pelratia.AdvancedServices.DataClient
{
    public class UpdateActionManager
    {
        /// <summary>
        /// While true, Process only queues collections; EnablePushNotifications clears it and
        /// drains the queue.
        /// </summary>
        private bool pushDisabled = false;

        private static UpdateActionManager current;
        public static UpdateActionManager Current
        {
            get
            {
                // Created on first access with the four built-in keys; since RegisterAction
                // ignores keys already present, these handlers cannot be replaced.
                if (current == null)
                {
                    current = new UpdateActionManager();
                    current.dictionaryOfActions.Add("AcknowledgeUpload", new Action<string>(BatchItem.RemoveItem));
                    current.dictionaryOfActions.Add("RefreshCompanySettings", new Action<string>(RefreshCompanySettings));
                    current.dictionaryOfActions.Add("Message", new Action<string>(PushMessage));
                    current.dictionaryOfActions.Add("Logout", new Action<string>(Logout));
                }
                return current;
            }
        }

        /// <summary>
        /// Provide a place to queue up push notifications over the lifetime of the application.
        /// </summary>
        /// <remarks>Direct access to this queue is no longer required.</remarks>
        private List<NameValueItemCollection> queue = new List<NameValueItemCollection>();

        /// <summary>
        /// A collection of Actions to perform based on a input string.  This input string is passed from the update framework.
        /// </summary>
        /// <remarks>A message push is a good can be used to trigger the updating of the data.</remarks>
        private Dictionary<string, Action<string>> dictionaryOfActions = new Dictionary<string, Action<string>>();

        private UpdateActionManager()
        {
            //added singleton factory above
        }

        public void DisablePushNotifications()
        {
            pushDisabled = true;
        }

        public void EnablePushNotifications()
        {
            pushDisabled = false;
            ProcessQueue();
        }

        private void ProcessQueue()
        {
            // Flattens every queued collection into one: items other than Message keep their
            // order, and all Message values are joined, each followed by a newline, into one
            // Message added last. For example [{Message=A, Logout=x}, {Message=B}] becomes
            // [Logout=x, Message=A, newline, B, newline], so several messages give a single
            // notification.
            if (queue.Count > 0)
            {
                string joinedMessages = "";
                List<NameValueItem> processed = new List<NameValueItem>();
                foreach (NameValueItemCollection nvic in queue)
                {
                    foreach (NameValueItem nvi in nvic)
                    {
                        //aggregate the message items
                        if (nvi.Key == "Message")
                        {
                            joinedMessages += nvi.Value + Environment.NewLine;
                        }
                        //process the rest
                        else
                        {
                            processed.Add(nvi);
                        }
                    }
                }
                //process the messages
                if (!string.IsNullOrEmpty(joinedMessages))
                {
                    processed.Add(new NameValueItem { Key = "Message", Value = joinedMessages });
                }
                // The queue is cleared before processing, so a merged collection that is re-queued
                // during processing stays for the next drain.
                queue.Clear();
                if (processed.Count > 0)
                {
                    NameValueItemCollection nvic = new NameValueItemCollection();
                    foreach (NameValueItem nvi in processed)
                    {
                        nvic.Add(nvi);
                    }
                    ProcessNameValueItemCollection(nvic);
                }
            }
        }

        /// <summary>
        /// Shows the value through the platform INotification service resolved by
        /// DependencyService.
        /// </summary>
        private static void PushMessage(string message)
        {
            DependencyService.Get<INotification>().ShowNotification(message);    
        }

        /// <summary>
        /// Requests the company settings for the current company; a successful reply is decoded,
        /// DeleteAndSave is called on it and the client data cache is logged out, while a reply
        /// with an error aborts the client. Exceptions from the request and from the handler are
        /// logged, not rethrown.
        /// </summary>
        public static void RefreshCompanySettings(string message)
        {
            try
            {

                SecureDataServiceClient _dataClient = ServiceFactory.Create();
                _dataClient.FetchCompanySettingCollectionAsync(Pelratia.AdvancedServices.Core.Application.CompanyId);
                _dataClient.FetchCompanySettingCollectionCompleted += (object sender, FetchCompanySettingCollectionCompletedEventArgs e) =>
                {
                    try
                    {
                        if (e.Error == null)
                        {
                            //Fetch the collection
                            CompanySettingCollection ccs = CompressionManager.ObjectCollectionFromCompressedXml<CompanySettingCollection>(e.Result);

                            //Delete the existing items
                            ccs.DeleteAndSave();

                            ClientDataCache.Logout();
                        }
                        else
                        {
                            _dataClient.Abort();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                };
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        static void Logout(string message)
        {
            MasApplication.Current.Logout();
            // The application is logged out first; the default text is shown when the value is
            // empty or exactly two double-quote characters, any other value is shown as it is.
            if (string.IsNullOrEmpty(message) || message == "\"\"")
            {
                DependencyService.Get<INotification>().ShowNotification("You have been remotely logged out");
            }
            else
            {
                DependencyService.Get<INotification>().ShowNotification(message);
            }
        }

        /// <summary>
        /// Expects a push message payload, which is parsed by the platform environment.
        /// </summary>
        /// <param name="pushMessagePayload"></param>
        public void Process(object pushMessagePayload)
        {
            //translate the payload to a name value item collection
            NameValueItemCollection arg = DependencyService.Get<IPelratiaEnvironment>().ParsePushNotification(pushMessagePayload);
            // The payload is parsed before the flag is checked, so the queue holds parsed
            // collections, never raw payloads.
            if (pushDisabled)
            {
                queue.Add(arg);
            }
            else
            {
                ProcessQueue(); //maintain order of data processed where possible
                ProcessNameValueItemCollection(arg);
            }
        }

        /// <summary>
        /// Same flow as the push overload, using the MessageData collection the pull notification
        /// already carries.
        /// </summary>
        public void Process(PullNotification pullNotification)
        {
            if (pushDisabled)
            {
                queue.Add(pullNotification.MessageData);
            }
            else
            {
                ProcessQueue(); //maintain order of data processed where possible
                ProcessNameValueItemCollection(pullNotification.MessageData);
            }
        }

       /// <summary>
       /// Chooses between first-time initialisation, which needs both FirstTimeInitialisation and
       /// PullNotificationQueueId, and normal handling, which runs the actions and then
       /// acknowledges any non-zero push or pull queue id.
       /// </summary>
       private void ProcessNameValueItemCollection(NameValueItemCollection nameValueItemCollection)
        {
            // if Messages include the key "FirstTimeInitialisation", then do a FTI...
            if (nameValueItemCollection.ContainsKey("FirstTimeInitialisation") && nameValueItemCollection.ContainsKey("PullNotificationQueueId"))
            {
                // Only do an FTI when the app is in MENU state.
                if (DependencyService.Get<IPelratiaEnvironment>().GetState() == ApplicationState.Menu)
                {
                    // The collection leaves the queue before the wipe and is put back only if a
                    // step throws, so a failed initialisation is retried on a later drain and a
                    // successful one is not repeated.
                    if (queue.Contains(nameValueItemCollection))
                    {
                        queue.Remove(nameValueItemCollection);
                    }
                    try
                    {
                        // Erase the local data and redownload EVERYTHING... 
                        ExecuteActions(nameValueItemCollection);
                        // The session is read before ClearDatabase and saved again afterwards, so
                        // it survives the wipe of local data.
                        Session session = Session.Fetch();
                        Pelratia.AdvancedServices.Core.Application.ClearDatabase();
                        session.Save();

                        ClientDataCache.Logout();

                        BindingContextManager.Clear();
                        long notifyQueueId = 0;
                        // An id that does not parse, or parses to 0, skips
                        // OnPerformFirstTimeInitialization, though the data has already been
                        // cleared by then.
                        if (!long.TryParse(nameValueItemCollection["PullNotificationQueueId"].Value.ToString(), out notifyQueueId))
                        {
                            notifyQueueId = 0;
                        }
                        if (notifyQueueId != 0)
                        {
                            MasApplication.Current.OnPerformFirstTimeInitialization(notifyQueueId);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!queue.Contains(nameValueItemCollection))
                        {
                            queue.Add(nameValueItemCollection);
                        }
                        ErrorLogger.WriteLog(ex);
                    }
                }
                //Otherwise, add the FTI PushMessage to the queue...
                else
                {
                    // Outside the Menu state nothing runs; the collection waits in the queue until
                    // the next drain by Process or EnablePushNotifications.
                    if (!queue.Contains(nameValueItemCollection))
                    {
                        queue.Add(nameValueItemCollection);
                    }
                }
            }
            // ...otherwise, process the message as normal
            else
            {
                // The acknowledgements below are sent whatever the actions did, because
                // ExecuteActions logs each failure and carries on.
                ExecuteActions(nameValueItemCollection);

                if (nameValueItemCollection.ContainsKey("PushNotificationQueueId"))
                {
                    try
                    {
                        long pushNotifyQueueId = 0;
                        if (!long.TryParse(nameValueItemCollection["PushNotificationQueueId"].Value.ToString(), out pushNotifyQueueId))
                        {
                            pushNotifyQueueId = 0;
                        }
                        if (pushNotifyQueueId != 0)
                        {
                            // The call is started and not awaited; a failure to create the client
                            // or start the call is ignored.
                            ServiceFactory.CreateSyncronisationServiceClient().AcknowledgePushNotificationReceivedAsync(pushNotifyQueueId);
                        }
                    }
                    catch (Exception) //not critical
                    { }

                }

                if (nameValueItemCollection.ContainsKey("PullNotificationQueueId"))
                {
                    try
                    {
                        long pullNotifyQueueId = 0;
                        if (!long.TryParse(nameValueItemCollection["PullNotificationQueueId"].Value.ToString(), out pullNotifyQueueId))
                        {
                            pullNotifyQueueId = 0;
                        }
                        if (pullNotifyQueueId != 0)
                        {
                            ServiceFactory.CreateSyncronisationServiceClient().AcknowledgePullNotificationReceivedAsync(pullNotifyQueueId);
                        }
                    }
                    catch (Exception) //not critical
                    { }
                }
            }
        }

        private void ExecuteActions(NameValueItemCollection arg)
        {
            //enumerate parts
            foreach (NameValueItem part in arg)
            {
                // Each item runs in its own try, so a failing action is logged and the remaining
                // items still run; keys with no entry are ignored.
                try
                {
                    // Keys are lower-cased for this skip test but looked up in the action table as
                    // given, so APS is skipped while logout does not match the registered Logout.
                    if (part.Key.ToLower() == "aps" || part.Key.ToLower() == "pushnotificationqueueid")
                    {
                        continue;
                    }
                    if (dictionaryOfActions.ContainsKey(part.Key))
                    {
                        Action<string> action = dictionaryOfActions[part.Key];
                        if (action != null)
                        {
                            action(part.Value.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// Use this method to register the actions with this processor.
        /// </summary>
        /// <param name="notificationKeyName"></param>
        /// <param name="action"></param>
        public void RegisterAction(string notificationKeyName, Action<string> action)
        {
            // A null or empty key throws; a key already registered keeps its first action, and a
            // null action may be stored, which ExecuteActions then skips.
            if (string.IsNullOrEmpty(notificationKeyName))
            {
                throw new InvalidOperationException("You must specifiy the notification key name parameter.");
            }

            if (!dictionaryOfActions.ContainsKey(notificationKeyName))
            {
                dictionaryOfActions.Add(notificationKeyName, action);
            }
        }
    }
}
