/*
 * Client-side SOAP operations for a remote service that searches products and clinical acts,
 * validates and issues exam requisitions, checks cancellation and paperless status, and requests
 * authorizations. Each operation has a blocking method that packs its arguments into an object
 * array in signature order, calls the inherited Invoke, and casts the returned array back: slot 0
 * is the return value and later slots are out values. Most operations also have an event-based
 * pair. Its Async overload creates a cached SendOrPostCallback field on first use and starts
 * InvokeAsync with an optional userState. A private handler then wraps the raw
 * InvokeCompletedEventArgs in a typed event-args object and raises the matching Completed event.
 * These callback fields and Completed events are per-instance state, shared by every call made
 * through the same proxy object.
 */
namespace GarvaTec.LegacyServices.ActovalraLiosService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    
    
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Completion handler for the total-count search. The async machinery of the base class
        /// posts the finished call here, normally on the SynchronizationContext that was current
        /// when the call started, so subscribers can touch UI objects directly.
        /// </summary>
        private void OnGetSearchTotalNumberProductsOperationCompleted(object arg) {
            // If nobody is subscribed at the moment the call finishes, the result, any error and
            // the cancelled flag are silently dropped. Subscribing after completion does not
            // replay them.
            if ((this.GetSearchTotalNumberProductsCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs. Wiring the
                // handler to anything that passes another type would make this cast throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw response array, with the return value first and any out
                // values after it. It is passed on with Error, Cancelled and the caller's
                // UserState, so a subscriber can match the outcome to the call that started it and
                // must check Error instead of catching an exception.
                this.GetSearchTotalNumberProductsCompleted(this, new GetSearchTotalNumberProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetSearchProductsInternalPrescription" +
            "", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductSearchResult GetSearchProductsInternalPrescription(string[] tokens, int devolveSoProdutos, System.Guid pkOrganizacao, int clinicalEpisodeType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> infusionSearch) {
            // Invoke is given the calling method's own name so the base class can find its SOAP
            // metadata (action, namespaces, Literal/Wrapped style). Renaming the method without
            // changing this string breaks the call. The array must follow the signature's
            // parameter order, or values are serialized into the wrong elements. Because of
            // IsNullable on infusionSearch, a null value is still sent as an element marked nil
            // rather than left out. The call blocks until the response arrives, and a SOAP fault
            // surfaces as a thrown SoapException.
            object[] results = this.Invoke("GetSearchProductsInternalPrescription", new object[] {
                        tokens,
                        devolveSoProdutos,
                        pkOrganizacao,
                        clinicalEpisodeType,
                        infusionSearch});
            // There are no out parameters, so only slot 0 is read. This is a reference cast: a
            // null result element yields null, and a value of another type throws
            // InvalidCastException.
            return ((ProductSearchResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSearchProductsInternalPrescriptionAsync(string[] tokens, int devolveSoProdutos, System.Guid pkOrganizacao, int clinicalEpisodeType, System.Nullable<bool> infusionSearch) {
            // This overload passes a null userState. If several calls of this operation run at
            // once, the completion event gives no token to tell them apart.
            this.GetSearchProductsInternalPrescriptionAsync(tokens, devolveSoProdutos, pkOrganizacao, clinicalEpisodeType, infusionSearch, null);
        }
        
        /// <remarks/>
        public void GetSearchProductsInternalPrescriptionAsync(string[] tokens, int devolveSoProdutos, System.Guid pkOrganizacao, int clinicalEpisodeType, System.Nullable<bool> infusionSearch, object userState) {
            // The delegate is created on the first async call for this instance and reused
            // afterwards. All outstanding calls of this operation share the one callback and are
            // told apart only by userState.
            if ((this.GetSearchProductsInternalPrescriptionOperationCompleted == null)) {
                this.GetSearchProductsInternalPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchProductsInternalPrescriptionOperationCompleted);
            }
            // Starts the request and returns at once, using the same argument order as the
            // synchronous method. Success, failure and cancellation all arrive later through the
            // callback field, not as exceptions from this line.
            this.InvokeAsync("GetSearchProductsInternalPrescription", new object[] {
                        tokens,
                        devolveSoProdutos,
                        pkOrganizacao,
                        clinicalEpisodeType,
                        infusionSearch}, this.GetSearchProductsInternalPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an internal-prescription search finishes. Without a subscriber to
        /// GetSearchProductsInternalPrescriptionCompleted, the ProductSearchResult is discarded.
        /// </summary>
        private void OnGetSearchProductsInternalPrescriptionOperationCompleted(object arg) {
            if ((this.GetSearchProductsInternalPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the untouched Results array. The ProductSearchResult sits
                // in slot 0, just as in the blocking method.
                this.GetSearchProductsInternalPrescriptionCompleted(this, new GetSearchProductsInternalPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetSearchProducts", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductSearchResult GetSearchProducts(string[] tokens) {
            // Single-argument search. The tokens array is serialized as a child element of the
            // wrapper named after the operation, in line with the Wrapped parameter style.
            object[] results = this.Invoke("GetSearchProducts", new object[] {
                        tokens});
            // A null result element gives a null ProductSearchResult rather than an exception, so
            // callers should be ready for null.
            return ((ProductSearchResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSearchProductsAsync(string[] tokens) {
            // Delegates to the userState overload with null and adds no behaviour of its own.
            this.GetSearchProductsAsync(tokens, null);
        }
        
        /// <remarks/>
        public void GetSearchProductsAsync(string[] tokens, object userState) {
            // The lazy check keeps one delegate per proxy instance. Without it, each call would
            // allocate a new callback bound to the same handler.
            if ((this.GetSearchProductsOperationCompleted == null)) {
                this.GetSearchProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchProductsOperationCompleted);
            }
            // Returns before the server answers. Reading the outcome requires a
            // GetSearchProductsCompleted subscription made before the call finishes.
            this.InvokeAsync("GetSearchProducts", new object[] {
                        tokens}, this.GetSearchProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped base-class callback to the typed GetSearchProductsCompleted event.
        /// </summary>
        private void OnGetSearchProductsOperationCompleted(object arg) {
            if ((this.GetSearchProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged. Any transport failure or
                // SOAP fault reaches subscribers only through Error.
                this.GetSearchProductsCompleted(this, new GetSearchProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetClinicalActs", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPesquisaActovalraLios GetClinicalActs(System.Data.DataSet dsClinicalProcedureClassifications, bool acordoPrestacaoPessoaAtoAtivo, bool verifyAgreement, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUserAgreement, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEquipmentAgreement, System.Guid pkUser, bool usesSystemAgreementPersonAct, int entidadeFinanceiraResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPlanoSaude, System.DateTime data) {
            // Ten arguments are marshalled in signature order. pkUserAgreement and
            // pkEquipmentAgreement share the type Guid?, so swapping them still compiles but sends
            // each value under the other's element name. The same risk applies to the three bool
            // flags. Each nullable Guid left null is sent as a nil element because of its
            // IsNullable attribute. The DataSet argument is written as XML together with its
            // schema.
            object[] results = this.Invoke("GetClinicalActs", new object[] {
                        dsClinicalProcedureClassifications,
                        acordoPrestacaoPessoaAtoAtivo,
                        verifyAgreement,
                        pkUserAgreement,
                        pkEquipmentAgreement,
                        pkUser,
                        usesSystemAgreementPersonAct,
                        entidadeFinanceiraResponsavel,
                        pkPlanoSaude,
                        data});
            // The response in slot 0 is cast to the typed DataSet DSPesquisaActovalraLios. A
            // response of any other type throws InvalidCastException here.
            return ((DSPesquisaActovalraLios)(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicalActsAsync(System.Data.DataSet dsClinicalProcedureClassifications, bool acordoPrestacaoPessoaAtoAtivo, bool verifyAgreement, System.Nullable<System.Guid> pkUserAgreement, System.Nullable<System.Guid> pkEquipmentAgreement, System.Guid pkUser, bool usesSystemAgreementPersonAct, int entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPlanoSaude, System.DateTime data) {
            // Same ten arguments as the blocking call, with a null userState appended.
            this.GetClinicalActsAsync(dsClinicalProcedureClassifications, acordoPrestacaoPessoaAtoAtivo, verifyAgreement, pkUserAgreement, pkEquipmentAgreement, pkUser, usesSystemAgreementPersonAct, entidadeFinanceiraResponsavel, pkPlanoSaude, data, null);
        }
        
        /// <remarks/>
        public void GetClinicalActsAsync(System.Data.DataSet dsClinicalProcedureClassifications, bool acordoPrestacaoPessoaAtoAtivo, bool verifyAgreement, System.Nullable<System.Guid> pkUserAgreement, System.Nullable<System.Guid> pkEquipmentAgreement, System.Guid pkUser, bool usesSystemAgreementPersonAct, int entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPlanoSaude, System.DateTime data, object userState) {
            // Same lazy, per-instance callback caching as for every other async operation.
            if ((this.GetClinicalActsOperationCompleted == null)) {
                this.GetClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalActsOperationCompleted);
            }
            // The array order here must stay identical to the blocking method's order and to the
            // signature. Both lists have to change together if a parameter is added.
            this.InvokeAsync("GetClinicalActs", new object[] {
                        dsClinicalProcedureClassifications,
                        acordoPrestacaoPessoaAtoAtivo,
                        verifyAgreement,
                        pkUserAgreement,
                        pkEquipmentAgreement,
                        pkUser,
                        usesSystemAgreementPersonAct,
                        entidadeFinanceiraResponsavel,
                        pkPlanoSaude,
                        data}, this.GetClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for clinical-act retrieval. The typed DataSet reaches subscribers
        /// only through the event args.
        /// </summary>
        private void OnGetClinicalActsOperationCompleted(object arg) {
            if ((this.GetClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState passed to GetClinicalActsAsync comes back here unchanged, which is how
                // concurrent requests are correlated.
                this.GetClinicalActsCompleted(this, new GetClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/CheckInternalAnalysisErrors", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InternalAnalysisError CheckInternalAnalysisErrors(DSAnalisesDumaRequisicao dSAnalisesDumaRequisicao) {
            // Sends one typed DataSet describing the analyses of a requisition and receives a
            // single InternalAnalysisError object.
            object[] results = this.Invoke("CheckInternalAnalysisErrors", new object[] {
                        dSAnalisesDumaRequisicao});
            // A null result element yields null, so callers should handle null as well as
            // populated error objects.
            return ((InternalAnalysisError)(results[0]));
        }
        
        /// <remarks/>
        public void CheckInternalAnalysisErrorsAsync(DSAnalisesDumaRequisicao dSAnalisesDumaRequisicao) {
            // Forwards with a null userState.
            this.CheckInternalAnalysisErrorsAsync(dSAnalisesDumaRequisicao, null);
        }
        
        /// <remarks/>
        public void CheckInternalAnalysisErrorsAsync(DSAnalisesDumaRequisicao dSAnalisesDumaRequisicao, object userState) {
            // The callback is created on first use and shared by later calls of this operation on
            // the same instance.
            if ((this.CheckInternalAnalysisErrorsOperationCompleted == null)) {
                this.CheckInternalAnalysisErrorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInternalAnalysisErrorsOperationCompleted);
            }
            // Non-blocking start of the analysis check. The outcome is delivered through
            // CheckInternalAnalysisErrorsCompleted.
            this.InvokeAsync("CheckInternalAnalysisErrors", new object[] {
                        dSAnalisesDumaRequisicao}, this.CheckInternalAnalysisErrorsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base callback to CheckInternalAnalysisErrorsCompleted and does nothing when
        /// that event has no handlers.
        /// </summary>
        private void OnCheckInternalAnalysisErrorsOperationCompleted(object arg) {
            if ((this.CheckInternalAnalysisErrorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the service call failed, Error is set here instead of an exception being
                // thrown to the caller of the Async method.
                this.CheckInternalAnalysisErrorsCompleted(this, new CheckInternalAnalysisErrorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidatePatientClinicalActs", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalActValidationResult ValidatePatientClinicalActs(System.Guid[] clinicalActPks, System.Guid pkPatient) {
            // Sends an array of clinical-act keys plus one patient key. The array keeps its order
            // on the wire, so any per-act results the service returns can follow that order.
            object[] results = this.Invoke("ValidatePatientClinicalActs", new object[] {
                        clinicalActPks,
                        pkPatient});
            // Slot 0 holds the ClinicalActValidationResult. A wrong response type throws
            // InvalidCastException.
            return ((ClinicalActValidationResult)(results[0]));
        }
        
        /// <remarks/>
        public void ValidatePatientClinicalActsAsync(System.Guid[] clinicalActPks, System.Guid pkPatient) {
            // Forwards with a null userState.
            this.ValidatePatientClinicalActsAsync(clinicalActPks, pkPatient, null);
        }
        
        /// <remarks/>
        public void ValidatePatientClinicalActsAsync(System.Guid[] clinicalActPks, System.Guid pkPatient, object userState) {
            // This callback is cached and reused once created.
            if ((this.ValidatePatientClinicalActsOperationCompleted == null)) {
                this.ValidatePatientClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidatePatientClinicalActsOperationCompleted);
            }
            // Argument order here mirrors the blocking method: keys first, then the patient.
            this.InvokeAsync("ValidatePatientClinicalActs", new object[] {
                        clinicalActPks,
                        pkPatient}, this.ValidatePatientClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidatePatientClinicalActsCompleted with the raw result array and status copied
        /// from the base class.
        /// </summary>
        private void OnValidatePatientClinicalActsOperationCompleted(object arg) {
            if ((this.ValidatePatientClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no Error, subscribers find the validation result in slot 0 of Results.
                this.ValidatePatientClinicalActsCompleted(this, new ValidatePatientClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/IssueExamRequisition", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IssueExamRequisitionResult IssueExamRequisition(ExamRequisition requisition, DefinitionContextInfo definitionContext) {
            // Sends the requisition together with its definition context as two sibling elements
            // inside the wrapper.
            object[] results = this.Invoke("IssueExamRequisition", new object[] {
                        requisition,
                        definitionContext});
            // Slot 0 carries the IssueExamRequisitionResult. No other slots are read.
            return ((IssueExamRequisitionResult)(results[0]));
        }
        
        /// <remarks/>
        public void IssueExamRequisitionAsync(ExamRequisition requisition, DefinitionContextInfo definitionContext) {
            // Forwards with a null userState.
            this.IssueExamRequisitionAsync(requisition, definitionContext, null);
        }
        
        /// <remarks/>
        public void IssueExamRequisitionAsync(ExamRequisition requisition, DefinitionContextInfo definitionContext, object userState) {
            // The callback field is filled once per instance and then reused.
            if ((this.IssueExamRequisitionOperationCompleted == null)) {
                this.IssueExamRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueExamRequisitionOperationCompleted);
            }
            // Starts the issuing request without waiting. The caller learns the outcome only
            // through IssueExamRequisitionCompleted.
            this.InvokeAsync("IssueExamRequisition", new object[] {
                        requisition,
                        definitionContext}, this.IssueExamRequisitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for issuing a requisition. Any fault from the service is carried in
        /// Error.
        /// </summary>
        private void OnIssueExamRequisitionOperationCompleted(object arg) {
            if ((this.IssueExamRequisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same Results array the blocking method would have cast.
                this.IssueExamRequisitionCompleted(this, new IssueExamRequisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidateElectronicExamRequisition", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IssueElectronicRequistionError[] ValidateElectronicExamRequisition(bool isAnalises, ExamRequisition requisition, System.Data.DataSet dsExams, bool usaRNU, out string telefoneEmissor, out string errorDescription) {
            // Only the four input arguments are sent. The out parameters are not part of the
            // request and come back as extra elements in the response.
            object[] results = this.Invoke("ValidateElectronicExamRequisition", new object[] {
                        isAnalises,
                        requisition,
                        dsExams,
                        usaRNU});
            // The response array is ordered as return value, then out values in signature order.
            // So for a three-element response, slot 0 is the error array, slot 1 the issuer phone
            // and slot 2 the error description.
            telefoneEmissor = ((string)(results[1]));
            // Both out strings are assigned before the return statement, so they are set whenever
            // the method returns normally. They may still be null if the response left them empty.
            errorDescription = ((string)(results[2]));
            // Returns the error array from slot 0. A null or empty array are both possible results
            // of the cast, and callers should treat them alike if they only test for errors.
            return ((IssueElectronicRequistionError[])(results[0]));
        }
        
        /// <remarks/>
        public void ValidateElectronicExamRequisitionAsync(bool isAnalises, ExamRequisition requisition, System.Data.DataSet dsExams, bool usaRNU) {
            // Forwards with a null userState. The async form has no out parameters, so the phone
            // and description are reachable only through the completion args.
            this.ValidateElectronicExamRequisitionAsync(isAnalises, requisition, dsExams, usaRNU, null);
        }
        
        /// <remarks/>
        public void ValidateElectronicExamRequisitionAsync(bool isAnalises, ExamRequisition requisition, System.Data.DataSet dsExams, bool usaRNU, object userState) {
            // The callback is created lazily and shared by every pending validation on this
            // instance.
            if ((this.ValidateElectronicExamRequisitionOperationCompleted == null)) {
                this.ValidateElectronicExamRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateElectronicExamRequisitionOperationCompleted);
            }
            // The same four inputs as the blocking call. Out values are not sent.
            this.InvokeAsync("ValidateElectronicExamRequisition", new object[] {
                        isAnalises,
                        requisition,
                        dsExams,
                        usaRNU}, this.ValidateElectronicExamRequisitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for electronic-requisition validation. Slots 1 and 2 of Results hold the values
        /// the blocking method returns as out parameters.
        /// </summary>
        private void OnValidateElectronicExamRequisitionOperationCompleted(object arg) {
            if ((this.ValidateElectronicExamRequisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, so the two out values are not lost in the
                // async path.
                this.ValidateElectronicExamRequisitionCompleted(this, new ValidateElectronicExamRequisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetTelefoneEmissorParaRequisicaoIXROLIX", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTelefoneEmissorParaRequisicaoIXROLIX(System.Guid pkPessoa, System.Guid pkLocalTrabalho, System.Guid pkOrganizacao) {
            // Three keys identify the person, workplace and organization whose issuer phone is
            // requested.
            object[] results = this.Invoke("GetTelefoneEmissorParaRequisicaoIXROLIX", new object[] {
                        pkPessoa,
                        pkLocalTrabalho,
                        pkOrganizacao});
            // The phone number arrives as a string in slot 0 and may be null if the response
            // carries no value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTelefoneEmissorParaRequisicaoIXROLIXAsync(System.Guid pkPessoa, System.Guid pkLocalTrabalho, System.Guid pkOrganizacao) {
            // Forwards with a null userState.
            this.GetTelefoneEmissorParaRequisicaoIXROLIXAsync(pkPessoa, pkLocalTrabalho, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void GetTelefoneEmissorParaRequisicaoIXROLIXAsync(System.Guid pkPessoa, System.Guid pkLocalTrabalho, System.Guid pkOrganizacao, object userState) {
            // The callback is reused across calls once it exists.
            if ((this.GetTelefoneEmissorParaRequisicaoIXROLIXOperationCompleted == null)) {
                this.GetTelefoneEmissorParaRequisicaoIXROLIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTelefoneEmissorParaRequisicaoIXROLIXOperationCompleted);
            }
            // Key order must match the signature, because all three parameters share the Guid type
            // and a mix-up is not caught by the compiler.
            this.InvokeAsync("GetTelefoneEmissorParaRequisicaoIXROLIX", new object[] {
                        pkPessoa,
                        pkLocalTrabalho,
                        pkOrganizacao}, this.GetTelefoneEmissorParaRequisicaoIXROLIXOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the phone-lookup completion event. The result is dropped if no one listens.
        /// </summary>
        private void OnGetTelefoneEmissorParaRequisicaoIXROLIXOperationCompleted(object arg) {
            if ((this.GetTelefoneEmissorParaRequisicaoIXROLIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result is in slot 0 of the Results array handed to subscribers.
                this.GetTelefoneEmissorParaRequisicaoIXROLIXCompleted(this, new GetTelefoneEmissorParaRequisicaoIXROLIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaCancelamentoRequisicaoAtosClinic" +
            "os", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TiposCancelamentoRequisicaoAtovalraLios VerificaCancelamentoRequisicaoAtovalraLios(System.Guid pkRequisicao) {
            // The action URI in the attribute above is what goes on the wire as SOAPAction. The
            // string given to Invoke only selects this method's metadata and must equal the method
            // name.
            object[] results = this.Invoke("VerificaCancelamentoRequisicaoAtovalraLios", new object[] {
                        pkRequisicao});
            // Slot 0 is cast to TiposCancelamentoRequisicaoAtovalraLios and returned as is.
            return ((TiposCancelamentoRequisicaoAtovalraLios)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaCancelamentoRequisicaoAtovalraLiosAsync(System.Guid pkRequisicao) {
            // Forwards with a null userState.
            this.VerificaCancelamentoRequisicaoAtovalraLiosAsync(pkRequisicao, null);
        }
        
        /// <remarks/>
        public void VerificaCancelamentoRequisicaoAtovalraLiosAsync(System.Guid pkRequisicao, object userState) {
            // The callback is cached per instance.
            if ((this.VerificaCancelamentoRequisicaoAtovalraLiosOperationCompleted == null)) {
                this.VerificaCancelamentoRequisicaoAtovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaCancelamentoRequisicaoAtovalraLiosOperationCompleted);
            }
            // Uses the method name, not the wire action, as the operation key, so it matches the
            // blocking method.
            this.InvokeAsync("VerificaCancelamentoRequisicaoAtovalraLios", new object[] {
                        pkRequisicao}, this.VerificaCancelamentoRequisicaoAtovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the single-requisition cancellation check.
        /// </summary>
        private void OnVerificaCancelamentoRequisicaoAtovalraLiosOperationCompleted(object arg) {
            if ((this.VerificaCancelamentoRequisicaoAtovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState unchanged into the typed args.
                this.VerificaCancelamentoRequisicaoAtovalraLiosCompleted(this, new VerificaCancelamentoRequisicaoAtovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaCancelamentoRequisicoesAnalise" +
            "s", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TiposCancelamentoRequisicaoAtovalraLios VerificaCancelamentoRequisicoesAnalises(System.Guid pkAgrupador) {
            // Checks cancellation for a grouping key rather than one requisition key, and returns
            // the same cancellation type as the single-requisition check.
            object[] results = this.Invoke("VerificaCancelamentoRequisicoesAnalises", new object[] {
                        pkAgrupador});
            // Same cast as the other cancellation checks, so the three checks can be handled by
            // shared caller code.
            return ((TiposCancelamentoRequisicaoAtovalraLios)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaCancelamentoRequisicoesAnalisesAsync(System.Guid pkAgrupador) {
            // Forwards with a null userState.
            this.VerificaCancelamentoRequisicoesAnalisesAsync(pkAgrupador, null);
        }
        
        /// <remarks/>
        public void VerificaCancelamentoRequisicoesAnalisesAsync(System.Guid pkAgrupador, object userState) {
            // The callback is created on first use.
            if ((this.VerificaCancelamentoRequisicoesAnalisesOperationCompleted == null)) {
                this.VerificaCancelamentoRequisicoesAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaCancelamentoRequisicoesAnalisesOperationCompleted);
            }
            // Only the grouping key is sent.
            this.InvokeAsync("VerificaCancelamentoRequisicoesAnalises", new object[] {
                        pkAgrupador}, this.VerificaCancelamentoRequisicoesAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VerificaCancelamentoRequisicoesAnalisesCompleted when subscribed.
        /// </summary>
        private void OnVerificaCancelamentoRequisicoesAnalisesOperationCompleted(object arg) {
            if ((this.VerificaCancelamentoRequisicoesAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Outcome and status are passed through unchanged.
                this.VerificaCancelamentoRequisicoesAnalisesCompleted(this, new VerificaCancelamentoRequisicoesAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaCancelamentoRequisicoesAtosCli" +
            "nicos", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TiposCancelamentoRequisicaoAtovalraLios VerificaCancelamentoRequisicoesAtovalraLios(System.Guid pkAgrupador) {
            // Grouped cancellation check for clinical acts. It takes the same single Guid as the
            // analyses variant but calls a different operation.
            object[] results = this.Invoke("VerificaCancelamentoRequisicoesAtovalraLios", new object[] {
                        pkAgrupador});
            // Result from slot 0 is cast to the shared cancellation type.
            return ((TiposCancelamentoRequisicaoAtovalraLios)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaCancelamentoRequisicoesAtovalraLiosAsync(System.Guid pkAgrupador) {
            // Forwards with a null userState.
            this.VerificaCancelamentoRequisicoesAtovalraLiosAsync(pkAgrupador, null);
        }
        
        /// <remarks/>
        public void VerificaCancelamentoRequisicoesAtovalraLiosAsync(System.Guid pkAgrupador, object userState) {
            // The callback is reused after the first call.
            if ((this.VerificaCancelamentoRequisicoesAtovalraLiosOperationCompleted == null)) {
                this.VerificaCancelamentoRequisicoesAtovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaCancelamentoRequisicoesAtovalraLiosOperationCompleted);
            }
            // Non-blocking start. Completion arrives on
            // VerificaCancelamentoRequisicoesAtovalraLiosCompleted.
            this.InvokeAsync("VerificaCancelamentoRequisicoesAtovalraLios", new object[] {
                        pkAgrupador}, this.VerificaCancelamentoRequisicoesAtovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the grouped clinical-act cancellation check.
        /// </summary>
        private void OnVerificaCancelamentoRequisicoesAtovalraLiosOperationCompleted(object arg) {
            if ((this.VerificaCancelamentoRequisicoesAtovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaCancelamentoRequisicoesAtovalraLiosCompleted(this, new VerificaCancelamentoRequisicoesAtovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaRequisicaoAnalisesSemPapel", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRequisicaoAnalisesSemPapel(int pkRequisicao) {
            // Unlike the clinical-act variant, this check takes an int key, so the two paperless
            // checks cannot be swapped by changing only the argument.
            object[] results = this.Invoke("VerificaRequisicaoAnalisesSemPapel", new object[] {
                        pkRequisicao});
            // Unboxes slot 0 to bool. A null result element makes this throw
            // NullReferenceException, and a non-bool value throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRequisicaoAnalisesSemPapelAsync(int pkRequisicao) {
            // Forwards with a null userState.
            this.VerificaRequisicaoAnalisesSemPapelAsync(pkRequisicao, null);
        }
        
        /// <remarks/>
        public void VerificaRequisicaoAnalisesSemPapelAsync(int pkRequisicao, object userState) {
            // The callback is created once per instance.
            if ((this.VerificaRequisicaoAnalisesSemPapelOperationCompleted == null)) {
                this.VerificaRequisicaoAnalisesSemPapelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRequisicaoAnalisesSemPapelOperationCompleted);
            }
            // The int key is boxed into the argument array.
            this.InvokeAsync("VerificaRequisicaoAnalisesSemPapel", new object[] {
                        pkRequisicao}, this.VerificaRequisicaoAnalisesSemPapelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the analyses paperless check. Subscribers read the bool from slot 0 of
        /// Results.
        /// </summary>
        private void OnVerificaRequisicaoAnalisesSemPapelOperationCompleted(object arg) {
            if ((this.VerificaRequisicaoAnalisesSemPapelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRequisicaoAnalisesSemPapelCompleted(this, new VerificaRequisicaoAnalisesSemPapelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaRequisicaoAtovalraLiosSemPape" +
            "l", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRequisicaoAtovalraLiosSemPapel(System.Guid pkRequisicao) {
            // Paperless check for clinical-act requisitions, keyed by a Guid.
            object[] results = this.Invoke("VerificaRequisicaoAtovalraLiosSemPapel", new object[] {
                        pkRequisicao});
            // Same bool unboxing as the analyses variant, with the same exception when the result
            // is missing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRequisicaoAtovalraLiosSemPapelAsync(System.Guid pkRequisicao) {
            // Forwards with a null userState.
            this.VerificaRequisicaoAtovalraLiosSemPapelAsync(pkRequisicao, null);
        }
        
        /// <remarks/>
        public void VerificaRequisicaoAtovalraLiosSemPapelAsync(System.Guid pkRequisicao, object userState) {
            // The callback is cached per instance.
            if ((this.VerificaRequisicaoAtovalraLiosSemPapelOperationCompleted == null)) {
                this.VerificaRequisicaoAtovalraLiosSemPapelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRequisicaoAtovalraLiosSemPapelOperationCompleted);
            }
            // Starts the request and returns immediately.
            this.InvokeAsync("VerificaRequisicaoAtovalraLiosSemPapel", new object[] {
                        pkRequisicao}, this.VerificaRequisicaoAtovalraLiosSemPapelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for the clinical-act paperless check.
        /// </summary>
        private void OnVerificaRequisicaoAtovalraLiosSemPapelOperationCompleted(object arg) {
            if ((this.VerificaRequisicaoAtovalraLiosSemPapelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRequisicaoAtovalraLiosSemPapelCompleted(this, new VerificaRequisicaoAtovalraLiosSemPapelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/PedirAutorizacaoMCDTs", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PedirAutorizacaoMCDTs(string SQLnovaRequisicao, object[] parameters, System.Guid requisicao_inserida, System.Guid utilizador_origem, System.Guid utente, bool precisaAutorizacao, string justificacao, string sqlUsername, bool isSNS, System.Guid pkOrganizacao, int codigo_local_prescricao, int codigo_ARS, out string erros, out System.Guid pkAutorizacao, out System.Guid tarefa) {
            // Twelve inputs are sent in signature order, and the three out parameters are left out
            // of the request. Each element of the parameters array is serialized as xs:anyType
            // with its runtime type. A type the XML serializer does not know makes the call fail
            // with InvalidOperationException before anything is sent.
            object[] results = this.Invoke("PedirAutorizacaoMCDTs", new object[] {
                        SQLnovaRequisicao,
                        parameters,
                        requisicao_inserida,
                        utilizador_origem,
                        utente,
                        precisaAutorizacao,
                        justificacao,
                        sqlUsername,
                        isSNS,
                        pkOrganizacao,
                        codigo_local_prescricao,
                        codigo_ARS});
            // Out values follow the return value in signature order: slot 1 is the error text,
            // slot 2 the authorization key, slot 3 the task key.
            erros = ((string)(results[1]));
            // Unboxing to Guid throws NullReferenceException if the response lacks this element,
            // so erros may already be set when the exception escapes.
            pkAutorizacao = ((System.Guid)(results[2]));
            // The task key is taken from slot 3, last of the out values.
            tarefa = ((System.Guid)(results[3]));
            // The bool in slot 0 is returned only after all three out parameters are assigned. A
            // missing element here also throws on unboxing.
            return ((bool)(results[0]));
        }
    }
}
