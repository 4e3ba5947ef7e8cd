// The ScheduleOwnerServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.ScheduleOwnerService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScheduleOwnerServiceSoap", Namespace="http://www.garvatec.net/scheduleowner/")]
    public partial class ScheduleOwnerServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Url is copied from the application setting once per proxy instance, so a later change to
        /// the setting reaches only proxies made afterwards unless Url is set again.
        /// </summary>
        public ScheduleOwnerServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_ScheduleOwnerService_ScheduleOwnerService;
        }

        /// <summary>
        /// The SOAP action and both namespaces must match the service's binding; with Wrapped
        /// style, the four arguments travel inside one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/scheduleowner/GetAvailableScheduleOwnersByClinicalProceduresAndAgreement", RequestNamespace="http://www.garvatec.net/scheduleowner/", ResponseNamespace="http://www.garvatec.net/scheduleowner/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse GetAvailableScheduleOwnersByClinicalProceduresAndAgreement(System.Guid[] clinicalProceduresPk, int financialEntityCode, System.DateTime searchDate, System.Guid[] organizationsPk) {
            // The name string and the array order must follow the method's own name and parameter
            // list; swapping searchDate and organizationsPk here would send each value under the
            // other's element.
            object[] results = this.Invoke("GetAvailableScheduleOwnersByClinicalProceduresAndAgreement", new object[] {
                    clinicalProceduresPk,
                    financialEntityCode,
                    searchDate,
                    organizationsPk});
            // The reply sits in results[0]; a null there comes back as null, and an object of any
            // other type throws InvalidCastException.
            return ((GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse)(results[0]));
        }
    }
}
