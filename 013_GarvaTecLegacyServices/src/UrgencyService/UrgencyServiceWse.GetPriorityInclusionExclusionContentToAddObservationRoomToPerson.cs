/*
 * Client-side proxy methods that call operations of a remote SOAP urgency service: patient
 * discharge, triage priority content, auditing searches, open-episode checks, identity card checks
 * and observation rooms and beds. Most operations come in three forms. The blocking method packs
 * its arguments into an object array, passes it to the inherited Invoke, and casts the first
 * element of the returned array to the declared return type. The two Async overloads start the
 * same call through InvokeAsync with a cached SendOrPostCallback. The handlers below convert the
 * finished call's InvokeCompletedEventArgs into the operation's own completed-event arguments and
 * raise its event.
 */
namespace GarvaTec.LegacyServices.UrgencyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    using GarvaTec.Network.Wse.Client;

    public partial class UrgencyServiceWse : ThreadSafeWebServicesClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPriorityInclusionExclusionContent", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPriorityInclusionExclusionContent(int pkTriagePriority) {
            // Invoke blocks until the response arrives and returns an object array whose element 0
            // is the operation's return value; the cast to string is the only conversion. Nothing
            // here catches errors, so any exception thrown by Invoke reaches the caller. The
            // SoapDocumentMethodAttribute above sets the SOAP action, the request and response
            // namespaces, literal encoding and wrapped parameters. Under wrapped style the
            // arguments travel as child elements of one wrapper element named after the operation.
            return ((string)(this.Invoke("GetPriorityInclusionExclusionContent", new object[] {
                        pkTriagePriority})[0]));
        }

        /// <remarks/>
        public void GetPriorityInclusionExclusionContentAsync(int pkTriagePriority) {
            // Delegates to the longer overload with a null user state, so the completed event
            // reports UserState as null. A caller running several of these calls at once cannot
            // tell their completions apart this way.
            this.GetPriorityInclusionExclusionContentAsync(pkTriagePriority, null);
        }

        /// <remarks/>
        public void GetPriorityInclusionExclusionContentAsync(int pkTriagePriority, object userState) {
            // The callback delegate is built on the first asynchronous call and stored in a field,
            // so later calls on the same proxy instance reuse that one delegate instead of
            // allocating a new one each time.
            if ((this.GetPriorityInclusionExclusionContentOperationCompleted == null)) {
                this.GetPriorityInclusionExclusionContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriorityInclusionExclusionContentOperationCompleted);
            }
            // The operation name string is identical to the blocking method's name, which carries
            // the SOAP attribute. Renaming one without the other breaks the link between the two
            // call paths. The completion callback and the caller's userState go to InvokeAsync,
            // which returns at once.
            this.InvokeAsync("GetPriorityInclusionExclusionContent", new object[] {
                        pkTriagePriority}, this.GetPriorityInclusionExclusionContentOperationCompleted, userState);
        }

        /// <summary>
        /// Runs as the SendOrPostCallback once the asynchronous call ends, whether it succeeded,
        /// failed or was cancelled; arg is the InvokeCompletedEventArgs for that call.
        /// </summary>
        private void OnGetPriorityInclusionExclusionContentOperationCompleted(object arg) {
            // With no subscriber to the completed event, the result, any error and the
            // cancellation flag are all dropped without notice.
            if ((this.GetPriorityInclusionExclusionContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged; the typed event
                // arguments decide how the first element of Results is exposed.
                this.GetPriorityInclusionExclusionContentCompleted(this, new GetPriorityInclusionExclusionContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageDischargeDetail_PTLS", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient ManageDischargeDetail_PTLS(EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient dischargeDetail) {
            // The returned discharge detail object is built from the response message, not the
            // object passed in as dischargeDetail. Callers that need the server's version must use
            // the return value rather than their own instance.
            return ((EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient)(this.Invoke("ManageDischargeDetail_PTLS", new object[] {
                        dischargeDetail})[0]));
        }

        /// <remarks/>
        public void ManageDischargeDetail_PTLSAsync(EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient dischargeDetail) {
            // Forwards with a null user state; see the longer overload for how the callback
            // delegate is cached.
            this.ManageDischargeDetail_PTLSAsync(dischargeDetail, null);
        }

        /// <remarks/>
        public void ManageDischargeDetail_PTLSAsync(EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient dischargeDetail, object userState) {
            // The delegate is created lazily once per proxy instance and shared by every later
            // ManageDischargeDetail_PTLS asynchronous call.
            if ((this.ManageDischargeDetail_PTLSOperationCompleted == null)) {
                this.ManageDischargeDetail_PTLSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageDischargeDetail_PTLSOperationCompleted);
            }
            // The single-element argument array mirrors the one-parameter signature of the
            // blocking method.
            this.InvokeAsync("ManageDischargeDetail_PTLS", new object[] {
                        dischargeDetail}, this.ManageDischargeDetail_PTLSOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in ManageDischargeDetail_PTLSCompletedEventArgs for subscribers; with
        /// no subscriber nothing happens.
        /// </summary>
        private void OnManageDischargeDetail_PTLSOperationCompleted(object arg) {
            if ((this.ManageDischargeDetail_PTLSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageDischargeDetail_PTLSCompleted(this, new ManageDischargeDetail_PTLSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetDischargeDetail_PTLS", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient GetDischargeDetail_PTLS(int pkEmergencyRoomEpisode, System.Guid pkUser) {
            // Both keys go out in declaration order, episode number first and user Guid second.
            // Under wrapped style the array order must match the parameter order of the blocking
            // method. For example, episode 42 and a user Guid produce the array {42, userGuid}.
            return ((EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient)(this.Invoke("GetDischargeDetail_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        pkUser})[0]));
        }

        /// <remarks/>
        public void GetDischargeDetail_PTLSAsync(int pkEmergencyRoomEpisode, System.Guid pkUser) {
            // Passes a null user state to the three-argument overload.
            this.GetDischargeDetail_PTLSAsync(pkEmergencyRoomEpisode, pkUser, null);
        }

        /// <remarks/>
        public void GetDischargeDetail_PTLSAsync(int pkEmergencyRoomEpisode, System.Guid pkUser, object userState) {
            // Creates and caches the completion delegate on first use only.
            if ((this.GetDischargeDetail_PTLSOperationCompleted == null)) {
                this.GetDischargeDetail_PTLSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDischargeDetail_PTLSOperationCompleted);
            }
            // Arguments keep the same order as in the blocking GetDischargeDetail_PTLS, so both
            // call paths send the same request shape.
            this.InvokeAsync("GetDischargeDetail_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        pkUser}, this.GetDischargeDetail_PTLSOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetDischargeDetail_PTLSCompleted only when at least one handler is attached.
        /// </summary>
        private void OnGetDischargeDetail_PTLSOperationCompleted(object arg) {
            if ((this.GetDischargeDetail_PTLSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The InvokeCompletedEventArgs fields are copied as they are, including Error, so
                // subscribers must check Error and Cancelled before reading any result.
                this.GetDischargeDetail_PTLSCompleted(this, new GetDischargeDetail_PTLSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManagePatientsDischarge_PTLS", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ManagePatientsDischarge_PTLS(int pkEmergencyRoomEpisode, bool episodeIsClosed, System.DateTime dischargeDate, int pkDischargeDestination) {
            // Four values go out in signature order: episode key, closed flag, discharge date and
            // destination key. The first result element is unboxed to bool, so it must hold a
            // boxed Boolean for the cast to succeed. The DateTime travels as an XML date-time
            // value.
            return ((bool)(this.Invoke("ManagePatientsDischarge_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        episodeIsClosed,
                        dischargeDate,
                        pkDischargeDestination})[0]));
        }

        /// <remarks/>
        public void ManagePatientsDischarge_PTLSAsync(int pkEmergencyRoomEpisode, bool episodeIsClosed, System.DateTime dischargeDate, int pkDischargeDestination) {
            // Forwards all four discharge values unchanged plus a null user state.
            this.ManagePatientsDischarge_PTLSAsync(pkEmergencyRoomEpisode, episodeIsClosed, dischargeDate, pkDischargeDestination, null);
        }

        /// <remarks/>
        public void ManagePatientsDischarge_PTLSAsync(int pkEmergencyRoomEpisode, bool episodeIsClosed, System.DateTime dischargeDate, int pkDischargeDestination, object userState) {
            // One cached callback per instance serves all ManagePatientsDischarge_PTLS
            // asynchronous calls.
            if ((this.ManagePatientsDischarge_PTLSOperationCompleted == null)) {
                this.ManagePatientsDischarge_PTLSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientsDischarge_PTLSOperationCompleted);
            }
            // The array order here must stay in step with the blocking method's parameter list,
            // since both describe the same wrapped request.
            this.InvokeAsync("ManagePatientsDischarge_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        episodeIsClosed,
                        dischargeDate,
                        pkDischargeDestination}, this.ManagePatientsDischarge_PTLSOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion data into ManagePatientsDischarge_PTLSCompletedEventArgs
        /// before raising the event.
        /// </summary>
        private void OnManagePatientsDischarge_PTLSOperationCompleted(object arg) {
            if ((this.ManagePatientsDischarge_PTLSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientsDischarge_PTLSCompleted(this, new ManagePatientsDischarge_PTLSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriagersForAuditingSearch", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KeyValueObject[] GetTriagersForAuditingSearch(System.Guid pkOrganization) {
            // Sends the organization Guid and casts the first result element to a KeyValueObject
            // array. The cast is applied to whatever the response yields, with no extra handling
            // here for an empty or missing list.
            return ((KeyValueObject[])(this.Invoke("GetTriagersForAuditingSearch", new object[] {
                        pkOrganization})[0]));
        }
        
        /// <remarks/>
        public void GetTriagersForAuditingSearchAsync(System.Guid pkOrganization) {
            // Null user state variant of the asynchronous call.
            this.GetTriagersForAuditingSearchAsync(pkOrganization, null);
        }
        
        /// <remarks/>
        public void GetTriagersForAuditingSearchAsync(System.Guid pkOrganization, object userState) {
            // Lazily builds the GetTriagersForAuditingSearch completion delegate, once per proxy
            // instance.
            if ((this.GetTriagersForAuditingSearchOperationCompleted == null)) {
                this.GetTriagersForAuditingSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriagersForAuditingSearchOperationCompleted);
            }
            // Starts the call without blocking; the result arrives later through the handler
            // below.
            this.InvokeAsync("GetTriagersForAuditingSearch", new object[] {
                        pkOrganization}, this.GetTriagersForAuditingSearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises GetTriagersForAuditingSearchCompleted when someone has subscribed to it.
        /// </summary>
        private void OnGetTriagersForAuditingSearchOperationCompleted(object arg) {
            if ((this.GetTriagersForAuditingSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriagersForAuditingSearchCompleted(this, new GetTriagersForAuditingSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/AuditingSearchPerformSearch", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuditingSearchResult[] AuditingSearchPerformSearch([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> beginDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> endDate, System.Guid pkLocal, System.Guid pkTriager, int pkTriageProcess) {
            // beginDate and endDate are nullable and marked IsNullable, so a missing date is still
            // sent as an element flagged nil rather than being left out. The three keys follow in
            // order: local Guid, triager Guid, then the integer triage process. The response is
            // cast to an AuditingSearchResult array.
            return ((AuditingSearchResult[])(this.Invoke("AuditingSearchPerformSearch", new object[] {
                        beginDate,
                        endDate,
                        pkLocal,
                        pkTriager,
                        pkTriageProcess})[0]));
        }
        
        /// <remarks/>
        public void AuditingSearchPerformSearchAsync(System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate, System.Guid pkLocal, System.Guid pkTriager, int pkTriageProcess) {
            // The asynchronous overloads carry no XmlElement attributes of their own; they pass
            // the same five values, in the same order, under the operation name of the blocking
            // method.
            this.AuditingSearchPerformSearchAsync(beginDate, endDate, pkLocal, pkTriager, pkTriageProcess, null);
        }
        
        /// <remarks/>
        public void AuditingSearchPerformSearchAsync(System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate, System.Guid pkLocal, System.Guid pkTriager, int pkTriageProcess, object userState) {
            // Caches the completion delegate on the first asynchronous search.
            if ((this.AuditingSearchPerformSearchOperationCompleted == null)) {
                this.AuditingSearchPerformSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuditingSearchPerformSearchOperationCompleted);
            }
            // The five-element array matches the blocking method's order exactly: both dates,
            // local, triager, triage process.
            this.InvokeAsync("AuditingSearchPerformSearch", new object[] {
                        beginDate,
                        endDate,
                        pkLocal,
                        pkTriager,
                        pkTriageProcess}, this.AuditingSearchPerformSearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the search outcome on through AuditingSearchPerformSearchCompletedEventArgs;
        /// without a subscriber the results are discarded.
        /// </summary>
        private void OnAuditingSearchPerformSearchOperationCompleted(object arg) {
            if ((this.AuditingSearchPerformSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuditingSearchPerformSearchCompleted(this, new AuditingSearchPerformSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/HasAnEmergencyEpisodeOpenAtRoom", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasAnEmergencyEpisodeOpenAtRoom(System.Guid pkRoom, System.Guid pkPatient, int triageProtocol) {
            // Sends room, patient and triage protocol in that order and unboxes the first result
            // element to bool. The room key is what separates this call from
            // HasAnEmergencyEpisodeOpen, which takes only patient and protocol.
            return ((bool)(this.Invoke("HasAnEmergencyEpisodeOpenAtRoom", new object[] {
                        pkRoom,
                        pkPatient,
                        triageProtocol})[0]));
        }
        
        /// <remarks/>
        public void HasAnEmergencyEpisodeOpenAtRoomAsync(System.Guid pkRoom, System.Guid pkPatient, int triageProtocol) {
            // Forwards the three keys and a null user state.
            this.HasAnEmergencyEpisodeOpenAtRoomAsync(pkRoom, pkPatient, triageProtocol, null);
        }
        
        /// <remarks/>
        public void HasAnEmergencyEpisodeOpenAtRoomAsync(System.Guid pkRoom, System.Guid pkPatient, int triageProtocol, object userState) {
            // Creates the HasAnEmergencyEpisodeOpenAtRoom callback only once per proxy instance.
            if ((this.HasAnEmergencyEpisodeOpenAtRoomOperationCompleted == null)) {
                this.HasAnEmergencyEpisodeOpenAtRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasAnEmergencyEpisodeOpenAtRoomOperationCompleted);
            }
            // Argument order mirrors the blocking method: room, patient, triage protocol.
            this.InvokeAsync("HasAnEmergencyEpisodeOpenAtRoom", new object[] {
                        pkRoom,
                        pkPatient,
                        triageProtocol}, this.HasAnEmergencyEpisodeOpenAtRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completed event if attached; otherwise the answer is lost.
        /// </summary>
        private void OnHasAnEmergencyEpisodeOpenAtRoomOperationCompleted(object arg) {
            if ((this.HasAnEmergencyEpisodeOpenAtRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasAnEmergencyEpisodeOpenAtRoomCompleted(this, new HasAnEmergencyEpisodeOpenAtRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/HasAnEmergencyEpisodeOpen", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasAnEmergencyEpisodeOpen(System.Guid pkPatient, int triageProtocol) {
            // Same check as the room variant without a room key: patient Guid first, then the
            // integer triage protocol, with the first result element unboxed to bool.
            return ((bool)(this.Invoke("HasAnEmergencyEpisodeOpen", new object[] {
                        pkPatient,
                        triageProtocol})[0]));
        }
        
        /// <remarks/>
        public void HasAnEmergencyEpisodeOpenAsync(System.Guid pkPatient, int triageProtocol) {
            // Null user state variant; completion is reported through
            // HasAnEmergencyEpisodeOpenCompleted.
            this.HasAnEmergencyEpisodeOpenAsync(pkPatient, triageProtocol, null);
        }
        
        /// <remarks/>
        public void HasAnEmergencyEpisodeOpenAsync(System.Guid pkPatient, int triageProtocol, object userState) {
            // Lazily caches the delegate for this operation, separate from the one used by the
            // room variant.
            if ((this.HasAnEmergencyEpisodeOpenOperationCompleted == null)) {
                this.HasAnEmergencyEpisodeOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasAnEmergencyEpisodeOpenOperationCompleted);
            }
            // Two-element array in the blocking method's order, patient then protocol.
            this.InvokeAsync("HasAnEmergencyEpisodeOpen", new object[] {
                        pkPatient,
                        triageProtocol}, this.HasAnEmergencyEpisodeOpenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in HasAnEmergencyEpisodeOpenCompletedEventArgs for subscribers.
        /// </summary>
        private void OnHasAnEmergencyEpisodeOpenOperationCompleted(object arg) {
            if ((this.HasAnEmergencyEpisodeOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasAnEmergencyEpisodeOpenCompleted(this, new HasAnEmergencyEpisodeOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/VerifyIdentificationCardPatient", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyIdentificationCardPatient([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkClinicalEpisode, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, int pkTriageProcess) {
            // Six values are sent in order. The nullable clinical episode Guid is marked
            // IsNullable, so a null value goes out as a nil element. After it come the long user
            // value, the patient Guid, the two card strings and the triage process key. The first
            // result element is unboxed to bool.
            return ((bool)(this.Invoke("VerifyIdentificationCardPatient", new object[] {
                        pkClinicalEpisode,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber,
                        pkTriageProcess})[0]));
        }

        /// <remarks/>
        public void VerifyIdentificationCardPatientAsync(System.Nullable<System.Guid> pkClinicalEpisode, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, int pkTriageProcess) {
            // Forwards all six values unchanged with a null user state.
            this.VerifyIdentificationCardPatientAsync(pkClinicalEpisode, user, pkPatient, patientNameIdentificationCard, patientIdentificationCardNumber, pkTriageProcess, null);
        }

        /// <remarks/>
        public void VerifyIdentificationCardPatientAsync(System.Nullable<System.Guid> pkClinicalEpisode, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, int pkTriageProcess, object userState) {
            // Builds the VerifyIdentificationCardPatient completion delegate on first use and
            // reuses it afterwards.
            if ((this.VerifyIdentificationCardPatientOperationCompleted == null)) {
                this.VerifyIdentificationCardPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyIdentificationCardPatientOperationCompleted);
            }
            // The order here must track the blocking method's parameter list, or the wrapped
            // request would place values under the wrong elements.
            this.InvokeAsync("VerifyIdentificationCardPatient", new object[] {
                        pkClinicalEpisode,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber,
                        pkTriageProcess}, this.VerifyIdentificationCardPatientOperationCompleted, userState);
        }

        /// <summary>
        /// Raises VerifyIdentificationCardPatientCompleted only when a handler is attached.
        /// </summary>
        private void OnVerifyIdentificationCardPatientOperationCompleted(object arg) {
            if ((this.VerifyIdentificationCardPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyIdentificationCardPatientCompleted(this, new VerifyIdentificationCardPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetObservationRooms", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoom[] GetObservationRooms(int PkOrganicUnit) {
            // With wrapped literal style the XML element for each argument is named after the
            // parameter. Changing the spelling or capitals of PkOrganicUnit therefore changes the
            // element the server receives. The result is cast to an ObservationRoom array.
            return ((ObservationRoom[])(this.Invoke("GetObservationRooms", new object[] {
                        PkOrganicUnit})[0]));
        }
        
        /// <remarks/>
        public void GetObservationRoomsAsync(int PkOrganicUnit) {
            // Null user state form of the observation room lookup.
            this.GetObservationRoomsAsync(PkOrganicUnit, null);
        }
        
        /// <remarks/>
        public void GetObservationRoomsAsync(int PkOrganicUnit, object userState) {
            // The GetObservationRooms callback is created once and stored for reuse.
            if ((this.GetObservationRoomsOperationCompleted == null)) {
                this.GetObservationRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomsOperationCompleted);
            }
            // Sends the organic unit key as the only argument.
            this.InvokeAsync("GetObservationRooms", new object[] {
                        PkOrganicUnit}, this.GetObservationRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the rooms result in GetObservationRoomsCompletedEventArgs when a subscriber
        /// exists.
        /// </summary>
        private void OnGetObservationRoomsOperationCompleted(object arg) {
            if ((this.GetObservationRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomsCompleted(this, new GetObservationRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetObservationRoomBeds", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBed[] GetObservationRoomBeds(int PkObservationRoom) {
            // Takes one observation room key and casts the first result element to an
            // ObservationRoomBed array; as with PkOrganicUnit, the parameter name sets the request
            // element name.
            return ((ObservationRoomBed[])(this.Invoke("GetObservationRoomBeds", new object[] {
                        PkObservationRoom})[0]));
        }
        
        /// <remarks/>
        public void GetObservationRoomBedsAsync(int PkObservationRoom) {
            // Forwards the room key with a null user state.
            this.GetObservationRoomBedsAsync(PkObservationRoom, null);
        }
        
        /// <remarks/>
        public void GetObservationRoomBedsAsync(int PkObservationRoom, object userState) {
            // Caches the bed lookup completion delegate on the first asynchronous request.
            if ((this.GetObservationRoomBedsOperationCompleted == null)) {
                this.GetObservationRoomBedsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomBedsOperationCompleted);
            }
            // Starts the bed lookup without blocking the caller.
            this.InvokeAsync("GetObservationRoomBeds", new object[] {
                        PkObservationRoom}, this.GetObservationRoomBedsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetObservationRoomBedsCompleted with the original error, cancellation flag and
        /// user state.
        /// </summary>
        private void OnGetObservationRoomBedsOperationCompleted(object arg) {
            if ((this.GetObservationRoomBedsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomBedsCompleted(this, new GetObservationRoomBedsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageObservationRooms", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoom[] ManageObservationRooms(ObservationRoom[] rooms) {
            // Sends the whole room array as one argument and returns the array deserialized from
            // the response. The caller receives new ObservationRoom objects rather than the
            // instances passed in, so any values the server sets appear only in the returned
            // array.
            return ((ObservationRoom[])(this.Invoke("ManageObservationRooms", new object[] {
                        rooms})[0]));
        }
        
        /// <remarks/>
        public void ManageObservationRoomsAsync(ObservationRoom[] rooms) {
            // Null user state variant of the room update.
            this.ManageObservationRoomsAsync(rooms, null);
        }
        
        /// <remarks/>
        public void ManageObservationRoomsAsync(ObservationRoom[] rooms, object userState) {
            // Lazily creates and stores the ManageObservationRooms callback.
            if ((this.ManageObservationRoomsOperationCompleted == null)) {
                this.ManageObservationRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageObservationRoomsOperationCompleted);
            }
            // The rooms array is wrapped as the single element of the argument array, so it is
            // sent as one parameter, not spread out.
            this.InvokeAsync("ManageObservationRooms", new object[] {
                        rooms}, this.ManageObservationRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the updated rooms to subscribers through ManageObservationRoomsCompletedEventArgs;
        /// without subscribers the response is discarded.
        /// </summary>
        private void OnManageObservationRoomsOperationCompleted(object arg) {
            if ((this.ManageObservationRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageObservationRoomsCompleted(this, new ManageObservationRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageObservationRoomBeds", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBed[] ManageObservationRoomBeds(ObservationRoomBed[] beds) {
            // Like ManageObservationRooms but for beds: the beds array goes out as one argument
            // and the response array comes back as new ObservationRoomBed objects.
            return ((ObservationRoomBed[])(this.Invoke("ManageObservationRoomBeds", new object[] {
                        beds})[0]));
        }
        
        /// <remarks/>
        public void ManageObservationRoomBedsAsync(ObservationRoomBed[] beds) {
            // Forwards the beds array with a null user state.
            this.ManageObservationRoomBedsAsync(beds, null);
        }
        
        /// <remarks/>
        public void ManageObservationRoomBedsAsync(ObservationRoomBed[] beds, object userState) {
            // One cached delegate serves every asynchronous bed update on this instance.
            if ((this.ManageObservationRoomBedsOperationCompleted == null)) {
                this.ManageObservationRoomBedsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageObservationRoomBedsOperationCompleted);
            }
            // The beds array is wrapped as the single element of the argument array.
            this.InvokeAsync("ManageObservationRoomBeds", new object[] {
                        beds}, this.ManageObservationRoomBedsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageObservationRoomBedsCompleted only when a handler is attached.
        /// </summary>
        private void OnManageObservationRoomBedsOperationCompleted(object arg) {
            if ((this.ManageObservationRoomBedsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageObservationRoomBedsCompleted(this, new ManageObservationRoomBedsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetAllObservationRoomsByPerson", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBaseInfo[] GetAllObservationRoomsByPerson(System.Guid pkPerson) {
            // Looks up rooms for one person Guid and casts the first result element to an
            // ObservationRoomBaseInfo array, the same element type GetAllObservationRooms returns.
            return ((ObservationRoomBaseInfo[])(this.Invoke("GetAllObservationRoomsByPerson", new object[] {
                        pkPerson})[0]));
        }
        
        /// <remarks/>
        public void GetAllObservationRoomsByPersonAsync(System.Guid pkPerson) {
            // Null user state form of the per-person room lookup.
            this.GetAllObservationRoomsByPersonAsync(pkPerson, null);
        }
        
        /// <remarks/>
        public void GetAllObservationRoomsByPersonAsync(System.Guid pkPerson, object userState) {
            // Caches the per-person lookup callback on first use.
            if ((this.GetAllObservationRoomsByPersonOperationCompleted == null)) {
                this.GetAllObservationRoomsByPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllObservationRoomsByPersonOperationCompleted);
            }
            // Sends the person Guid as the only argument.
            this.InvokeAsync("GetAllObservationRoomsByPerson", new object[] {
                        pkPerson}, this.GetAllObservationRoomsByPersonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the per-person room list to subscribers via
        /// GetAllObservationRoomsByPersonCompletedEventArgs.
        /// </summary>
        private void OnGetAllObservationRoomsByPersonOperationCompleted(object arg) {
            if ((this.GetAllObservationRoomsByPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllObservationRoomsByPersonCompleted(this, new GetAllObservationRoomsByPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetAllObservationRooms", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBaseInfo[] GetAllObservationRooms() {
            // An empty argument array is passed because the operation takes no parameters, so the
            // wrapper element is sent with no children. Element 0 of the response is still read as
            // the return value.
            return ((ObservationRoomBaseInfo[])(this.Invoke("GetAllObservationRooms", new object[0])[0]));
        }
        
        /// <remarks/>
        public void GetAllObservationRoomsAsync() {
            // Forwards a null user state, the only argument this operation's asynchronous form
            // takes.
            this.GetAllObservationRoomsAsync(null);
        }
        
        /// <remarks/>
        public void GetAllObservationRoomsAsync(object userState) {
            // Creates the GetAllObservationRooms callback once per proxy instance.
            if ((this.GetAllObservationRoomsOperationCompleted == null)) {
                this.GetAllObservationRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllObservationRoomsOperationCompleted);
            }
            // Uses a fresh empty argument array, matching the blocking call.
            this.InvokeAsync("GetAllObservationRooms", new object[0], this.GetAllObservationRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllObservationRoomsCompleted when subscribed; otherwise the room list is
        /// dropped.
        /// </summary>
        private void OnGetAllObservationRoomsOperationCompleted(object arg) {
            if ((this.GetAllObservationRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllObservationRoomsCompleted(this, new GetAllObservationRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/AddObservationRoomToPerson", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddObservationRoomToPerson(int[] observationRoomPks, System.Guid pkPerson) {
            // The operation returns nothing, so the array returned by Invoke is ignored and
            // nothing is cast. The room key array and the person Guid are sent in that order.
            this.Invoke("AddObservationRoomToPerson", new object[] {
                        observationRoomPks,
                        pkPerson});
        }
        
        /// <remarks/>
        public void AddObservationRoomToPersonAsync(int[] observationRoomPks, System.Guid pkPerson) {
            // Forwards both values with a null user state.
            this.AddObservationRoomToPersonAsync(observationRoomPks, pkPerson, null);
        }
        
        /// <remarks/>
        public void AddObservationRoomToPersonAsync(int[] observationRoomPks, System.Guid pkPerson, object userState) {
            // The AddObservationRoomToPerson completion delegate is built once and kept for reuse,
            // like the other operations.
            if ((this.AddObservationRoomToPersonOperationCompleted == null)) {
                this.AddObservationRoomToPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddObservationRoomToPersonOperationCompleted);
            }
            // Starts the call without blocking. Completion is reported only through
            // OnAddObservationRoomToPersonOperationCompleted, since the operation itself returns
            // nothing.
            this.InvokeAsync("AddObservationRoomToPerson", new object[] {
                        observationRoomPks,
                        pkPerson}, this.AddObservationRoomToPersonOperationCompleted, userState);
        }
    }
}
