// The PatientServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.PatientService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PatientServiceSoap", Namespace="http://www.garvatec.net/patient/")]
    public partial class PatientServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// The endpoint is read from settings once per instance. Set Url afterwards to point one
        /// proxy elsewhere.
        /// </summary>
        public PatientServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_PatientService_PatientService;
        }

        /// <summary>
        /// In wrapped literal style the whole PatientSummaryRecord is serialized as one element
        /// named patientSummaryRecord, so the parameter name is part of the contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/patient/CreatePatientSummaryRecord", RequestNamespace="http://www.garvatec.net/patient/", ResponseNamespace="http://www.garvatec.net/patient/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreatePatientSummaryRecordServerResponse CreatePatientSummaryRecord(PatientSummaryRecord patientSummaryRecord) {
            object[] results = this.Invoke("CreatePatientSummaryRecord", new object[] {
                    patientSummaryRecord});
            return ((CreatePatientSummaryRecordServerResponse)(results[0]));
        }
    }
}
