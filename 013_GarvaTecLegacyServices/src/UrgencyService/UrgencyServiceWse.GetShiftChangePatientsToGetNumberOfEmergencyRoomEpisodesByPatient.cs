/*
 * Client-side calls to an urgency web service, each offered three ways: a blocking method, a pair
 * of Async overloads that start the same call without blocking, and a private handler that raises
 * a typed Completed event. The blocking method packs its arguments into an object array in
 * parameter order, passes the operation name to Invoke and casts the first element of the returned
 * array to the declared return type. Each Async method creates its SendOrPostCallback field on
 * first use and reuses it afterwards, and passes it to InvokeAsync together with the caller's
 * userState. When the reply arrives, the handler copies Results, Error, Cancelled and UserState
 * into event args, so callers must have subscribed to the matching Completed event by then or the
 * outcome is lost. Every operation uses document/literal wrapped SOAP, with the same request and
 * response namespace.
 */
namespace GarvaTec.LegacyServices.UrgencyService {
    using System;
    
    
    public partial class UrgencyServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The SOAP action and the wrapper element are fixed by this attribute, so the service must
        /// expose an operation of exactly this name; renaming the C# method alone still leaves the
        /// string passed to Invoke below unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetShiftChangePatients", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientsEpisodeOpen[] GetShiftChangePatients() {
            // The operation takes no parameters, so an empty argument array is sent and the
            // wrapped request holds only the operation element.
            object[] results = this.Invoke("GetShiftChangePatients", new object[0]);
            // Only the first result slot is read; a null there comes back as a null array, not an
            // empty one, so callers should check before iterating.
            return ((PatientsEpisodeOpen[])(results[0]));
        }
        
        /// <summary>
        /// Calls started through this overload carry a null UserState in their completion args, so
        /// two of them running at once cannot be told apart in the event handler.
        /// </summary>
        public void GetShiftChangePatientsAsync() {
            this.GetShiftChangePatientsAsync(null);
        }
        
        public void GetShiftChangePatientsAsync(object userState) {
            // The callback is built once and cached in the field, so repeated calls reuse the same
            // delegate instead of allocating a new one each time.
            if ((this.GetShiftChangePatientsOperationCompleted == null)) {
                this.GetShiftChangePatientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShiftChangePatientsOperationCompleted);
            }
            // Returns as soon as the call is started; the result is delivered later through the
            // cached callback, and userState comes back unchanged in the event args.
            this.InvokeAsync("GetShiftChangePatients", new object[0], this.GetShiftChangePatientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object from the base class; it is cast straight to
        /// InvokeCompletedEventArgs, so any other argument type throws InvalidCastException.
        /// </summary>
        private void OnGetShiftChangePatientsOperationCompleted(object arg) {
            // With no subscriber, the result and any Error are discarded without notice; nothing
            // is thrown to the caller who started the call.
            if ((this.GetShiftChangePatientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the whole Results array, the Error, the Cancelled flag and
                // the caller's UserState, in the order its constructor takes them.
                this.GetShiftChangePatientsCompleted(this, new GetShiftChangePatientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned list is filtered on the service side using the patient keys, the person key
        /// and the triage protocol number passed here; this method does nothing to them but send
        /// them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPatientPendentTransfers", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientsEpisodeOpen[] GetPatientPendentTransfers(System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol) {
            // The array is matched to the wrapped request by position, so its order must follow
            // the parameter list; swapping two entries would send values under the wrong element
            // names.
            object[] results = this.Invoke("GetPatientPendentTransfers", new object[] {
                        pkPatientList,
                        pkPerson,
                        pkTriageProtocol});
            // A null first result gives a null array; a value of any other type fails the cast
            // with InvalidCastException.
            return ((PatientsEpisodeOpen[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion handler cannot tell which of several
        /// overlapping calls it is answering.
        /// </summary>
        public void GetPatientPendentTransfersAsync(System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol) {
            this.GetPatientPendentTransfersAsync(pkPatientList, pkPerson, pkTriageProtocol, null);
        }
        
        public void GetPatientPendentTransfersAsync(System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol, object userState) {
            // Lazily creates and caches the completion delegate for this operation; later calls
            // from any caller reuse it.
            if ((this.GetPatientPendentTransfersOperationCompleted == null)) {
                this.GetPatientPendentTransfersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPendentTransfersOperationCompleted);
            }
            // The argument order here must match the synchronous call above, since both describe
            // the same operation.
            this.InvokeAsync("GetPatientPendentTransfers", new object[] {
                        pkPatientList,
                        pkPerson,
                        pkTriageProtocol}, this.GetPatientPendentTransfersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion callback into the typed
        /// GetPatientPendentTransfersCompleted event.
        /// </summary>
        private void OnGetPatientPendentTransfersOperationCompleted(object arg) {
            // Skips raising the event when nobody is subscribed, which also drops any error from
            // the call.
            if ((this.GetPatientPendentTransfersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on as is; the cast to the array type happens
                // only when the typed args read it.
                this.GetPatientPendentTransfersCompleted(this, new GetPatientPendentTransfersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true on pkPerson makes a null value travel as an element marked xsi:nil
        /// instead of being left out of the request, so the service receives an explicit null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPendentsTransfers", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientsEpisodeOpen[] GetPendentsTransfers([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPerson, int pkTriageProtocol) {
            // A nullable Guid without a value is boxed as null, which the attribute above turns
            // into a nil element.
            object[] results = this.Invoke("GetPendentsTransfers", new object[] {
                        pkPerson,
                        pkTriageProtocol});
            // The result cast works the same as in the other list queries: null stays null, a
            // wrong type throws.
            return ((PatientsEpisodeOpen[])(results[0]));
        }
        
        /// <summary>
        /// These parameters carry no XmlElement attribute; the operation name passed to InvokeAsync
        /// is what ties the call to the attributed synchronous method and its serialization rules.
        /// </summary>
        public void GetPendentsTransfersAsync(System.Nullable<System.Guid> pkPerson, int pkTriageProtocol) {
            this.GetPendentsTransfersAsync(pkPerson, pkTriageProtocol, null);
        }
        
        public void GetPendentsTransfersAsync(System.Nullable<System.Guid> pkPerson, int pkTriageProtocol, object userState) {
            // The delegate for this operation is kept in its own field, separate from those of the
            // other operations, so their completions never cross.
            if ((this.GetPendentsTransfersOperationCompleted == null)) {
                this.GetPendentsTransfersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPendentsTransfersOperationCompleted);
            }
            // The argument order matches the synchronous call: pkPerson first, then
            // pkTriageProtocol.
            this.InvokeAsync("GetPendentsTransfers", new object[] {
                        pkPerson,
                        pkTriageProtocol}, this.GetPendentsTransfersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPendentsTransfersCompleted with the typed args when the call finishes, fails
        /// or is cancelled.
        /// </summary>
        private void OnGetPendentsTransfersOperationCompleted(object arg) {
            if ((this.GetPendentsTransfersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPendentsTransfersCompleted(this, new GetPendentsTransfersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole array of PatientsEpisodeOpen back to the service together with a refusal
        /// flag and a reason string; the service decides what to do with them, and this client
        /// returns its boolean reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/UpdatePendentsTransfers", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePendentsTransfers(PatientsEpisodeOpen[] listPendents, bool refuseTransfer, string RefusalMotive) {
            // A null RefusalMotive has no IsNullable setting, so it is left out of the request
            // rather than sent as nil.
            object[] results = this.Invoke("UpdatePendentsTransfers", new object[] {
                        listPendents,
                        refuseTransfer,
                        RefusalMotive});
            // Casting to bool unboxes the result, so a null first element throws
            // NullReferenceException and a boxed value of another type throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The userState-less form; its completion args carry null UserState.
        /// </summary>
        public void UpdatePendentsTransfersAsync(PatientsEpisodeOpen[] listPendents, bool refuseTransfer, string RefusalMotive) {
            this.UpdatePendentsTransfersAsync(listPendents, refuseTransfer, RefusalMotive, null);
        }
        
        public void UpdatePendentsTransfersAsync(PatientsEpisodeOpen[] listPendents, bool refuseTransfer, string RefusalMotive, object userState) {
            // Cached on first use, like the other operation callbacks, and never reset afterwards.
            if ((this.UpdatePendentsTransfersOperationCompleted == null)) {
                this.UpdatePendentsTransfersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePendentsTransfersOperationCompleted);
            }
            // The list, the flag and the reason go out in signature order, the same as in the
            // blocking call.
            this.InvokeAsync("UpdatePendentsTransfers", new object[] {
                        listPendents,
                        refuseTransfer,
                        RefusalMotive}, this.UpdatePendentsTransfersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdatePendentsTransfersCompleted; the boolean result is reachable only through
        /// the typed args built here.
        /// </summary>
        private void OnUpdatePendentsTransfersOperationCompleted(object arg) {
            if ((this.UpdatePendentsTransfersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePendentsTransfersCompleted(this, new UpdatePendentsTransfersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments are sent; the reply is deserialized into a new ManchesterManualFile object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetManchesterManual", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManchesterManualFile GetManchesterManual() {
            // The empty array matches the parameterless signature.
            object[] results = this.Invoke("GetManchesterManual", new object[0]);
            // A null first result returns null instead of throwing, since ManchesterManualFile is
            // a reference type.
            return ((ManchesterManualFile)(results[0]));
        }
        
        /// <summary>
        /// Starts the same parameterless call asynchronously with null user state.
        /// </summary>
        public void GetManchesterManualAsync() {
            this.GetManchesterManualAsync(null);
        }
        
        public void GetManchesterManualAsync(object userState) {
            // Builds the callback only when the field is still null.
            if ((this.GetManchesterManualOperationCompleted == null)) {
                this.GetManchesterManualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManchesterManualOperationCompleted);
            }
            // Passes an empty argument array, matching the synchronous version.
            this.InvokeAsync("GetManchesterManual", new object[0], this.GetManchesterManualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to GetManchesterManualCompleted subscribers.
        /// </summary>
        private void OnGetManchesterManualOperationCompleted(object arg) {
            // No subscriber means the downloaded result is discarded.
            if ((this.GetManchesterManualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManchesterManualCompleted(this, new GetManchesterManualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is joined with an empty string literal, which leaves its value
        /// unchanged and equal to the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageEmergencyRoomEpisodeVitalSignsRecordLink" +
            "", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageEmergencyRoomEpisodeVitalSignsRecordLink(EmergencyRoomEpisodeVitalSignsRecordLinkForms emergencyRoomEpisodeVitalSignsRecordLink) {
            // The forms object is the only argument, so it becomes the single child element of the
            // wrapped request.
            object[] results = this.Invoke("ManageEmergencyRoomEpisodeVitalSignsRecordLink", new object[] {
                        emergencyRoomEpisodeVitalSignsRecordLink});
            // Unboxing to int throws NullReferenceException if the first element is null and
            // InvalidCastException if it is a boxed value of another type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Single-argument convenience form; passes null as userState.
        /// </summary>
        public void ManageEmergencyRoomEpisodeVitalSignsRecordLinkAsync(EmergencyRoomEpisodeVitalSignsRecordLinkForms emergencyRoomEpisodeVitalSignsRecordLink) {
            this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkAsync(emergencyRoomEpisodeVitalSignsRecordLink, null);
        }
        
        public void ManageEmergencyRoomEpisodeVitalSignsRecordLinkAsync(EmergencyRoomEpisodeVitalSignsRecordLinkForms emergencyRoomEpisodeVitalSignsRecordLink, object userState) {
            // Caches the completion delegate for this operation on first use.
            if ((this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted == null)) {
                this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted);
            }
            // Wraps the single forms argument in a one-element array before handing it to
            // InvokeAsync.
            this.InvokeAsync("ManageEmergencyRoomEpisodeVitalSignsRecordLink", new object[] {
                        emergencyRoomEpisodeVitalSignsRecordLink}, this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion into
        /// ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted with typed args.
        /// </summary>
        private void OnManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted(object arg) {
            if ((this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted(this, new ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the room key as a plain int and returns whatever array of
        /// CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetVitalSignsByEmergencyRoom", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[] GetVitalSignsByEmergencyRoom(int pkEmergencyRoom) {
            // The key is boxed into the argument array; no range check is made on this side.
            object[] results = this.Invoke("GetVitalSignsByEmergencyRoom", new object[] {
                        pkEmergencyRoom});
            // A null first result gives a null array rather than an empty one.
            return ((CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[])(results[0]));
        }
        
        /// <summary>
        /// Async form without user state.
        /// </summary>
        public void GetVitalSignsByEmergencyRoomAsync(int pkEmergencyRoom) {
            this.GetVitalSignsByEmergencyRoomAsync(pkEmergencyRoom, null);
        }
        
        public void GetVitalSignsByEmergencyRoomAsync(int pkEmergencyRoom, object userState) {
            // The callback field starts null and is filled here on the first asynchronous call.
            if ((this.GetVitalSignsByEmergencyRoomOperationCompleted == null)) {
                this.GetVitalSignsByEmergencyRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVitalSignsByEmergencyRoomOperationCompleted);
            }
            // Sends the same single argument as the synchronous call.
            this.InvokeAsync("GetVitalSignsByEmergencyRoom", new object[] {
                        pkEmergencyRoom}, this.GetVitalSignsByEmergencyRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetVitalSignsByEmergencyRoomCompleted when the call ends.
        /// </summary>
        private void OnGetVitalSignsByEmergencyRoomOperationCompleted(object arg) {
            if ((this.GetVitalSignsByEmergencyRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVitalSignsByEmergencyRoomCompleted(this, new GetVitalSignsByEmergencyRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In wrapped style the parameter name becomes the child element name, so renaming
        /// PkEmergencyRoom would change the element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/LoadTriagePTLSObservationData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Episode LoadTriagePTLSObservationData(int PkEmergencyRoom) {
            // The single int argument becomes the only child of the request element.
            object[] results = this.Invoke("LoadTriagePTLSObservationData", new object[] {
                        PkEmergencyRoom});
            // The reply is deserialized into a new Episode instance, or null when the first result
            // is null.
            return ((Episode)(results[0]));
        }
        
        /// <summary>
        /// Async form without user state; its completion carries null UserState.
        /// </summary>
        public void LoadTriagePTLSObservationDataAsync(int PkEmergencyRoom) {
            this.LoadTriagePTLSObservationDataAsync(PkEmergencyRoom, null);
        }
        
        public void LoadTriagePTLSObservationDataAsync(int PkEmergencyRoom, object userState) {
            // Created once per client instance and reused for later calls.
            if ((this.LoadTriagePTLSObservationDataOperationCompleted == null)) {
                this.LoadTriagePTLSObservationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTriagePTLSObservationDataOperationCompleted);
            }
            // The argument array holds just the room key, as in the synchronous call.
            this.InvokeAsync("LoadTriagePTLSObservationData", new object[] {
                        PkEmergencyRoom}, this.LoadTriagePTLSObservationDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to LoadTriagePTLSObservationDataCompleted subscribers.
        /// </summary>
        private void OnLoadTriagePTLSObservationDataOperationCompleted(object arg) {
            if ((this.LoadTriagePTLSObservationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadTriagePTLSObservationDataCompleted(this, new LoadTriagePTLSObservationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an EpisoddraraTroProblem and returns one of the same type; the returned object is
        /// newly deserialized from the reply, so changes made by the service appear only there and
        /// not in the instance passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageEpisoddraraTroProblem", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisoddraraTroProblem ManageEpisoddraraTroProblem(EpisoddraraTroProblem episoddraraTroProblem) {
            // The object passed in is serialized as it stands at this moment; later changes to it
            // do not affect this call.
            object[] results = this.Invoke("ManageEpisoddraraTroProblem", new object[] {
                        episoddraraTroProblem});
            // A null first result returns null here.
            return ((EpisoddraraTroProblem)(results[0]));
        }
        
        /// <summary>
        /// Async form that forwards with a null userState.
        /// </summary>
        public void ManageEpisoddraraTroProblemAsync(EpisoddraraTroProblem episoddraraTroProblem) {
            this.ManageEpisoddraraTroProblemAsync(episoddraraTroProblem, null);
        }
        
        public void ManageEpisoddraraTroProblemAsync(EpisoddraraTroProblem episoddraraTroProblem, object userState) {
            // The completion delegate is cached in its own field on first use.
            if ((this.ManageEpisoddraraTroProblemOperationCompleted == null)) {
                this.ManageEpisoddraraTroProblemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEpisoddraraTroProblemOperationCompleted);
            }
            // The object is wrapped as the single argument, as in the synchronous call.
            this.InvokeAsync("ManageEpisoddraraTroProblem", new object[] {
                        episoddraraTroProblem}, this.ManageEpisoddraraTroProblemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageEpisoddraraTroProblemCompleted; the returned copy is reachable only through
        /// the typed args.
        /// </summary>
        private void OnManageEpisoddraraTroProblemOperationCompleted(object arg) {
            if ((this.ManageEpisoddraraTroProblemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageEpisoddraraTroProblemCompleted(this, new ManageEpisoddraraTroProblemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet, which travels as its XML form and is rebuilt on this side; PkUser,
        /// like any wrapped parameter, is sent under its own name as the element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPhysioParamsData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPhysioParamsData(int pkForm, System.Guid PkUser) {
            // The form key comes first and the user key second, matching the signature.
            object[] results = this.Invoke("GetPhysioParamsData", new object[] {
                        pkForm,
                        PkUser});
            // The cast to DataSet yields null if the first result is null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Async form without user state.
        /// </summary>
        public void GetPhysioParamsDataAsync(int pkForm, System.Guid PkUser) {
            this.GetPhysioParamsDataAsync(pkForm, PkUser, null);
        }
        
        public void GetPhysioParamsDataAsync(int pkForm, System.Guid PkUser, object userState) {
            // The callback is created here the first time this operation runs asynchronously.
            if ((this.GetPhysioParamsDataOperationCompleted == null)) {
                this.GetPhysioParamsDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhysioParamsDataOperationCompleted);
            }
            // Argument order here must stay the same as in the synchronous call.
            this.InvokeAsync("GetPhysioParamsData", new object[] {
                        pkForm,
                        PkUser}, this.GetPhysioParamsDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPhysioParamsDataCompleted with the typed args.
        /// </summary>
        private void OnGetPhysioParamsDataOperationCompleted(object arg) {
            if ((this.GetPhysioParamsDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhysioParamsDataCompleted(this, new GetPhysioParamsDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All three filters are plain ints sent as given; the service, not this method, gives them
        /// meaning.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetFlowCharts", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetFlowCharts(int PatientGender, int PkTriageProtocol, int indiceGrupoPediatria) {
            // The array order is gender, protocol, then group index, and must stay in step with
            // the signature.
            object[] results = this.Invoke("GetFlowCharts", new object[] {
                        PatientGender,
                        PkTriageProtocol,
                        indiceGrupoPediatria});
            // The DataSet is deserialized from the reply and returned as is.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Async form passing null as userState.
        /// </summary>
        public void GetFlowChartsAsync(int PatientGender, int PkTriageProtocol, int indiceGrupoPediatria) {
            this.GetFlowChartsAsync(PatientGender, PkTriageProtocol, indiceGrupoPediatria, null);
        }
        
        public void GetFlowChartsAsync(int PatientGender, int PkTriageProtocol, int indiceGrupoPediatria, object userState) {
            // Builds the completion callback on the first asynchronous call only.
            if ((this.GetFlowChartsOperationCompleted == null)) {
                this.GetFlowChartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlowChartsOperationCompleted);
            }
            // Sends the three ints in the same order as the synchronous call.
            this.InvokeAsync("GetFlowCharts", new object[] {
                        PatientGender,
                        PkTriageProtocol,
                        indiceGrupoPediatria}, this.GetFlowChartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to GetFlowChartsCompleted subscribers.
        /// </summary>
        private void OnGetFlowChartsOperationCompleted(object arg) {
            if ((this.GetFlowChartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFlowChartsCompleted(this, new GetFlowChartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way style call that returns nothing; the DataSet content travels already
        /// serialized as a string, next to the episode, the session id and the user key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageObservationWindow", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageObservationWindow(Episode episode, long loggingSessionId, System.Guid PkUser, string serializedDataSet) {
            // The returned array is ignored, so a failed call can only show up as an exception
            // thrown by Invoke.
            this.Invoke("ManageObservationWindow", new object[] {
                        episode,
                        loggingSessionId,
                        PkUser,
                        serializedDataSet});
        }
        
        /// <summary>
        /// Async form without user state.
        /// </summary>
        public void ManageObservationWindowAsync(Episode episode, long loggingSessionId, System.Guid PkUser, string serializedDataSet) {
            this.ManageObservationWindowAsync(episode, loggingSessionId, PkUser, serializedDataSet, null);
        }
        
        public void ManageObservationWindowAsync(Episode episode, long loggingSessionId, System.Guid PkUser, string serializedDataSet, object userState) {
            // The callback field for this operation is filled on first use.
            if ((this.ManageObservationWindowOperationCompleted == null)) {
                this.ManageObservationWindowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageObservationWindowOperationCompleted);
            }
            // The four arguments go in signature order, as in the blocking call.
            this.InvokeAsync("ManageObservationWindow", new object[] {
                        episode,
                        loggingSessionId,
                        PkUser,
                        serializedDataSet}, this.ManageObservationWindowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ManageObservationWindowCompleted when the call ends.
        /// </summary>
        private void OnManageObservationWindowOperationCompleted(object arg) {
            if ((this.ManageObservationWindowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation returns no value;
                // only Error, Cancelled and UserState are passed on.
                this.ManageObservationWindowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Year, month and service are sent as separate ints with no check on this side, so invalid
        /// values such as a month of 13 reach the service unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetInternalAuditFinalReport", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetInternalAuditFinalReport(int pkTriageAudit, int year, int month, int service) {
            // The four arguments go in the order audit key, year, month, service.
            object[] results = this.Invoke("GetInternalAuditFinalReport", new object[] {
                        pkTriageAudit,
                        year,
                        month,
                        service});
            // Returns the DataSet from the first result slot, or null if it is empty.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Async form passing null as userState.
        /// </summary>
        public void GetInternalAuditFinalReportAsync(int pkTriageAudit, int year, int month, int service) {
            this.GetInternalAuditFinalReportAsync(pkTriageAudit, year, month, service, null);
        }
        
        public void GetInternalAuditFinalReportAsync(int pkTriageAudit, int year, int month, int service, object userState) {
            // Creates the callback once and keeps it in the field for later calls.
            if ((this.GetInternalAuditFinalReportOperationCompleted == null)) {
                this.GetInternalAuditFinalReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInternalAuditFinalReportOperationCompleted);
            }
            // The order must match the synchronous call, because the service matches these ints by
            // element name while this array is read by position.
            this.InvokeAsync("GetInternalAuditFinalReport", new object[] {
                        pkTriageAudit,
                        year,
                        month,
                        service}, this.GetInternalAuditFinalReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetInternalAuditFinalReportCompleted with the typed args.
        /// </summary>
        private void OnGetInternalAuditFinalReportOperationCompleted(object arg) {
            if ((this.GetInternalAuditFinalReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInternalAuditFinalReportCompleted(this, new GetInternalAuditFinalReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both nullable parameters are marked IsNullable=true, so leaving pkTriator or printMode
        /// without a value sends a nil element instead of leaving it out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/LoadTriageAuditResultsToPrint", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageAuditPrint LoadTriageAuditResultsToPrint(int PkTriageAudit, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkTriator, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printMode) {
            // Unset nullables are boxed as null before serialization.
            object[] results = this.Invoke("LoadTriageAuditResultsToPrint", new object[] {
                        PkTriageAudit,
                        pkTriator,
                        printMode});
            // The reply becomes a new TriageAuditPrint instance, or null.
            return ((TriageAuditPrint)(results[0]));
        }
        
        /// <summary>
        /// Async form without user state; the nullable handling follows the attributed synchronous
        /// method.
        /// </summary>
        public void LoadTriageAuditResultsToPrintAsync(int PkTriageAudit, System.Nullable<System.Guid> pkTriator, System.Nullable<bool> printMode) {
            this.LoadTriageAuditResultsToPrintAsync(PkTriageAudit, pkTriator, printMode, null);
        }
        
        public void LoadTriageAuditResultsToPrintAsync(int PkTriageAudit, System.Nullable<System.Guid> pkTriator, System.Nullable<bool> printMode, object userState) {
            // Lazily builds the completion callback for this operation.
            if ((this.LoadTriageAuditResultsToPrintOperationCompleted == null)) {
                this.LoadTriageAuditResultsToPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTriageAuditResultsToPrintOperationCompleted);
            }
            // Arguments in the same order as the synchronous call.
            this.InvokeAsync("LoadTriageAuditResultsToPrint", new object[] {
                        PkTriageAudit,
                        pkTriator,
                        printMode}, this.LoadTriageAuditResultsToPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoadTriageAuditResultsToPrintCompleted when the call completes.
        /// </summary>
        private void OnLoadTriageAuditResultsToPrintOperationCompleted(object arg) {
            if ((this.LoadTriageAuditResultsToPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadTriageAuditResultsToPrintCompleted(this, new LoadTriageAuditResultsToPrintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The score is worked out by the service from the TrtsObject sent; this method only sends
        /// the object and unboxes the int it gets back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/CalculateTrtsScore", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculateTrtsScore(TrtsObject trts) {
            // The object is serialized as it stands when the call starts.
            object[] results = this.Invoke("CalculateTrtsScore", new object[] {
                        trts});
            // Unboxing throws NullReferenceException on a null first result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async form without user state.
        /// </summary>
        public void CalculateTrtsScoreAsync(TrtsObject trts) {
            this.CalculateTrtsScoreAsync(trts, null);
        }
        
        public void CalculateTrtsScoreAsync(TrtsObject trts, object userState) {
            // Caches the callback for this operation on first use.
            if ((this.CalculateTrtsScoreOperationCompleted == null)) {
                this.CalculateTrtsScoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculateTrtsScoreOperationCompleted);
            }
            // Sends the single TrtsObject, as in the synchronous call.
            this.InvokeAsync("CalculateTrtsScore", new object[] {
                        trts}, this.CalculateTrtsScoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CalculateTrtsScoreCompleted; the score is reachable only through the typed args.
        /// </summary>
        private void OnCalculateTrtsScoreOperationCompleted(object arg) {
            if ((this.CalculateTrtsScoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculateTrtsScoreCompleted(this, new CalculateTrtsScoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count as an int that the service computes for one patient key and one triage
        /// protocol.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetNumberOfEmergencyRoomEpisodesByPatient", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfEmergencyRoomEpisodesByPatient(System.Guid pkPatient, int pkTriageProtocol) {
            // Patient key first, then protocol, as in the signature.
            object[] results = this.Invoke("GetNumberOfEmergencyRoomEpisodesByPatient", new object[] {
                        pkPatient,
                        pkTriageProtocol});
            // Unboxing to int fails with NullReferenceException if the service returns no value in
            // the first slot.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async form passing null as userState.
        /// </summary>
        public void GetNumberOfEmergencyRoomEpisodesByPatientAsync(System.Guid pkPatient, int pkTriageProtocol) {
            this.GetNumberOfEmergencyRoomEpisodesByPatientAsync(pkPatient, pkTriageProtocol, null);
        }
        
        public void GetNumberOfEmergencyRoomEpisodesByPatientAsync(System.Guid pkPatient, int pkTriageProtocol, object userState) {
            // The callback field is filled on the first asynchronous call and reused afterwards.
            if ((this.GetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted == null)) {
                this.GetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted);
            }
            // Sends the same two arguments in the same order as the synchronous call.
            this.InvokeAsync("GetNumberOfEmergencyRoomEpisodesByPatient", new object[] {
                        pkPatient,
                        pkTriageProtocol}, this.GetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNumberOfEmergencyRoomEpisodesByPatientCompleted, or drops the result if nobody
        /// has subscribed.
        /// </summary>
        private void OnGetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted(object arg) {
            if ((this.GetNumberOfEmergencyRoomEpisodesByPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfEmergencyRoomEpisodesByPatientCompleted(this, new GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
