/*
 * A SOAP client proxy for an urgency web service: each remote operation gets a blocking method
 * plus an event-based asynchronous pair, all going through the Invoke and InvokeAsync machinery of
 * SoapHttpClientProtocol. A blocking call packs its arguments into an object array in declaration
 * order, sends one document/literal wrapped request, and casts element zero of the returned array
 * to the declared result type. An asynchronous call first caches a SendOrPostCallback in a
 * per-operation field, then hands the same argument array to InvokeAsync. When the reply arrives,
 * the private completion handler wraps the framework's InvokeCompletedEventArgs in an
 * operation-specific event-args object and raises the matching Completed event.
 */
namespace GarvaTec.LegacyServices.UrgencyService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class UrgencyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAP action and the request and response namespaces here must match the service
        /// contract exactly, because a mismatch makes the server reject or misroute the call.
        /// Literal use with Wrapped style puts the parameters inside one element named after the
        /// operation, so each parameter name (dischargeDetail here) becomes an XML element name the
        /// server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageDischargeDetail_PTLS", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient ManageDischargeDetail_PTLS(EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient dischargeDetail) {
            // Invoke finds this method's metadata by the string name, so the string must stay
            // identical to the C# method name; renaming one without the other breaks the call.
            // Invoke blocks until the reply is read and throws a SoapException when the service
            // answers with a fault, so no result is returned in that case.
            object[] results = this.Invoke("ManageDischargeDetail_PTLS", new object[] {
                        dischargeDetail});
            // The framework puts the return value at index zero of the results array, followed by
            // any out parameters. A reply whose element is empty or nil comes through as null, and
            // the cast lets it through unchanged because the result type is a class.
            return ((EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState. The completion event then cannot
        /// tell this call apart from other calls started the same way.
        /// </summary>
        public void ManageDischargeDetail_PTLSAsync(EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient dischargeDetail) {
            this.ManageDischargeDetail_PTLSAsync(dischargeDetail, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. Subscribe to
        /// ManageDischargeDetail_PTLSCompleted before calling, because the result reaches the
        /// caller only through that event.
        /// </summary>
        public void ManageDischargeDetail_PTLSAsync(EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient dischargeDetail, object userState) {
            if ((this.ManageDischargeDetail_PTLSOperationCompleted == null)) {
                // The delegate is created on first use and kept in the field, so later
                // asynchronous calls for this operation reuse the same callback instance instead
                // of allocating a new one each time.
                this.ManageDischargeDetail_PTLSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageDischargeDetail_PTLSOperationCompleted);
            }
            // InvokeAsync captures the synchronization context that is current at this moment and
            // later posts the callback to it. Calls started from a UI thread therefore complete on
            // that same thread.
            this.InvokeAsync("ManageDischargeDetail_PTLS", new object[] {
                        dischargeDetail}, this.ManageDischargeDetail_PTLSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the asynchronous call finishes, whether it succeeded,
        /// failed or was cancelled. If nobody subscribed to the event, the outcome, including any
        /// error, is silently dropped.
        /// </summary>
        private void OnManageDischargeDetail_PTLSOperationCompleted(object arg) {
            if ((this.ManageDischargeDetail_PTLSCompleted != null)) {
                // The argument is always the framework's InvokeCompletedEventArgs, because
                // InvokeAsync is the only caller of this handler through the cached delegate.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed along together with Error, Cancelled and the
                // caller's userState. A subscriber should check Error and Cancelled before it
                // reads any result.
                this.ManageDischargeDetail_PTLSCompleted(this, new ManageDischargeDetail_PTLSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations. Only the action name differs, and it selects the
        /// server-side handler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetDischargeDetail_PTLS", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient GetDischargeDetail_PTLS(int pkEmergencyRoomEpisode, System.Guid pkUser) {
            // Both arguments are serialized in this exact order as child elements of the wrapper.
            // Swapping the array order would not compile-fail, but the values would be sent in
            // positions the server does not expect.
            object[] results = this.Invoke("GetDischargeDetail_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        pkUser});
            // Element zero is cast to the discharge detail type. When the service returns nothing,
            // the caller receives null rather than an exception.
            return ((EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GetDischargeDetail_PTLSAsync(int pkEmergencyRoomEpisode, System.Guid pkUser) {
            this.GetDischargeDetail_PTLSAsync(pkEmergencyRoomEpisode, pkUser, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern. The episode key and user key travel in the same
        /// order as in the blocking call.
        /// </summary>
        public void GetDischargeDetail_PTLSAsync(int pkEmergencyRoomEpisode, System.Guid pkUser, object userState) {
            if ((this.GetDischargeDetail_PTLSOperationCompleted == null)) {
                this.GetDischargeDetail_PTLSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDischargeDetail_PTLSOperationCompleted);
            }
            this.InvokeAsync("GetDischargeDetail_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        pkUser}, this.GetDischargeDetail_PTLSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when the GetDischargeDetail_PTLSCompleted event has no subscribers.
        /// </summary>
        private void OnGetDischargeDetail_PTLSOperationCompleted(object arg) {
            if ((this.GetDischargeDetail_PTLSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDischargeDetail_PTLSCompleted(this, new GetDischargeDetail_PTLSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All four parameters are value types, so none can be sent as nil. The DateTime goes
        /// through standard XML date-time serialization, which includes its Kind-dependent offset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManagePatientsDischarge_PTLS", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ManagePatientsDischarge_PTLS(int pkEmergencyRoomEpisode, bool episodeIsClosed, System.DateTime dischargeDate, int pkDischargeDestination) {
            object[] results = this.Invoke("ManagePatientsDischarge_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        episodeIsClosed,
                        dischargeDate,
                        pkDischargeDestination});
            // Unboxing element zero to bool throws a NullReferenceException if the reply carries
            // no value. For example, a reply holding true yields object[] { true }, and the method
            // returns true.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void ManagePatientsDischarge_PTLSAsync(int pkEmergencyRoomEpisode, bool episodeIsClosed, System.DateTime dischargeDate, int pkDischargeDestination) {
            this.ManagePatientsDischarge_PTLSAsync(pkEmergencyRoomEpisode, episodeIsClosed, dischargeDate, pkDischargeDestination, null);
        }
        
        /// <summary>
        /// Starts the asynchronous version. The four arguments keep the same order as in the
        /// blocking method.
        /// </summary>
        public void ManagePatientsDischarge_PTLSAsync(int pkEmergencyRoomEpisode, bool episodeIsClosed, System.DateTime dischargeDate, int pkDischargeDestination, object userState) {
            if ((this.ManagePatientsDischarge_PTLSOperationCompleted == null)) {
                this.ManagePatientsDischarge_PTLSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientsDischarge_PTLSOperationCompleted);
            }
            this.InvokeAsync("ManagePatientsDischarge_PTLS", new object[] {
                        pkEmergencyRoomEpisode,
                        episodeIsClosed,
                        dischargeDate,
                        pkDischargeDestination}, this.ManagePatientsDischarge_PTLSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManagePatientsDischarge_PTLSCompleted only when a handler is attached.
        /// </summary>
        private void OnManagePatientsDischarge_PTLSOperationCompleted(object arg) {
            if ((this.ManagePatientsDischarge_PTLSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientsDischarge_PTLSCompleted(this, new ManagePatientsDischarge_PTLSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single organization key and returns an array of key/value pairs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriagersForAuditingSearch", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KeyValueObject[] GetTriagersForAuditingSearch(System.Guid pkOrganization) {
            object[] results = this.Invoke("GetTriagersForAuditingSearch", new object[] {
                        pkOrganization});
            // An empty result can come back as null or as an empty array depending on the reply,
            // so callers should handle both.
            return ((KeyValueObject[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GetTriagersForAuditingSearchAsync(System.Guid pkOrganization) {
            this.GetTriagersForAuditingSearchAsync(pkOrganization, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void GetTriagersForAuditingSearchAsync(System.Guid pkOrganization, object userState) {
            if ((this.GetTriagersForAuditingSearchOperationCompleted == null)) {
                this.GetTriagersForAuditingSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriagersForAuditingSearchOperationCompleted);
            }
            this.InvokeAsync("GetTriagersForAuditingSearch", new object[] {
                        pkOrganization}, this.GetTriagersForAuditingSearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework arguments for GetTriagersForAuditingSearchCompleted.
        /// </summary>
        private void OnGetTriagersForAuditingSearchOperationCompleted(object arg) {
            if ((this.GetTriagersForAuditingSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriagersForAuditingSearchCompleted(this, new GetTriagersForAuditingSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true on the two dates makes a null value travel as an element marked xsi:nil
        /// instead of being left out, so the server always receives both date elements. The three
        /// key parameters are value types and always carry a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/AuditingSearchPerformSearch", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuditingSearchResult[] AuditingSearchPerformSearch([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> beginDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> endDate, System.Guid pkLocal, System.Guid pkTriager, int pkTriageProcess) {
            // The five values are sent in the order they are declared, and null dates stay null
            // inside the array.
            object[] results = this.Invoke("AuditingSearchPerformSearch", new object[] {
                        beginDate,
                        endDate,
                        pkLocal,
                        pkTriager,
                        pkTriageProcess});
            // Element zero is cast to the search result array.
            return ((AuditingSearchResult[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void AuditingSearchPerformSearchAsync(System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate, System.Guid pkLocal, System.Guid pkTriager, int pkTriageProcess) {
            this.AuditingSearchPerformSearchAsync(beginDate, endDate, pkLocal, pkTriager, pkTriageProcess, null);
        }
        
        /// <summary>
        /// The asynchronous overloads carry no XmlElement attributes. InvokeAsync looks up the
        /// blocking method by the name string and serializes with that method's attributes, so the
        /// nil handling for the dates applies here as well.
        /// </summary>
        public void AuditingSearchPerformSearchAsync(System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate, System.Guid pkLocal, System.Guid pkTriager, int pkTriageProcess, object userState) {
            if ((this.AuditingSearchPerformSearchOperationCompleted == null)) {
                this.AuditingSearchPerformSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuditingSearchPerformSearchOperationCompleted);
            }
            this.InvokeAsync("AuditingSearchPerformSearch", new object[] {
                        beginDate,
                        endDate,
                        pkLocal,
                        pkTriager,
                        pkTriageProcess}, this.AuditingSearchPerformSearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AuditingSearchPerformSearchCompleted with the raw results array.
        /// </summary>
        private void OnAuditingSearchPerformSearchOperationCompleted(object arg) {
            if ((this.AuditingSearchPerformSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuditingSearchPerformSearchCompleted(this, new AuditingSearchPerformSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a room key, a patient key and an integer protocol value. The result is only the
        /// boolean the service replies with.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/HasAnEmergencyEpisodeOpenAtRoom", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasAnEmergencyEpisodeOpenAtRoom(System.Guid pkRoom, System.Guid pkPatient, int triageProtocol) {
            object[] results = this.Invoke("HasAnEmergencyEpisodeOpenAtRoom", new object[] {
                        pkRoom,
                        pkPatient,
                        triageProtocol});
            // Unboxes element zero. An empty reply throws here instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void HasAnEmergencyEpisodeOpenAtRoomAsync(System.Guid pkRoom, System.Guid pkPatient, int triageProtocol) {
            this.HasAnEmergencyEpisodeOpenAtRoomAsync(pkRoom, pkPatient, triageProtocol, null);
        }
        
        /// <summary>
        /// Starts the asynchronous variant with the same three arguments in the same order.
        /// </summary>
        public void HasAnEmergencyEpisodeOpenAtRoomAsync(System.Guid pkRoom, System.Guid pkPatient, int triageProtocol, object userState) {
            if ((this.HasAnEmergencyEpisodeOpenAtRoomOperationCompleted == null)) {
                this.HasAnEmergencyEpisodeOpenAtRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasAnEmergencyEpisodeOpenAtRoomOperationCompleted);
            }
            this.InvokeAsync("HasAnEmergencyEpisodeOpenAtRoom", new object[] {
                        pkRoom,
                        pkPatient,
                        triageProtocol}, this.HasAnEmergencyEpisodeOpenAtRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HasAnEmergencyEpisodeOpenAtRoomCompleted only when a handler is attached.
        /// </summary>
        private void OnHasAnEmergencyEpisodeOpenAtRoomOperationCompleted(object arg) {
            if ((this.HasAnEmergencyEpisodeOpenAtRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasAnEmergencyEpisodeOpenAtRoomCompleted(this, new HasAnEmergencyEpisodeOpenAtRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from the room-scoped call above only in sending no room key. Each is a separate
        /// server action with its own wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/HasAnEmergencyEpisodeOpen", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasAnEmergencyEpisodeOpen(System.Guid pkPatient, int triageProtocol) {
            object[] results = this.Invoke("HasAnEmergencyEpisodeOpen", new object[] {
                        pkPatient,
                        triageProtocol});
            // Unboxes the boolean at index zero.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void HasAnEmergencyEpisodeOpenAsync(System.Guid pkPatient, int triageProtocol) {
            this.HasAnEmergencyEpisodeOpenAsync(pkPatient, triageProtocol, null);
        }
        
        /// <summary>
        /// Starts the asynchronous variant with the same two arguments.
        /// </summary>
        public void HasAnEmergencyEpisodeOpenAsync(System.Guid pkPatient, int triageProtocol, object userState) {
            if ((this.HasAnEmergencyEpisodeOpenOperationCompleted == null)) {
                this.HasAnEmergencyEpisodeOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasAnEmergencyEpisodeOpenOperationCompleted);
            }
            this.InvokeAsync("HasAnEmergencyEpisodeOpen", new object[] {
                        pkPatient,
                        triageProtocol}, this.HasAnEmergencyEpisodeOpenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HasAnEmergencyEpisodeOpenCompleted only when a handler is attached.
        /// </summary>
        private void OnHasAnEmergencyEpisodeOpenOperationCompleted(object arg) {
            if ((this.HasAnEmergencyEpisodeOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasAnEmergencyEpisodeOpenCompleted(this, new HasAnEmergencyEpisodeOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the clinical episode key can be nil on the wire. The two strings are ordinary
        /// elements, and the XmlSerializer omits a string element that is null, so the server may
        /// see it as absent rather than empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/VerifyIdentificationCardPatient", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyIdentificationCardPatient([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkClinicalEpisode, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, int pkTriageProcess) {
            // Six values go out in declaration order, with the long user value serialized as an
            // xs:long element.
            object[] results = this.Invoke("VerifyIdentificationCardPatient", new object[] {
                        pkClinicalEpisode,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber,
                        pkTriageProcess});
            // Unboxes the boolean reply. A missing value throws instead of counting as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void VerifyIdentificationCardPatientAsync(System.Nullable<System.Guid> pkClinicalEpisode, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, int pkTriageProcess) {
            this.VerifyIdentificationCardPatientAsync(pkClinicalEpisode, user, pkPatient, patientNameIdentificationCard, patientIdentificationCardNumber, pkTriageProcess, null);
        }
        
        /// <summary>
        /// As with the dates above, the nullable episode key keeps the blocking method's nil
        /// handling, because serialization metadata is resolved by the method name.
        /// </summary>
        public void VerifyIdentificationCardPatientAsync(System.Nullable<System.Guid> pkClinicalEpisode, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, int pkTriageProcess, object userState) {
            if ((this.VerifyIdentificationCardPatientOperationCompleted == null)) {
                this.VerifyIdentificationCardPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyIdentificationCardPatientOperationCompleted);
            }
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
        
        /// <summary>
        /// The parameter name starts with an uppercase letter, and with Literal use it becomes the
        /// XML element name unchanged, so renaming it changes the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetObservationRooms", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoom[] GetObservationRooms(int PkOrganicUnit) {
            object[] results = this.Invoke("GetObservationRooms", new object[] {
                        PkOrganicUnit});
            // Element zero is cast to the room array.
            return ((ObservationRoom[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GetObservationRoomsAsync(int PkOrganicUnit) {
            this.GetObservationRoomsAsync(PkOrganicUnit, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void GetObservationRoomsAsync(int PkOrganicUnit, object userState) {
            if ((this.GetObservationRoomsOperationCompleted == null)) {
                this.GetObservationRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomsOperationCompleted);
            }
            this.InvokeAsync("GetObservationRooms", new object[] {
                        PkOrganicUnit}, this.GetObservationRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetObservationRoomsCompleted only when a handler is attached.
        /// </summary>
        private void OnGetObservationRoomsOperationCompleted(object arg) {
            if ((this.GetObservationRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomsCompleted(this, new GetObservationRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As above, the capitalised parameter name is used directly as the element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetObservationRoomBeds", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBed[] GetObservationRoomBeds(int PkObservationRoom) {
            object[] results = this.Invoke("GetObservationRoomBeds", new object[] {
                        PkObservationRoom});
            // Element zero is cast to the bed array.
            return ((ObservationRoomBed[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GetObservationRoomBedsAsync(int PkObservationRoom) {
            this.GetObservationRoomBedsAsync(PkObservationRoom, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void GetObservationRoomBedsAsync(int PkObservationRoom, object userState) {
            if ((this.GetObservationRoomBedsOperationCompleted == null)) {
                this.GetObservationRoomBedsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomBedsOperationCompleted);
            }
            this.InvokeAsync("GetObservationRoomBeds", new object[] {
                        PkObservationRoom}, this.GetObservationRoomBedsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetObservationRoomBedsCompleted only when a handler is attached.
        /// </summary>
        private void OnGetObservationRoomBedsOperationCompleted(object arg) {
            if ((this.GetObservationRoomBedsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomBedsCompleted(this, new GetObservationRoomBedsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole room array and returns the array the server replies with. Callers should
        /// use the returned objects, not the ones they passed in, because the reply is deserialized
        /// into new instances.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageObservationRooms", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoom[] ManageObservationRooms(ObservationRoom[] rooms) {
            // A null array is sent as a missing element and an empty array as an empty one, which
            // the server may treat differently.
            object[] results = this.Invoke("ManageObservationRooms", new object[] {
                        rooms});
            return ((ObservationRoom[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void ManageObservationRoomsAsync(ObservationRoom[] rooms) {
            this.ManageObservationRoomsAsync(rooms, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void ManageObservationRoomsAsync(ObservationRoom[] rooms, object userState) {
            if ((this.ManageObservationRoomsOperationCompleted == null)) {
                this.ManageObservationRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageObservationRoomsOperationCompleted);
            }
            this.InvokeAsync("ManageObservationRooms", new object[] {
                        rooms}, this.ManageObservationRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageObservationRoomsCompleted only when a handler is attached.
        /// </summary>
        private void OnManageObservationRoomsOperationCompleted(object arg) {
            if ((this.ManageObservationRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageObservationRoomsCompleted(this, new ManageObservationRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors ManageObservationRooms for beds: the array goes out and the deserialized array
        /// the server returns comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageObservationRoomBeds", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBed[] ManageObservationRoomBeds(ObservationRoomBed[] beds) {
            object[] results = this.Invoke("ManageObservationRoomBeds", new object[] {
                        beds});
            // Element zero is cast to the bed array.
            return ((ObservationRoomBed[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void ManageObservationRoomBedsAsync(ObservationRoomBed[] beds) {
            this.ManageObservationRoomBedsAsync(beds, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void ManageObservationRoomBedsAsync(ObservationRoomBed[] beds, object userState) {
            if ((this.ManageObservationRoomBedsOperationCompleted == null)) {
                this.ManageObservationRoomBedsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageObservationRoomBedsOperationCompleted);
            }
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
        
        /// <summary>
        /// Takes one person key and returns base room info. Its result type is shared with
        /// GetAllObservationRooms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetAllObservationRoomsByPerson", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBaseInfo[] GetAllObservationRoomsByPerson(System.Guid pkPerson) {
            object[] results = this.Invoke("GetAllObservationRoomsByPerson", new object[] {
                        pkPerson});
            // Element zero is cast to the base info array.
            return ((ObservationRoomBaseInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GetAllObservationRoomsByPersonAsync(System.Guid pkPerson) {
            this.GetAllObservationRoomsByPersonAsync(pkPerson, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void GetAllObservationRoomsByPersonAsync(System.Guid pkPerson, object userState) {
            if ((this.GetAllObservationRoomsByPersonOperationCompleted == null)) {
                this.GetAllObservationRoomsByPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllObservationRoomsByPersonOperationCompleted);
            }
            this.InvokeAsync("GetAllObservationRoomsByPerson", new object[] {
                        pkPerson}, this.GetAllObservationRoomsByPersonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllObservationRoomsByPersonCompleted only when a handler is attached.
        /// </summary>
        private void OnGetAllObservationRoomsByPersonOperationCompleted(object arg) {
            if ((this.GetAllObservationRoomsByPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllObservationRoomsByPersonCompleted(this, new GetAllObservationRoomsByPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so the request wrapper element is sent empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetAllObservationRooms", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBaseInfo[] GetAllObservationRooms() {
            // An empty array is still required, because Invoke expects an argument array even when
            // there are no parameters.
            object[] results = this.Invoke("GetAllObservationRooms", new object[0]);
            // Element zero holds the return value even though nothing was sent.
            return ((ObservationRoomBaseInfo[])(results[0]));
        }
        
        /// <summary>
        /// The only asynchronous overload here with no operation arguments; it forwards a null
        /// userState.
        /// </summary>
        public void GetAllObservationRoomsAsync() {
            this.GetAllObservationRoomsAsync(null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void GetAllObservationRoomsAsync(object userState) {
            if ((this.GetAllObservationRoomsOperationCompleted == null)) {
                this.GetAllObservationRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllObservationRoomsOperationCompleted);
            }
            // Passes the same empty argument array as the blocking call.
            this.InvokeAsync("GetAllObservationRooms", new object[0], this.GetAllObservationRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllObservationRoomsCompleted only when a handler is attached.
        /// </summary>
        private void OnGetAllObservationRoomsOperationCompleted(object arg) {
            if ((this.GetAllObservationRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllObservationRoomsCompleted(this, new GetAllObservationRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing. Success is signalled only by Invoke returning without throwing a
        /// SoapException or a transport exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/AddObservationRoomToPerson", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddObservationRoomToPerson(int[] observationRoomPks, System.Guid pkPerson) {
            // The returned array is discarded because the operation has no return value.
            this.Invoke("AddObservationRoomToPerson", new object[] {
                        observationRoomPks,
                        pkPerson});
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void AddObservationRoomToPersonAsync(int[] observationRoomPks, System.Guid pkPerson) {
            this.AddObservationRoomToPersonAsync(observationRoomPks, pkPerson, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void AddObservationRoomToPersonAsync(int[] observationRoomPks, System.Guid pkPerson, object userState) {
            if ((this.AddObservationRoomToPersonOperationCompleted == null)) {
                this.AddObservationRoomToPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddObservationRoomToPersonOperationCompleted);
            }
            this.InvokeAsync("AddObservationRoomToPerson", new object[] {
                        observationRoomPks,
                        pkPerson}, this.AddObservationRoomToPersonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddObservationRoomToPersonCompleted only when a handler is attached.
        /// </summary>
        private void OnAddObservationRoomToPersonOperationCompleted(object arg) {
            if ((this.AddObservationRoomToPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is used and Results
                // is dropped. Subscribers can still check Error and Cancelled.
                this.AddObservationRoomToPersonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same argument shape as AddObservationRoomToPerson but names a different server
        /// action. The two differ only in the action string and the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/RemoveObservationRoomFromPerson", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveObservationRoomFromPerson(int[] observationRoomPks, System.Guid pkPerson) {
            // As with the add call, only a thrown exception signals failure.
            this.Invoke("RemoveObservationRoomFromPerson", new object[] {
                        observationRoomPks,
                        pkPerson});
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void RemoveObservationRoomFromPersonAsync(int[] observationRoomPks, System.Guid pkPerson) {
            this.RemoveObservationRoomFromPersonAsync(observationRoomPks, pkPerson, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other asynchronous starters in this class.
        /// </summary>
        public void RemoveObservationRoomFromPersonAsync(int[] observationRoomPks, System.Guid pkPerson, object userState) {
            if ((this.RemoveObservationRoomFromPersonOperationCompleted == null)) {
                this.RemoveObservationRoomFromPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveObservationRoomFromPersonOperationCompleted);
            }
            this.InvokeAsync("RemoveObservationRoomFromPerson", new object[] {
                        observationRoomPks,
                        pkPerson}, this.RemoveObservationRoomFromPersonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveObservationRoomFromPersonCompleted only when a handler is attached.
        /// </summary>
        private void OnRemoveObservationRoomFromPersonOperationCompleted(object arg) {
            if ((this.RemoveObservationRoomFromPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the add operation, it reports only Error, Cancelled and userState, since
                // the call returns no value.
                this.RemoveObservationRoomFromPersonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
