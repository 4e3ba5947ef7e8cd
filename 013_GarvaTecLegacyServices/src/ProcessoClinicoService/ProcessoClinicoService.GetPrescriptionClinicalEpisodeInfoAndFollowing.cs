/*
 * Client-side SOAP proxy for the clinical process web service, derived from
 * SoapHttpClientProtocol. Most operations come as a set: a blocking method that serializes its
 * arguments through Invoke and casts the first reply element to the declared type; two Async
 * overloads, where the shorter one forwards a null userState; and a private completion handler. On
 * the async path, a SendOrPostCallback is cached per operation and passed to InvokeAsync. When the
 * reply comes back, that callback wraps the InvokeCompletedEventArgs in a typed args object and
 * raises the operation's Completed event. Per-operation callback fields and events are the only
 * state these members share.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the Completed event carries a null UserState and cannot tell
        /// overlapping calls of this operation apart.
        /// </summary>
        public void GetPatientNursingPrescriptionEpisodeByEncounterAsync(System.Guid nursingPrescriptionId) {
            this.GetPatientNursingPrescriptionEpisodeByEncounterAsync(nursingPrescriptionId, null);
        }
        
        /// <summary>
        /// The userState object comes back unchanged in the Completed event's UserState. It is also
        /// what CancelAsync uses to find a pending call, so concurrent calls that must be told
        /// apart need distinct non-null tokens.
        /// </summary>
        public void GetPatientNursingPrescriptionEpisodeByEncounterAsync(System.Guid nursingPrescriptionId, object userState) {
            // The callback delegate is built on first use and kept in this field, so later calls
            // reuse one instance that always points at the private handler below.
            if ((this.GetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted == null)) {
                this.GetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted);
            }
            // InvokeAsync uses this name to find the SOAP metadata for the message, so the string
            // must match exactly the name of a SOAP-attributed method on this class. The call
            // returns at once, and the reply is posted later to the synchronization context that
            // was current here.
            this.InvokeAsync("GetPatientNursingPrescriptionEpisodeByEncounter", new object[] {
                        nursingPrescriptionId}, this.GetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework calls this with the InvokeCompletedEventArgs it built for the finished
        /// call, which is what makes the cast below valid.
        /// </summary>
        private void OnGetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted(object arg) {
            // If nobody has subscribed by the time the reply arrives, the result is discarded
            // without notice, and so is any Error or cancellation.
            if ((this.GetPatientNursingPrescriptionEpisodeByEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized reply values, with the return value at index 0.
                // Error, Cancelled and UserState are copied unchanged into the typed args given to
                // subscribers.
                this.GetPatientNursingPrescriptionEpisodeByEncounterCompleted(this, new GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is sent as the SOAPAction header. Literal use with Wrapped style means
        /// the body is one element named after the operation in the request namespace, with one
        /// child per parameter named after the C# parameter, so renaming a parameter changes the
        /// message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetPrescriptionClinicalEpisodeInfo", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalEpisode GetPrescriptionClinicalEpisodeInfo(System.Guid prescriptionId) {
            // Blocks the calling thread until the reply arrives or the proxy's Timeout passes. A
            // SOAP fault from the service is thrown as SoapException, and a transport failure as
            // WebException.
            object[] results = this.Invoke("GetPrescriptionClinicalEpisodeInfo", new object[] {
                        prescriptionId});
            // The serializer read the reply using this method's declared return type, which is why
            // index 0 can be cast straight to ClinicalEpisode.
            return ((ClinicalEpisode)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState, so the completed event cannot be told
        /// apart by token from other calls of this operation.
        /// </summary>
        public void GetPrescriptionClinicalEpisodeInfoAsync(System.Guid prescriptionId) {
            this.GetPrescriptionClinicalEpisodeInfoAsync(prescriptionId, null);
        }
        
        /// <summary>
        /// Raises GetPrescriptionClinicalEpisodeInfoCompleted once the reply or an error comes
        /// back. The request format comes from the synchronous method above, which InvokeAsync
        /// finds by name.
        /// </summary>
        public void GetPrescriptionClinicalEpisodeInfoAsync(System.Guid prescriptionId, object userState) {
            // The cached delegate is checked before each call so the handler is built once per
            // proxy instance.
            if ((this.GetPrescriptionClinicalEpisodeInfoOperationCompleted == null)) {
                this.GetPrescriptionClinicalEpisodeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionClinicalEpisodeInfoOperationCompleted);
            }
            // The single prescriptionId is sent as the only child of the wrapped request element,
            // exactly as in the synchronous call.
            this.InvokeAsync("GetPrescriptionClinicalEpisodeInfo", new object[] {
                        prescriptionId}, this.GetPrescriptionClinicalEpisodeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the async call started, for example the UI thread of a
        /// forms client, so subscribers can touch UI state directly.
        /// </summary>
        private void OnGetPrescriptionClinicalEpisodeInfoOperationCompleted(object arg) {
            // Without a subscriber the returned ClinicalEpisode, or the error, is dropped.
            if ((this.GetPrescriptionClinicalEpisodeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array. The handler itself does not look at
                // Error, so a failed call still reaches subscribers, who must check Error and
                // Cancelled.
                this.GetPrescriptionClinicalEpisodeInfoCompleted(this, new GetPrescriptionClinicalEpisodeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two Nullable parameters are marked IsNullable, so a null value is sent as an element
        /// with xsi:nil="true" rather than left out. The service therefore always receives all
        /// seven elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/totalIntervencoesSOS", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet totalIntervencoesSOS(NursingCarePlanArea nursingCarePlanArea, System.Guid areaId, System.Guid pkInternamento, short tipoSala, int PkEmergencyRoomEpisode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> patientId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> oncologicalProtocolId) {
            // Argument order must follow the parameter order of this method, since each array slot
            // is serialized against the matching parameter. With patientId null and
            // oncologicalProtocolId 5, the body ends with a nil patientId element followed by an
            // oncologicalProtocolId element holding 5.
            object[] results = this.Invoke("totalIntervencoesSOS", new object[] {
                        nursingCarePlanArea,
                        areaId,
                        pkInternamento,
                        tipoSala,
                        PkEmergencyRoomEpisode,
                        patientId,
                        oncologicalProtocolId});
            // An untyped DataSet whose tables and columns come from the schema carried inside the
            // reply, so callers must look them up by name.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// These parameters carry no XmlElement attribute. The nil handling still applies because
        /// the wire format is taken from the synchronous totalIntervencoesSOS, which InvokeAsync
        /// looks up by name.
        /// </summary>
        public void totalIntervencoesSOSAsync(NursingCarePlanArea nursingCarePlanArea, System.Guid areaId, System.Guid pkInternamento, short tipoSala, int PkEmergencyRoomEpisode, System.Nullable<System.Guid> patientId, System.Nullable<int> oncologicalProtocolId) {
            this.totalIntervencoesSOSAsync(nursingCarePlanArea, areaId, pkInternamento, tipoSala, PkEmergencyRoomEpisode, patientId, oncologicalProtocolId, null);
        }
        
        /// <summary>
        /// Raises totalIntervencoesSOSCompleted when done. Note that the operation and event names
        /// start in lowercase and must stay that way to match the service operation.
        /// </summary>
        public void totalIntervencoesSOSAsync(NursingCarePlanArea nursingCarePlanArea, System.Guid areaId, System.Guid pkInternamento, short tipoSala, int PkEmergencyRoomEpisode, System.Nullable<System.Guid> patientId, System.Nullable<int> oncologicalProtocolId, object userState) {
            // The lowercase-prefixed field and handler names follow the operation name, and the
            // null check keeps a single delegate instance per proxy.
            if ((this.totalIntervencoesSOSOperationCompleted == null)) {
                this.totalIntervencoesSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OntotalIntervencoesSOSOperationCompleted);
            }
            // The argument array must list the same seven values in the same order as the
            // synchronous call, or they would be serialized under the wrong element names.
            this.InvokeAsync("totalIntervencoesSOS", new object[] {
                        nursingCarePlanArea,
                        areaId,
                        pkInternamento,
                        tipoSala,
                        PkEmergencyRoomEpisode,
                        patientId,
                        oncologicalProtocolId}, this.totalIntervencoesSOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured synchronization context once the totalIntervencoesSOS reply or
        /// failure is known.
        /// </summary>
        private void OntotalIntervencoesSOSOperationCompleted(object arg) {
            // The reply DataSet is discarded when no handler is attached.
            if ((this.totalIntervencoesSOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the untyped DataSet through the typed args built from
                // Results.
                this.totalIntervencoesSOSCompleted(this, new totalIntervencoesSOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Guid array goes out as a wrapper element with one child per Guid. The DateTime is
        /// written as xsd:dateTime with an offset for Local kind, Z for Utc and no zone for
        /// Unspecified, so the same clock time can reach the service as different instants
        /// depending on its Kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveInfoTooltipAmbulatorio", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoToolTipPlanoCuidados[] DevolveInfoTooltipAmbulatorio(System.Guid[] listPrescricoes, System.DateTime data) {
            // Both arguments travel in one request, so a single round trip covers the whole list
            // of prescriptions for the given date.
            object[] results = this.Invoke("DevolveInfoTooltipAmbulatorio", new object[] {
                        listPrescricoes,
                        data});
            // The reply element is read as an array of InfoToolTipPlanoCuidados, one entry per
            // child item in the response.
            return ((InfoToolTipPlanoCuidados[])(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void DevolveInfoTooltipAmbulatorioAsync(System.Guid[] listPrescricoes, System.DateTime data) {
            this.DevolveInfoTooltipAmbulatorioAsync(listPrescricoes, data, null);
        }
        
        /// <summary>
        /// Takes the same arguments as the synchronous DevolveInfoTooltipAmbulatorio and raises
        /// DevolveInfoTooltipAmbulatorioCompleted with its result.
        /// </summary>
        public void DevolveInfoTooltipAmbulatorioAsync(System.Guid[] listPrescricoes, System.DateTime data, object userState) {
            // The callback field is created lazily and reused for later calls.
            if ((this.DevolveInfoTooltipAmbulatorioOperationCompleted == null)) {
                this.DevolveInfoTooltipAmbulatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInfoTooltipAmbulatorioOperationCompleted);
            }
            // The name string must stay identical to the synchronous method's name, or InvokeAsync
            // cannot find the SOAP metadata for the request.
            this.InvokeAsync("DevolveInfoTooltipAmbulatorio", new object[] {
                        listPrescricoes,
                        data}, this.DevolveInfoTooltipAmbulatorioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the framework completion to the typed DevolveInfoTooltipAmbulatorioCompleted
        /// event.
        /// </summary>
        private void OnDevolveInfoTooltipAmbulatorioOperationCompleted(object arg) {
            // With no subscriber, the tooltip array is lost.
            if ((this.DevolveInfoTooltipAmbulatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the InfoToolTipPlanoCuidados array, or nothing usable when
                // Error is set.
                this.DevolveInfoTooltipAmbulatorioCompleted(this, new DevolveInfoTooltipAmbulatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a list of prescription keys. The array is serialized as a single wrapper
        /// element under the name listPrescricoes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveRecolhaProdutosAnalise", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecolhaProdutosAnalise[] DevolveRecolhaProdutosAnalise(System.Guid[] listPrescricoes) {
            // Invoke blocks until the reply arrives. A fault on the service side becomes a
            // SoapException here, not an empty array.
            object[] results = this.Invoke("DevolveRecolhaProdutosAnalise", new object[] {
                        listPrescricoes});
            // The reply is deserialized as an array of RecolhaProdutosAnalise and cast from slot
            // 0.
            return ((RecolhaProdutosAnalise[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DevolveRecolhaProdutosAnaliseAsync(System.Guid[] listPrescricoes) {
            this.DevolveRecolhaProdutosAnaliseAsync(listPrescricoes, null);
        }
        
        /// <summary>
        /// Raises DevolveRecolhaProdutosAnaliseCompleted, passing userState back unchanged.
        /// </summary>
        public void DevolveRecolhaProdutosAnaliseAsync(System.Guid[] listPrescricoes, object userState) {
            // Builds the completion delegate once per proxy instance.
            if ((this.DevolveRecolhaProdutosAnaliseOperationCompleted == null)) {
                this.DevolveRecolhaProdutosAnaliseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveRecolhaProdutosAnaliseOperationCompleted);
            }
            // Sends the same single-element argument array as the synchronous call.
            this.InvokeAsync("DevolveRecolhaProdutosAnalise", new object[] {
                        listPrescricoes}, this.DevolveRecolhaProdutosAnaliseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured context when the call ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnDevolveRecolhaProdutosAnaliseOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.DevolveRecolhaProdutosAnaliseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Error and Cancelled alongside Results, so subscribers must
                // check those before using the result.
                this.DevolveRecolhaProdutosAnaliseCompleted(this, new DevolveRecolhaProdutosAnaliseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole TherapeuticAttitudeParams object is serialized as one child element, with its
        /// public members written as nested elements, so adding or renaming a member changes the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ValidateTherapeuticAttitude", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TherapeuticAttitudeValidationResult ValidateTherapeuticAttitude(TherapeuticAttitudeParams therapeuticAttitudeParams) {
            // The parameter object is sent as is. Invoke performs no validation before serializing
            // it.
            object[] results = this.Invoke("ValidateTherapeuticAttitude", new object[] {
                        therapeuticAttitudeParams});
            // The service's verdict comes back as a TherapeuticAttitudeValidationResult read from
            // reply slot 0.
            return ((TherapeuticAttitudeValidationResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ValidateTherapeuticAttitudeAsync(TherapeuticAttitudeParams therapeuticAttitudeParams) {
            this.ValidateTherapeuticAttitudeAsync(therapeuticAttitudeParams, null);
        }
        
        /// <summary>
        /// Starts the validation without blocking and raises ValidateTherapeuticAttitudeCompleted
        /// with its outcome.
        /// </summary>
        public void ValidateTherapeuticAttitudeAsync(TherapeuticAttitudeParams therapeuticAttitudeParams, object userState) {
            // The delegate is cached so repeated validations reuse one callback instance.
            if ((this.ValidateTherapeuticAttitudeOperationCompleted == null)) {
                this.ValidateTherapeuticAttitudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateTherapeuticAttitudeOperationCompleted);
            }
            // Wraps the single parameter object exactly as the synchronous method does.
            this.InvokeAsync("ValidateTherapeuticAttitude", new object[] {
                        therapeuticAttitudeParams}, this.ValidateTherapeuticAttitudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion args on the context captured at call time.
        /// </summary>
        private void OnValidateTherapeuticAttitudeOperationCompleted(object arg) {
            // When no subscriber exists, the validation result and any error are dropped.
            if ((this.ValidateTherapeuticAttitudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Exposes the reply through ValidateTherapeuticAttitudeCompletedEventArgs built
                // from the raw completion data.
                this.ValidateTherapeuticAttitudeCompleted(this, new ValidateTherapeuticAttitudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one schedule key. The element name pkSchedule comes from the parameter name and
        /// must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetCancelationTextToCarePlan", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCancelationTextToCarePlanResult GetCancelationTextToCarePlan(System.Guid pkSchedule) {
            // Blocks until the service returns the cancellation text for that schedule or fails.
            object[] results = this.Invoke("GetCancelationTextToCarePlan", new object[] {
                        pkSchedule});
            // The reply is deserialized into GetCancelationTextToCarePlanResult rather than a bare
            // string, so the caller reads the text from that object.
            return ((GetCancelationTextToCarePlanResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCancelationTextToCarePlanAsync(System.Guid pkSchedule) {
            this.GetCancelationTextToCarePlanAsync(pkSchedule, null);
        }
        
        /// <summary>
        /// Raises GetCancelationTextToCarePlanCompleted with the result and the caller's token.
        /// </summary>
        public void GetCancelationTextToCarePlanAsync(System.Guid pkSchedule, object userState) {
            // Lazily creates the delegate that routes completion to the handler below.
            if ((this.GetCancelationTextToCarePlanOperationCompleted == null)) {
                this.GetCancelationTextToCarePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCancelationTextToCarePlanOperationCompleted);
            }
            // Sends the schedule key as the sole argument, matching the synchronous call.
            this.InvokeAsync("GetCancelationTextToCarePlan", new object[] {
                        pkSchedule}, this.GetCancelationTextToCarePlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetCancelationTextToCarePlan call finishes, on the captured context.
        /// </summary>
        private void OnGetCancelationTextToCarePlanOperationCompleted(object arg) {
            // With no handler attached, the result is not delivered anywhere.
            if ((this.GetCancelationTextToCarePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState into the typed event args.
                this.GetCancelationTextToCarePlanCompleted(this, new GetCancelationTextToCarePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a list of ChangeInterventionTimeData items plus one prescription key. The element
        /// name is PkPrescription, with a capital P, taken from the parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ChangeInterventionTimeList", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeInterventionTimeList(ChangeInterventionTimeData[] listInterventions, System.Guid PkPrescription) {
            // The items and the prescription key travel in one request, so the whole list is
            // changed in a single service call.
            object[] results = this.Invoke("ChangeInterventionTimeList", new object[] {
                        listInterventions,
                        PkPrescription});
            // The reply is a boolean unboxed from slot 0. What true or false means is decided by
            // the service, not here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ChangeInterventionTimeListAsync(ChangeInterventionTimeData[] listInterventions, System.Guid PkPrescription) {
            this.ChangeInterventionTimeListAsync(listInterventions, PkPrescription, null);
        }
        
        /// <summary>
        /// Raises ChangeInterventionTimeListCompleted with the boolean outcome.
        /// </summary>
        public void ChangeInterventionTimeListAsync(ChangeInterventionTimeData[] listInterventions, System.Guid PkPrescription, object userState) {
            // The completion delegate is created once and then reused.
            if ((this.ChangeInterventionTimeListOperationCompleted == null)) {
                this.ChangeInterventionTimeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeInterventionTimeListOperationCompleted);
            }
            // The list comes first and the prescription key second, in the same order as the
            // synchronous signature.
            this.InvokeAsync("ChangeInterventionTimeList", new object[] {
                        listInterventions,
                        PkPrescription}, this.ChangeInterventionTimeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion of ChangeInterventionTimeList to its typed event.
        /// </summary>
        private void OnChangeInterventionTimeListOperationCompleted(object arg) {
            // The boolean outcome is dropped when no handler is attached.
            if ((this.ChangeInterventionTimeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the boolean through the typed args, with Error set when the call
                // failed.
                this.ChangeInterventionTimeListCompleted(this, new ChangeInterventionTimeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two Guid arrays and two DateTimes. The order is interventionList,
        /// interventionListGroup, originalDate, proposedDate, so swapping the dates would ask the
        /// service to move from the proposed time back to the original one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ChangeInterventionTime", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeInterventionTime(System.Guid[] interventionList, System.Guid[] interventionListGroup, System.DateTime originalDate, System.DateTime proposedDate) {
            // All four values go out as children of the wrapped element, named after the
            // parameters, and each DateTime's Kind affects how its zone is written.
            object[] results = this.Invoke("ChangeInterventionTime", new object[] {
                        interventionList,
                        interventionListGroup,
                        originalDate,
                        proposedDate});
            // Returns the service's boolean from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ChangeInterventionTimeAsync(System.Guid[] interventionList, System.Guid[] interventionListGroup, System.DateTime originalDate, System.DateTime proposedDate) {
            this.ChangeInterventionTimeAsync(interventionList, interventionListGroup, originalDate, proposedDate, null);
        }
        
        /// <summary>
        /// Raises ChangeInterventionTimeCompleted once the service has answered.
        /// </summary>
        public void ChangeInterventionTimeAsync(System.Guid[] interventionList, System.Guid[] interventionListGroup, System.DateTime originalDate, System.DateTime proposedDate, object userState) {
            // Creates the delegate on the first async call only.
            if ((this.ChangeInterventionTimeOperationCompleted == null)) {
                this.ChangeInterventionTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeInterventionTimeOperationCompleted);
            }
            // The four arguments must keep the synchronous method's order so each is serialized
            // under its own element.
            this.InvokeAsync("ChangeInterventionTime", new object[] {
                        interventionList,
                        interventionListGroup,
                        originalDate,
                        proposedDate}, this.ChangeInterventionTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured context when ChangeInterventionTime completes.
        /// </summary>
        private void OnChangeInterventionTimeOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.ChangeInterventionTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the raw completion data into ChangeInterventionTimeCompletedEventArgs.
                this.ChangeInterventionTimeCompleted(this, new ChangeInterventionTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a typed DataSet, DSFiltroPlanoCuidados, for an area code, a user key and an
        /// organization key. The same type is what ActualizarDSFiltroPlanoCuidados below accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSFiltroPlanoCuidados", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFiltroPlanoCuidados ObterDSFiltroPlanoCuidados(short AreaM1, System.Guid PkUtilizador, System.Guid PkOrganizacao) {
            // The short AreaM1 is serialized as a numeric element ahead of the two Guid keys,
            // following the parameter order.
            object[] results = this.Invoke("ObterDSFiltroPlanoCuidados", new object[] {
                        AreaM1,
                        PkUtilizador,
                        PkOrganizacao});
            // The reply is read directly into the typed DSFiltroPlanoCuidados, so its tables are
            // reached through the typed members instead of by name.
            return ((DSFiltroPlanoCuidados)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterDSFiltroPlanoCuidadosAsync(short AreaM1, System.Guid PkUtilizador, System.Guid PkOrganizacao) {
            this.ObterDSFiltroPlanoCuidadosAsync(AreaM1, PkUtilizador, PkOrganizacao, null);
        }
        
        /// <summary>
        /// Raises ObterDSFiltroPlanoCuidadosCompleted with the typed DataSet.
        /// </summary>
        public void ObterDSFiltroPlanoCuidadosAsync(short AreaM1, System.Guid PkUtilizador, System.Guid PkOrganizacao, object userState) {
            // The callback delegate is built lazily and cached.
            if ((this.ObterDSFiltroPlanoCuidadosOperationCompleted == null)) {
                this.ObterDSFiltroPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFiltroPlanoCuidadosOperationCompleted);
            }
            // Sends the same three arguments, in the same order, as the synchronous call.
            this.InvokeAsync("ObterDSFiltroPlanoCuidados", new object[] {
                        AreaM1,
                        PkUtilizador,
                        PkOrganizacao}, this.ObterDSFiltroPlanoCuidadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the filter DataSet request completes.
        /// </summary>
        private void OnObterDSFiltroPlanoCuidadosOperationCompleted(object arg) {
            // The DataSet is dropped if no handler is attached.
            if ((this.ObterDSFiltroPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the DSFiltroPlanoCuidados reply built from Results.
                this.ObterDSFiltroPlanoCuidadosCompleted(this, new ObterDSFiltroPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// placeId is nullable and marked IsNullable, so omitting a place sends an explicit nil
        /// element. The reply is a count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetTotalSchedulesToCancel", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTotalSchedulesToCancel(System.Guid[] pkSchedulesList, System.DateTime dateStart, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> placeId) {
            // Schedule keys, the start date and the optional place are sent together. The count
            // comes from the service, not from pkSchedulesList.Length.
            object[] results = this.Invoke("GetTotalSchedulesToCancel", new object[] {
                        pkSchedulesList,
                        dateStart,
                        placeId});
            // Unboxes the integer count from reply slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetTotalSchedulesToCancelAsync(System.Guid[] pkSchedulesList, System.DateTime dateStart, System.Nullable<System.Guid> placeId) {
            this.GetTotalSchedulesToCancelAsync(pkSchedulesList, dateStart, placeId, null);
        }
        
        /// <summary>
        /// Raises GetTotalSchedulesToCancelCompleted. placeId keeps its nil handling because the
        /// format comes from the synchronous method of the same name.
        /// </summary>
        public void GetTotalSchedulesToCancelAsync(System.Guid[] pkSchedulesList, System.DateTime dateStart, System.Nullable<System.Guid> placeId, object userState) {
            // Creates the completion delegate the first time only.
            if ((this.GetTotalSchedulesToCancelOperationCompleted == null)) {
                this.GetTotalSchedulesToCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalSchedulesToCancelOperationCompleted);
            }
            // Argument order must match the synchronous call: pkSchedulesList, dateStart, then
            // placeId.
            this.InvokeAsync("GetTotalSchedulesToCancel", new object[] {
                        pkSchedulesList,
                        dateStart,
                        placeId}, this.GetTotalSchedulesToCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetTotalSchedulesToCancel on the captured context.
        /// </summary>
        private void OnGetTotalSchedulesToCancelOperationCompleted(object arg) {
            // The count is not delivered without a subscriber.
            if ((this.GetTotalSchedulesToCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into GetTotalSchedulesToCancelCompletedEventArgs for
                // subscribers.
                this.GetTotalSchedulesToCancelCompleted(this, new GetTotalSchedulesToCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The spelling Prescripitons in the operation name is part of the SOAPAction and element
        /// names and must stay as written to reach the same service operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetTotalPrescripitonsToCancelWithoutEnd", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTotalPrescripitonsToCancelWithoutEnd(System.Guid[] pkPrescriptionsList) {
            // Sends only the prescription key list and blocks until the count is returned.
            object[] results = this.Invoke("GetTotalPrescripitonsToCancelWithoutEnd", new object[] {
                        pkPrescriptionsList});
            // Unboxes the integer count from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetTotalPrescripitonsToCancelWithoutEndAsync(System.Guid[] pkPrescriptionsList) {
            this.GetTotalPrescripitonsToCancelWithoutEndAsync(pkPrescriptionsList, null);
        }
        
        /// <summary>
        /// Raises GetTotalPrescripitonsToCancelWithoutEndCompleted with the count.
        /// </summary>
        public void GetTotalPrescripitonsToCancelWithoutEndAsync(System.Guid[] pkPrescriptionsList, object userState) {
            // The delegate is cached after the first call.
            if ((this.GetTotalPrescripitonsToCancelWithoutEndOperationCompleted == null)) {
                this.GetTotalPrescripitonsToCancelWithoutEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalPrescripitonsToCancelWithoutEndOperationCompleted);
            }
            // The operation name string must keep the same spelling as the synchronous method for
            // InvokeAsync's lookup.
            this.InvokeAsync("GetTotalPrescripitonsToCancelWithoutEnd", new object[] {
                        pkPrescriptionsList}, this.GetTotalPrescripitonsToCancelWithoutEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the count request finishes.
        /// </summary>
        private void OnGetTotalPrescripitonsToCancelWithoutEndOperationCompleted(object arg) {
            // Without a subscriber the count is discarded.
            if ((this.GetTotalPrescripitonsToCancelWithoutEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState on to the typed args.
                this.GetTotalPrescripitonsToCancelWithoutEndCompleted(this, new GetTotalPrescripitonsToCancelWithoutEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSFiltroPlanoCuidados back to the service. A DataSet is serialized with its
        /// schema and a diffgram that records each row's state, so calling AcceptChanges before
        /// sending would mark every row as unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDSFiltroPlanoCuidados", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFiltroPlanoCuidados(DSFiltroPlanoCuidados ds) {
            // The DataSet object is serialized as it stands at the moment of the call.
            object[] results = this.Invoke("ActualizarDSFiltroPlanoCuidados", new object[] {
                        ds});
            // Returns the service's boolean from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarDSFiltroPlanoCuidadosAsync(DSFiltroPlanoCuidados ds) {
            this.ActualizarDSFiltroPlanoCuidadosAsync(ds, null);
        }
        
        /// <summary>
        /// Raises ActualizarDSFiltroPlanoCuidadosCompleted. The DataSet is serialized when the
        /// request is built, so changes made after this call may or may not be sent.
        /// </summary>
        public void ActualizarDSFiltroPlanoCuidadosAsync(DSFiltroPlanoCuidados ds, object userState) {
            // Lazily creates the completion delegate.
            if ((this.ActualizarDSFiltroPlanoCuidadosOperationCompleted == null)) {
                this.ActualizarDSFiltroPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFiltroPlanoCuidadosOperationCompleted);
            }
            // The typed DataSet is the only argument, exactly as in the synchronous call.
            this.InvokeAsync("ActualizarDSFiltroPlanoCuidados", new object[] {
                        ds}, this.ActualizarDSFiltroPlanoCuidadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the filter update on the captured context.
        /// </summary>
        private void OnActualizarDSFiltroPlanoCuidadosOperationCompleted(object arg) {
            // No handler means the boolean outcome is dropped.
            if ((this.ActualizarDSFiltroPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the raw completion values.
                this.ActualizarDSFiltroPlanoCuidadosCompleted(this, new ActualizarDSFiltroPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is split across two string literals joined with +, but it is one
        /// continuous URI ending in the full operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterUtentesPlanificacoesRealizacoesMultiplasMedic" +
            "amentos", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            // The seven arguments are the area key, date, executing user key, patient key, shift
            // key, a short status code and the fechoDia flag, in that order, matching the
            // parameter list used for the element names.
            object[] results = this.Invoke("ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia});
            // Returns an untyped DataSet, whose tables must be read by name from the schema
            // carried in the reply.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosAsync(pkAreaInternamento, data, pkUtilizadorExecutante, pkUtente, pkTurno, pkEstado, fechoDia, null);
        }
        
        /// <summary>
        /// Raises ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted with the
        /// untyped DataSet.
        /// </summary>
        public void ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia, object userState) {
            // Creates the delegate once and reuses it for every later call.
            if ((this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted == null)) {
                this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted);
            }
            // Sends the seven values in the synchronous method's order. A mismatch would put
            // values under the wrong elements.
            this.InvokeAsync("ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia}, this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the request finishes, on the captured context.
        /// </summary>
        private void OnObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted(object arg) {
            // The DataSet and any error are dropped without a subscriber.
            if ((this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into the operation's typed event args.
                this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted(this, new ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same seven parameters as
        /// ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos but targets a different
        /// operation, and its action URI is also split across two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterPlanificacoesRealizacoesMultiplasMedicamen" +
            "tos", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterPlanificacoesRealizacoesMultiplasMedicamentos(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            // Blocks until the reply comes back. The arguments keep the same order as the
            // parameter list.
            object[] results = this.Invoke("ObterPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia});
            // The reply is deserialized into the typed DSRealizacaoIntervencaoEnfermagem rather
            // than a plain DataSet, so its tables are reached through typed members.
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }
    }
}
