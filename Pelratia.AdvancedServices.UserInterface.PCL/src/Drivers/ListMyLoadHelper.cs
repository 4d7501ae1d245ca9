/*
 * Supplies two shared commands for a list of allocated loads: one asks the load passed as the
 * command argument to update its state, the other opens a messages page for that load. Each
 * command is created on first read of its property and kept in a static field, and each handler
 * logs any exception it catches.
 */
using System;
using System.Windows.Input;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    public static class ListMyLoadHelper
    {

        #region -- Variables --

        private static DelegateCommand<Object> acknowledge = null;
        private static DelegateCommand<Object> showMessages = null;

        #endregion

        public static ICommand Acknowledge
        {
            get
            {
                // Created on first read and cached, so later reads return the same command
                // instance.
                if (acknowledge == null)
                {
                    acknowledge = new DelegateCommand<Object>(executeAcknowledge);
                }

                return acknowledge;
            }
        }

        private static void executeAcknowledge(Object arg)
        {
            try
            {
                // Arguments that are not an AllocatedLoad, including null, are silently ignored.
                if (arg is AllocatedLoad)
                {
                    ((AllocatedLoad)arg).UpdateLoadStateAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public static ICommand ShowMessages
        {
            get
            {
                if (showMessages == null)
                {
                    showMessages = new DelegateCommand<Object>(executeShowMessages);
                }

                return showMessages;
            }
        }

        private static void executeShowMessages(Object arg)
        {
            try
            {
                // A null or non-AllocatedLoad argument throws here or on the next line, ends in
                // the catch, and no page opens.
                AllocatedLoad al = (AllocatedLoad)arg;
                NameValueItemCollection nvic = new NameValueItemCollection();
                nvic.Add(new NameValueItem() { Key = "LoadId", Value = Convert.ToInt64(al.LoadId) });
                nvic.Add(new NameValueItem() { Key = "LoadNumber", Value = al.LoadNumberTrimmed });

                // The page receives the collection built above, with the id under "LoadId" and the
                // trimmed number under "LoadNumber".
                WindowManager.PushAsync<MessagesListPage>(nvic);

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

    }

}
