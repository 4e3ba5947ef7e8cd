// The PatientBillingServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.PatientBillingService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PatientBillingServiceSoap", Namespace="http://www.garvatec.net/patientbilling/")]
    public partial class PatientBillingServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// The endpoint comes from this service's application settings entry and is read per
        /// instance at construction.
        /// </summary>
        public PatientBillingServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_PatientBillingService_PatientBillingService;
        }

        /// <summary>
        /// Declares the SOAP action and namespaces for CreatePatientHealthPlanByFinancialEntity,
        /// with literal, wrapped parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/patientbilling/CreatePatientHealthPlanByFinancialEntity", RequestNamespace="http://www.garvatec.net/patientbilling/", ResponseNamespace="http://www.garvatec.net/patientbilling/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreatePatientHealthPlanByFinancialEntityServerResponse CreatePatientHealthPlanByFinancialEntity(System.Guid pkPatient, int financialEntityCode) {
            // Arguments go in parameter order, pkPatient then financialEntityCode. The int is
            // boxed into the object array.
            object[] results = this.Invoke("CreatePatientHealthPlanByFinancialEntity", new object[] {
                    pkPatient,
                    financialEntityCode});
            // Slot 0 is cast to the response type and null passes through, so callers should check
            // it before reading ResultCode or OutputData.
            return ((CreatePatientHealthPlanByFinancialEntityServerResponse)(results[0]));
        }
    }
}
