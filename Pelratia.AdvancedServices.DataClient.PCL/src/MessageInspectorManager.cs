using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Pelratia.AdvancedServices.DataClient
{
	/// <summary>
	/// Puts a client message inspector on a service endpoint, so every request sent through that
	/// endpoint passes the inspector first (ServiceFactory adds the session/company headers this way).
	/// </summary>
	public static class MessageInspectorManager
	{
		/// <summary>
		/// The endpoint behaviours are built on demand by AddBehavior; nothing has to be prepared.
		/// </summary>
		public static void Init()
		{
		}

		/// <summary>
		/// Adds one behaviour per inspector type: a second call for the same type on the same
		/// endpoint leaves the first in place.
		/// </summary>
		public static void AddBehavior<T>(ServiceEndpoint endpoint) where T : IClientMessageInspector, new()
		{
			if (!endpoint.EndpointBehaviors.Contains(typeof(InspectorBehavior<T>)))
			{
				endpoint.EndpointBehaviors.Add(new InspectorBehavior<T>());
			}
		}

		private class InspectorBehavior<T> : IEndpointBehavior where T : IClientMessageInspector, new()
		{
			public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
			{
			}

			public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
			{
				clientRuntime.ClientMessageInspectors.Add(new T());
			}

			public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
			{
			}

			public void Validate(ServiceEndpoint endpoint)
			{
			}
		}
	}
}
