/*
 * Client-side SOAP proxy members that expose each remote clinical operation in three forms: a
 * blocking call, a pair of asynchronous overloads, and a private completion handler. The blocking
 * call passes the operation name and an argument array to the base class's Invoke, then casts the
 * first element of the returned array to the declared result type. The asynchronous overloads
 * funnel into one overload that creates the operation's SendOrPostCallback field on first use.
 * That overload then hands the same arguments, plus a caller-supplied state object, to
 * InvokeAsync. When the callback fires, the handler wraps the outcome in the operation's typed
 * completed-event arguments and raises the matching Completed event, or does nothing if no handler
 * is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The attribute binds this method to a document/literal SOAP operation. The action text is
        /// joined from two literals, and only the joined value must match the service. The wrapped
        /// style puts the Guid inside an element named after the operation, in the given request
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacoesIndependenciaUtentes" +
            "PorInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacoesIndependenciaUtentes ObterDSAvaliacoesIndependenciaUtentesPorInternamento(System.Guid pkInternamento) {
            // Invoke receives the operation name as a string. It must stay identical to this
            // method's name, because renaming only one side breaks the lookup of the attributed
            // method. Guid.Empty is sent like any other key value.
            object[] results = this.Invoke("ObterDSAvaliacoesIndependenciaUtentesPorInternamento", new object[] {
                        pkInternamento});
            // Only element zero of the result array is read. A null there yields a null data set
            // from this cast, and an object of another type throws InvalidCastException.
            return ((DSAvaliacoesIndependenciaUtentes)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload that supplies a null user state. A completion raised from it cannot
        /// be told apart from another null-state call to this operation by its state alone.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesPorInternamentoAsync(System.Guid pkInternamento) {
            this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoAsync(pkInternamento, null);
        }
        
        /// <summary>
        /// userState is not read here. It is passed to InvokeAsync and comes back as UserState on
        /// the completed event, so a caller with several calls in flight can match each completion
        /// to its request.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesPorInternamentoAsync(System.Guid pkInternamento, object userState) {
            // The callback field is created only on the first asynchronous call to this operation
            // and reused afterwards, so every later call shares the same delegate instance.
            if ((this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted == null)) {
                this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted);
            }
            // Nothing is returned to the caller. The result, any error and the cancelled flag
            // reach it only through the completion handler below and the event it raises.
            this.InvokeAsync("ObterDSAvaliacoesIndependenciaUtentesPorInternamento", new object[] {
                        pkInternamento}, this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Serves as the SendOrPostCallback given to InvokeAsync. arg is cast to
        /// InvokeCompletedEventArgs, so any other object passed in throws InvalidCastException.
        /// </summary>
        private void OnObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped without notice, including any Error it
            // carries.
            if ((this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four parts of the untyped arguments are copied into this operation's own
                // event-args type, and the proxy instance is passed as sender.
                this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompleted(this, new ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate SOAP action from the by-internment call above, yet it returns the same data
        /// set type. The two differ only in the action string and in which key they send.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacoesIndependenciaUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacoesIndependenciaUtentes ObterDSAvaliacoesIndependenciaUtentes(System.Guid pkUnidadeOrganica) {
            // Sends pkUnidadeOrganica as the single wrapped parameter, under this operation's own
            // element name.
            object[] results = this.Invoke("ObterDSAvaliacoesIndependenciaUtentes", new object[] {
                        pkUnidadeOrganica});
            // Same cast rule as the other data-set calls: a null element zero gives null, and a
            // mismatched type throws.
            return ((DSAvaliacoesIndependenciaUtentes)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState and defers to the full overload.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesAsync(System.Guid pkUnidadeOrganica) {
            this.ObterDSAvaliacoesIndependenciaUtentesAsync(pkUnidadeOrganica, null);
        }
        
        /// <summary>
        /// Follows the same pattern as the by-internment async call, but uses its own callback
        /// field and Completed event, so completions of the two operations never cross.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesAsync(System.Guid pkUnidadeOrganica, object userState) {
            // The callback is created once, on first use, and then shared by all later calls on
            // this instance.
            if ((this.ObterDSAvaliacoesIndependenciaUtentesOperationCompleted == null)) {
                this.ObterDSAvaliacoesIndependenciaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacoesIndependenciaUtentesOperationCompleted);
            }
            // The argument array holds just the unit key, matching the synchronous signature.
            this.InvokeAsync("ObterDSAvaliacoesIndependenciaUtentes", new object[] {
                        pkUnidadeOrganica}, this.ObterDSAvaliacoesIndependenciaUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnObterDSAvaliacoesIndependenciaUtentesOperationCompleted(object arg) {
            // Skips everything, including the cast, if no handler is attached.
            if ((this.ObterDSAvaliacoesIndependenciaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, Error, Cancelled and UserState unchanged from the
                // untyped completion.
                this.ObterDSAvaliacoesIndependenciaUtentesCompleted(this, new ObterDSAvaliacoesIndependenciaUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine parameters travel in one wrapped request. The two bools and the byte are value
        /// types, so they are always sent. pkCaract is an array and may be passed as null or empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ProcurarCama", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPesquisaCamas ProcurarCama(System.Guid pkOrganizacao, System.Guid pkUnidadeOrg, System.Guid pkArea, System.Guid pkSala, bool cama, byte numCama, System.Guid pkTipo, System.Guid[] pkCaract, bool fotos) {
            // Invoke maps array positions to parameters, not names. Swapping pkArea and pkSala
            // here would silently send each value under the other's element, so keep this order in
            // step with the signature.
            object[] results = this.Invoke("ProcurarCama", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrg,
                        pkArea,
                        pkSala,
                        cama,
                        numCama,
                        pkTipo,
                        pkCaract,
                        fotos});
            // The result is cast to DSPesquisaCamas. A null element zero passes through as null.
            return ((DSPesquisaCamas)(results[0]));
        }
        
        /// <summary>
        /// numCama is a byte, so only 0 to 255 fit. In a default unchecked context, an int bed
        /// number of 300 cast to byte becomes 44 (300 minus 256) before it ever reaches this call.
        /// </summary>
        public void ProcurarCamaAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrg, System.Guid pkArea, System.Guid pkSala, bool cama, byte numCama, System.Guid pkTipo, System.Guid[] pkCaract, bool fotos) {
            // Forwards all nine values unchanged, with a null user state.
            this.ProcurarCamaAsync(pkOrganizacao, pkUnidadeOrg, pkArea, pkSala, cama, numCama, pkTipo, pkCaract, fotos, null);
        }
        
        /// <summary>
        /// The same nine values as the synchronous call, plus userState, which only rides along to
        /// the completion.
        /// </summary>
        public void ProcurarCamaAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrg, System.Guid pkArea, System.Guid pkSala, bool cama, byte numCama, System.Guid pkTipo, System.Guid[] pkCaract, bool fotos, object userState) {
            // Created on first use; later ProcurarCama async calls reuse this delegate.
            if ((this.ProcurarCamaOperationCompleted == null)) {
                this.ProcurarCamaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcurarCamaOperationCompleted);
            }
            // The order must match the synchronous method, because the operation name ties this
            // call to that method's parameter metadata.
            this.InvokeAsync("ProcurarCama", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrg,
                        pkArea,
                        pkSala,
                        cama,
                        numCama,
                        pkTipo,
                        pkCaract,
                        fotos}, this.ProcurarCamaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ProcurarCama, invoked through the callback field above.
        /// </summary>
        private void OnProcurarCamaOperationCompleted(object arg) {
            // Without a subscriber, the search result is discarded.
            if ((this.ProcurarCamaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the returned DSPesquisaCamas to subscribers, along with
                // the error and cancel state.
                this.ProcurarCamaCompleted(this, new ProcurarCamaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a patient key, two user strings (utilizador and pkUser), a booking key and an
        /// access-detail object. The two strings are distinct parameters and are not cross-checked
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrescricoesEnfermagemUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterDSPrescricoesEnfermagemUtentes(System.Guid pkUtente, string utilizador, System.Guid pkMarcacao, BreakTheGlassAccessDetail accessDetail, string pkUser) {
            // The five values go in signature order. accessDetail is serialized as a complex
            // element, and the two strings are passed exactly as given.
            object[] results = this.Invoke("ObterDSPrescricoesEnfermagemUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        pkMarcacao,
                        accessDetail,
                        pkUser});
            // Casts element zero to DSPrescricoesEnfermagemUtentes, the same type the copy-paste
            // call below returns.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Null user state, otherwise identical arguments.
        /// </summary>
        public void ObterDSPrescricoesEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, System.Guid pkMarcacao, BreakTheGlassAccessDetail accessDetail, string pkUser) {
            this.ObterDSPrescricoesEnfermagemUtentesAsync(pkUtente, utilizador, pkMarcacao, accessDetail, pkUser, null);
        }
        
        /// <summary>
        /// Adds userState at the end. All five request values are forwarded unchanged.
        /// </summary>
        public void ObterDSPrescricoesEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, System.Guid pkMarcacao, BreakTheGlassAccessDetail accessDetail, string pkUser, object userState) {
            // The delegate field for this operation is filled once and reused.
            if ((this.ObterDSPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.ObterDSPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // Keep this array aligned with the synchronous method's parameter list.
            this.InvokeAsync("ObterDSPrescricoesEnfermagemUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        pkMarcacao,
                        accessDetail,
                        pkUser}, this.ObterDSPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion for this operation into its typed event.
        /// </summary>
        private void OnObterDSPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            // No handler means the result and any error are lost.
            if ((this.ObterDSPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the typed data set from these args, and Error when the call
                // failed.
                this.ObterDSPrescricoesEnfermagemUtentesCompleted(this, new ObterDSPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action text is built from two string literals. The concatenated value is the one
        /// that has to match the service binding exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerifyAndCreateTreatmentsScheduleByAppo" +
            "intentCopyPaste", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes VerifyAndCreateTreatmentsScheduleByAppointentCopyPaste(System.Guid pkAppointmentToCopy, System.Guid pkAppointmentNew, string sqlUsername, System.DateTime dateToPaste, BreakTheGlassAccessDetail accessDetail) {
            // dateToPaste is serialized as xsd:dateTime, so its DateTimeKind decides whether an
            // offset is written. A Local value and a Utc value with the same clock time can reach
            // the service as different instants.
            object[] results = this.Invoke("VerifyAndCreateTreatmentsScheduleByAppointentCopyPaste", new object[] {
                        pkAppointmentToCopy,
                        pkAppointmentNew,
                        sqlUsername,
                        dateToPaste,
                        accessDetail});
            // Returns the same data set type as ObterDSPrescricoesEnfermagemUtentes, so callers
            // can handle both results with the same code.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteAsync(System.Guid pkAppointmentToCopy, System.Guid pkAppointmentNew, string sqlUsername, System.DateTime dateToPaste, BreakTheGlassAccessDetail accessDetail) {
            this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteAsync(pkAppointmentToCopy, pkAppointmentNew, sqlUsername, dateToPaste, accessDetail, null);
        }
        
        /// <summary>
        /// The full async form. The two appointment keys, the user name, the date and accessDetail
        /// are forwarded unchanged.
        /// </summary>
        public void VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteAsync(System.Guid pkAppointmentToCopy, System.Guid pkAppointmentNew, string sqlUsername, System.DateTime dateToPaste, BreakTheGlassAccessDetail accessDetail, object userState) {
            // The callback is created lazily and reused for every later copy-paste call on this
            // instance.
            if ((this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted == null)) {
                this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted);
            }
            // The order is pkAppointmentToCopy first and pkAppointmentNew second. Reversing them
            // would swap source and target in the request.
            this.InvokeAsync("VerifyAndCreateTreatmentsScheduleByAppointentCopyPaste", new object[] {
                        pkAppointmentToCopy,
                        pkAppointmentNew,
                        sqlUsername,
                        dateToPaste,
                        accessDetail}, this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler reached when the asynchronous copy-paste call completes.
        /// </summary>
        private void OnVerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted(object arg) {
            // Does nothing when no one listens for completion.
            if ((this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result data set travels in Results, and subscribers read it through the
                // typed args.
                this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompleted(this, new VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single parameter object instead of loose arguments, so the request contains one
        /// element holding the serialized patientNursingPrescriptionParams.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrescricoesEnfermagemUtente" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SaveDSPrescricoesEnfermagemUtentesResult ActualizarDSPrescricoesEnfermagemUtentes(PatientNursingPrescriptionParams patientNursingPrescriptionParams) {
            // A one-element array; a null parameter object is still placed in the array and handed
            // to Invoke.
            object[] results = this.Invoke("ActualizarDSPrescricoesEnfermagemUtentes", new object[] {
                        patientNursingPrescriptionParams});
            // The result is an object of SaveDSPrescricoesEnfermagemUtentesResult rather than a
            // bool, and a null element zero casts to null.
            return ((SaveDSPrescricoesEnfermagemUtentesResult)(results[0]));
        }
        
        /// <summary>
        /// Null user state; the parameter object is passed through untouched.
        /// </summary>
        public void ActualizarDSPrescricoesEnfermagemUtentesAsync(PatientNursingPrescriptionParams patientNursingPrescriptionParams) {
            this.ActualizarDSPrescricoesEnfermagemUtentesAsync(patientNursingPrescriptionParams, null);
        }
        
        /// <summary>
        /// The same single parameter object, plus userState for matching the completion.
        /// </summary>
        public void ActualizarDSPrescricoesEnfermagemUtentesAsync(PatientNursingPrescriptionParams patientNursingPrescriptionParams, object userState) {
            // The callback is set up on the first call only.
            if ((this.ActualizarDSPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.ActualizarDSPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // Wraps the parameter object in a one-element array, exactly as the synchronous path
            // does.
            this.InvokeAsync("ActualizarDSPrescricoesEnfermagemUtentes", new object[] {
                        patientNursingPrescriptionParams}, this.ActualizarDSPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the save operation.
        /// </summary>
        private void OnActualizarDSPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.ActualizarDSPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The save result, or the error, is exposed to subscribers through the typed args.
                this.ActualizarDSPrescricoesEnfermagemUtentesCompleted(this, new ActualizarDSPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one episode key and an array of long intervention ids, and gets back an array of
        /// EpisodeRepeatedNursingIntervention.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidatesExistenceInterventionsByEpis" +
            "ode", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodeRepeatedNursingIntervention[] ValidatesExistenceInterventionsByEpisode(System.Guid PkClinicalEpisode, long[] interventions) {
            // The interventions array is passed as given. Its element order and any duplicates are
            // left to the service.
            object[] results = this.Invoke("ValidatesExistenceInterventionsByEpisode", new object[] {
                        PkClinicalEpisode,
                        interventions});
            // The cast passes a null element zero through, so a caller may receive null as well as
            // an empty array.
            return ((EpisodeRepeatedNursingIntervention[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ValidatesExistenceInterventionsByEpisodeAsync(System.Guid PkClinicalEpisode, long[] interventions) {
            this.ValidatesExistenceInterventionsByEpisodeAsync(PkClinicalEpisode, interventions, null);
        }
        
        /// <summary>
        /// Forwards the episode key and the intervention array with userState.
        /// </summary>
        public void ValidatesExistenceInterventionsByEpisodeAsync(System.Guid PkClinicalEpisode, long[] interventions, object userState) {
            // The callback is created once and shared by all later calls to this operation.
            if ((this.ValidatesExistenceInterventionsByEpisodeOperationCompleted == null)) {
                this.ValidatesExistenceInterventionsByEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidatesExistenceInterventionsByEpisodeOperationCompleted);
            }
            // Keep the two values in the same order as the synchronous method.
            this.InvokeAsync("ValidatesExistenceInterventionsByEpisode", new object[] {
                        PkClinicalEpisode,
                        interventions}, this.ValidatesExistenceInterventionsByEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of the asynchronous validation.
        /// </summary>
        private void OnValidatesExistenceInterventionsByEpisodeOperationCompleted(object arg) {
            // Without a subscriber, the returned array is discarded.
            if ((this.ValidatesExistenceInterventionsByEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give subscribers the returned array.
                this.ValidatesExistenceInterventionsByEpisodeCompleted(this, new ValidatesExistenceInterventionsByEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Accepts an untyped System.Data.DataSet. Its tables and rows are serialized into the
        /// request as the data set writes itself to XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLogReceitasEmitidasOnAfterDe" +
            "lete", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLogReceitasEmitidasOnAfterDelete(System.Data.DataSet dslog) {
            // The data set instance is placed in the argument array as is, and no copy is made
            // here before sending.
            object[] results = this.Invoke("ActualizarLogReceitasEmitidasOnAfterDelete", new object[] {
                        dslog});
            // (bool) unboxes element zero. If that element were null, the unboxing would throw
            // NullReferenceException instead of yielding false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void ActualizarLogReceitasEmitidasOnAfterDeleteAsync(System.Data.DataSet dslog) {
            this.ActualizarLogReceitasEmitidasOnAfterDeleteAsync(dslog, null);
        }
        
        /// <summary>
        /// The full async form with the same DataSet argument.
        /// </summary>
        public void ActualizarLogReceitasEmitidasOnAfterDeleteAsync(System.Data.DataSet dslog, object userState) {
            // Lazily creates the callback used by every later call of this operation.
            if ((this.ActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted == null)) {
                this.ActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted);
            }
            // A one-element array holding the data set.
            this.InvokeAsync("ActualizarLogReceitasEmitidasOnAfterDelete", new object[] {
                        dslog}, this.ActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the log update.
        /// </summary>
        private void OnActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted(object arg) {
            // Ignored when no handler is attached.
            if ((this.ActualizarLogReceitasEmitidasOnAfterDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result reaches subscribers through Results, wrapped in the typed args.
                this.ActualizarLogReceitasEmitidasOnAfterDeleteCompleted(this, new ActualizarLogReceitasEmitidasOnAfterDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only pkMarcacao and returns DSPlanificacaoPrescricoesEnfermagemUtentes, the type
        /// that the matching update operation below accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanificacaoPrescricoesEnferma" +
            "gemUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacaoPrescricoesEnfermagemUtentes ObterDSPlanificacaoPrescricoesEnfermagemUtentes(System.Guid pkMarcacao) {
            // A single wrapped Guid parameter.
            object[] results = this.Invoke("ObterDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        pkMarcacao});
            // A null element zero casts to null.
            return ((DSPlanificacaoPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterDSPlanificacaoPrescricoesEnfermagemUtentesAsync(System.Guid pkMarcacao) {
            this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesAsync(pkMarcacao, null);
        }
        
        /// <summary>
        /// Forwards pkMarcacao and userState.
        /// </summary>
        public void ObterDSPlanificacaoPrescricoesEnfermagemUtentesAsync(System.Guid pkMarcacao, object userState) {
            // The callback is filled on the first asynchronous call.
            if ((this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // The array matches the synchronous signature.
            this.InvokeAsync("ObterDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        pkMarcacao}, this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous fetch finishes.
        /// </summary>
        private void OnObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            // No subscriber means no event is raised.
            if ((this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the fetched data set through the typed args.
                this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompleted(this, new ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Its parameter type is the one the fetch above returns, so a data set read there can be
        /// edited and sent back through this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanificacaoPrescricoesEnf" +
            "ermagemUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPlanificacaoPrescricoesEnfermagemUtentes(DSPlanificacaoPrescricoesEnfermagemUtentes ds) {
            // The whole typed data set is sent as the only argument.
            object[] results = this.Invoke("ActualizarDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        ds});
            // The same unboxing rule applies: a null element zero throws rather than becoming
            // false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesAsync(DSPlanificacaoPrescricoesEnfermagemUtentes ds) {
            this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesAsync(ds, null);
        }
        
        /// <summary>
        /// Forwards the data set and userState.
        /// </summary>
        public void ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesAsync(DSPlanificacaoPrescricoesEnfermagemUtentes ds, object userState) {
            // Created once, then reused.
            if ((this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // A one-element array, mirroring the synchronous path.
            this.InvokeAsync("ActualizarDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        ds}, this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the planning update.
        /// </summary>
        private void OnActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            // Does nothing without a subscriber.
            if ((this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool outcome, the error or the cancellation reaches subscribers here.
                this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompleted(this, new ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an untyped System.Data.DataSet, so callers must know the table and column layout
        /// on their own. showInactiveBeds is a plain bool and is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetAccessibleInpatientLocations", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAccessibleInpatientLocations(System.Guid pkPessoa, bool showInactiveBeds) {
            // pkPessoa comes first and the flag second, matching the signature.
            object[] results = this.Invoke("GetAccessibleInpatientLocations", new object[] {
                        pkPessoa,
                        showInactiveBeds});
            // A cast to DataSet; a null element zero becomes null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetAccessibleInpatientLocationsAsync(System.Guid pkPessoa, bool showInactiveBeds) {
            this.GetAccessibleInpatientLocationsAsync(pkPessoa, showInactiveBeds, null);
        }
        
        /// <summary>
        /// Forwards both values with userState.
        /// </summary>
        public void GetAccessibleInpatientLocationsAsync(System.Guid pkPessoa, bool showInactiveBeds, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.GetAccessibleInpatientLocationsOperationCompleted == null)) {
                this.GetAccessibleInpatientLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessibleInpatientLocationsOperationCompleted);
            }
            // Keep the order in step with the synchronous method.
            this.InvokeAsync("GetAccessibleInpatientLocations", new object[] {
                        pkPessoa,
                        showInactiveBeds}, this.GetAccessibleInpatientLocationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the location lookup completes.
        /// </summary>
        private void OnGetAccessibleInpatientLocationsOperationCompleted(object arg) {
            // The result is dropped if no one subscribes.
            if ((this.GetAccessibleInpatientLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the untyped data set through the typed args.
                this.GetAccessibleInpatientLocationsCompleted(this, new GetAccessibleInpatientLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each of the four keys is Nullable&lt;Guid&gt; marked IsNullable. A null key is therefore
        /// written as an element flagged xsi:nil instead of being left out, so the service can tell
        /// a null filter from a missing one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetInpatientMap", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaInternamentos GetInpatientMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkOrganicUnit, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInpatientArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkOrganization, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInpatientRoom, string user) {
            // The array order is unit, area, organization, room. Organization is third, not first,
            // so the array must follow the signature rather than any hierarchy.
            object[] results = this.Invoke("GetInpatientMap", new object[] {
                        pkOrganicUnit,
                        pkInpatientArea,
                        pkOrganization,
                        pkInpatientRoom,
                        user});
            // Returns DSMapaInternamentos, the same type GetInpatientRoom returns.
            return ((DSMapaInternamentos)(results[0]));
        }
        
        /// <summary>
        /// The async overloads carry no XmlElement attributes. Both paths pass the same operation
        /// name, so serialization follows the attributed synchronous method.
        /// </summary>
        public void GetInpatientMapAsync(System.Nullable<System.Guid> pkOrganicUnit, System.Nullable<System.Guid> pkInpatientArea, System.Nullable<System.Guid> pkOrganization, System.Nullable<System.Guid> pkInpatientRoom, string user) {
            this.GetInpatientMapAsync(pkOrganicUnit, pkInpatientArea, pkOrganization, pkInpatientRoom, user, null);
        }
        
        /// <summary>
        /// Forwards the four nullable keys, the user string and userState.
        /// </summary>
        public void GetInpatientMapAsync(System.Nullable<System.Guid> pkOrganicUnit, System.Nullable<System.Guid> pkInpatientArea, System.Nullable<System.Guid> pkOrganization, System.Nullable<System.Guid> pkInpatientRoom, string user, object userState) {
            // The callback is created on first use.
            if ((this.GetInpatientMapOperationCompleted == null)) {
                this.GetInpatientMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInpatientMapOperationCompleted);
            }
            // The positions must match GetInpatientMap's parameters, because that method's
            // metadata describes the request.
            this.InvokeAsync("GetInpatientMap", new object[] {
                        pkOrganicUnit,
                        pkInpatientArea,
                        pkOrganization,
                        pkInpatientRoom,
                        user}, this.GetInpatientMapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the map request.
        /// </summary>
        private void OnGetInpatientMapOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.GetInpatientMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the map data set from the typed args.
                this.GetInpatientMapCompleted(this, new GetInpatientMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike GetInpatientMap, the room key here is a plain Guid, so it is always sent.
        /// Guid.Empty is transmitted as a value, not as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetInpatientRoom", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaInternamentos GetInpatientRoom(System.Guid pkRoom, string user)
        {
            // Two values, the room key and then the user string.
            object[] results = this.Invoke("GetInpatientRoom", new object[]
                        {
                        pkRoom,
                        user
            });
            // Shares its result type with GetInpatientMap, so both can feed the same consumer.
            return ((DSMapaInternamentos)(results[0]));
        }

        /// <summary>
        /// Shorthand form with no user state.
        /// </summary>
        public void GetInpatientRoomAsync(System.Guid pkRoom, string user)
        {
            // Delegates with a null userState.
            this.GetInpatientRoomAsync(pkRoom, user, null);
        }

        /// <summary>
        /// The full async form; userState comes back on the completed event.
        /// </summary>
        public void GetInpatientRoomAsync(System.Guid pkRoom, string user,
            object userState)
        {
            // The callback is created only on the first asynchronous room request.
            if ((this.GetInpatientRoomOperationCompleted == null))
            {
                // This delegate is then reused for every later call on this instance.
                this.GetInpatientRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInpatientRoomOperationCompleted);
            }
            // Keep the order in step with the synchronous GetInpatientRoom.
            this.InvokeAsync("GetInpatientRoom", new object[]
                        {
                        pkRoom,
                        user
            }, this.GetInpatientRoomOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous room request completes.
        /// </summary>
        private void OnGetInpatientRoomOperationCompleted(object arg)
        {
            // Without a subscriber, the room result is discarded.
            if ((this.GetInpatientRoomCompleted != null))
            {
                // arg must be an InvokeCompletedEventArgs, or this cast throws.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The data set, the error, the cancel flag and the user state reach subscribers
                // through the typed args.
                this.GetInpatientRoomCompleted(this, new GetInpatientRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

    }
}
