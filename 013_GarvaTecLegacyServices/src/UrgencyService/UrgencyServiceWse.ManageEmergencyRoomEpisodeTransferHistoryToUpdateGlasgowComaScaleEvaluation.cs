/*
 * Client-side proxy calls for a SOAP urgency service, all following one pattern. Every
 * SOAP-attributed operation here comes in three forms: a blocking method, and two async overloads,
 * one of which defaults userState to null. The blocking method packs its arguments, in declared
 * order, into an object array, passes it to the inherited Invoke under the operation's name, and
 * casts the returned array back to typed values. The async overloads lazily create a
 * SendOrPostCallback, cache it in a per-operation field, and pass it to InvokeAsync. When the call
 * ends, that callback's On...Completed method wraps the outcome in event args and raises the
 * matching Completed event.
 */
namespace GarvaTec.LegacyServices.UrgencyService {

    public partial class UrgencyServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Completion callback for the ManageWhiteColorAssignment operation. It forwards only
        /// Error, Cancelled and UserState in a plain AsyncCompletedEventArgs, so subscribers get no
        /// result values. If nobody has subscribed to ManageWhiteColorAssignmentCompleted, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OnManageWhiteColorAssignmentOperationCompleted(object arg) {
            if ((this.ManageWhiteColorAssignmentCompleted != null)) {
                // The parameter is typed object because SendOrPostCallback requires that
                // signature. The value actually posted here is the InvokeCompletedEventArgs built
                // for the finished call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageWhiteColorAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute's first argument is the SOAP action for this operation. Literal use with
        /// Wrapped style means the parameters travel as child elements of one wrapper element named
        /// after the operation, in the request namespace. The response is read the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageEmergencyRoomEpisodeTransferHistory", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageEmergencyRoomEpisodeTransferHistory(EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory) {
            // Blocks until the service answers, and a SOAP fault surfaces as an exception thrown
            // from this call. The operation returns nothing, so the result array Invoke produces
            // is ignored.
            this.Invoke("ManageEmergencyRoomEpisodeTransferHistory", new object[] {
                        emergencyRoomEpisodeTransferHistory});
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Completion handlers then see
        /// UserState as null and cannot tell concurrent calls of this operation apart by it.
        /// </summary>
        public void ManageEmergencyRoomEpisodeTransferHistoryAsync(EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory) {
            this.ManageEmergencyRoomEpisodeTransferHistoryAsync(emergencyRoomEpisodeTransferHistory, null);
        }

        public void ManageEmergencyRoomEpisodeTransferHistoryAsync(EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, object userState) {
            // The callback delegate is built on the first async call only and then reused from
            // this field by every later call. Creating a new one each time would work the same but
            // allocate on every call.
            if ((this.ManageEmergencyRoomEpisodeTransferHistoryOperationCompleted == null)) {
                this.ManageEmergencyRoomEpisodeTransferHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEmergencyRoomEpisodeTransferHistoryOperationCompleted);
            }
            // InvokeAsync returns without waiting. When the call finishes, it calls the cached
            // callback with an InvokeCompletedEventArgs carrying Error, Cancelled, UserState and
            // any Results.
            this.InvokeAsync("ManageEmergencyRoomEpisodeTransferHistory", new object[] {
                        emergencyRoomEpisodeTransferHistory}, this.ManageEmergencyRoomEpisodeTransferHistoryOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ManageEmergencyRoomEpisodeTransferHistoryCompleted with no results, since the
        /// operation is void. With no subscriber, a failure reported in Error goes unnoticed.
        /// </summary>
        private void OnManageEmergencyRoomEpisodeTransferHistoryOperationCompleted(object arg) {
            if ((this.ManageEmergencyRoomEpisodeTransferHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageEmergencyRoomEpisodeTransferHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManagePatientAdmissionRoom", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ManagePatientAdmissionRoom(AdmissionWaitingRoom admissionWaitingRoom, Scheduler scheduler, System.Guid pkPerson, string sqlUsername, BillingResponsibleParty paymentInfo, out System.Guid pkAppointment) {
            // The array order must match the parameter order of this method, because the values
            // are matched to the wire parameters by position. Reordering either side without the
            // other sends values under the wrong element names.
            object[] results = this.Invoke("ManagePatientAdmissionRoom", new object[] {
                        admissionWaitingRoom,
                        scheduler,
                        pkPerson,
                        sqlUsername,
                        paymentInfo});
            // The result array holds the return value first and the out parameter second. For
            // example, if the response carries Guid A as the return and Guid B as the appointment
            // key, results is {A, B}: pkAppointment becomes B and A is returned. The out value is
            // assigned before the return, as C# requires on every normal exit path.
            pkAppointment = ((System.Guid)(results[1]));
            return ((System.Guid)(results[0]));
        }

        /// <summary>
        /// The async overloads have no out parameter. Both Guids come back only through
        /// ManagePatientAdmissionRoomCompletedEventArgs, which is built from the full Results
        /// array.
        /// </summary>
        public void ManagePatientAdmissionRoomAsync(AdmissionWaitingRoom admissionWaitingRoom, Scheduler scheduler, System.Guid pkPerson, string sqlUsername, BillingResponsibleParty paymentInfo) {
            this.ManagePatientAdmissionRoomAsync(admissionWaitingRoom, scheduler, pkPerson, sqlUsername, paymentInfo, null);
        }

        public void ManagePatientAdmissionRoomAsync(AdmissionWaitingRoom admissionWaitingRoom, Scheduler scheduler, System.Guid pkPerson, string sqlUsername, BillingResponsibleParty paymentInfo, object userState) {
            // Same lazy, cached callback creation as the other operations, keyed to this
            // operation's own field.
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

        private void OnManagePatientAdmissionRoomOperationCompleted(object arg) {
            if ((this.ManagePatientAdmissionRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes invokeArgs.Results into a typed
                // event-args class so handlers can read the returned values alongside Error and
                // Cancelled.
                this.ManagePatientAdmissionRoomCompleted(this, new ManagePatientAdmissionRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageMedicalCareForPatient", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ManageMedicalCareForPatient(System.Guid pkPatient, System.Guid pkPerson, int PkEmergencyRoomEpisode, System.Guid pkUser, string message, int PatientId, long loggingSessionId) {
            // Seven values of mixed types (Guid, int, string, long) are sent in declared order.
            // The two int keys and the long session id are passed through unchanged by the client.
            object[] results = this.Invoke("ManageMedicalCareForPatient", new object[] {
                        pkPatient,
                        pkPerson,
                        PkEmergencyRoomEpisode,
                        pkUser,
                        message,
                        PatientId,
                        loggingSessionId});
            // The service's boolean answer is unboxed from the first slot of the result array.
            return ((bool)(results[0]));
        }

        public void ManageMedicalCareForPatientAsync(System.Guid pkPatient, System.Guid pkPerson, int PkEmergencyRoomEpisode, System.Guid pkUser, string message, int PatientId, long loggingSessionId) {
            this.ManageMedicalCareForPatientAsync(pkPatient, pkPerson, PkEmergencyRoomEpisode, pkUser, message, PatientId, loggingSessionId, null);
        }

        /// <summary>
        /// userState is handed to InvokeAsync and comes back unchanged in the completed event args,
        /// where callers can match a completion to the call that started it.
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

        private void OnManageMedicalCareForPatientOperationCompleted(object arg) {
            if ((this.ManageMedicalCareForPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped in ManageMedicalCareForPatientCompletedEventArgs so handlers
                // can read the returned bool.
                this.ManageMedicalCareForPatientCompleted(this, new ManageMedicalCareForPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// All three keys are nullable, and IsNullable=true makes XmlSerializer write a null as an
        /// element marked xsi:nil rather than omitting it. The service therefore always receives
        /// all three elements, for example pkPatient nil with both int keys set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetEmergencyRoomEpisodeTriage", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeTriage GetEmergencyRoomEpisodeTriage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkTriageProtocol, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEmergencyRoomEpisode) {
            object[] results = this.Invoke("GetEmergencyRoomEpisodeTriage", new object[] {
                        pkTriageProtocol,
                        pkPatient,
                        pkEmergencyRoomEpisode});
            // The deserialized triage object is taken from the first result slot. No null check is
            // done here.
            return ((EmergencyRoomEpisodeTriage)(results[0]));
        }

        /// <summary>
        /// The async overloads carry no XmlElement attributes. InvokeAsync is given the operation
        /// name, so serialization follows the synchronous method's signature and attributes,
        /// including the nil handling.
        /// </summary>
        public void GetEmergencyRoomEpisodeTriageAsync(System.Nullable<int> pkTriageProtocol, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkEmergencyRoomEpisode) {
            this.GetEmergencyRoomEpisodeTriageAsync(pkTriageProtocol, pkPatient, pkEmergencyRoomEpisode, null);
        }

        public void GetEmergencyRoomEpisodeTriageAsync(System.Nullable<int> pkTriageProtocol, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkEmergencyRoomEpisode, object userState) {
            if ((this.GetEmergencyRoomEpisodeTriageOperationCompleted == null)) {
                this.GetEmergencyRoomEpisodeTriageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmergencyRoomEpisodeTriageOperationCompleted);
            }
            // The nullable arguments are boxed into the array as they are, so a null stays null in
            // the request.
            this.InvokeAsync("GetEmergencyRoomEpisodeTriage", new object[] {
                        pkTriageProtocol,
                        pkPatient,
                        pkEmergencyRoomEpisode}, this.GetEmergencyRoomEpisodeTriageOperationCompleted, userState);
        }

        private void OnGetEmergencyRoomEpisodeTriageOperationCompleted(object arg) {
            if ((this.GetEmergencyRoomEpisodeTriageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the triage result through
                // GetEmergencyRoomEpisodeTriageCompletedEventArgs, built from invokeArgs.Results.
                this.GetEmergencyRoomEpisodeTriageCompleted(this, new GetEmergencyRoomEpisodeTriageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManagePatientsInTriageTemporary", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientInTriage ManagePatientsInTriageTemporary(PatientInTriage patientInTriage) {
            // A single PatientInTriage is sent, and the returned value is read from the first
            // result slot.
            object[] results = this.Invoke("ManagePatientsInTriageTemporary", new object[] {
                        patientInTriage});
            return ((PatientInTriage)(results[0]));
        }

        public void ManagePatientsInTriageTemporaryAsync(PatientInTriage patientInTriage) {
            this.ManagePatientsInTriageTemporaryAsync(patientInTriage, null);
        }

        public void ManagePatientsInTriageTemporaryAsync(PatientInTriage patientInTriage, object userState) {
            // Lazy callback creation keyed to this operation's field, as with the other
            // operations.
            if ((this.ManagePatientsInTriageTemporaryOperationCompleted == null)) {
                this.ManagePatientsInTriageTemporaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientsInTriageTemporaryOperationCompleted);
            }
            this.InvokeAsync("ManagePatientsInTriageTemporary", new object[] {
                        patientInTriage}, this.ManagePatientsInTriageTemporaryOperationCompleted, userState);
        }

        private void OnManagePatientsInTriageTemporaryOperationCompleted(object arg) {
            if ((this.ManagePatientsInTriageTemporaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientsInTriageTemporaryCompleted(this, new ManagePatientsInTriageTemporaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManagePatientTriageWhiteColorAssignmentData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManagePatientTriageWhiteColorAssignmentDataResult ManagePatientTriageWhiteColorAssignmentData(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel) {
            // Three objects are sent in this order. The parameter named TriageProcess shadows its
            // type name inside the method body.
            object[] results = this.Invoke("ManagePatientTriageWhiteColorAssignmentData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeWhiteColorPriorityLevel});
            // The service reply is cast to the dedicated
            // ManagePatientTriageWhiteColorAssignmentDataResult type rather than to one of the
            // arguments' types.
            return ((ManagePatientTriageWhiteColorAssignmentDataResult)(results[0]));
        }

        public void ManagePatientTriageWhiteColorAssignmentDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel) {
            this.ManagePatientTriageWhiteColorAssignmentDataAsync(TriageProcess, emergencyRoomEpisode, emergencyRoomEpisodeWhiteColorPriorityLevel, null);
        }

        public void ManagePatientTriageWhiteColorAssignmentDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel, object userState) {
            if ((this.ManagePatientTriageWhiteColorAssignmentDataOperationCompleted == null)) {
                this.ManagePatientTriageWhiteColorAssignmentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientTriageWhiteColorAssignmentDataOperationCompleted);
            }
            this.InvokeAsync("ManagePatientTriageWhiteColorAssignmentData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeWhiteColorPriorityLevel}, this.ManagePatientTriageWhiteColorAssignmentDataOperationCompleted, userState);
        }

        private void OnManagePatientTriageWhiteColorAssignmentDataOperationCompleted(object arg) {
            if ((this.ManagePatientTriageWhiteColorAssignmentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded so handlers can read the result object from the typed
                // event args.
                this.ManagePatientTriageWhiteColorAssignmentDataCompleted(this, new ManagePatientTriageWhiteColorAssignmentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/RemovePatientFromTriage", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePatientFromTriage(int pkEmergencyRoomEpisode) {
            // Only the int episode key is sent. The call returns nothing, so success is known only
            // from the absence of an exception.
            this.Invoke("RemovePatientFromTriage", new object[] {
                        pkEmergencyRoomEpisode});
        }

        public void RemovePatientFromTriageAsync(int pkEmergencyRoomEpisode) {
            this.RemovePatientFromTriageAsync(pkEmergencyRoomEpisode, null);
        }

        public void RemovePatientFromTriageAsync(int pkEmergencyRoomEpisode, object userState) {
            if ((this.RemovePatientFromTriageOperationCompleted == null)) {
                this.RemovePatientFromTriageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePatientFromTriageOperationCompleted);
            }
            // Fire-and-forget from the caller's side: without a RemovePatientFromTriageCompleted
            // subscriber, no one learns whether the removal failed.
            this.InvokeAsync("RemovePatientFromTriage", new object[] {
                        pkEmergencyRoomEpisode}, this.RemovePatientFromTriageOperationCompleted, userState);
        }

        private void OnRemovePatientFromTriageOperationCompleted(object arg) {
            if ((this.RemovePatientFromTriageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are used because a void operation has no results
                // to carry.
                this.RemovePatientFromTriageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManagePatientPTLSTriageData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessPTLS ManagePatientPTLSTriageData(TriageProcessPTLS triageProcess, EmergencyRoomEpisodeTransferHistoryPTLS emergencyRoomEpisodeTransferHistory, string sqlUsername, string transferMessage, System.Guid pkPreviousWaitingRoom, TriageProcessVitalSignsFormDetailResultData resultListData) {
            // Six arguments are sent in declared order. They mix complex objects, two strings, a
            // Guid and the vital-signs result data.
            object[] results = this.Invoke("ManagePatientPTLSTriageData", new object[] {
                        triageProcess,
                        emergencyRoomEpisodeTransferHistory,
                        sqlUsername,
                        transferMessage,
                        pkPreviousWaitingRoom,
                        resultListData});
            // The reply is read back as a TriageProcessPTLS, the same type as the first argument.
            return ((TriageProcessPTLS)(results[0]));
        }

        public void ManagePatientPTLSTriageDataAsync(TriageProcessPTLS triageProcess, EmergencyRoomEpisodeTransferHistoryPTLS emergencyRoomEpisodeTransferHistory, string sqlUsername, string transferMessage, System.Guid pkPreviousWaitingRoom, TriageProcessVitalSignsFormDetailResultData resultListData) {
            this.ManagePatientPTLSTriageDataAsync(triageProcess, emergencyRoomEpisodeTransferHistory, sqlUsername, transferMessage, pkPreviousWaitingRoom, resultListData, null);
        }

        public void ManagePatientPTLSTriageDataAsync(TriageProcessPTLS triageProcess, EmergencyRoomEpisodeTransferHistoryPTLS emergencyRoomEpisodeTransferHistory, string sqlUsername, string transferMessage, System.Guid pkPreviousWaitingRoom, TriageProcessVitalSignsFormDetailResultData resultListData, object userState) {
            if ((this.ManagePatientPTLSTriageDataOperationCompleted == null)) {
                this.ManagePatientPTLSTriageDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientPTLSTriageDataOperationCompleted);
            }
            // The argument order matches the synchronous method exactly, so both paths serialize
            // the same request.
            this.InvokeAsync("ManagePatientPTLSTriageData", new object[] {
                        triageProcess,
                        emergencyRoomEpisodeTransferHistory,
                        sqlUsername,
                        transferMessage,
                        pkPreviousWaitingRoom,
                        resultListData}, this.ManagePatientPTLSTriageDataOperationCompleted, userState);
        }

        private void OnManagePatientPTLSTriageDataOperationCompleted(object arg) {
            if ((this.ManagePatientPTLSTriageDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientPTLSTriageDataCompleted(this, new ManagePatientPTLSTriageDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManagePatientTriageData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManagePatientTriageData(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluation, string serializedDataSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> minutesToReavaliate) {
            // The evaluations go as an array and the data set as a plain string.
            // minutesToReavaliate may be null and is then sent as a nil element because of
            // IsNullable=true.
            object[] results = this.Invoke("ManagePatientTriageData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeTransferHistory,
                        glasgowComaScaleEvaluation,
                        serializedDataSet,
                        minutesToReavaliate});
            // The service returns one int, unboxed from the first result slot.
            return ((int)(results[0]));
        }

        public void ManagePatientTriageDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluation, string serializedDataSet, System.Nullable<int> minutesToReavaliate) {
            this.ManagePatientTriageDataAsync(TriageProcess, emergencyRoomEpisode, emergencyRoomEpisodeTransferHistory, glasgowComaScaleEvaluation, serializedDataSet, minutesToReavaliate, null);
        }

        public void ManagePatientTriageDataAsync(TriageProcess TriageProcess, EmergencyRoomEpisodeTriage emergencyRoomEpisode, EmergencyRoomEpisodeTransferHistory emergencyRoomEpisodeTransferHistory, GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluation, string serializedDataSet, System.Nullable<int> minutesToReavaliate, object userState) {
            if ((this.ManagePatientTriageDataOperationCompleted == null)) {
                this.ManagePatientTriageDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientTriageDataOperationCompleted);
            }
            // A null array or null string is placed in the argument array as is, and the
            // serializer decides how it appears in the request.
            this.InvokeAsync("ManagePatientTriageData", new object[] {
                        TriageProcess,
                        emergencyRoomEpisode,
                        emergencyRoomEpisodeTransferHistory,
                        glasgowComaScaleEvaluation,
                        serializedDataSet,
                        minutesToReavaliate}, this.ManagePatientTriageDataOperationCompleted, userState);
        }

        private void OnManagePatientTriageDataOperationCompleted(object arg) {
            if ((this.ManagePatientTriageDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the int result through ManagePatientTriageDataCompletedEventArgs.
                this.ManagePatientTriageDataCompleted(this, new ManagePatientTriageDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPhysiologicalParams", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessVitalSignsFormDetailResultData GetPhysiologicalParams(int pkTriageProcess) {
            // Looks up the vital-signs result data for one triage process by its int key.
            object[] results = this.Invoke("GetPhysiologicalParams", new object[] {
                        pkTriageProcess});
            return ((TriageProcessVitalSignsFormDetailResultData)(results[0]));
        }

        public void GetPhysiologicalParamsAsync(int pkTriageProcess) {
            this.GetPhysiologicalParamsAsync(pkTriageProcess, null);
        }

        public void GetPhysiologicalParamsAsync(int pkTriageProcess, object userState) {
            // Lazy callback creation keyed to this operation's field.
            if ((this.GetPhysiologicalParamsOperationCompleted == null)) {
                this.GetPhysiologicalParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhysiologicalParamsOperationCompleted);
            }
            this.InvokeAsync("GetPhysiologicalParams", new object[] {
                        pkTriageProcess}, this.GetPhysiologicalParamsOperationCompleted, userState);
        }

        private void OnGetPhysiologicalParamsOperationCompleted(object arg) {
            if ((this.GetPhysiologicalParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhysiologicalParamsCompleted(this, new GetPhysiologicalParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriageProcessData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessPTLS GetTriageProcessData(int pkTriageProcess, bool includeDetails) {
            // includeDetails is passed through unchanged. Whether the reply includes details
            // depends only on the service.
            object[] results = this.Invoke("GetTriageProcessData", new object[] {
                        pkTriageProcess,
                        includeDetails});
            return ((TriageProcessPTLS)(results[0]));
        }

        public void GetTriageProcessDataAsync(int pkTriageProcess, bool includeDetails) {
            this.GetTriageProcessDataAsync(pkTriageProcess, includeDetails, null);
        }

        public void GetTriageProcessDataAsync(int pkTriageProcess, bool includeDetails, object userState) {
            if ((this.GetTriageProcessDataOperationCompleted == null)) {
                this.GetTriageProcessDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageProcessDataOperationCompleted);
            }
            // The same two values go to InvokeAsync in the same order as in the blocking call.
            this.InvokeAsync("GetTriageProcessData", new object[] {
                        pkTriageProcess,
                        includeDetails}, this.GetTriageProcessDataOperationCompleted, userState);
        }

        private void OnGetTriageProcessDataOperationCompleted(object arg) {
            if ((this.GetTriageProcessDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriageProcessDataCompleted(this, new GetTriageProcessDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetLastTriageProcessDataByEncounter", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageProcessPTLS GetLastTriageProcessDataByEncounter(System.Guid pkEncounter, int pkEncounterInt, bool includeDetails) {
            // Both a Guid and an int form of the encounter key are sent. The client does not check
            // that they agree or choose between them.
            object[] results = this.Invoke("GetLastTriageProcessDataByEncounter", new object[] {
                        pkEncounter,
                        pkEncounterInt,
                        includeDetails});
            // The reply is read as a TriageProcessPTLS, the same type GetTriageProcessData
            // returns.
            return ((TriageProcessPTLS)(results[0]));
        }

        public void GetLastTriageProcessDataByEncounterAsync(System.Guid pkEncounter, int pkEncounterInt, bool includeDetails) {
            this.GetLastTriageProcessDataByEncounterAsync(pkEncounter, pkEncounterInt, includeDetails, null);
        }

        public void GetLastTriageProcessDataByEncounterAsync(System.Guid pkEncounter, int pkEncounterInt, bool includeDetails, object userState) {
            if ((this.GetLastTriageProcessDataByEncounterOperationCompleted == null)) {
                this.GetLastTriageProcessDataByEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastTriageProcessDataByEncounterOperationCompleted);
            }
            // Argument order matches the synchronous method so both paths produce the same
            // request.
            this.InvokeAsync("GetLastTriageProcessDataByEncounter", new object[] {
                        pkEncounter,
                        pkEncounterInt,
                        includeDetails}, this.GetLastTriageProcessDataByEncounterOperationCompleted, userState);
        }

        private void OnGetLastTriageProcessDataByEncounterOperationCompleted(object arg) {
            if ((this.GetLastTriageProcessDataByEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastTriageProcessDataByEncounterCompleted(this, new GetLastTriageProcessDataByEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/UpdateGlasgowComaScaleEvaluation", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GlasgowComaScaleEvaluation[] UpdateGlasgowComaScaleEvaluation(GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluationList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkTriageProcess) {
            // The evaluation list is sent with an optional triage process key, which is written as
            // a nil element when null.
            object[] results = this.Invoke("UpdateGlasgowComaScaleEvaluation", new object[] {
                        glasgowComaScaleEvaluationList,
                        pkTriageProcess});
            // The service returns an array of evaluations, cast from the first result slot.
            return ((GlasgowComaScaleEvaluation[])(results[0]));
        }

        public void UpdateGlasgowComaScaleEvaluationAsync(GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluationList, System.Nullable<int> pkTriageProcess) {
            this.UpdateGlasgowComaScaleEvaluationAsync(glasgowComaScaleEvaluationList, pkTriageProcess, null);
        }

        public void UpdateGlasgowComaScaleEvaluationAsync(GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluationList, System.Nullable<int> pkTriageProcess, object userState) {
            if ((this.UpdateGlasgowComaScaleEvaluationOperationCompleted == null)) {
                this.UpdateGlasgowComaScaleEvaluationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGlasgowComaScaleEvaluationOperationCompleted);
            }
            // The list and the nullable key are boxed into the array unchanged.
            this.InvokeAsync("UpdateGlasgowComaScaleEvaluation", new object[] {
                        glasgowComaScaleEvaluationList,
                        pkTriageProcess}, this.UpdateGlasgowComaScaleEvaluationOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateGlasgowComaScaleEvaluationCompleted with the returned array available
        /// through its typed event args. With no subscriber, the result and any error are dropped.
        /// </summary>
        private void OnUpdateGlasgowComaScaleEvaluationOperationCompleted(object arg) {
            if ((this.UpdateGlasgowComaScaleEvaluationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateGlasgowComaScaleEvaluationCompleted(this, new UpdateGlasgowComaScaleEvaluationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
