using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Pelratia.Base.MessageInspector
{
    /// <summary>
    /// The platform's way of attaching behaviours and message inspectors to a service client.
    /// </summary>
    public interface IMessageInspectorHelper
    {
        void EndpointBehaviourAdd(ServiceEndpoint endPoint, IEndpointBehavior enpointBehaviour);

        void ApplyClientBehavior(ClientRuntime clientRuntime, IClientMessageInspector clientMessageInspector);
    }
}
