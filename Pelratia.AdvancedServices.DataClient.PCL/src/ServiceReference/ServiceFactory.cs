/*
 * Builds WCF service clients and SignalR hub connections for the back-end services, each aimed at
 * a fixed service path appended to a server base address. Most SOAP clients use UriHelper.Binding
 * and are passed through MessageInspectorManager.AddBehavior with ServiceMessageInspector, so the
 * session and company headers that inspector writes go with their requests. The Manpack, Warehouse
 * and Financial dashboard clients instead derive a binding from their own server's URL scheme. On
 * platforms other than Android and iOS the main data client is cached as a template, and
 * ClearClient drops that cache. Hub connections carry the same two values as HTTP headers, and the
 * factory never starts them.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Microsoft.AspNet.SignalR.Client;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.DataAccess;
using Pelratia.Common.Reporting;
using Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference;
using Pelratia.AdvancedServices.DataClient.TrackingBoxManagerServiceReference;
using Pelratia.Common;
using Pelratia.Common.EmailService;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
	public static class ServiceFactory
	{
		/// <summary>
		/// Template client for platforms other than Android and iOS; it is null until the first
		/// Create() there, and null again after ClearClient.
		/// </summary>
		private static SecureDataServiceClient instance;

		public static void Init()
		{
			new ServiceMessageInspector();
			MessageInspectorManager.Init();
		}

		/// <summary>
		/// On Android and iOS every call builds and configures a new client. Elsewhere the first
		/// call builds and configures instance once, and every call returns instance.Clone() cast
		/// with 'as', which yields null if Clone returns any other type.
		/// </summary>
		public static SecureDataServiceClient Create()
		{
			if (Xamarin.Forms.Device.RuntimePlatform == "Android" ||
			    Xamarin.Forms.Device.RuntimePlatform == "iOS")
			{
				var clientPrivate1 = new SecureDataServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.EndPointAddressString));

				MessageInspectorManager.AddBehavior<ServiceMessageInspector>(clientPrivate1.Endpoint);
				return clientPrivate1;
			}

			// The cached instance keeps the binding and address UriHelper gave when it was built,
			// so a changed server is only picked up after ClearClient.
			if (instance == null)
			{
				instance = new SecureDataServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.EndPointAddressString));

				MessageInspectorManager.AddBehavior<ServiceMessageInspector>(instance.Endpoint);
			}

			return instance.Clone() as SecureDataServiceClient;
		}

		/// <summary>
		/// Makes the next non-mobile Create() rebuild the template from the current UriHelper
		/// values; clients already returned keep their own references and are unaffected.
		/// </summary>
		public static void ClearClient()
		{
			instance = null;
		}

		/// <summary>
		/// Skips both the platform check and the cache, so every call returns a new client for the
		/// given address with the shared binding.
		/// </summary>
		public static SecureDataServiceClient Create(string endPointAddress)
		{
			var clientPrivate = new SecureDataServiceClient(UriHelper.Binding, new EndpointAddress(endPointAddress));

			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(clientPrivate.Endpoint);
			return clientPrivate;
		}

		public static HelpFileServiceReference.HelpFileServiceClient CreateHelpServiceClient()
		{
			// Appends 's' to the scheme under transport security: Transport gives https, and any
			// other mode gives http.
			string mode = UriHelper.SecurityMode == BasicHttpSecurityMode.Transport ? "s" : "";
			// The help server is the deployment's setting PELRATIA_HELP_SERVER where one is given.
			string server = System.Environment.GetEnvironmentVariable("PELRATIA_HELP_SERVER") ?? String.Format("http{0}://as.example", mode);

			string endPointAddress = String.Format(
				"{0}/Advancedservices.Web/HelpFileService.svc", server);

			// Unlike most clients here, this one gets no inspector behavior.
			var client = new HelpFileServiceReference.HelpFileServiceClient(UriHelper.Binding, new EndpointAddress(endPointAddress));
			return client;
		}

		/// <summary>
		/// Overload for a caller-chosen address; the parameterless overload below builds the
		/// address from UriHelper.WebServer.
		/// </summary>
		public static TrackingBoxManagerServiceClient CreateTrackingBoxManagerServiceClient(string endPointAddress)
		{
			var client = new TrackingBoxManagerServiceClient(UriHelper.Binding, new EndpointAddress(endPointAddress));

			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);

			return client;
		}

		public static AuthenticationServiceReference.AuthenticationServiceClient CreateAuthenticationClient()
		{
			return CreateAuthenticationClient(UriHelper.WebServer);
		}

		/// <summary>
		/// No inspector behavior is added here. The address is webServer plus a fixed path, so a
		/// webServer of X gives X/AdvancedServices.Web/AuthenticationService.svc.
		/// </summary>
		public static AuthenticationServiceReference.AuthenticationServiceClient CreateAuthenticationClient(string webServer)
		{
			return new AuthenticationServiceReference.AuthenticationServiceClient(UriHelper.Binding, new EndpointAddress(webServer + "/AdvancedServices.Web/AuthenticationService.svc"));
		}

		public static JobAttachmentServiceReference.JobAttachmentServiceClient CreateJobAttachmentServiceClient()
		{
			var client = new JobAttachmentServiceReference.JobAttachmentServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/JobAttachments.Web/JobAttachmentService.svc"));

			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);

			return client;
		}

		public static JobDataServiceReference.JobDataServiceClient CreateJobServiceClient()
		{
			var client = new JobDataServiceReference.JobDataServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/Pelratia.AdvancedServices.MobileJobs.Web/JobDataService.svc"));

			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);

			return client;
		}

		public static SyncronisationServiceClient CreateSyncronisationServiceClient()
		{
			var client = new SyncronisationServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/Pelratia.AdvancedServices.DataPortal.Web/SyncronisationService.svc"));

			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);

			return client;
		}

		public static DashboardServiceReference.DataServiceClient CreateDashboardServiceClient()
		{
			var client = new DashboardServiceReference.DataServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/Pelratia.AdvancedServices.Dashboards.Web/DataService.svc"));
			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);
			return client;
		}

		public static EmailServiceClient CreateEmailServiceClient()
		{
			var client = new EmailServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/AdvancedServices.Web/EmailService.svc"));
			// This is the only client here given ReportServiceMessageInspectorBinding instead of
			// ServiceMessageInspector.
			MessageInspectorManager.AddBehavior<ReportServiceMessageInspectorBinding>(client.Endpoint);
			return client;
		}

		public static TrackingBoxManagerServiceClient CreateTrackingBoxManagerServiceClient()
		{
			var client = new TrackingBoxManagerServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/Pelratia.AdvancedServices.TrackingBoxManagment.Web/TrackingBoxManagerService.svc"));

			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);

			return client;
		}

		public static ImageServiceReference.MASImageServiceClient CreateImageServiceClient()
		{
			var client = new ImageServiceReference.MASImageServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/JobAttachments.Web/MASImageService.svc"));

			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);

			return client;
		}

		/// <summary>
		/// Builds a binding whose security follows the URL scheme, for servers other than
		/// UriHelper.WebServer whose scheme may not match UriHelper.Binding.
		/// </summary>
		public static BasicHttpBinding GetBindingForURL(string url)
		{
			BasicHttpSecurityMode securityMode = BasicHttpSecurityMode.None;

			if (url.ToLower().StartsWith("https"))
			{
				securityMode = BasicHttpSecurityMode.Transport;
			}

			var binding = new BasicHttpBinding(securityMode);

			// Raises the size limits to the Int32 maximum and sets three-hour send and receive
			// timeouts, so large or slow responses are not cut off by lower limits.
			binding.MaxBufferSize = Int32.MaxValue;
			binding.MaxReceivedMessageSize = Int32.MaxValue;
			binding.ReceiveTimeout = new TimeSpan(3, 0, 0);
			binding.SendTimeout = new TimeSpan(3, 0, 0);

			return binding;
		}

		public static Manpack3DashboardServiceReference.DataServiceClient CreateManpack3DashboardServiceClient()
		{
			// The binding comes from ManpackServer's scheme, not from UriHelper.Binding; the
			// Warehouse and Financial clients below follow the same pattern with their own
			// servers.
			var client = new Manpack3DashboardServiceReference.DataServiceClient(GetBindingForURL(UriHelper.ManpackServer), new EndpointAddress(UriHelper.ManpackServer + "/Pelratia.Manpack3.Web/DataService.svc"));
			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);
			return client;
		}

		public static WarehouseDashboardServiceReference.DataServiceClient CreateWarehouseDashboardServiceClient()
		{
			var client = new WarehouseDashboardServiceReference.DataServiceClient(GetBindingForURL(UriHelper.WarehouseServer), new EndpointAddress(UriHelper.WarehouseServer + "/Pelratia.Warehouse.Web/DataService.svc"));
			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);
			return client;
		}

		public static FinancialDashboardServiceReference.DataServiceClient CreateFinancialDashboardServiceClient()
		{
			var client = new FinancialDashboardServiceReference.DataServiceClient(GetBindingForURL(UriHelper.FinancialServer), new EndpointAddress(UriHelper.FinancialServer + "/Pelratia.Financials.Web/DataService.svc"));
			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);
			return client;
		}

		public static TrafficServiceReference.DataServiceClient CreateTrafficServiceClient()
		{
			// Delegates to the overload below with UriHelper.WebServer as the server.
			return CreateTrafficServiceClient(UriHelper.WebServer);
		}

		public static TrafficServiceReference.DataServiceClient CreateTrafficServiceClient(string webServer)
		{
			var client = new TrafficServiceReference.DataServiceClient(UriHelper.Binding, new EndpointAddress(webServer + "/Pelratia.AdvancedServices.Traffic.Web/DataService.svc"));
			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);
			return client;
		}

		public static HumanResourcesServiceReference.DataServiceClient CreateHumanResourceClient()
		{
			var client = new HumanResourcesServiceReference.DataServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/Pelratia.AdvancedServices.HumanResources.Web/DataService.svc"));
			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);
			return client;
		}

		public static MessagingServiceReference.DataServiceClient CreateMessageClient()
		{
			var client = new MessagingServiceReference.DataServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/Pelratia.AdvancedServices.Messaging.Web/DataService.svc"));
			MessageInspectorManager.AddBehavior<ServiceMessageInspector>(client.Endpoint);
			return client;
		}

		public static ImageDownloadServiceReference.ImageDownloadServiceClient CreateImageDownloadService()
		{
			// No inspector behavior is added to this client.
			var client = new ImageDownloadServiceReference.ImageDownloadServiceClient(UriHelper.Binding, new EndpointAddress(UriHelper.WebServer + "/JobAttachments.Web/ImageDownloadService.svc"));

			return client;
		}

		/// <summary>
		/// Returns the connection without starting it. SessionId and CompanyId are sent as HTTP
		/// headers, with companyId as its decimal string, so 42 becomes "42".
		/// </summary>
		public static HubConnection CreateTrafficHub(int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(UriHelper.WebServer + "/Pelratia.AdvancedServices.Traffic.Web");
			
			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}

		/// <summary>
		/// Same as CreateTrafficHub but for a caller-given server; the session, human-resource and
		/// message hubs below come in the same default and ForServer pairs.
		/// </summary>
		public static HubConnection CreateTrafficHubForServer(string webServer, int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(webServer + "/Pelratia.AdvancedServices.Traffic.Web");

			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}

		/// <summary>
		/// The session hub sits under the AdvancedServices.Web application root, not a
		/// Pelratia.AdvancedServices.* one.
		/// </summary>
		public static HubConnection CreateSessionHub(int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(UriHelper.WebServer + "/AdvancedServices.Web");
			
			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}

		public static HubConnection CreateSessionHubForServer(string webServer, int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(webServer + "/AdvancedServices.Web");

			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}

		/// <summary>
		/// The hub root is the HumanResources web application under UriHelper.WebServer; only the
		/// headers are set before it is returned.
		/// </summary>
		public static HubConnection CreateHumanResourceHub(int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(UriHelper.WebServer + "/Pelratia.AdvancedServices.HumanResources.Web");

			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}

		public static HubConnection CreateHumanResourceHubForServer(string webServer, int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(webServer + "/Pelratia.AdvancedServices.HumanResources.Web");

			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}

		/// <summary>
		/// The hub root is the Messaging web application; the caller starts the connection.
		/// </summary>
		public static HubConnection CreateMessageHub(int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(UriHelper.WebServer + "/Pelratia.AdvancedServices.Messaging.Web");

			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}

		/// <summary>
		/// The given server replaces UriHelper.WebServer; the path and both headers match
		/// CreateMessageHub.
		/// </summary>
		public static HubConnection CreateMessageHubForServer(string webServer, int companyId, string sessionId)
		{
			HubConnection hubConnection = new HubConnection(webServer + "/Pelratia.AdvancedServices.Messaging.Web");

			hubConnection.Headers.Add("SessionId", sessionId);
			hubConnection.Headers.Add("CompanyId", companyId.ToString());

			return hubConnection;
		}
	}
}
