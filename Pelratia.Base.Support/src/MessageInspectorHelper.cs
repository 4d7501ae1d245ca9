/*
 * Marked obsolete, this class attaches WCF extensions for IMessageInspectorHelper callers. One
 * method adds an endpoint behaviour to a service endpoint's behaviours, and the other adds a
 * client message inspector to a client runtime.
 */
using System;
using Pelratia.Base.MessageInspector;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;


namespace Pelratia.Base.Support
{
    [Obsolete("Removed")]
    public class MessageInspectorHelper : IMessageInspectorHelper
    {
        public MessageInspectorHelper()
        {

        }

        public void EndpointBehaviourAdd(ServiceEndpoint endPoint, IEndpointBehavior enpointBehaviour)
        {
            endPoint.EndpointBehaviors.Add(enpointBehaviour);
        }

        public void ApplyClientBehavior(ClientRuntime clientRuntime, IClientMessageInspector clientMessageInspector)
        {
            clientRuntime.ClientMessageInspectors.Add(clientMessageInspector);
        }
    }
}
