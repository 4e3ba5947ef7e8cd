// The BillingIntegrationsEDIServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.BillingIntegrationsEDIService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BillingIntegrationsEDIServiceSoap", Namespace="http://www.garvatec.net/billingintegrationsedi/")]
    public partial class BillingIntegrationsEDIServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Takes the endpoint from the Url setting in Properties.Settings. Every operation below
        /// posts to Url, so changing it after construction redirects later calls.
        /// </summary>
        public BillingIntegrationsEDIServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_BillingIntegrationsEDIService_BillingIntegrationsEDIService;
        }

        /// <summary>
        /// In wrapped literal style, the three arguments become child elements of a GetInvoices
        /// element in the given namespace, and the first attribute string is sent as the SOAP
        /// action. IsNullable=true on pkOrganization makes a null value go out as an xsi:nil
        /// element rather than being dropped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/GetInvoices", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetInvoices([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state) {
            // The argument array must follow the method's parameter order, because the values are
            // matched to the parameters by position.
            object[] results = this.Invoke("GetInvoices", new object[] {
                    pkOrganization,
                    numberOfDocuments,
                    state});
            // The reply's return value comes back as the first entry of results and is cast to
            // Guid[].
            return ((System.Guid[])(results[0]));
        }

        /// <summary>
        /// Same wrapped shape as GetInvoices. pdfIncluded is sent as a boolean element, and the
        /// reply element is read into an EDIDocumentResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/GetInvoiceDetail", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EDIDocumentResult GetInvoiceDetail(System.Guid pkInvoice, bool pdfIncluded) {
            object[] results = this.Invoke("GetInvoiceDetail", new object[] {
                    pkInvoice,
                    pdfIncluded});
            return ((EDIDocumentResult)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/ChangeInvoiceState", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeInvoiceState(System.Guid invoiceId, string state, string stateMessage) {
            // This operation returns nothing: the array Invoke returns is not read, so the caller
            // learns of a problem only if Invoke throws.
            this.Invoke("ChangeInvoiceState", new object[] {
                    invoiceId,
                    state,
                    stateMessage});
        }

        /// <summary>
        /// The byte[] return travels as base64 text in the XML, and the serializer decodes it back
        /// to bytes before the cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/GetInvoiceDocument", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetInvoiceDocument(System.Guid invoiceId) {
            object[] results = this.Invoke("GetInvoiceDocument", new object[] {
                    invoiceId});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Mirrors GetInvoices for credit notes, with the same nullable organization key, count and
        /// state string and the same Guid[] return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/GetCreditNotes", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetCreditNotes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkOrganization, int numberOfDocuments, string state) {
            object[] results = this.Invoke("GetCreditNotes", new object[] {
                    pkOrganization,
                    numberOfDocuments,
                    state});
            return ((System.Guid[])(results[0]));
        }

        /// <summary>
        /// Mirrors GetInvoiceDetail and returns the same EDIDocumentResult type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/GetCreditNoteDetail", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EDIDocumentResult GetCreditNoteDetail(System.Guid pkCreditNote, bool pdfIncluded) {
            object[] results = this.Invoke("GetCreditNoteDetail", new object[] {
                    pkCreditNote,
                    pdfIncluded});
            return ((EDIDocumentResult)(results[0]));
        }

        /// <summary>
        /// Mirrors ChangeInvoiceState; as there, the result of Invoke is discarded.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/ChangeCreditNoteState", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeCreditNoteState(System.Guid creditNoteId, string state, string stateMessage) {
            this.Invoke("ChangeCreditNoteState", new object[] {
                    creditNoteId,
                    state,
                    stateMessage});
        }

        /// <summary>
        /// Mirrors GetInvoiceDocument and again returns base64-decoded bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/billingintegrationsedi/GetCreditNoteDocument", RequestNamespace="http://www.garvatec.net/billingintegrationsedi/", ResponseNamespace="http://www.garvatec.net/billingintegrationsedi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCreditNoteDocument(System.Guid creditNoteId) {
            object[] results = this.Invoke("GetCreditNoteDocument", new object[] {
                    creditNoteId});
            return ((byte[])(results[0]));
        }
    }
}
