using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace GarvaTec.LegacyServices.Host
{
    /// <summary>
    /// Mono writes a fault reply of a BasicHttpBinding endpoint with an Action header (mustUnderstand, in the
    /// addressing/none namespace) that a SOAP 1.1 reply does not carry and .NET's WCF client cannot read; this drops
    /// it, so the service's faults reach its callers as FaultExceptions.
    /// </summary>
    internal class FaultReplyBehavior : IEndpointBehavior, IDispatchMessageInspector
    {
        private const string AddressingNone = "http://schemas.microsoft.com/ws/2005/05/addressing/none";

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            if (reply != null && reply.IsFault)
            {
                reply.Headers.RemoveAll("Action", AddressingNone);
            }
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            return null;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
