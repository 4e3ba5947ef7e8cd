// The PatientBillingHistoryServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.PatientBillingHistoryService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PatientBillingHistoryServiceSoap", Namespace="http://www.garvatec.net/patientbillinghistory/")]
    public partial class PatientBillingHistoryServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Each new instance reads its endpoint from the application settings entry once. Changing
        /// Url afterwards redirects only that instance.
        /// </summary>
        public PatientBillingHistoryServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_PatientBillingHistoryService_PatientBillingHistoryService;
        }

        /// <summary>
        /// Declares the SOAP action and the request and response namespaces for this operation,
        /// with literal, wrapped parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/patientbillinghistory/GetPatientBillingIssuedDocument", RequestNamespace="http://www.garvatec.net/patientbillinghistory/", ResponseNamespace="http://www.garvatec.net/patientbillinghistory/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetPatientBillingIssuedDocument(System.Guid pkIssuedDocument, System.Guid pkPatient) {
            // The array must follow the method's parameter order: pkIssuedDocument first, then
            // pkPatient.
            object[] results = this.Invoke("GetPatientBillingIssuedDocument", new object[] {
                    pkIssuedDocument,
                    pkPatient});
            // Slot 0 is cast to byte[]. A null slot comes back as null, not as an empty array, so
            // callers must check before reading its length.
            return ((byte[])(results[0]));
        }
    }
}
