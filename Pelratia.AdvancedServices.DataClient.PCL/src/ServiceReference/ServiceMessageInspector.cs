/*
 * Provides the WCF client inspector that ServiceFactory attaches to its clients; it writes headers
 * when a request is sent and ignores replies.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
	/// <summary>
	/// Adds the current session and company to every outgoing SOAP request, in the
	/// "Pelratia.AdvancedServices" namespace.
	/// </summary>
	public class ServiceMessageInspector : IClientMessageInspector
	{
		public ServiceMessageInspector()
		{
		}

		/// <summary>
		/// Session and company are read from Application on each send, so changed values reach
		/// clients that already exist. It returns null because AfterReceiveReply uses no
		/// correlation state.
		/// </summary>
		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			var sidHeader = MessageHeader.CreateHeader("SessionId", "Pelratia.AdvancedServices", Application.SessionId);
			var cidHeader = MessageHeader.CreateHeader("CompanyId", "Pelratia.AdvancedServices", Application.CompanyId.ToString());

			request.Headers.Add(sidHeader);
			request.Headers.Add(cidHeader);

			return null;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
		}
	}
}
