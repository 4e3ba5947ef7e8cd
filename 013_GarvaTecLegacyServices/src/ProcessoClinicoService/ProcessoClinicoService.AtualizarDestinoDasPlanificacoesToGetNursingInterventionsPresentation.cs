/*
 * Client-side SOAP calls to a clinical-process web service, one set per remote operation. The
 * blocking method passes its arguments, in declaration order, to Invoke and casts element 0 of the
 * returned array to the operation's return type. The Async overload without userState forwards
 * null to the overload that takes one. That overload creates the operation's SendOrPostCallback
 * field on first use and then calls InvokeAsync. When the call ends, the base protocol runs the
 * private handler, which repacks the InvokeCompletedEventArgs into typed event args and raises the
 * operation's Completed event only if it has subscribers.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetLaboratoryTestRequestRequisitionModelsAsync(long pkAppUser, object userState) {
            // The callback delegate is built once per proxy instance and kept in this field, so
            // every later async call of this operation on the same object reuses it. The field is
            // shared instance state, which is why the null check comes before assignment.
            if ((this.GetLaboratoryTestRequestRequisitionModelsOperationCompleted == null)) {
                this.GetLaboratoryTestRequestRequisitionModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestRequestRequisitionModelsOperationCompleted);
            }
            // The operation name must match the proxy method that carries the
            // SoapDocumentMethodAttribute, because the base protocol looks up the SOAP action and
            // serialization settings by that name. The long is boxed into a one-element argument
            // array. userState comes back unchanged in the completed event args, and
            // CancelAsync(userState) uses it to choose which pending call to stop.
            this.InvokeAsync("GetLaboratoryTestRequestRequisitionModels", new object[] {
                        pkAppUser}, this.GetLaboratoryTestRequestRequisitionModelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Registered as the InvokeAsync callback just above. The base protocol calls it once the
        /// request finishes, fails or is cancelled, and arg carries that outcome. Completion is
        /// posted through the AsyncOperation captured when the call started, so in a WinForms app
        /// it normally runs on the thread that started the call.
        /// </summary>
        private void OnGetLaboratoryTestRequestRequisitionModelsOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded, including any Error, and nothing is
            // rethrown to the caller. The check also keeps the code from invoking a null delegate.
            if ((this.GetLaboratoryTestRequestRequisitionModelsCompleted != null)) {
                // The cast holds because the base protocol passes an InvokeCompletedEventArgs to
                // callbacks it received through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw output array from the response, and the typed args read the
                // return value from it. Error is set when the call failed, for example on a SOAP
                // fault or a network error. Cancelled is set when CancelAsync stopped the call,
                // and UserState echoes the value passed at start so callers can match concurrent
                // calls.
                this.GetLaboratoryTestRequestRequisitionModelsCompleted(this, new GetLaboratoryTestRequestRequisitionModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizarDestinoDasPlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resultado AtualizarDestinoDasPlanificacoes(System.Guid[] planificacoes, System.Guid novaLocalizacao) {
            // Invoke blocks until the response arrives, writes the arguments as wrapped literal
            // elements in the order listed, and returns the output values with the return value at
            // index 0. A SOAP fault surfaces as a SoapException, not as a Resultado. Example: a
            // Guid[] of three plans plus one location Guid gives a two-entry array, the array
            // first and the single Guid second.
            return ((Resultado)(this.Invoke("AtualizarDestinoDasPlanificacoes", new object[] {
                        planificacoes,
                        novaLocalizacao})[0]));
        }
        
        /// <remarks/>
        public void AtualizarDestinoDasPlanificacoesAsync(System.Guid[] planificacoes, System.Guid novaLocalizacao) {
            // Passing null as userState means the completed event args carry a null UserState, so
            // a caller running several of these calls at once cannot tell their results apart.
            this.AtualizarDestinoDasPlanificacoesAsync(planificacoes, novaLocalizacao, null);
        }
        
        /// <remarks/>
        public void AtualizarDestinoDasPlanificacoesAsync(System.Guid[] planificacoes, System.Guid novaLocalizacao, object userState) {
            // The first async call creates the delegate and later calls reuse it. Every pending
            // call of this operation reports through the same handler and the same event.
            if ((this.AtualizarDestinoDasPlanificacoesOperationCompleted == null)) {
                this.AtualizarDestinoDasPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarDestinoDasPlanificacoesOperationCompleted);
            }
            // The argument order here must match the synchronous method and the service contract,
            // because the wrapped request is built positionally from this array. Swapping the two
            // entries would send the Guid[] where the single Guid is expected.
            this.InvokeAsync("AtualizarDestinoDasPlanificacoes", new object[] {
                        planificacoes,
                        novaLocalizacao}, this.AtualizarDestinoDasPlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped completion from InvokeAsync to the typed
        /// AtualizarDestinoDasPlanificacoesCompleted event.
        /// </summary>
        private void OnAtualizarDestinoDasPlanificacoesOperationCompleted(object arg) {
            if ((this.AtualizarDestinoDasPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before reading the result, because
                // a failed call still arrives here with those fields set.
                this.AtualizarDestinoDasPlanificacoesCompleted(this, new AtualizarDestinoDasPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetSuspendedNursingPrescriptionsByPre" +
            "scription", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SuspendedNursingPrescription[] GetSuspendedNursingPrescriptionsByPrescription(System.Guid[] PksPrescription) {
            // The single Guid[] travels as the only wrapped parameter. Element 0 of the output is
            // cast to SuspendedNursingPrescription[], so a response with no value yields null
            // rather than an empty array.
            return ((SuspendedNursingPrescription[])(this.Invoke("GetSuspendedNursingPrescriptionsByPrescription", new object[] {
                        PksPrescription})[0]));
        }
        
        /// <remarks/>
        public void GetSuspendedNursingPrescriptionsByPrescriptionAsync(System.Guid[] PksPrescription) {
            // Forwards with a null userState to the overload that does the work.
            this.GetSuspendedNursingPrescriptionsByPrescriptionAsync(PksPrescription, null);
        }
        
        /// <remarks/>
        public void GetSuspendedNursingPrescriptionsByPrescriptionAsync(System.Guid[] PksPrescription, object userState) {
            // This delegate is created lazily, as for every other operation on this proxy.
            if ((this.GetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted == null)) {
                this.GetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted);
            }
            // The array of prescription keys is placed as the single argument. The proxy itself
            // applies no check for null or empty input and sends it as given.
            this.InvokeAsync("GetSuspendedNursingPrescriptionsByPrescription", new object[] {
                        PksPrescription}, this.GetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of GetSuspendedNursingPrescriptionsByPrescriptionAsync and forwards
        /// the outcome only to current subscribers.
        /// </summary>
        private void OnGetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted(object arg) {
            if ((this.GetSuspendedNursingPrescriptionsByPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in
                // GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventArgs, keeping Error,
                // Cancelled and UserState as the base protocol reported them.
                this.GetSuspendedNursingPrescriptionsByPrescriptionCompleted(this, new GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterUtilizadoresEquipaSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User[] ObterUtilizadoresEquipaSaude(System.Guid[] equipas) {
            // Takes an array of team Guids and returns the User[] found in element 0 of the
            // response. The return value is cast directly, so a response with no value gives null.
            return ((User[])(this.Invoke("ObterUtilizadoresEquipaSaude", new object[] {
                        equipas})[0]));
        }
        
        /// <remarks/>
        public void ObterUtilizadoresEquipaSaudeAsync(System.Guid[] equipas) {
            // A null userState is forwarded, so completions of concurrent calls cannot be told
            // apart by state.
            this.ObterUtilizadoresEquipaSaudeAsync(equipas, null);
        }
        
        /// <remarks/>
        public void ObterUtilizadoresEquipaSaudeAsync(System.Guid[] equipas, object userState) {
            // Lazily builds the shared callback for ObterUtilizadoresEquipaSaude completions.
            if ((this.ObterUtilizadoresEquipaSaudeOperationCompleted == null)) {
                this.ObterUtilizadoresEquipaSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtilizadoresEquipaSaudeOperationCompleted);
            }
            // The teams array is the only argument, placed at index 0 as the wrapped request
            // expects.
            this.InvokeAsync("ObterUtilizadoresEquipaSaude", new object[] {
                        equipas}, this.ObterUtilizadoresEquipaSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base protocol's completion into the ObterUtilizadoresEquipaSaudeCompleted
        /// event.
        /// </summary>
        private void OnObterUtilizadoresEquipaSaudeOperationCompleted(object arg) {
            if ((this.ObterUtilizadoresEquipaSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The same four outcome values are handed on, so subscribers see failures through
                // Error instead of an exception.
                this.ObterUtilizadoresEquipaSaudeCompleted(this, new ObterUtilizadoresEquipaSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterUtilizadoresOrganizacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User[] ObterUtilizadoresOrganizacao(System.Guid pkOrganizacao) {
            // Same shape as the team lookup, but keyed by a single organization Guid instead of an
            // array. The result is cast to User[] from element 0.
            return ((User[])(this.Invoke("ObterUtilizadoresOrganizacao", new object[] {
                        pkOrganizacao})[0]));
        }
        
        /// <remarks/>
        public void ObterUtilizadoresOrganizacaoAsync(System.Guid pkOrganizacao) {
            // Forwards with null state.
            this.ObterUtilizadoresOrganizacaoAsync(pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterUtilizadoresOrganizacaoAsync(System.Guid pkOrganizacao, object userState) {
            // The callback field is filled only on the first async call for this operation.
            if ((this.ObterUtilizadoresOrganizacaoOperationCompleted == null)) {
                this.ObterUtilizadoresOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtilizadoresOrganizacaoOperationCompleted);
            }
            // The single Guid is boxed into the argument array. Its position must match the
            // service's one parameter.
            this.InvokeAsync("ObterUtilizadoresOrganizacao", new object[] {
                        pkOrganizacao}, this.ObterUtilizadoresOrganizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised after ObterUtilizadoresOrganizacaoAsync completes, and silent when nothing is
        /// subscribed.
        /// </summary>
        private void OnObterUtilizadoresOrganizacaoOperationCompleted(object arg) {
            if ((this.ObterUtilizadoresOrganizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repacks the completion into ObterUtilizadoresOrganizacaoCompletedEventArgs.
                this.ObterUtilizadoresOrganizacaoCompleted(this, new ObterUtilizadoresOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdateMarcacaoPlanificacaoEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateMarcacaoPlanificacaoEnfermagem(System.Guid PkPlanificacao, System.Guid PkMarcacao, System.DateTime dtPlanificacao) {
            // Three values are sent in order: plan key, appointment key, then date. The bool at
            // index 0 is unboxed, so a response with no value there would throw on the cast
            // instead of returning false. The DateTime's Kind affects how XmlSerializer writes its
            // time-zone offset, so a local time and a UTC time of the same clock value go out
            // differently.
            return ((bool)(this.Invoke("UpdateMarcacaoPlanificacaoEnfermagem", new object[] {
                        PkPlanificacao,
                        PkMarcacao,
                        dtPlanificacao})[0]));
        }
        
        /// <remarks/>
        public void UpdateMarcacaoPlanificacaoEnfermagemAsync(System.Guid PkPlanificacao, System.Guid PkMarcacao, System.DateTime dtPlanificacao) {
            // Forwards all three values plus a null userState.
            this.UpdateMarcacaoPlanificacaoEnfermagemAsync(PkPlanificacao, PkMarcacao, dtPlanificacao, null);
        }
        
        /// <remarks/>
        public void UpdateMarcacaoPlanificacaoEnfermagemAsync(System.Guid PkPlanificacao, System.Guid PkMarcacao, System.DateTime dtPlanificacao, object userState) {
            // Created once and then reused for every async update on this proxy.
            if ((this.UpdateMarcacaoPlanificacaoEnfermagemOperationCompleted == null)) {
                this.UpdateMarcacaoPlanificacaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMarcacaoPlanificacaoEnfermagemOperationCompleted);
            }
            // Order must stay PkPlanificacao, PkMarcacao, dtPlanificacao. Because both keys are
            // Guids, swapping them would still serialize without error but would send each key in
            // the other's place.
            this.InvokeAsync("UpdateMarcacaoPlanificacaoEnfermagem", new object[] {
                        PkPlanificacao,
                        PkMarcacao,
                        dtPlanificacao}, this.UpdateMarcacaoPlanificacaoEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for UpdateMarcacaoPlanificacaoEnfermagemAsync.
        /// </summary>
        private void OnUpdateMarcacaoPlanificacaoEnfermagemOperationCompleted(object arg) {
            if ((this.UpdateMarcacaoPlanificacaoEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the remote bool. Subscribers must check Error first,
                // because on failure there is no valid result to read.
                this.UpdateMarcacaoPlanificacaoEnfermagemCompleted(this, new UpdateMarcacaoPlanificacaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPlanificacoesActividadesDomiciliar" +
            "es", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoActividadeDomiciliaresDTO[] GetPlanificacoesActividadesDomiciliares(System.Guid PkPatient, System.Guid PkLocal, bool Agendadas, short State) {
            // Four values are sent in order: patient, place, the Agendadas flag and the short
            // State. The short is boxed as a short, so XmlSerializer writes it with that schema
            // type. The result comes back as an array of PlanificacaoActividadeDomiciliaresDTO.
            return ((PlanificacaoActividadeDomiciliaresDTO[])(this.Invoke("GetPlanificacoesActividadesDomiciliares", new object[] {
                        PkPatient,
                        PkLocal,
                        Agendadas,
                        State})[0]));
        }
        
        /// <remarks/>
        public void GetPlanificacoesActividadesDomiciliaresAsync(System.Guid PkPatient, System.Guid PkLocal, bool Agendadas, short State) {
            // Forwards with null state so the five-argument overload does the work.
            this.GetPlanificacoesActividadesDomiciliaresAsync(PkPatient, PkLocal, Agendadas, State, null);
        }
        
        /// <remarks/>
        public void GetPlanificacoesActividadesDomiciliaresAsync(System.Guid PkPatient, System.Guid PkLocal, bool Agendadas, short State, object userState) {
            // Lazily builds the shared completion callback for this query.
            if ((this.GetPlanificacoesActividadesDomiciliaresOperationCompleted == null)) {
                this.GetPlanificacoesActividadesDomiciliaresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanificacoesActividadesDomiciliaresOperationCompleted);
            }
            // The four values must stay in the same order as the synchronous method. The bool and
            // the short are adjacent but have different types, so reordering them would change
            // what the service receives.
            this.InvokeAsync("GetPlanificacoesActividadesDomiciliares", new object[] {
                        PkPatient,
                        PkLocal,
                        Agendadas,
                        State}, this.GetPlanificacoesActividadesDomiciliaresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async query for home activity plans completes.
        /// </summary>
        private void OnGetPlanificacoesActividadesDomiciliaresOperationCompleted(object arg) {
            if ((this.GetPlanificacoesActividadesDomiciliaresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the outcome to subscribers as
                // GetPlanificacoesActividadesDomiciliaresCompletedEventArgs.
                this.GetPlanificacoesActividadesDomiciliaresCompleted(this, new GetPlanificacoesActividadesDomiciliaresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientWithNursingIntervationByLoc" +
            "alAndDateWithoutSchedule", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientWithNursingIntervationsDTO[] GetPatientWithNursingIntervationByLocalAndDateWithoutSchedule(System.Guid PkLocal, System.DateTime dtStart, System.DateTime dtEnd, short State) {
            // The range is sent as two DateTime values, dtStart then dtEnd, followed by State. The
            // proxy does not check that dtStart precedes dtEnd, so any range is passed to the
            // service exactly as given.
            return ((PatientWithNursingIntervationsDTO[])(this.Invoke("GetPatientWithNursingIntervationByLocalAndDateWithoutSchedule", new object[] {
                        PkLocal,
                        dtStart,
                        dtEnd,
                        State})[0]));
        }
        
        /// <remarks/>
        public void GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleAsync(System.Guid PkLocal, System.DateTime dtStart, System.DateTime dtEnd, short State) {
            // Forwards with a null userState.
            this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleAsync(PkLocal, dtStart, dtEnd, State, null);
        }
        
        /// <remarks/>
        public void GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleAsync(System.Guid PkLocal, System.DateTime dtStart, System.DateTime dtEnd, short State, object userState) {
            // One delegate per proxy instance serves all async calls of this query.
            if ((this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted == null)) {
                this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted);
            }
            // Builds the same four-element array as the blocking method. The service sees no
            // difference between the two call styles.
            this.InvokeAsync("GetPatientWithNursingIntervationByLocalAndDateWithoutSchedule", new object[] {
                        PkLocal,
                        dtStart,
                        dtEnd,
                        State}, this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the date-range patient query.
        /// </summary>
        private void OnGetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted(object arg) {
            if ((this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in
                // GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventArgs
                // for subscribers.
                this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompleted(this, new GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CheckExistingNursingInterventionCarePl" +
            "anRelatedDiagnosis", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckExistingNursingInterventionCarePlanRelatedDiagnosis(System.Guid patientId, System.Guid diagnosisIdGuid, int diagnosisIdInt) {
            // Sends the patient Guid, then the diagnosis as both a Guid and an int, in that order.
            // Both diagnosis forms are always sent, whichever one the caller actually fills. The
            // bool at index 0 is unboxed directly.
            return ((bool)(this.Invoke("CheckExistingNursingInterventionCarePlanRelatedDiagnosis", new object[] {
                        patientId,
                        diagnosisIdGuid,
                        diagnosisIdInt})[0]));
        }
        
        /// <remarks/>
        public void CheckExistingNursingInterventionCarePlanRelatedDiagnosisAsync(System.Guid patientId, System.Guid diagnosisIdGuid, int diagnosisIdInt) {
            // Forwards with null state.
            this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisAsync(patientId, diagnosisIdGuid, diagnosisIdInt, null);
        }
        
        /// <remarks/>
        public void CheckExistingNursingInterventionCarePlanRelatedDiagnosisAsync(System.Guid patientId, System.Guid diagnosisIdGuid, int diagnosisIdInt, object userState) {
            // Lazily creates the callback field for this check.
            if ((this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted == null)) {
                this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted);
            }
            // Keeps the same three-element order: patientId, diagnosisIdGuid, diagnosisIdInt.
            this.InvokeAsync("CheckExistingNursingInterventionCarePlanRelatedDiagnosis", new object[] {
                        patientId,
                        diagnosisIdGuid,
                        diagnosisIdInt}, this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the async care-plan check finishes.
        /// </summary>
        private void OnCheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted(object arg) {
            if ((this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Exposes the outcome as
                // CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventArgs.
                this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompleted(this, new CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CheckExistingNursingInterventionCarePl" +
            "anNotRealized", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckExistingNursingInterventionCarePlanNotRealized(System.Guid diagnosisId) {
            // One diagnosis Guid is sent, and the bool answer is unboxed from element 0 of the
            // response.
            return ((bool)(this.Invoke("CheckExistingNursingInterventionCarePlanNotRealized", new object[] {
                        diagnosisId})[0]));
        }
        
        /// <remarks/>
        public void CheckExistingNursingInterventionCarePlanNotRealizedAsync(System.Guid diagnosisId) {
            // Forwards with null state.
            this.CheckExistingNursingInterventionCarePlanNotRealizedAsync(diagnosisId, null);
        }
        
        /// <remarks/>
        public void CheckExistingNursingInterventionCarePlanNotRealizedAsync(System.Guid diagnosisId, object userState) {
            // Shared delegate, created on first async use only.
            if ((this.CheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted == null)) {
                this.CheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted);
            }
            // The only argument is the diagnosis key, at index 0.
            this.InvokeAsync("CheckExistingNursingInterventionCarePlanNotRealized", new object[] {
                        diagnosisId}, this.CheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook that does nothing when no one listens to
        /// CheckExistingNursingInterventionCarePlanNotRealizedCompleted.
        /// </summary>
        private void OnCheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted(object arg) {
            if ((this.CheckExistingNursingInterventionCarePlanNotRealizedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repacks the outcome into the typed args for this check.
                this.CheckExistingNursingInterventionCarePlanNotRealizedCompleted(this, new CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CheckExistingFutureNursingIntervention" +
            "CarePlan", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckExistingFutureNursingInterventionCarePlan(System.Guid diagnosisId, System.DateTime date) {
            // Sends the diagnosis key and a reference date, then unboxes the bool result. The date
            // is serialized according to its Kind, as in the other DateTime parameters.
            return ((bool)(this.Invoke("CheckExistingFutureNursingInterventionCarePlan", new object[] {
                        diagnosisId,
                        date})[0]));
        }
        
        /// <remarks/>
        public void CheckExistingFutureNursingInterventionCarePlanAsync(System.Guid diagnosisId, System.DateTime date) {
            // Forwards with a null userState.
            this.CheckExistingFutureNursingInterventionCarePlanAsync(diagnosisId, date, null);
        }
        
        /// <remarks/>
        public void CheckExistingFutureNursingInterventionCarePlanAsync(System.Guid diagnosisId, System.DateTime date, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.CheckExistingFutureNursingInterventionCarePlanOperationCompleted == null)) {
                this.CheckExistingFutureNursingInterventionCarePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckExistingFutureNursingInterventionCarePlanOperationCompleted);
            }
            // Argument order must match the blocking method: diagnosisId, then date.
            this.InvokeAsync("CheckExistingFutureNursingInterventionCarePlan", new object[] {
                        diagnosisId,
                        date}, this.CheckExistingFutureNursingInterventionCarePlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after CheckExistingFutureNursingInterventionCarePlanAsync completes.
        /// </summary>
        private void OnCheckExistingFutureNursingInterventionCarePlanOperationCompleted(object arg) {
            if ((this.CheckExistingFutureNursingInterventionCarePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the outcome through
                // CheckExistingFutureNursingInterventionCarePlanCompletedEventArgs.
                this.CheckExistingFutureNursingInterventionCarePlanCompleted(this, new CheckExistingFutureNursingInterventionCarePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNursingCatalogInterventions", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNursingCatalogInterventions(System.Guid patientId, System.Guid diagnosisId, string resourceMsg) {
            // Returns a DataSet, which XmlSerializer reads back from the response element as
            // schema plus data. resourceMsg is sent as the third value after the two Guids.
            return ((System.Data.DataSet)(this.Invoke("GetNursingCatalogInterventions", new object[] {
                        patientId,
                        diagnosisId,
                        resourceMsg})[0]));
        }
        
        /// <remarks/>
        public void GetNursingCatalogInterventionsAsync(System.Guid patientId, System.Guid diagnosisId, string resourceMsg) {
            // Forwards the three values with null state.
            this.GetNursingCatalogInterventionsAsync(patientId, diagnosisId, resourceMsg, null);
        }
        
        /// <remarks/>
        public void GetNursingCatalogInterventionsAsync(System.Guid patientId, System.Guid diagnosisId, string resourceMsg, object userState) {
            // Lazily creates the shared callback for catalog lookups.
            if ((this.GetNursingCatalogInterventionsOperationCompleted == null)) {
                this.GetNursingCatalogInterventionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingCatalogInterventionsOperationCompleted);
            }
            // Same three-element order as the blocking call.
            this.InvokeAsync("GetNursingCatalogInterventions", new object[] {
                        patientId,
                        diagnosisId,
                        resourceMsg}, this.GetNursingCatalogInterventionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the async catalog lookup.
        /// </summary>
        private void OnGetNursingCatalogInterventionsOperationCompleted(object arg) {
            if ((this.GetNursingCatalogInterventionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the DataSet through
                // GetNursingCatalogInterventionsCompletedEventArgs once they have checked Error.
                this.GetNursingCatalogInterventionsCompleted(this, new GetNursingCatalogInterventionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientPathologiesDescriptions", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPatientPathologiesDescriptions(System.Guid patientId) {
            // Sends one patient Guid and casts element 0 of the response to DataSet.
            return ((System.Data.DataSet)(this.Invoke("GetPatientPathologiesDescriptions", new object[] {
                        patientId})[0]));
        }
        
        /// <remarks/>
        public void GetPatientPathologiesDescriptionsAsync(System.Guid patientId) {
            // Forwards with null state.
            this.GetPatientPathologiesDescriptionsAsync(patientId, null);
        }
        
        /// <remarks/>
        public void GetPatientPathologiesDescriptionsAsync(System.Guid patientId, object userState) {
            // The callback field is set on the first async call and reused afterwards.
            if ((this.GetPatientPathologiesDescriptionsOperationCompleted == null)) {
                this.GetPatientPathologiesDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPathologiesDescriptionsOperationCompleted);
            }
            // The patient key is the single wrapped argument.
            this.InvokeAsync("GetPatientPathologiesDescriptions", new object[] {
                        patientId}, this.GetPatientPathologiesDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async pathology lookup completes.
        /// </summary>
        private void OnGetPatientPathologiesDescriptionsOperationCompleted(object arg) {
            if ((this.GetPatientPathologiesDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome on to GetPatientPathologiesDescriptionsCompleted subscribers.
                this.GetPatientPathologiesDescriptionsCompleted(this, new GetPatientPathologiesDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientNursingDiagnosticsDescriptions", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPatientNursingDiagnosticsDescriptions(System.Guid patientId) {
            // Same shape as the pathology lookup: one patient Guid in, a DataSet from element 0
            // out.
            return ((System.Data.DataSet)(this.Invoke("GetPatientNursingDiagnosticsDescriptions", new object[] {
                        patientId})[0]));
        }
        
        /// <remarks/>
        public void GetPatientNursingDiagnosticsDescriptionsAsync(System.Guid patientId) {
            // Forwards with a null userState.
            this.GetPatientNursingDiagnosticsDescriptionsAsync(patientId, null);
        }
        
        /// <remarks/>
        public void GetPatientNursingDiagnosticsDescriptionsAsync(System.Guid patientId, object userState) {
            // Created lazily, like every callback field on this proxy.
            if ((this.GetPatientNursingDiagnosticsDescriptionsOperationCompleted == null)) {
                this.GetPatientNursingDiagnosticsDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientNursingDiagnosticsDescriptionsOperationCompleted);
            }
            // The patient key alone forms the argument array.
            this.InvokeAsync("GetPatientNursingDiagnosticsDescriptions", new object[] {
                        patientId}, this.GetPatientNursingDiagnosticsDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the async nursing diagnostics lookup.
        /// </summary>
        private void OnGetPatientNursingDiagnosticsDescriptionsOperationCompleted(object arg) {
            if ((this.GetPatientNursingDiagnosticsDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetPatientNursingDiagnosticsDescriptionsCompletedEventArgs.
                this.GetPatientNursingDiagnosticsDescriptionsCompleted(this, new GetPatientNursingDiagnosticsDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNursingInterventionsPresentation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingInterventionsPresentation GetNursingInterventionsPresentation(System.Guid patientId) {
            // Sends the patient Guid and casts element 0 of the response to a single
            // NursingInterventionsPresentation object, not an array.
            return ((NursingInterventionsPresentation)(this.Invoke("GetNursingInterventionsPresentation", new object[] {
                        patientId})[0]));
        }
        
        /// <remarks/>
        public void GetNursingInterventionsPresentationAsync(System.Guid patientId) {
            // Forwards with null state.
            this.GetNursingInterventionsPresentationAsync(patientId, null);
        }
        
        /// <remarks/>
        public void GetNursingInterventionsPresentationAsync(System.Guid patientId, object userState) {
            // Builds the shared callback on first use.
            if ((this.GetNursingInterventionsPresentationOperationCompleted == null)) {
                this.GetNursingInterventionsPresentationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingInterventionsPresentationOperationCompleted);
            }
            // The patient key is the only argument, matching the blocking method.
            this.InvokeAsync("GetNursingInterventionsPresentation", new object[] {
                        patientId}, this.GetNursingInterventionsPresentationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after GetNursingInterventionsPresentationAsync finishes, and silent without
        /// subscribers.
        /// </summary>
        private void OnGetNursingInterventionsPresentationOperationCompleted(object arg) {
            if ((this.GetNursingInterventionsPresentationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the presentation result, or the Error or Cancelled state, through
                // GetNursingInterventionsPresentationCompletedEventArgs.
                this.GetNursingInterventionsPresentationCompleted(this, new GetNursingInterventionsPresentationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
