/*
 * Provides a client for a remote SOAP service. Each remote operation has a blocking method that
 * calls the base class's Invoke with the operation name and an ordered argument array, then casts
 * the first result to the declared return type. Each operation also has asynchronous starters: the
 * shorter overload forwards a null userState to the longer one. The longer overload creates a
 * SendOrPostCallback once, caches it in a field and passes it to InvokeAsync. When the call
 * finishes, a private handler turns the untyped InvokeCompletedEventArgs into the operation's
 * typed event arguments and raises its Completed event. Subscribers have to be attached before
 * completion, because the handler raises nothing when the event is null.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GarvaTec.Network.Wse.Client;
using System.Data;

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoServiceWse : ThreadSafeWebServicesClientProtocol {
        /// <summary>
        /// Starts GetLaboratoryTestRequestRequisitionModels without blocking and sends pkAppUser as
        /// its only argument. userState comes back unchanged in the completion event, so a caller
        /// with several calls in flight can match each result to its request.
        /// </summary>
        public void GetLaboratoryTestRequestRequisitionModelsAsync(long pkAppUser, object userState) {
            // The delegate is created only on the first asynchronous call and kept in the field.
            // Later calls reuse that single instance instead of allocating a new callback each
            // time.
            if ((this.GetLaboratoryTestRequestRequisitionModelsOperationCompleted == null)) {
                this.GetLaboratoryTestRequestRequisitionModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestRequestRequisitionModelsOperationCompleted);
            }
            // InvokeAsync returns at once. When the response, an error or a cancellation arrives,
            // the cached callback receives an InvokeCompletedEventArgs that the handler below
            // unpacks. The operation name string must match the operation exactly.
            this.InvokeAsync("GetLaboratoryTestRequestRequisitionModels", new object[] {
                        pkAppUser}, this.GetLaboratoryTestRequestRequisitionModelsOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an asynchronous GetLaboratoryTestRequestRequisitionModels call ends, whether
        /// it succeeded, failed or was cancelled. It converts the untyped completion data into the
        /// operation's typed event arguments.
        /// </summary>
        private void OnGetLaboratoryTestRequestRequisitionModelsOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is discarded, including any Error.
            // Attaching a handler after the call has finished therefore never delivers that
            // result.
            if ((this.GetLaboratoryTestRequestRequisitionModelsCompleted != null)) {
                // In the code here this delegate is handed only to InvokeAsync, so the argument it
                // receives is the completion data that call produces. That is why the direct cast
                // is used.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through untouched. A failed
                // or cancelled call still raises the event, with Error or Cancelled set, so
                // handlers should inspect those before using a result.
                this.GetLaboratoryTestRequestRequisitionModelsCompleted(this, new GetLaboratoryTestRequestRequisitionModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding. The request body is a single element named after the
        /// operation in the given request namespace, with one child element per parameter. The
        /// first string is sent as the SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/AtualizarDestinoDasPlanificacoes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resultado AtualizarDestinoDasPlanificacoes(System.Guid[] planificacoes, System.Guid novaLocalizacao) {
            // Blocks the calling thread until the response arrives. The values are placed in the
            // array in the method's parameter order, planificacoes then novaLocalizacao, because
            // they are matched to the wrapped message's child elements by position.
            object[] results = this.Invoke("AtualizarDestinoDasPlanificacoes", new object[] {
                        planificacoes,
                        novaLocalizacao});
            // A wrapped response yields one return value at index 0. The cast throws
            // InvalidCastException if that value is not a Resultado, while a null value passes
            // through as null.
            return ((Resultado)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState. Completion events from overlapping calls made through this
        /// overload therefore cannot be told apart by their state.
        /// </summary>
        public void AtualizarDestinoDasPlanificacoesAsync(System.Guid[] planificacoes, System.Guid novaLocalizacao) {
            this.AtualizarDestinoDasPlanificacoesAsync(planificacoes, novaLocalizacao, null);
        }
        
        /// <summary>
        /// Follows the same lazy callback setup as the other starters. The Guid array and the
        /// single location Guid go into InvokeAsync in the same order as in the blocking call.
        /// </summary>
        public void AtualizarDestinoDasPlanificacoesAsync(System.Guid[] planificacoes, System.Guid novaLocalizacao, object userState) {
            if ((this.AtualizarDestinoDasPlanificacoesOperationCompleted == null)) {
                this.AtualizarDestinoDasPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarDestinoDasPlanificacoesOperationCompleted);
            }
            this.InvokeAsync("AtualizarDestinoDasPlanificacoes", new object[] {
                        planificacoes,
                        novaLocalizacao}, this.AtualizarDestinoDasPlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AtualizarDestinoDasPlanificacoes. It wraps the outcome in
        /// AtualizarDestinoDasPlanificacoesCompletedEventArgs and raises the event only when at
        /// least one handler is attached.
        /// </summary>
        private void OnAtualizarDestinoDasPlanificacoesOperationCompleted(object arg) {
            if ((this.AtualizarDestinoDasPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarDestinoDasPlanificacoesCompleted(this, new AtualizarDestinoDasPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction is split across two literals that the compiler joins into one constant.
        /// Edits must keep the halves adjacent with nothing between them, or the action sent will
        /// no longer match.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetSuspendedNursingPrescriptionsByPresc" +
            "ription", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SuspendedNursingPrescription[] GetSuspendedNursingPrescriptionsByPrescription(System.Guid[] PksPrescription) {
            // Sends the array of prescription keys as the only part of the request. The parameter
            // name PksPrescription appears as the child element name in the wrapped request.
            object[] results = this.Invoke("GetSuspendedNursingPrescriptionsByPrescription", new object[] {
                        PksPrescription});
            // Casting a null results[0] to an array type yields null without error, so callers
            // should be prepared for a null array as well as an empty one.
            return ((SuspendedNursingPrescription[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState to the full overload below.
        /// </summary>
        public void GetSuspendedNursingPrescriptionsByPrescriptionAsync(System.Guid[] PksPrescription) {
            this.GetSuspendedNursingPrescriptionsByPrescriptionAsync(PksPrescription, null);
        }
        
        /// <summary>
        /// Builds the completion callback once on first use, then sends the prescription key array
        /// asynchronously with the caller's userState attached.
        /// </summary>
        public void GetSuspendedNursingPrescriptionsByPrescriptionAsync(System.Guid[] PksPrescription, object userState) {
            if ((this.GetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted == null)) {
                this.GetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted);
            }
            this.InvokeAsync("GetSuspendedNursingPrescriptionsByPrescription", new object[] {
                        PksPrescription}, this.GetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSuspendedNursingPrescriptionsByPrescriptionCompleted after an asynchronous
        /// call ends. When no handler is attached, the result and any error are ignored.
        /// </summary>
        private void OnGetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted(object arg) {
            if ((this.GetSuspendedNursingPrescriptionsByPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSuspendedNursingPrescriptionsByPrescriptionCompleted(this, new GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped document/literal binding and namespaces as the other operations.
        /// Only the SOAPAction and the element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterUtilizadoresEquipaSaude", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User[] ObterUtilizadoresEquipaSaude(System.Guid[] equipas) {
            // Sends the team key array as one argument and blocks for the reply. Each array
            // element is serialized in the order it appears in the array.
            object[] results = this.Invoke("ObterUtilizadoresEquipaSaude", new object[] {
                        equipas});
            // The reply is cast to a User array. A null results[0] gives a null array rather than
            // an exception.
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completion event's UserState will be null for calls
        /// made through this overload.
        /// </summary>
        public void ObterUtilizadoresEquipaSaudeAsync(System.Guid[] equipas) {
            this.ObterUtilizadoresEquipaSaudeAsync(equipas, null);
        }
        
        /// <summary>
        /// The cached callback is shared by every asynchronous call of this operation. Only the
        /// userState distinguishes one pending call from another when they overlap.
        /// </summary>
        public void ObterUtilizadoresEquipaSaudeAsync(System.Guid[] equipas, object userState) {
            if ((this.ObterUtilizadoresEquipaSaudeOperationCompleted == null)) {
                this.ObterUtilizadoresEquipaSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtilizadoresEquipaSaudeOperationCompleted);
            }
            this.InvokeAsync("ObterUtilizadoresEquipaSaude", new object[] {
                        equipas}, this.ObterUtilizadoresEquipaSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for ObterUtilizadoresEquipaSaude into its typed event
        /// arguments. Nothing is raised if no handler is subscribed.
        /// </summary>
        private void OnObterUtilizadoresEquipaSaudeOperationCompleted(object arg) {
            if ((this.ObterUtilizadoresEquipaSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterUtilizadoresEquipaSaudeCompleted(this, new ObterUtilizadoresEquipaSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterUtilizadoresOrganizacao", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public User[] ObterUtilizadoresOrganizacao(System.Guid pkOrganizacao) {
            // Unlike the team lookup above, this operation takes a single organization key rather
            // than an array, so the argument array holds exactly one Guid.
            object[] results = this.Invoke("ObterUtilizadoresOrganizacao", new object[] {
                        pkOrganizacao});
            // The same User array type comes back here as from the team lookup. A null results[0]
            // casts to a null array.
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the full asynchronous overload.
        /// </summary>
        public void ObterUtilizadoresOrganizacaoAsync(System.Guid pkOrganizacao) {
            this.ObterUtilizadoresOrganizacaoAsync(pkOrganizacao, null);
        }
        
        /// <summary>
        /// Lazily creates the callback on first use and then starts the call with the single
        /// organization key.
        /// </summary>
        public void ObterUtilizadoresOrganizacaoAsync(System.Guid pkOrganizacao, object userState) {
            if ((this.ObterUtilizadoresOrganizacaoOperationCompleted == null)) {
                this.ObterUtilizadoresOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtilizadoresOrganizacaoOperationCompleted);
            }
            this.InvokeAsync("ObterUtilizadoresOrganizacao", new object[] {
                        pkOrganizacao}, this.ObterUtilizadoresOrganizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterUtilizadoresOrganizacaoCompleted with Results, Error, Cancelled and
        /// UserState copied from the completion data. Without a subscriber, nothing happens.
        /// </summary>
        private void OnObterUtilizadoresOrganizacaoOperationCompleted(object arg) {
            if ((this.ObterUtilizadoresOrganizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterUtilizadoresOrganizacaoCompleted(this, new ObterUtilizadoresOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal binding for the update operation, which has three parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/UpdateMarcacaoPlanificacaoEnfermagem", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateMarcacaoPlanificacaoEnfermagem(System.Guid PkPlanificacao, System.Guid PkMarcacao, System.DateTime dtPlanificacao) {
            // Arguments are packed in declaration order: the planning key, the booking key and the
            // date. The XmlSerializer writes the DateTime as xs:dateTime, and the time-zone suffix
            // it adds depends on the value's Kind.
            object[] results = this.Invoke("UpdateMarcacaoPlanificacaoEnfermagem", new object[] {
                        PkPlanificacao,
                        PkMarcacao,
                        dtPlanificacao});
            // The cast unboxes results[0], so the deserialized value has to be a boxed Boolean.
            // Any other value, including null, makes the cast throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void UpdateMarcacaoPlanificacaoEnfermagemAsync(System.Guid PkPlanificacao, System.Guid PkMarcacao, System.DateTime dtPlanificacao) {
            this.UpdateMarcacaoPlanificacaoEnfermagemAsync(PkPlanificacao, PkMarcacao, dtPlanificacao, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as elsewhere. The three arguments are passed in the same order
        /// as in the blocking update call.
        /// </summary>
        public void UpdateMarcacaoPlanificacaoEnfermagemAsync(System.Guid PkPlanificacao, System.Guid PkMarcacao, System.DateTime dtPlanificacao, object userState) {
            if ((this.UpdateMarcacaoPlanificacaoEnfermagemOperationCompleted == null)) {
                this.UpdateMarcacaoPlanificacaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMarcacaoPlanificacaoEnfermagemOperationCompleted);
            }
            this.InvokeAsync("UpdateMarcacaoPlanificacaoEnfermagem", new object[] {
                        PkPlanificacao,
                        PkMarcacao,
                        dtPlanificacao}, this.UpdateMarcacaoPlanificacaoEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateMarcacaoPlanificacaoEnfermagemCompleted once the asynchronous update ends,
        /// whatever the outcome. It does nothing when no handler is attached.
        /// </summary>
        private void OnUpdateMarcacaoPlanificacaoEnfermagemOperationCompleted(object arg) {
            if ((this.UpdateMarcacaoPlanificacaoEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMarcacaoPlanificacaoEnfermagemCompleted(this, new UpdateMarcacaoPlanificacaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction literal is split in two, and the compiler joins the halves into one
        /// constant string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetPlanificacoesActividadesDomiciliare" +
            "s", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoActividadeDomiciliaresDTO[] GetPlanificacoesActividadesDomiciliares(System.Guid PkPatient, System.Guid PkLocal, bool Agendadas, short State) {
            // Four arguments are sent in this fixed order: patient key, location key, the
            // Agendadas flag and the State value. State is forwarded as a short with no check
            // here.
            object[] results = this.Invoke("GetPlanificacoesActividadesDomiciliares", new object[] {
                        PkPatient,
                        PkLocal,
                        Agendadas,
                        State});
            // The result is cast to an array of PlanificacaoActividadeDomiciliaresDTO. A null
            // results[0] becomes a null array.
            return ((PlanificacaoActividadeDomiciliaresDTO[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that supplies a null userState.
        /// </summary>
        public void GetPlanificacoesActividadesDomiciliaresAsync(System.Guid PkPatient, System.Guid PkLocal, bool Agendadas, short State) {
            this.GetPlanificacoesActividadesDomiciliaresAsync(PkPatient, PkLocal, Agendadas, State, null);
        }
        
        /// <summary>
        /// Creates the completion callback on first use, then sends the same four arguments
        /// asynchronously, in the same order as the blocking call.
        /// </summary>
        public void GetPlanificacoesActividadesDomiciliaresAsync(System.Guid PkPatient, System.Guid PkLocal, bool Agendadas, short State, object userState) {
            if ((this.GetPlanificacoesActividadesDomiciliaresOperationCompleted == null)) {
                this.GetPlanificacoesActividadesDomiciliaresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanificacoesActividadesDomiciliaresOperationCompleted);
            }
            this.InvokeAsync("GetPlanificacoesActividadesDomiciliares", new object[] {
                        PkPatient,
                        PkLocal,
                        Agendadas,
                        State}, this.GetPlanificacoesActividadesDomiciliaresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in GetPlanificacoesActividadesDomiciliaresCompletedEventArgs
        /// and raises the event if anything is subscribed.
        /// </summary>
        private void OnGetPlanificacoesActividadesDomiciliaresOperationCompleted(object arg) {
            if ((this.GetPlanificacoesActividadesDomiciliaresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanificacoesActividadesDomiciliaresCompleted(this, new GetPlanificacoesActividadesDomiciliaresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The split SOAPAction literal is joined at compile time. The operation name in it has to
        /// stay spelled exactly as it is in the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetPatientWithNursingIntervationByLoca" +
            "lAndDateWithoutSchedule", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientWithNursingIntervationsDTO[] GetPatientWithNursingIntervationByLocalAndDateWithoutSchedule(System.Guid PkLocal, System.DateTime dtStart, System.DateTime dtEnd, short State) {
            // Sends the location key, the start and end dates and the State value. Nothing here
            // checks that dtStart precedes dtEnd, so both values are sent exactly as given.
            object[] results = this.Invoke("GetPatientWithNursingIntervationByLocalAndDateWithoutSchedule", new object[] {
                        PkLocal,
                        dtStart,
                        dtEnd,
                        State});
            // Casts the reply to a PatientWithNursingIntervationsDTO array. A null results[0]
            // yields null.
            return ((PatientWithNursingIntervationsDTO[])(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState to the five-argument overload.
        /// </summary>
        public void GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleAsync(System.Guid PkLocal, System.DateTime dtStart, System.DateTime dtEnd, short State) {
            this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleAsync(PkLocal, dtStart, dtEnd, State, null);
        }
        
        /// <summary>
        /// First use stores the callback delegate. The date range and State are then sent
        /// asynchronously along with the location key.
        /// </summary>
        public void GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleAsync(System.Guid PkLocal, System.DateTime dtStart, System.DateTime dtEnd, short State, object userState) {
            if ((this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted == null)) {
                this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted);
            }
            this.InvokeAsync("GetPatientWithNursingIntervationByLocalAndDateWithoutSchedule", new object[] {
                        PkLocal,
                        dtStart,
                        dtEnd,
                        State}, this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompleted when the
        /// asynchronous query ends. The outcome is dropped if no handler exists.
        /// </summary>
        private void OnGetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted(object arg) {
            if ((this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompleted(this, new GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal binding. The SOAPAction again spans two joined literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/CheckExistingNursingInterventionCareP" +
            "lanRelatedDiagnosis", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckExistingNursingInterventionCarePlanRelatedDiagnosis(System.Guid patientId, System.Guid diagnosisIdGuid, int diagnosisIdInt) {
            // Both the Guid and the int form of the diagnosis identifier are always sent, along
            // with the patient key. Neither is checked or omitted here.
            object[] results = this.Invoke("CheckExistingNursingInterventionCarePlanRelatedDiagnosis", new object[] {
                        patientId,
                        diagnosisIdGuid,
                        diagnosisIdInt});
            // The cast unboxes results[0] and needs a boxed Boolean there, or it throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState set to null.
        /// </summary>
        public void CheckExistingNursingInterventionCarePlanRelatedDiagnosisAsync(System.Guid patientId, System.Guid diagnosisIdGuid, int diagnosisIdInt) {
            this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisAsync(patientId, diagnosisIdGuid, diagnosisIdInt, null);
        }
        
        /// <summary>
        /// Lazily builds the callback, then starts the check asynchronously with all three
        /// identifiers in declaration order.
        /// </summary>
        public void CheckExistingNursingInterventionCarePlanRelatedDiagnosisAsync(System.Guid patientId, System.Guid diagnosisIdGuid, int diagnosisIdInt, object userState) {
            if ((this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted == null)) {
                this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted);
            }
            this.InvokeAsync("CheckExistingNursingInterventionCarePlanRelatedDiagnosis", new object[] {
                        patientId,
                        diagnosisIdGuid,
                        diagnosisIdInt}, this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompleted with the
        /// completion data passed through. It does nothing without subscribers.
        /// </summary>
        private void OnCheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted(object arg) {
            if ((this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompleted(this, new CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction is built from two adjacent literals joined by the compiler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/CheckExistingNursingInterventionCareP" +
            "lanNotRealized", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckExistingNursingInterventionCarePlanNotRealized(System.Guid diagnosisId) {
            // Sends only the diagnosis key. The reply is a single Boolean taken from index 0 of
            // the results.
            object[] results = this.Invoke("CheckExistingNursingInterventionCarePlanNotRealized", new object[] {
                        diagnosisId});
            // The cast unboxes the Boolean reply, so a value of any other type in results[0] makes
            // it throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the two-argument overload.
        /// </summary>
        public void CheckExistingNursingInterventionCarePlanNotRealizedAsync(System.Guid diagnosisId) {
            this.CheckExistingNursingInterventionCarePlanNotRealizedAsync(diagnosisId, null);
        }
        
        /// <summary>
        /// Reuses the cached callback after its first creation, then sends the diagnosis key
        /// asynchronously.
        /// </summary>
        public void CheckExistingNursingInterventionCarePlanNotRealizedAsync(System.Guid diagnosisId, object userState) {
            if ((this.CheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted == null)) {
                this.CheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted);
            }
            this.InvokeAsync("CheckExistingNursingInterventionCarePlanNotRealized", new object[] {
                        diagnosisId}, this.CheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into
        /// CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventArgs and raises the
        /// event when handlers exist.
        /// </summary>
        private void OnCheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted(object arg) {
            if ((this.CheckExistingNursingInterventionCarePlanNotRealizedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckExistingNursingInterventionCarePlanNotRealizedCompleted(this, new CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two literals form one SOAPAction constant, with the split falling inside the
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/CheckExistingFutureNursingIntervention" +
            "CarePlan", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckExistingFutureNursingInterventionCarePlan(System.Guid diagnosisId, System.DateTime date) {
            // Sends the diagnosis key and then the date. Like the other DateTime arguments, date
            // is serialized as xs:dateTime, so its Kind affects the time-zone part sent.
            object[] results = this.Invoke("CheckExistingFutureNursingInterventionCarePlan", new object[] {
                        diagnosisId,
                        date});
            // Unboxes the Boolean reply from the single result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Short form that passes a null userState.
        /// </summary>
        public void CheckExistingFutureNursingInterventionCarePlanAsync(System.Guid diagnosisId, System.DateTime date) {
            this.CheckExistingFutureNursingInterventionCarePlanAsync(diagnosisId, date, null);
        }
        
        /// <summary>
        /// Sets the cached callback on first use, then starts the asynchronous check with the
        /// diagnosis key and the date.
        /// </summary>
        public void CheckExistingFutureNursingInterventionCarePlanAsync(System.Guid diagnosisId, System.DateTime date, object userState) {
            if ((this.CheckExistingFutureNursingInterventionCarePlanOperationCompleted == null)) {
                this.CheckExistingFutureNursingInterventionCarePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckExistingFutureNursingInterventionCarePlanOperationCompleted);
            }
            this.InvokeAsync("CheckExistingFutureNursingInterventionCarePlan", new object[] {
                        diagnosisId,
                        date}, this.CheckExistingFutureNursingInterventionCarePlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckExistingFutureNursingInterventionCarePlanCompleted after the asynchronous
        /// check completes, if a handler is attached.
        /// </summary>
        private void OnCheckExistingFutureNursingInterventionCarePlanOperationCompleted(object arg) {
            if ((this.CheckExistingFutureNursingInterventionCarePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckExistingFutureNursingInterventionCarePlanCompleted(this, new CheckExistingFutureNursingInterventionCarePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal binding for an operation that returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetNursingCatalogInterventions", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNursingCatalogInterventions(System.Guid patientId, System.Guid diagnosisId, string resourceMsg) {
            // Sends the patient key, the diagnosis key and the resourceMsg string in that order.
            // The string is passed through unchanged.
            object[] results = this.Invoke("GetNursingCatalogInterventions", new object[] {
                        patientId,
                        diagnosisId,
                        resourceMsg});
            // The reply is cast to System.Data.DataSet. A null results[0] yields null, and
            // anything else that is not a DataSet throws InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState to the four-argument overload.
        /// </summary>
        public void GetNursingCatalogInterventionsAsync(System.Guid patientId, System.Guid diagnosisId, string resourceMsg) {
            this.GetNursingCatalogInterventionsAsync(patientId, diagnosisId, resourceMsg, null);
        }
        
        /// <summary>
        /// Builds the callback once, then sends the three arguments asynchronously, in the same
        /// order as the blocking call.
        /// </summary>
        public void GetNursingCatalogInterventionsAsync(System.Guid patientId, System.Guid diagnosisId, string resourceMsg, object userState) {
            if ((this.GetNursingCatalogInterventionsOperationCompleted == null)) {
                this.GetNursingCatalogInterventionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingCatalogInterventionsOperationCompleted);
            }
            this.InvokeAsync("GetNursingCatalogInterventions", new object[] {
                        patientId,
                        diagnosisId,
                        resourceMsg}, this.GetNursingCatalogInterventionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNursingCatalogInterventionsCompleted with the completion data copied across.
        /// No event is raised when nobody subscribes.
        /// </summary>
        private void OnGetNursingCatalogInterventionsOperationCompleted(object arg) {
            if ((this.GetNursingCatalogInterventionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNursingCatalogInterventionsCompleted(this, new GetNursingCatalogInterventionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetPatientPathologiesDescriptions", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPatientPathologiesDescriptions(System.Guid patientId) {
            // Sends the patient key as the only argument and blocks until the DataSet reply is
            // deserialized.
            object[] results = this.Invoke("GetPatientPathologiesDescriptions", new object[] {
                        patientId});
            // A null results[0] produces a null DataSet reference rather than an empty DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPatientPathologiesDescriptionsAsync(System.Guid patientId) {
            this.GetPatientPathologiesDescriptionsAsync(patientId, null);
        }
        
        /// <summary>
        /// Initializes the cached callback on first use, then starts the asynchronous request for
        /// the patient key.
        /// </summary>
        public void GetPatientPathologiesDescriptionsAsync(System.Guid patientId, object userState) {
            if ((this.GetPatientPathologiesDescriptionsOperationCompleted == null)) {
                this.GetPatientPathologiesDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPathologiesDescriptionsOperationCompleted);
            }
            this.InvokeAsync("GetPatientPathologiesDescriptions", new object[] {
                        patientId}, this.GetPatientPathologiesDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPatientPathologiesDescriptionsCompleted on completion when a handler exists.
        /// Otherwise the DataSet and any error are discarded.
        /// </summary>
        private void OnGetPatientPathologiesDescriptionsOperationCompleted(object arg) {
            if ((this.GetPatientPathologiesDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientPathologiesDescriptionsCompleted(this, new GetPatientPathologiesDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction spans two literals that the compiler concatenates into a single constant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetPatientNursingDiagnosticsDescript" +
            "ions", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPatientNursingDiagnosticsDescriptions(System.Guid patientId) {
            // Sends the patient key alone. The reply is a DataSet taken from the first result.
            object[] results = this.Invoke("GetPatientNursingDiagnosticsDescriptions", new object[] {
                        patientId});
            // The DataSet cast passes a null result through as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Short overload with a null userState.
        /// </summary>
        public void GetPatientNursingDiagnosticsDescriptionsAsync(System.Guid patientId) {
            this.GetPatientNursingDiagnosticsDescriptionsAsync(patientId, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then starts the diagnostics request asynchronously with the
        /// patient key.
        /// </summary>
        public void GetPatientNursingDiagnosticsDescriptionsAsync(System.Guid patientId, object userState) {
            if ((this.GetPatientNursingDiagnosticsDescriptionsOperationCompleted == null)) {
                this.GetPatientNursingDiagnosticsDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientNursingDiagnosticsDescriptionsOperationCompleted);
            }
            this.InvokeAsync("GetPatientNursingDiagnosticsDescriptions", new object[] {
                        patientId}, this.GetPatientNursingDiagnosticsDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPatientNursingDiagnosticsDescriptionsCompleted after completion, passing
        /// Results, Error, Cancelled and UserState through unchanged.
        /// </summary>
        private void OnGetPatientNursingDiagnosticsDescriptionsOperationCompleted(object arg) {
            if ((this.GetPatientNursingDiagnosticsDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientNursingDiagnosticsDescriptionsCompleted(this, new GetPatientNursingDiagnosticsDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetNursingInterventionsPresentation", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingInterventionsPresentation GetNursingInterventionsPresentation(System.Guid patientId) {
            // Sends the patient key and blocks until the reply is deserialized into a
            // NursingInterventionsPresentation.
            object[] results = this.Invoke("GetNursingInterventionsPresentation", new object[] {
                        patientId});
            // A null results[0] gives null. Any other type in that slot makes the cast throw.
            return ((NursingInterventionsPresentation)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full asynchronous overload.
        /// </summary>
        public void GetNursingInterventionsPresentationAsync(System.Guid patientId) {
            this.GetNursingInterventionsPresentationAsync(patientId, null);
        }
        
        /// <summary>
        /// Like every starter above, this one creates its callback delegate only once and reuses it
        /// for later calls.
        /// </summary>
        public void GetNursingInterventionsPresentationAsync(System.Guid patientId, object userState) {
            if ((this.GetNursingInterventionsPresentationOperationCompleted == null)) {
                this.GetNursingInterventionsPresentationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingInterventionsPresentationOperationCompleted);
            }
            // Starts the call for the patient key. The cached callback runs when the response, an
            // error or a cancellation arrives.
            this.InvokeAsync("GetNursingInterventionsPresentation", new object[] {
                        patientId}, this.GetNursingInterventionsPresentationOperationCompleted, userState);
        }
    }
}
