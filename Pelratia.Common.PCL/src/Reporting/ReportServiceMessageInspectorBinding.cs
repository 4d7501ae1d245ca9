/*
 * Stamps each outgoing WCF client request with two SOAP headers: a fixed marker header with the
 * value "Reports" and a SessionId header. Replies pass through untouched.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace Pelratia.Common.Reporting
{
    public class ReportServiceMessageInspectorBinding: IClientMessageInspector
    {
        public ReportServiceMessageInspectorBinding()
        {
        }

        #region IClientMessageInspector implementation

        /// <summary>
        /// Before send request.
        /// </summary>
        /// <returns>The send request.</returns>
        /// <param name="request">Request.</param>
        /// <param name="channel">Channel.</param>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request.Headers.Add(MessageHeader.CreateHeader("Pelratia", "Pelratia.Common.Reporting", "Reports"));
            // The session id is read from CurrentSession when each request is sent, so a later
            // Initialize takes effect on the next call. Before Initialize, the header value is
            // null.
            request.Headers.Add(MessageHeader.CreateHeader("SessionId", "Pelratia.AdvancedServices", CurrentSession.SessionId));

            // No correlation state is kept, so AfterReceiveReply receives null.
            return null;
        }

        /// <summary>
        /// after receive reply.
        /// </summary>
        /// <param name="reply">Reply.</param>
        /// <param name="correlationState">Correlation state.</param>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        #endregion
    }
}
