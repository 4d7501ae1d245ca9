using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// The Acknowledge and Details buttons of the manifest rows in the job list views; the page that shows the list
    /// (ManifestItemsForLoadPage, ListAllManifestItemsPage) sets CurrentView when it has loaded.
    /// </summary>
    public static class ManifestItemsForLoadHelper
    {
        public static BaseListView<Manifest> CurrentView;

        private static DelegateCommand<object> acknowledge;

        private static DelegateCommand<object> details;

        /// <summary>
        /// Acknowledges the manifest of the row (the command parameter) and refreshes the list.
        /// </summary>
        public static ICommand Acknowledge
        {
            get
            {
                if (acknowledge == null) acknowledge = new DelegateCommand<object>(executeAcknowledge);
                return acknowledge;
            }
        }

        /// <summary>
        /// Opens the manifest of the row (the command parameter) on ViewManifestPage.
        /// </summary>
        public static ICommand Details
        {
            get
            {
                if (details == null) details = new DelegateCommand<object>(executeDetails);
                return details;
            }
        }

        private static void executeAcknowledge(object arg)
        {
            try
            {
                if (arg is Manifest manifest)
                {
                    manifest.Acknowledge();
                    CurrentView?.Refresh.Execute(null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static void executeDetails(object arg)
        {
            try
            {
                if (arg is Manifest manifest)
                {
                    var parameters = new NameValueItemCollection();
                    parameters.Add(new NameValueItem { Key = "Manifest", Value = manifest });
                    WindowManager.PushAsync<ViewManifestPage>(parameters);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
