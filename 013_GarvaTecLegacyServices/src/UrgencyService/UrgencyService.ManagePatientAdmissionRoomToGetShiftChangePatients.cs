/*
 * Client-side proxy methods that call remote SOAP operations for an emergency-room workflow:
 * admitting patients to waiting rooms, recording medical care, reading and saving triage data and
 * Glasgow Coma Scale evaluations, and listing open episodes at shift change. Each operation has
 * the same shape. A blocking method passes its arguments, in declared order, to the base class
 * Invoke and unboxes the returned object array. Async overloads queue the same call through
 * InvokeAsync. A private callback then turns the framework's completion args into the operation's
 * own event args. The string handed to Invoke or InvokeAsync must name the attributed proxy
 * method, because the framework takes the wire shape from that method's metadata.
 */
namespace GarvaTec.LegacyServices.UrgencyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class UrgencyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Queues the transfer-history call and returns at once. The single argument goes into an
        /// array whose order must match the blocking method of the same name, since InvokeAsync
        /// serializes by that method's metadata rather than by this overload. userState comes back
        /// unchanged in the completion args, so a caller can match the result to the request or
        /// pass the same object to CancelAsync.
        /// </summary>
        public void ManageEmergencyRoomEpisodeTransferHistoryAsync(EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, object userState) {
            // The callback delegate is created lazily on the first async call and kept in the
            // field, so later calls reuse one instance instead of allocating a new one each time.
            if ((this.ManageEmergencyRoomEpisodeTransferHistoryOperationCompleted == null)) {
                this.ManageEmergencyRoomEpisodeTransferHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEmergencyRoomEpisodeTransferHistoryOperationCompleted);
            }
            this.InvokeAsync("ManageEmergencyRoomEpisodeTransferHistory", new object[] {
                        emergencyRoomEpisodeTransferHistory}, this.ManageEmergencyRoomEpisodeTransferHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the queued call finishes, with arg holding the framework's
        /// InvokeCompletedEventArgs. The operation returns nothing, so only Error, Cancelled and
        /// UserState are forwarded, in a plain AsyncCompletedEventArgs, and Results is never read.
        /// </summary>
        private void OnManageEmergencyRoomEpisodeTransferHistoryOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped, including any Error, so a failed
            // call goes unnoticed unless someone subscribes.
            if ((this.ManageEmergencyRoomEpisodeTransferHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageEmergencyRoomEpisodeTransferHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares ManagePatientAdmissionRoom as a document/literal, wrapped operation. The five
        /// parameters become child elements of one wrapper element named after the operation, in
        /// the request namespace. The response wrapper is read from the same namespace and supplies
        /// both the return value and the out parameter. The first attribute argument is sent as the
        /// SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/ManagePatientAdmissionRoom", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ManagePatientAdmissionRoom(AdmissionWaitingRoom admissionWaitingRoom, Scheduler scheduler, System.Guid pkPerson, string sqlUsername, BillingResponsibleParty paymentInfo, out System.Guid pkAppointment) {
            // Invoke blocks until the reply arrives, and a SOAP fault surfaces as an exception
            // instead of a results array. On success the array holds the return value first, then
            // each out parameter in declared order.
            object[] results = this.Invoke("ManagePatientAdmissionRoom", new object[] {
                        admissionWaitingRoom,
                        scheduler,
                        pkPerson,
                        sqlUsername,
                        paymentInfo});
            // The indexes follow that order: a reply carrying Guids A then B yields a return value
            // of A and pkAppointment set to B. Reordering the signature without changing these
            // indexes would swap the two values.
            pkAppointment = ((System.Guid)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Callers that run several admissions at once and need to
        /// tell the completions apart should use the overload that takes a state object.
        /// </summary>
        public void ManagePatientAdmissionRoomAsync(AdmissionWaitingRoom admissionWaitingRoom, Scheduler scheduler, System.Guid pkPerson, string sqlUsername, BillingResponsibleParty paymentInfo) {
            this.ManagePatientAdmissionRoomAsync(admissionWaitingRoom, scheduler, pkPerson, sqlUsername, paymentInfo, null);
        }
        
        /// <summary>
        /// The out parameter pkAppointment of the blocking method has no counterpart in this
        /// overload. Its value reaches the caller only through the results carried by the
        /// completion event args.
        /// </summary>
        public void ManagePatientAdmissionRoomAsync(AdmissionWaitingRoom admissionWaitingRoom, Scheduler scheduler, System.Guid pkPerson, string sqlUsername, BillingResponsibleParty paymentInfo, object userState) {
            if ((this.ManagePatientAdmissionRoomOperationCompleted == null)) {
                this.ManagePatientAdmissionRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientAdmissionRoomOperationCompleted);
            }
            this.InvokeAsync("ManagePatientAdmissionRoom", new object[] {
                        admissionWaitingRoom,
                        scheduler,
                        pkPerson,
                        sqlUsername,
                        paymentInfo}, this.ManagePatientAdmissionRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the whole Results array to ManagePatientAdmissionRoomCompletedEventArgs, so both
        /// the returned Guid at index 0 and pkAppointment at index 1 are handed over. How they are
        /// exposed to handlers depends on that args type.
        /// </summary>
        private void OnManagePatientAdmissionRoomOperationCompleted(object arg) {
            if ((this.ManagePatientAdmissionRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientAdmissionRoomCompleted(this, new ManagePatientAdmissionRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares ManageMedicalCareForPatient with seven wrapped, literal parameters. Under this
        /// style each parameter name becomes the element name on the wire, including the
        /// capitalised PkEmergencyRoomEpisode and PatientId as they stand. Renaming a parameter
        /// therefore changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/ManageMedicalCareForPatient", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ManageMedicalCareForPatient(System.Guid pkPatient, System.Guid pkPerson, int PkEmergencyRoomEpisode, System.Guid pkUser, string message, int PatientId, long loggingSessionId) {
            // The Guid, int and long arguments are boxed into the array in declared order. That
            // order must match the signature, because the serializer maps array slots to
            // parameters by position.
            object[] results = this.Invoke("ManageMedicalCareForPatient", new object[] {
                        pkPatient,
                        pkPerson,
                        PkEmergencyRoomEpisode,
                        pkUser,
                        message,
                        PatientId,
                        loggingSessionId});
            // The single result is unboxed to bool. What true or false means is decided by the
            // server, not by this proxy.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the full overload.
        /// </summary>
        public void ManageMedicalCareForPatientAsync(System.Guid pkPatient, System.Guid pkPerson, int PkEmergencyRoomEpisode, System.Guid pkUser, string message, int PatientId, long loggingSessionId) {
            this.ManageMedicalCareForPatientAsync(pkPatient, pkPerson, PkEmergencyRoomEpisode, pkUser, message, PatientId, loggingSessionId, null);
        }
        
        /// <summary>
        /// Uses the same lazy callback setup as the other operations, then queues the seven
        /// arguments in the blocking method's order.
        /// </summary>
        public void ManageMedicalCareForPatientAsync(System.Guid pkPatient, System.Guid pkPerson, int PkEmergencyRoomEpisode, System.Guid pkUser, string message, int PatientId, long loggingSessionId, object userState) {
            if ((this.ManageMedicalCareForPatientOperationCompleted == null)) {
                this.ManageMedicalCareForPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageMedicalCareForPatientOperationCompleted);
            }
            this.InvokeAsync("ManageMedicalCareForPatient", new object[] {
                        pkPatient,
                        pkPerson,
                        PkEmergencyRoomEpisode,
                        pkUser,
                        message,
                        PatientId,
                        loggingSessionId}, this.ManageMedicalCareForPatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the full Results array in ManageMedicalCareForPatientCompletedEventArgs, so
        /// handlers get the bool along with Error, Cancelled and UserState. The callback is skipped
        /// entirely when no handler is attached.
        /// </summary>
        private void OnManageMedicalCareForPatientOperationCompleted(object arg) {
            if ((this.ManageMedicalCareForPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageMedicalCareForPatientCompleted(this, new ManageMedicalCareForPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares GetEmergencyRoomEpisodeTriage with three nullable keys marked IsNullable=true.
        /// A null key is still written, as an element flagged xsi:nil, rather than left out. For
        /// example, passing null, null and 42 sends two nil elements and one element holding 42.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetEmergencyRoomEpisodeTriage", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeTriage GetEmergencyRoomEpisodeTriage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkTriageProtocol, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEmergencyRoomEpisode) {
            // The three optional keys are passed in declared order; nulls are boxed as null
            // references and serialized as nil elements.
            object[] results = this.Invoke("GetEmergencyRoomEpisodeTriage", new object[] {
                        pkTriageProtocol,
                        pkPatient,
                        pkEmergencyRoomEpisode});
            // The reference-type cast lets a null results[0] through as null instead of throwing,
            // so callers should expect a null triage object.
            return ((EmergencyRoomEpisodeTriage)(results[0]));
        }
        
        /// <summary>
        /// This overload has no XmlElement attributes on its parameters. That makes no difference,
        /// because the wire shape is read from the attributed blocking method named in the string.
        /// </summary>
        public void GetEmergencyRoomEpisodeTriageAsync(System.Nullable<int> pkTriageProtocol, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkEmergencyRoomEpisode) {
            this.GetEmergencyRoomEpisodeTriageAsync(pkTriageProtocol, pkPatient, pkEmergencyRoomEpisode, null);
        }
        
        /// <summary>
        /// Queues the three nullable keys through InvokeAsync, creating the callback only on first
        /// use.
        /// </summary>
        public void GetEmergencyRoomEpisodeTriageAsync(System.Nullable<int> pkTriageProtocol, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkEmergencyRoomEpisode, object userState) {
            if ((this.GetEmergencyRoomEpisodeTriageOperationCompleted == null)) {
                this.GetEmergencyRoomEpisodeTriageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmergencyRoomEpisodeTriageOperationCompleted);
            }
            this.InvokeAsync("GetEmergencyRoomEpisodeTriage", new object[] {
                        pkTriageProtocol,
                        pkPatient,
                        pkEmergencyRoomEpisode}, this.GetEmergencyRoomEpisodeTriageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the Results array to GetEmergencyRoomEpisodeTriageCompletedEventArgs, which
        /// carries the triage object along with Error, Cancelled and UserState.
        /// </summary>
        private void OnGetEmergencyRoomEpisodeTriageOperationCompleted(object arg) {
            if ((this.GetEmergencyRoomEpisodeTriageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmergencyRoomEpisodeTriageCompleted(this, new GetEmergencyRoomEpisodeTriageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares ManagePatientsInTriageTemporary: one PatientInTriage goes out and one comes
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/ManagePatientsInTriageTemporary", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientInTriage ManagePatientsInTriageTemporary(PatientInTriage patientInTriage) {
            // The argument is serialized into the request, so changes the server makes are never
            // written back into it.
            object[] results = this.Invoke("ManagePatientsInTriageTemporary", new object[] {
                        patientInTriage});
            // The returned object is a separate instance built from the response. Callers must use
            // it, rather than the argument, to see any values the server set.
            return ((PatientInTriage)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ManagePatientsInTriageTemporaryAsync(PatientInTriage patientInTriage) {
            this.ManagePatientsInTriageTemporaryAsync(patientInTriage, null);
        }
        
        /// <summary>
        /// Queues the single PatientInTriage argument; InvokeAsync returns before the request
        /// completes.
        /// </summary>
        public void ManagePatientsInTriageTemporaryAsync(PatientInTriage patientInTriage, object userState) {
            if ((this.ManagePatientsInTriageTemporaryOperationCompleted == null)) {
                this.ManagePatientsInTriageTemporaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientsInTriageTemporaryOperationCompleted);
            }
            this.InvokeAsync("ManagePatientsInTriageTemporary", new object[] {
                        patientInTriage}, this.ManagePatientsInTriageTemporaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Results array, whose index 0 holds the returned PatientInTriage, inside
        /// ManagePatientsInTriageTemporaryCompletedEventArgs.
        /// </summary>
        private void OnManagePatientsInTriageTemporaryOperationCompleted(object arg) {
            if ((this.ManagePatientsInTriageTemporaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientsInTriageTemporaryCompleted(this, new ManagePatientsInTriageTemporaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares ManagePatientTriageWhiteColorAssignmentData. Element names come from the
        /// parameter names as written: TriageProcess, which shares its type's name,
        /// emergencyRoomEpisode, which is typed EmergencyRoomEpisodeTriage, and
        /// emergencyRoomEpisodeWhiteColorPriorityLevel.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/ManagePatientTriageWhiteColorAssignmentData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagePatientTriageWhiteColorAssignmentDataResult ManagePatientTriageWhiteColorAssignmentData(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel) {
            // The three objects are serialized in declared order, and null references go in as
            // they are.
            object[] results = this.Invoke("ManagePatientTriageWhiteColorAssignmentData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeWhiteColorPriorityLevel});
            // The response object is cast to its own result type, and a null results[0] passes
            // through as null.
            return ((ManagePatientTriageWhiteColorAssignmentDataResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ManagePatientTriageWhiteColorAssignmentDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel) {
            this.ManagePatientTriageWhiteColorAssignmentDataAsync(TriageProcess, emergencyRoomEpisode, emergencyRoomEpisodeWhiteColorPriorityLevel, null);
        }
        
        /// <summary>
        /// Same lazy callback setup, then the three arguments are queued in the blocking method's
        /// order.
        /// </summary>
        public void ManagePatientTriageWhiteColorAssignmentDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel, object userState) {
            if ((this.ManagePatientTriageWhiteColorAssignmentDataOperationCompleted == null)) {
                this.ManagePatientTriageWhiteColorAssignmentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientTriageWhiteColorAssignmentDataOperationCompleted);
            }
            this.InvokeAsync("ManagePatientTriageWhiteColorAssignmentData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeWhiteColorPriorityLevel}, this.ManagePatientTriageWhiteColorAssignmentDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in ManagePatientTriageWhiteColorAssignmentDataCompletedEventArgs for any
        /// attached handler.
        /// </summary>
        private void OnManagePatientTriageWhiteColorAssignmentDataOperationCompleted(object arg) {
            if ((this.ManagePatientTriageWhiteColorAssignmentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientTriageWhiteColorAssignmentDataCompleted(this, new ManagePatientTriageWhiteColorAssignmentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares RemovePatientFromTriage, which takes one int key and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/RemovePatientFromTriage", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePatientFromTriage(int pkEmergencyRoomEpisode) {
            // The results array from Invoke is discarded. A server fault still raises an exception
            // here, so failure shows up as a throw, not as a return value.
            this.Invoke("RemovePatientFromTriage", new object[] {
                        pkEmergencyRoomEpisode});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemovePatientFromTriageAsync(int pkEmergencyRoomEpisode) {
            this.RemovePatientFromTriageAsync(pkEmergencyRoomEpisode, null);
        }
        
        /// <summary>
        /// Queues the removal; its only outcome is reported through the completion event.
        /// </summary>
        public void RemovePatientFromTriageAsync(int pkEmergencyRoomEpisode, object userState) {
            if ((this.RemovePatientFromTriageOperationCompleted == null)) {
                this.RemovePatientFromTriageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePatientFromTriageOperationCompleted);
            }
            this.InvokeAsync("RemovePatientFromTriage", new object[] {
                        pkEmergencyRoomEpisode}, this.RemovePatientFromTriageOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result exists, so a plain AsyncCompletedEventArgs is used. Handlers can learn whether
        /// the removal failed or was cancelled only from Error and Cancelled.
        /// </summary>
        private void OnRemovePatientFromTriageOperationCompleted(object arg) {
            if ((this.RemovePatientFromTriageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePatientFromTriageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares ManagePatientPTLSTriageData with six parameters. pkPreviousWaitingRoom is a
        /// non-nullable Guid, so it is always written, unlike the nullable keys of other
        /// operations. resultListData uses the same type that GetPhysiologicalParams returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/ManagePatientPTLSTriageData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessPTLS ManagePatientPTLSTriageData(TriageProcessPTLS triageProcess, EmergencyRoomEpisodeTransferHistoryPTLS emergencyRoomEpisodeTransferHistory, string sqlUsername, string transferMessage, System.Guid pkPreviousWaitingRoom, TriageProcessVitalSignsFormDetailResultData resultListData) {
            // The six arguments are boxed in declared order, with pkPreviousWaitingRoom boxed as a
            // Guid value.
            object[] results = this.Invoke("ManagePatientPTLSTriageData", new object[] {
                        triageProcess,
                        emergencyRoomEpisodeTransferHistory,
                        sqlUsername,
                        transferMessage,
                        pkPreviousWaitingRoom,
                        resultListData});
            // Returns a fresh TriageProcessPTLS read from the response. The triageProcess argument
            // passed in is not updated.
            return ((TriageProcessPTLS)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ManagePatientPTLSTriageDataAsync(TriageProcessPTLS triageProcess, EmergencyRoomEpisodeTransferHistoryPTLS emergencyRoomEpisodeTransferHistory, string sqlUsername, string transferMessage, System.Guid pkPreviousWaitingRoom, TriageProcessVitalSignsFormDetailResultData resultListData) {
            this.ManagePatientPTLSTriageDataAsync(triageProcess, emergencyRoomEpisodeTransferHistory, sqlUsername, transferMessage, pkPreviousWaitingRoom, resultListData, null);
        }
        
        /// <summary>
        /// Queues the six arguments, in the blocking method's order, through the lazily created
        /// callback.
        /// </summary>
        public void ManagePatientPTLSTriageDataAsync(TriageProcessPTLS triageProcess, EmergencyRoomEpisodeTransferHistoryPTLS emergencyRoomEpisodeTransferHistory, string sqlUsername, string transferMessage, System.Guid pkPreviousWaitingRoom, TriageProcessVitalSignsFormDetailResultData resultListData, object userState) {
            if ((this.ManagePatientPTLSTriageDataOperationCompleted == null)) {
                this.ManagePatientPTLSTriageDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientPTLSTriageDataOperationCompleted);
            }
            this.InvokeAsync("ManagePatientPTLSTriageData", new object[] {
                        triageProcess,
                        emergencyRoomEpisodeTransferHistory,
                        sqlUsername,
                        transferMessage,
                        pkPreviousWaitingRoom,
                        resultListData}, this.ManagePatientPTLSTriageDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in ManagePatientPTLSTriageDataCompletedEventArgs; when no handler is
        /// attached, the returned object is dropped.
        /// </summary>
        private void OnManagePatientPTLSTriageDataOperationCompleted(object arg) {
            if ((this.ManagePatientPTLSTriageDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientPTLSTriageDataCompleted(this, new ManagePatientPTLSTriageDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares ManagePatientTriageData. glasgowComaScaleEvaluation is serialized as a sequence
        /// of items inside its element. serializedDataSet is sent as a string value, so any markup
        /// it holds is escaped as text rather than nested as elements. minutesToReavaliate,
        /// nullable with IsNullable=true, goes out as a nil element when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/ManagePatientTriageData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManagePatientTriageData(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluation, string serializedDataSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> minutesToReavaliate) {
            // The six arguments, including the array and the nullable int, go in declared order.
            object[] results = this.Invoke("ManagePatientTriageData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeTransferHistory,
                        glasgowComaScaleEvaluation,
                        serializedDataSet,
                        minutesToReavaliate});
            // The single result is unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ManagePatientTriageDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluation, string serializedDataSet, System.Nullable<int> minutesToReavaliate) {
            this.ManagePatientTriageDataAsync(TriageProcess, emergencyRoomEpisode, emergencyRoomEpisodeTransferHistory, glasgowComaScaleEvaluation, serializedDataSet, minutesToReavaliate, null);
        }
        
        /// <summary>
        /// Queues the six arguments through the lazily created callback; the array is serialized
        /// when the request is sent.
        /// </summary>
        public void ManagePatientTriageDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluation, string serializedDataSet, System.Nullable<int> minutesToReavaliate, object userState) {
            if ((this.ManagePatientTriageDataOperationCompleted == null)) {
                this.ManagePatientTriageDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientTriageDataOperationCompleted);
            }
            this.InvokeAsync("ManagePatientTriageData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeTransferHistory,
                        glasgowComaScaleEvaluation,
                        serializedDataSet,
                        minutesToReavaliate}, this.ManagePatientTriageDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results, whose index 0 holds the int, in
        /// ManagePatientTriageDataCompletedEventArgs.
        /// </summary>
        private void OnManagePatientTriageDataOperationCompleted(object arg) {
            if ((this.ManagePatientTriageDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientTriageDataCompleted(this, new ManagePatientTriageDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares GetPhysiologicalParams: one int key goes out, and a
        /// TriageProcessVitalSignsFormDetailResultData comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetPhysiologicalParams", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessVitalSignsFormDetailResultData GetPhysiologicalParams(int pkTriageProcess) {
            // Sends the single key.
            object[] results = this.Invoke("GetPhysiologicalParams", new object[] {
                        pkTriageProcess});
            // A null results[0] passes through the cast as null.
            return ((TriageProcessVitalSignsFormDetailResultData)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPhysiologicalParamsAsync(int pkTriageProcess) {
            this.GetPhysiologicalParamsAsync(pkTriageProcess, null);
        }
        
        /// <summary>
        /// Queues the lookup with the same lazy callback pattern.
        /// </summary>
        public void GetPhysiologicalParamsAsync(int pkTriageProcess, object userState) {
            if ((this.GetPhysiologicalParamsOperationCompleted == null)) {
                this.GetPhysiologicalParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhysiologicalParamsOperationCompleted);
            }
            this.InvokeAsync("GetPhysiologicalParams", new object[] {
                        pkTriageProcess}, this.GetPhysiologicalParamsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetPhysiologicalParamsCompletedEventArgs.
        /// </summary>
        private void OnGetPhysiologicalParamsOperationCompleted(object arg) {
            if ((this.GetPhysiologicalParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhysiologicalParamsCompleted(this, new GetPhysiologicalParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares GetTriageProcessData. The includeDetails flag is passed through unchanged;
        /// whatever it controls is decided by the server. The return type matches what
        /// ManagePatientPTLSTriageData takes and returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetTriageProcessData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessPTLS GetTriageProcessData(int pkTriageProcess, bool includeDetails) {
            // Sends the key and the flag in declared order.
            object[] results = this.Invoke("GetTriageProcessData", new object[] {
                        pkTriageProcess,
                        includeDetails});
            // Casts index 0 to TriageProcessPTLS; null passes through.
            return ((TriageProcessPTLS)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetTriageProcessDataAsync(int pkTriageProcess, bool includeDetails) {
            this.GetTriageProcessDataAsync(pkTriageProcess, includeDetails, null);
        }
        
        /// <summary>
        /// Queues the two arguments through the lazily created callback.
        /// </summary>
        public void GetTriageProcessDataAsync(int pkTriageProcess, bool includeDetails, object userState) {
            if ((this.GetTriageProcessDataOperationCompleted == null)) {
                this.GetTriageProcessDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageProcessDataOperationCompleted);
            }
            this.InvokeAsync("GetTriageProcessData", new object[] {
                        pkTriageProcess,
                        includeDetails}, this.GetTriageProcessDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetTriageProcessDataCompletedEventArgs.
        /// </summary>
        private void OnGetTriageProcessDataOperationCompleted(object arg) {
            if ((this.GetTriageProcessDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriageProcessDataCompleted(this, new GetTriageProcessDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares GetLastTriageProcessDataByEncounter, which takes the encounter key both as a
        /// Guid and as an int. Both are always sent, and this proxy does not choose between them;
        /// which one the server uses is decided remotely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetLastTriageProcessDataByEncounter", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessPTLS GetLastTriageProcessDataByEncounter(System.Guid pkEncounter, int pkEncounterInt, bool includeDetails) {
            // Sends the Guid key, the int key and the flag in declared order.
            object[] results = this.Invoke("GetLastTriageProcessDataByEncounter", new object[] {
                        pkEncounter,
                        pkEncounterInt,
                        includeDetails});
            // Casts the single result to TriageProcessPTLS; null passes through.
            return ((TriageProcessPTLS)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetLastTriageProcessDataByEncounterAsync(System.Guid pkEncounter, int pkEncounterInt, bool includeDetails) {
            this.GetLastTriageProcessDataByEncounterAsync(pkEncounter, pkEncounterInt, includeDetails, null);
        }
        
        /// <summary>
        /// Queues the three arguments with the same lazy callback setup.
        /// </summary>
        public void GetLastTriageProcessDataByEncounterAsync(System.Guid pkEncounter, int pkEncounterInt, bool includeDetails, object userState) {
            if ((this.GetLastTriageProcessDataByEncounterOperationCompleted == null)) {
                this.GetLastTriageProcessDataByEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastTriageProcessDataByEncounterOperationCompleted);
            }
            this.InvokeAsync("GetLastTriageProcessDataByEncounter", new object[] {
                        pkEncounter,
                        pkEncounterInt,
                        includeDetails}, this.GetLastTriageProcessDataByEncounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetLastTriageProcessDataByEncounterCompletedEventArgs.
        /// </summary>
        private void OnGetLastTriageProcessDataByEncounterOperationCompleted(object arg) {
            if ((this.GetLastTriageProcessDataByEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastTriageProcessDataByEncounterCompleted(this, new GetLastTriageProcessDataByEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares UpdateGlasgowComaScaleEvaluation. The list is sent as a sequence, and
        /// pkTriageProcess goes out as a nil element when null. The reply is another array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/UpdateGlasgowComaScaleEvaluation", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GlasgowComaScaleEvaluation[] UpdateGlasgowComaScaleEvaluation(GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluationList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkTriageProcess) {
            // Sends the list and the optional key in declared order.
            object[] results = this.Invoke("UpdateGlasgowComaScaleEvaluation", new object[] {
                        glasgowComaScaleEvaluationList,
                        pkTriageProcess});
            // The returned array is built from the response and is a separate object from the list
            // passed in. A null results[0] yields null.
            return ((GlasgowComaScaleEvaluation[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateGlasgowComaScaleEvaluationAsync(GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluationList, System.Nullable<int> pkTriageProcess) {
            this.UpdateGlasgowComaScaleEvaluationAsync(glasgowComaScaleEvaluationList, pkTriageProcess, null);
        }
        
        /// <summary>
        /// Queues the list and the key through the lazily created callback.
        /// </summary>
        public void UpdateGlasgowComaScaleEvaluationAsync(GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluationList, System.Nullable<int> pkTriageProcess, object userState) {
            if ((this.UpdateGlasgowComaScaleEvaluationOperationCompleted == null)) {
                this.UpdateGlasgowComaScaleEvaluationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGlasgowComaScaleEvaluationOperationCompleted);
            }
            this.InvokeAsync("UpdateGlasgowComaScaleEvaluation", new object[] {
                        glasgowComaScaleEvaluationList,
                        pkTriageProcess}, this.UpdateGlasgowComaScaleEvaluationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in UpdateGlasgowComaScaleEvaluationCompletedEventArgs.
        /// </summary>
        private void OnUpdateGlasgowComaScaleEvaluationOperationCompleted(object arg) {
            if ((this.UpdateGlasgowComaScaleEvaluationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateGlasgowComaScaleEvaluationCompleted(this, new UpdateGlasgowComaScaleEvaluationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares GetShiftChangePatients, which takes no parameters, so the request wrapper
        /// element is sent empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetShiftChangePatients", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientsEpisodeOpen[] GetShiftChangePatients() {
            // An empty array is passed because the argument count must match the method's
            // parameter count, which here is zero.
            object[] results = this.Invoke("GetShiftChangePatients", new object[0]);
            // Casts index 0 to an array of PatientsEpisodeOpen; a null result passes through as
            // null.
            return ((PatientsEpisodeOpen[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetShiftChangePatientsAsync() {
            this.GetShiftChangePatientsAsync(null);
        }
        
        /// <summary>
        /// Queues the parameterless call, again with an empty argument array.
        /// </summary>
        public void GetShiftChangePatientsAsync(object userState) {
            if ((this.GetShiftChangePatientsOperationCompleted == null)) {
                this.GetShiftChangePatientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShiftChangePatientsOperationCompleted);
            }
            this.InvokeAsync("GetShiftChangePatients", new object[0], this.GetShiftChangePatientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results, whose index 0 holds the patient array, in
        /// GetShiftChangePatientsCompletedEventArgs.
        /// </summary>
        private void OnGetShiftChangePatientsOperationCompleted(object arg) {
            if ((this.GetShiftChangePatientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShiftChangePatientsCompleted(this, new GetShiftChangePatientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
