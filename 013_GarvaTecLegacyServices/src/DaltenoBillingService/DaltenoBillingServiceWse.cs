// The DaltenoBillingServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.DaltenoBillingService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DaltenoBillingServiceSoap", Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public partial class DaltenoBillingServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Points the proxy at the endpoint URL held in the application settings; assign Url
        /// afterwards to reach a different endpoint.
        /// </summary>
        public DaltenoBillingServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_DaltenoBillingService_DaltenoBillingService;
        }

        /// <summary>
        /// The SOAP action and both namespaces must match the service contract; wrapped literal
        /// style puts the parameters inside one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/DaltenoBillingService/CancelTeleconsultationClaim", RequestNamespace="http://www.garvatec.net/DaltenoBillingService/", ResponseNamespace="http://www.garvatec.net/DaltenoBillingService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DaltenoClaimResults CancelTeleconsultationClaim(System.Guid pkOrganization, int pkEntity, string claimId) {
            // The values are matched to the method's parameters by position, so the array must
            // list them in the signature's order.
            object[] results = this.Invoke("CancelTeleconsultationClaim", new object[] {
                    pkOrganization,
                    pkEntity,
                    claimId});
            // The return value sits at index 0; the cast unboxes it into the claim result enum.
            return ((DaltenoClaimResults)(results[0]));
        }

        /// <summary>
        /// Same binding settings as the cancel call, under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/DaltenoBillingService/SimulateTeleconsultationClaim", RequestNamespace="http://www.garvatec.net/DaltenoBillingService/", ResponseNamespace="http://www.garvatec.net/DaltenoBillingService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TeleconsultationClaimResult SimulateTeleconsultationClaim(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures) {
            // The procedures array is passed on as given; this method does not check it for null
            // or for being empty.
            object[] results = this.Invoke("SimulateTeleconsultationClaim", new object[] {
                    patientCardNumber,
                    pkOrganization,
                    pkEntity,
                    pkPatient,
                    teleconsultationClinicalProcedures});
            // Element 0 is cast to the result class; a reference cast of a null element gives null
            // rather than an exception.
            return ((TeleconsultationClaimResult)(results[0]));
        }

        /// <summary>
        /// Same signature and argument shape as the simulate call, under the submit SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/DaltenoBillingService/SubmitTeleconsultationClaim", RequestNamespace="http://www.garvatec.net/DaltenoBillingService/", ResponseNamespace="http://www.garvatec.net/DaltenoBillingService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TeleconsultationClaimResult SubmitTeleconsultationClaim(string patientCardNumber, System.Guid pkOrganization, int pkEntity, System.Guid pkPatient, TeleconsultationClinicalProcedureBaseData[] teleconsultationClinicalProcedures) {
            // Arguments in parameter order, exactly as in the simulate call.
            object[] results = this.Invoke("SubmitTeleconsultationClaim", new object[] {
                    patientCardNumber,
                    pkOrganization,
                    pkEntity,
                    pkPatient,
                    teleconsultationClinicalProcedures});
            return ((TeleconsultationClaimResult)(results[0]));
        }
    }
}
