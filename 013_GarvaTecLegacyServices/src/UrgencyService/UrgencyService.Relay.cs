// The UrgencyServiceWse operations the relay calls that no piece of the proxy declares, in wsdl.exe's form.
namespace GarvaTec.LegacyServices.UrgencyService
{
    public partial class UrgencyServiceWse {

        /// <summary>
        /// The SOAP action and both namespaces have to match the service's description exactly.
        /// Literal use with the Wrapped parameter style sends the three arguments as child elements
        /// of one GetEmergencyRoomEpisode request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetEmergencyRoomEpisode", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischarge GetEmergencyRoomEpisode(System.Guid pkPatient, bool healthProblemInformation, int triageProtocolIdToShow) {
            // Invoke pairs the array with the method's parameters by position, so the elements
            // have to stay in parameter order.
            object[] results = this.Invoke("GetEmergencyRoomEpisode", new object[] {
                    pkPatient,
                    healthProblemInformation,
                    triageProtocolIdToShow});
            // results[0] holds the deserialized return value, cast to this method's return type.
            return ((EmergencyRoomEpisodeDischarge)(results[0]));
        }
    }
}
