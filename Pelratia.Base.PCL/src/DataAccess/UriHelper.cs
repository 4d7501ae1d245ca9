using System;
using System.ServiceModel;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Used to hold Urls required for the app.
    /// </summary>
    public static class UriHelper
    {
        /// <summary>
        /// These start empty, so derived URLs have only their path until WebServer is set.
        /// </summary>
        private static string webServer = "";
        private static string warehouseServer = "";
        private static string financialServer = "";
        private static string manpackServer;

        /// <summary>
        /// Builds the BuildingBlocks End Point address from the web server name.
        /// </summary>
        public static string EndPointAddressString { get { return WebServer + "/AdvancedServices.Web/SecureDataService.svc"; } }

        /// <summary>
        /// This string returns the URI of the file upload service.
        /// </summary>
        public static string FileUploadServiceString { get { return WebServer + "/AdvancedServices.Web/FileUploadService.ashx"; } }
        
        /// <summary>
        /// The end point address string for the Json Data Service
        /// </summary>
        public static string JsonDataServiceEndPointAddressString { get { return WebServer + "/AdvancedServices.Web/JsonDataService.svc"; } }

        /// <summary>
        /// Messaging Service endpoint
        /// </summary>
        public static string MessagingEndPointAddressString { get { return WebServer + "/Pelratia.AdvancedServices.Messaging.Web"; } }

        /// <summary>
        /// The path and name of the web server where MUSE is installed
        /// </summary>
        public static string WebServer
        {
            get
            {
                return webServer;
            } 
            set
            {
                webServer = value;
                // Setting the server clears the cached binding, so its security mode is rebuilt
                // for the new scheme.
                binding = null;
            }
        }

        /// <summary>
        /// Returns Transport security when the web server address uses https,
        /// otherwise no security.
        /// </summary>
        public static BasicHttpSecurityMode SecurityMode
        {
            get
            {
                 // Any address starting with https, in any case, uses transport security.
                 // Everything else, including an empty address, uses none.
                 return WebServer.ToLower().StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
            }
        }

        /// <summary>
        /// Takes the base server and adds the page for the system notification.
        /// </summary>
        public static string SystemNotificationPageString { get { return WebServer + "/Administration/SystemNotification.asp"; } }

        /// <summary>
        /// Gets the warehouse server
        /// </summary>
        public static string WarehouseServer
        {
            get { return warehouseServer; }
            set { warehouseServer = value; }
        }
        
        /// <summary>
        /// Gets the ManPack server
        /// </summary>
        public static string ManpackServer
        {
            get { return manpackServer; }
            set { manpackServer = value; }
        }

        /// <summary>
        /// Gets the Financial server.
        /// </summary>
        public static string FinancialServer
        {
            get { return financialServer; }
            set { financialServer = value; }
        }

        /// <summary>
        /// Built lazily and shared by all callers until WebServer changes.
        /// </summary>
        static BasicHttpBinding binding = null;

        /// <summary>
        /// Gets the basic http binding for Building Blocks web services
        /// </summary>
        public static BasicHttpBinding Binding
        {
            get
            {

                if (binding == null)
                {
                    binding = new BasicHttpBinding(SecurityMode);
                    // The buffer and message limits are both int.MaxValue, because buffered mode
                    // needs the buffer size to match the message size.
                    binding.MaxBufferSize = int.MaxValue;
                    binding.MaxReceivedMessageSize = 2147483647;
                    // A three-hour timeout lets large data transfers finish.
                    binding.ReceiveTimeout = new TimeSpan(3, 0, 0);
                    binding.SendTimeout = new TimeSpan(3, 0, 0);
                    binding.TransferMode = TransferMode.Buffered;
                    binding.AllowCookies = true;
                }
                return binding;
            }
        }
    }
}
