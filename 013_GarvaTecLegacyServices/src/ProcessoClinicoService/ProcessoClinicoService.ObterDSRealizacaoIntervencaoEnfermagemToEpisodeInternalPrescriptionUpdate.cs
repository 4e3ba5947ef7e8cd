/*
 * Client proxy methods that call SOAP operations of a clinical-process web service, covering
 * nursing interventions, nursing and medication prescriptions, clinical episodes, agenda access
 * and therapeutic changes. Each operation follows the same shape: a blocking method that passes
 * its arguments to the base class Invoke and casts the returned array, a short Async overload that
 * adds a null user state, a full Async overload that lazily creates a cached SendOrPostCallback
 * and calls InvokeAsync, and a private callback that turns the library's InvokeCompletedEventArgs
 * into the operation's Completed event. Calls through this class share its URL, credentials and
 * timeout settings from the SoapHttpClientProtocol base.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSRealizacaoIntervencaoEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterDSRealizacaoIntervencaoEnfermagem(ManageNursingSchedule manageNursingSchedule, BreakTheGlassAccessDetail btgDetail) {
            // Invoke builds a document/literal request whose wrapper element carries the operation
            // name in the request namespace, with one child per array entry in this order, then
            // blocks until the response arrives. The string must match this method's own name,
            // because Invoke looks up the SOAP metadata for the method by that name. A SOAP fault
            // from the server comes back as a thrown SoapException, and a transport failure as a
            // WebException.
            object[] results = this.Invoke("ObterDSRealizacaoIntervencaoEnfermagem", new object[] {
                        manageNursingSchedule,
                        btgDetail});
            // Invoke returns the return value at index 0, followed by any out parameters; this
            // operation has none, so only index 0 is read and cast to the dataset type.
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSRealizacaoIntervencaoEnfermagemAsync(ManageNursingSchedule manageNursingSchedule, BreakTheGlassAccessDetail btgDetail) {
            // Passes a null user state. The library keys pending asynchronous calls by user state
            // and maps null to one shared key, so two overlapping calls through this overload on
            // the same proxy instance are rejected with an InvalidOperationException; pass
            // distinct state objects to run calls in parallel.
            this.ObterDSRealizacaoIntervencaoEnfermagemAsync(manageNursingSchedule, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSRealizacaoIntervencaoEnfermagemAsync(ManageNursingSchedule manageNursingSchedule, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in a field,
            // so later calls reuse one delegate instead of allocating a new one each time.
            if ((this.ObterDSRealizacaoIntervencaoEnfermagemOperationCompleted == null)) {
                this.ObterDSRealizacaoIntervencaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRealizacaoIntervencaoEnfermagemOperationCompleted);
            }
            // Returns at once. When the response arrives, the library posts the completion
            // callback through the synchronization context that was current when this call
            // started, so a call made from a UI thread gets its Completed event back on that
            // thread. Failures do not throw here; they arrive in the event arguments' Error.
            this.InvokeAsync("ObterDSRealizacaoIntervencaoEnfermagem", new object[] {
                        manageNursingSchedule,
                        btgDetail}, this.ObterDSRealizacaoIntervencaoEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after an ObterDSRealizacaoIntervencaoEnfermagem
        /// asynchronous call ends. The argument is typed object only because SendOrPostCallback
        /// requires it; the library always passes an InvokeCompletedEventArgs.
        /// </summary>
        private void OnObterDSRealizacaoIntervencaoEnfermagemOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice;
            // callers must subscribe before starting the call to learn the result.
            if ((this.ObterDSRealizacaoIntervencaoEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands over the whole Results array; the typed event-args class reads the dataset
                // from it, while Error, Cancelled and UserState pass through unchanged.
                this.ObterDSRealizacaoIntervencaoEnfermagemCompleted(this, new ObterDSRealizacaoIntervencaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CancelNursingPrescriptionSOS", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelNursingPrescriptionSOS(System.Guid nursingPrescriptionId, System.Guid motiveCancelationId) {
            // A void operation: the array that Invoke returns is ignored, but the call still
            // blocks until the reply arrives and throws on a fault, so returning normally means
            // the server accepted the request.
            this.Invoke("CancelNursingPrescriptionSOS", new object[] {
                        nursingPrescriptionId,
                        motiveCancelationId});
        }
        
        /// <remarks/>
        public void CancelNursingPrescriptionSOSAsync(System.Guid nursingPrescriptionId, System.Guid motiveCancelationId) {
            // Same as the other short overloads: a null user state, so only one such call may be
            // pending at a time on this instance.
            this.CancelNursingPrescriptionSOSAsync(nursingPrescriptionId, motiveCancelationId, null);
        }
        
        /// <remarks/>
        public void CancelNursingPrescriptionSOSAsync(System.Guid nursingPrescriptionId, System.Guid motiveCancelationId, object userState) {
            // The delegate is created lazily and cached, as for the other operations.
            if ((this.CancelNursingPrescriptionSOSOperationCompleted == null)) {
                this.CancelNursingPrescriptionSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelNursingPrescriptionSOSOperationCompleted);
            }
            // Both Guids are sent as strings in the standard Guid format, in signature order;
            // swapping the two array entries would silently exchange their meaning on the server.
            this.InvokeAsync("CancelNursingPrescriptionSOS", new object[] {
                        nursingPrescriptionId,
                        motiveCancelationId}, this.CancelNursingPrescriptionSOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CancelNursingPrescriptionSOS; there is no return value to
        /// forward.
        /// </summary>
        private void OnCancelNursingPrescriptionSOSOperationCompleted(object arg) {
            if ((this.CancelNursingPrescriptionSOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations raise a plain AsyncCompletedEventArgs, so subscribers get only
                // error, cancellation and user state, never a Results array.
                this.CancelNursingPrescriptionSOSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SuspendHospitalizationNursingPrescriptio" +
            "n", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SuspendHospitalizationNursingPrescription(System.Guid pkHospitalization, System.DateTime dischargeDate, System.Guid pkUser, string motive) {
            // The SOAP action on the attribute is split across two literals only for line length;
            // the compiler joins them into one URI with no space, ending in
            // SuspendHospitalizationNursingPrescription. The DateTime is written by XmlSerializer
            // with an offset that depends on its Kind: a UTC value is marked with Z, a local one
            // with the machine's offset, an unspecified one with none, so the server may read the
            // same clock time differently.
            this.Invoke("SuspendHospitalizationNursingPrescription", new object[] {
                        pkHospitalization,
                        dischargeDate,
                        pkUser,
                        motive});
        }
        
        /// <remarks/>
        public void SuspendHospitalizationNursingPrescriptionAsync(System.Guid pkHospitalization, System.DateTime dischargeDate, System.Guid pkUser, string motive) {
            // Forwards with a null user state to the full overload below.
            this.SuspendHospitalizationNursingPrescriptionAsync(pkHospitalization, dischargeDate, pkUser, motive, null);
        }
        
        /// <remarks/>
        public void SuspendHospitalizationNursingPrescriptionAsync(System.Guid pkHospitalization, System.DateTime dischargeDate, System.Guid pkUser, string motive, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.SuspendHospitalizationNursingPrescriptionOperationCompleted == null)) {
                this.SuspendHospitalizationNursingPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendHospitalizationNursingPrescriptionOperationCompleted);
            }
            // The four values go out in signature order; the string may be null, in which case
            // XmlSerializer omits its element from the wrapper.
            this.InvokeAsync("SuspendHospitalizationNursingPrescription", new object[] {
                        pkHospitalization,
                        dischargeDate,
                        pkUser,
                        motive}, this.SuspendHospitalizationNursingPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for SuspendHospitalizationNursingPrescription after an asynchronous
        /// call ends.
        /// </summary>
        private void OnSuspendHospitalizationNursingPrescriptionOperationCompleted(object arg) {
            if ((this.SuspendHospitalizationNursingPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only outcome information is passed on, since the operation has no return value.
                this.SuspendHospitalizationNursingPrescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SuspendHospitalizationNursingPrescriptio" +
            "nWithoutEnd", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SuspendHospitalizationNursingPrescriptionWithoutEnd(System.Guid pkHospitalization, System.Guid pkUser, string motive) {
            // Unlike SuspendHospitalizationNursingPrescription, this operation takes no date, so
            // the request carries only the hospitalization, the user and the text; its action URI
            // is also built from two joined literals.
            this.Invoke("SuspendHospitalizationNursingPrescriptionWithoutEnd", new object[] {
                        pkHospitalization,
                        pkUser,
                        motive});
        }
        
        /// <remarks/>
        public void SuspendHospitalizationNursingPrescriptionWithoutEndAsync(System.Guid pkHospitalization, System.Guid pkUser, string motive) {
            // Null user state, so overlapping calls through this overload on one instance are
            // rejected.
            this.SuspendHospitalizationNursingPrescriptionWithoutEndAsync(pkHospitalization, pkUser, motive, null);
        }
        
        /// <remarks/>
        public void SuspendHospitalizationNursingPrescriptionWithoutEndAsync(System.Guid pkHospitalization, System.Guid pkUser, string motive, object userState) {
            // Lazy creation of the shared callback delegate for this operation.
            if ((this.SuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted == null)) {
                this.SuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted);
            }
            // The order here must match the synchronous call above and the service's wrapper
            // element, or values land in the wrong parameters.
            this.InvokeAsync("SuspendHospitalizationNursingPrescriptionWithoutEnd", new object[] {
                        pkHospitalization,
                        pkUser,
                        motive}, this.SuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means a failed asynchronous call goes unnoticed.
        /// </summary>
        private void OnSuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted(object arg) {
            if ((this.SuspendHospitalizationNursingPrescriptionWithoutEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, as with the other void operations.
                this.SuspendHospitalizationNursingPrescriptionWithoutEndCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AlterHospitalizationNursingPrescriptio" +
            "nWithoutEndToNursing", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AlterHospitalizationNursingPrescriptionWithoutEndToNursing(System.Guid pkHospitalization, System.Guid pkLocal) {
            // Sends two Guids and expects an empty reply; as with every synchronous call here, a
            // fault surfaces as a thrown SoapException rather than a return value.
            this.Invoke("AlterHospitalizationNursingPrescriptionWithoutEndToNursing", new object[] {
                        pkHospitalization,
                        pkLocal});
        }
        
        /// <remarks/>
        public void AlterHospitalizationNursingPrescriptionWithoutEndToNursingAsync(System.Guid pkHospitalization, System.Guid pkLocal) {
            // Null user state overload.
            this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingAsync(pkHospitalization, pkLocal, null);
        }
        
        /// <remarks/>
        public void AlterHospitalizationNursingPrescriptionWithoutEndToNursingAsync(System.Guid pkHospitalization, System.Guid pkLocal, object userState) {
            // The delegate is built once per proxy instance on first use.
            if ((this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted == null)) {
                this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted);
            }
            // Starts the call without blocking; the outcome comes only through
            // AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted.
            this.InvokeAsync("AlterHospitalizationNursingPrescriptionWithoutEndToNursing", new object[] {
                        pkHospitalization,
                        pkLocal}, this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AlterHospitalizationNursingPrescriptionWithoutEndToNursing.
        /// </summary>
        private void OnAlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted(object arg) {
            if ((this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are not forwarded because the operation returns nothing.
                this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CanSuspendMedicationPrescription", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanSuspendMedicationPrescription(System.Guid prescriptionId) {
            // One Guid in, a boolean out.
            object[] results = this.Invoke("CanSuspendMedicationPrescription", new object[] {
                        prescriptionId});
            // results[0] is a boxed bool; if the response carried no value and the entry were
            // null, unboxing would throw a NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CanSuspendMedicationPrescriptionAsync(System.Guid prescriptionId) {
            // Forwards with a null user state.
            this.CanSuspendMedicationPrescriptionAsync(prescriptionId, null);
        }
        
        /// <remarks/>
        public void CanSuspendMedicationPrescriptionAsync(System.Guid prescriptionId, object userState) {
            // Lazy, cached creation of the completion delegate.
            if ((this.CanSuspendMedicationPrescriptionOperationCompleted == null)) {
                this.CanSuspendMedicationPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanSuspendMedicationPrescriptionOperationCompleted);
            }
            // Sends the single Guid; the boolean answer arrives later in
            // CanSuspendMedicationPrescriptionCompleted.
            this.InvokeAsync("CanSuspendMedicationPrescription", new object[] {
                        prescriptionId}, this.CanSuspendMedicationPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when CanSuspendMedicationPrescription
        /// finishes asynchronously.
        /// </summary>
        private void OnCanSuspendMedicationPrescriptionOperationCompleted(object arg) {
            if ((this.CanSuspendMedicationPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the Results array, from which the boolean is read;
                // on error or cancellation that array should not be relied on.
                this.CanSuspendMedicationPrescriptionCompleted(this, new CanSuspendMedicationPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSRealizacaoIntervencaoEnfermage" +
            "mCircuitoMedicamento", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, out string erro) {
            // Nine inputs in signature order; erro is an out parameter, so it is absent from this
            // array and is only read from the reply. The action URI is two literals joined at
            // compile time, ending in
            // ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento.
            object[] results = this.Invoke("ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription});
            // Out parameters follow the return value in the returned array, so results[1] holds
            // erro; for a reply carrying false and a message, results is {false, message}, erro
            // becomes the message and false is returned. erro is assigned before the return so the
            // caller sees both.
            erro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription) {
            // Null user state overload; the async form has no out parameter, so erro can only be
            // read from the completed event args.
            this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoAsync(alteracoes, clinicalEpisodeReference, actosEliminados, consumosEliminados, sqlUsername, idOrganizacao, circuitoMedicamento, allMultipleSchedulesCancelation, suspendedNursingPrescription, null);
        }
        
        /// <remarks/>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, object userState) {
            // Delegate created once and reused, as elsewhere.
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted == null)) {
                this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted);
            }
            // Same nine values in the same order as the synchronous call; keeping the two lists in
            // step matters when parameters change.
            this.InvokeAsync("ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription}, this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento.
        /// </summary>
        private void OnActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted(object arg) {
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array so the typed args can expose both the boolean at
                // index 0 and the message at index 1.
                this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompleted(this, new ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSRealizacaoIntervencaoEnfermage" +
            "m", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSRealizacaoIntervencaoEnfermagem(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, out string erro) {
            // Same signature and payload shape as
            // ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento, but a different
            // operation name and SOAP action, so the server routes it to a separate operation; the
            // two are not interchangeable on the client.
            object[] results = this.Invoke("ActualizarDSRealizacaoIntervencaoEnfermagem", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription});
            // As above, results[1] carries erro and results[0] the boolean outcome.
            erro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription) {
            // Forwards with a null user state, so only one pending call at a time through this
            // overload.
            this.ActualizarDSRealizacaoIntervencaoEnfermagemAsync(alteracoes, clinicalEpisodeReference, actosEliminados, consumosEliminados, sqlUsername, idOrganizacao, circuitoMedicamento, allMultipleSchedulesCancelation, suspendedNursingPrescription, null);
        }
        
        /// <remarks/>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, object userState) {
            // Lazy creation of the cached callback for
            // ActualizarDSRealizacaoIntervencaoEnfermagem.
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted == null)) {
                this.ActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted);
            }
            // Argument order mirrors the synchronous method; the out message is returned through
            // the event instead.
            this.InvokeAsync("ActualizarDSRealizacaoIntervencaoEnfermagem", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription}, this.ActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; silent when nobody subscribed.
        /// </summary>
        private void OnActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the Results array holding the boolean and the message.
                this.ActualizarDSRealizacaoIntervencaoEnfermagemCompleted(this, new ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanificacaoPaiAgrupador", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterPlanificacaoPaiAgrupador(System.Guid pkAgrupador, System.DateTime data, System.Guid pkUtente) {
            // Returns the same dataset type as ObterDSRealizacaoIntervencaoEnfermagem. The
            // DateTime's Kind decides the offset XmlSerializer writes, which can shift the date
            // the server sees if the value crosses midnight in another time zone.
            object[] results = this.Invoke("ObterPlanificacaoPaiAgrupador", new object[] {
                        pkAgrupador,
                        data,
                        pkUtente});
            // The dataset is read from index 0; the operation has no out parameters.
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPlanificacaoPaiAgrupadorAsync(System.Guid pkAgrupador, System.DateTime data, System.Guid pkUtente) {
            // Null user state overload.
            this.ObterPlanificacaoPaiAgrupadorAsync(pkAgrupador, data, pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterPlanificacaoPaiAgrupadorAsync(System.Guid pkAgrupador, System.DateTime data, System.Guid pkUtente, object userState) {
            // Delegate created on first use and cached.
            if ((this.ObterPlanificacaoPaiAgrupadorOperationCompleted == null)) {
                this.ObterPlanificacaoPaiAgrupadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacaoPaiAgrupadorOperationCompleted);
            }
            // Three values sent in signature order; the dataset arrives in
            // ObterPlanificacaoPaiAgrupadorCompleted.
            this.InvokeAsync("ObterPlanificacaoPaiAgrupador", new object[] {
                        pkAgrupador,
                        data,
                        pkUtente}, this.ObterPlanificacaoPaiAgrupadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterPlanificacaoPaiAgrupador.
        /// </summary>
        private void OnObterPlanificacaoPaiAgrupadorOperationCompleted(object arg) {
            if ((this.ObterPlanificacaoPaiAgrupadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed whole to the typed args, which read the dataset from them.
                this.ObterPlanificacaoPaiAgrupadorCompleted(this, new ObterPlanificacaoPaiAgrupadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetClinicalEpisodeByEpisodeIdentifierI" +
            "d", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientClinicalEpisode GetClinicalEpisodeByEpisodeIdentifierId(decimal episodeIdentifier) {
            // The identifier is a decimal, serialized by XmlSerializer as an xsd:decimal in
            // invariant-culture form, so a value such as 1234.5 is sent with a dot whatever the
            // client's culture.
            object[] results = this.Invoke("GetClinicalEpisodeByEpisodeIdentifierId", new object[] {
                        episodeIdentifier});
            // Index 0 holds the deserialized episode object.
            return ((PatientClinicalEpisode)(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicalEpisodeByEpisodeIdentifierIdAsync(decimal episodeIdentifier) {
            // Forwards with a null user state.
            this.GetClinicalEpisodeByEpisodeIdentifierIdAsync(episodeIdentifier, null);
        }
        
        /// <remarks/>
        public void GetClinicalEpisodeByEpisodeIdentifierIdAsync(decimal episodeIdentifier, object userState) {
            // The completion delegate is built once and reused.
            if ((this.GetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted == null)) {
                this.GetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted);
            }
            // Single decimal argument; the result comes back through
            // GetClinicalEpisodeByEpisodeIdentifierIdCompleted.
            this.InvokeAsync("GetClinicalEpisodeByEpisodeIdentifierId", new object[] {
                        episodeIdentifier}, this.GetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous GetClinicalEpisodeByEpisodeIdentifierId call ends.
        /// </summary>
        private void OnGetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted(object arg) {
            if ((this.GetClinicalEpisodeByEpisodeIdentifierIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive Results to expose the episode.
                this.GetClinicalEpisodeByEpisodeIdentifierIdCompleted(this, new GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/getAgendasAccess", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgendasAccess[] getAgendasAccess(System.Guid pkPerson, System.Guid pkUser, System.Guid pkOrganization) {
            // The operation name starts with a lowercase letter, and the string must match this
            // method's name exactly, case included, for Invoke to find its metadata.
            object[] results = this.Invoke("getAgendasAccess", new object[] {
                        pkPerson,
                        pkUser,
                        pkOrganization});
            // Index 0 is deserialized as an array of AgendasAccess; the wrapper element's children
            // become its items in document order.
            return ((AgendasAccess[])(results[0]));
        }
        
        /// <remarks/>
        public void getAgendasAccessAsync(System.Guid pkPerson, System.Guid pkUser, System.Guid pkOrganization) {
            // Null user state overload.
            this.getAgendasAccessAsync(pkPerson, pkUser, pkOrganization, null);
        }
        
        /// <remarks/>
        public void getAgendasAccessAsync(System.Guid pkPerson, System.Guid pkUser, System.Guid pkOrganization, object userState) {
            // Lazy creation of the shared callback, named OngetAgendasAccessOperationCompleted
            // after the lowercase operation.
            if ((this.getAgendasAccessOperationCompleted == null)) {
                this.getAgendasAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAgendasAccessOperationCompleted);
            }
            // Sends three Guids in signature order; their meaning on the server depends on
            // position only.
            this.InvokeAsync("getAgendasAccess", new object[] {
                        pkPerson,
                        pkUser,
                        pkOrganization}, this.getAgendasAccessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAgendasAccess.
        /// </summary>
        private void OngetAgendasAccessOperationCompleted(object arg) {
            if ((this.getAgendasAccessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results so the typed args can return the array.
                this.getAgendasAccessCompleted(this, new getAgendasAccessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PatientHasTherapeuticChanges", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UtenteTerapeuticaSuspensa[] PatientHasTherapeuticChanges(TherapeuticChanges[] patientTherapeuticChanges) {
            // The whole array is one parameter, serialized as a single element with one child per
            // item; the reply is another array of a different type.
            object[] results = this.Invoke("PatientHasTherapeuticChanges", new object[] {
                        patientTherapeuticChanges});
            // Index 0 holds the returned array of UtenteTerapeuticaSuspensa.
            return ((UtenteTerapeuticaSuspensa[])(results[0]));
        }
        
        /// <remarks/>
        public void PatientHasTherapeuticChangesAsync(TherapeuticChanges[] patientTherapeuticChanges) {
            // Null user state overload.
            this.PatientHasTherapeuticChangesAsync(patientTherapeuticChanges, null);
        }
        
        /// <remarks/>
        public void PatientHasTherapeuticChangesAsync(TherapeuticChanges[] patientTherapeuticChanges, object userState) {
            // Delegate created on first use and cached.
            if ((this.PatientHasTherapeuticChangesOperationCompleted == null)) {
                this.PatientHasTherapeuticChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPatientHasTherapeuticChangesOperationCompleted);
            }
            // The array is sent as one argument; the result arrives in
            // PatientHasTherapeuticChangesCompleted.
            this.InvokeAsync("PatientHasTherapeuticChanges", new object[] {
                        patientTherapeuticChanges}, this.PatientHasTherapeuticChangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PatientHasTherapeuticChanges.
        /// </summary>
        private void OnPatientHasTherapeuticChangesOperationCompleted(object arg) {
            if ((this.PatientHasTherapeuticChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the typed args can expose the returned array.
                this.PatientHasTherapeuticChangesCompleted(this, new PatientHasTherapeuticChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/EpisodeInternalPrescriptionUpdate", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EpisodeInternalPrescriptionUpdate(System.Guid episodeId, NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, bool prescriptionChanged) {
            // The enum is serialized by XmlSerializer as the text name of its member, not its
            // number, so a value with no defined member cannot be serialized and the call fails on
            // the client before any request is sent. The operation returns nothing.
            this.Invoke("EpisodeInternalPrescriptionUpdate", new object[] {
                        episodeId,
                        nursingPrescriptionDomainEnum,
                        prescriptionChanged});
        }
        
        /// <remarks/>
        public void EpisodeInternalPrescriptionUpdateAsync(System.Guid episodeId, NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, bool prescriptionChanged) {
            // Forwards with a null user state, so overlapping calls through this overload on one
            // instance are rejected.
            this.EpisodeInternalPrescriptionUpdateAsync(episodeId, nursingPrescriptionDomainEnum, prescriptionChanged, null);
        }
        
        /// <remarks/>
        public void EpisodeInternalPrescriptionUpdateAsync(System.Guid episodeId, NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, bool prescriptionChanged, object userState) {
            // The completion delegate is created on the first call and reused.
            if ((this.EpisodeInternalPrescriptionUpdateOperationCompleted == null)) {
                this.EpisodeInternalPrescriptionUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEpisodeInternalPrescriptionUpdateOperationCompleted);
            }
            // Starts the update without blocking; completion and any error are reported through
            // the delegate cached above, not by an exception here.
            this.InvokeAsync("EpisodeInternalPrescriptionUpdate", new object[] {
                        episodeId,
                        nursingPrescriptionDomainEnum,
                        prescriptionChanged}, this.EpisodeInternalPrescriptionUpdateOperationCompleted, userState);
        }
    }

}
