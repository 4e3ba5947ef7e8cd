/*
 * Exposes a set of remote urgency-service operations as client methods on a SOAP proxy, each
 * offered in a blocking form and an event-based asynchronous form. A blocking method packs its
 * arguments into an object array in signature order and passes it to the base class Invoke. Invoke
 * builds a document/literal wrapped request, waits for the reply and returns the deserialized
 * values, and the method casts the first one to its declared return type. An asynchronous call
 * goes through InvokeAsync with a per-operation SendOrPostCallback that is stored on the instance
 * and created on first use. When the reply arrives, the matching private On...OperationCompleted
 * method wraps the library's InvokeCompletedEventArgs in an operation-specific argument and raises
 * the public Completed event, so callers must subscribe before starting the call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.UrgencyService {
    public partial class UrgencyService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The first attribute argument is the SOAPAction value sent with the request. Literal use
        /// with Wrapped style means the body carries one element named after the operation in the
        /// request namespace, with one child element per parameter, named exactly as the C#
        /// parameter. Renaming pkPatientList, pkPerson or pkTriageProtocol therefore changes the
        /// message the server receives. The reply is read from a wrapper element in the response
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPatientPendentTransfers", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientsEpisodeOpen[] GetPatientPendentTransfers(System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must stay
            // identical to the method name. The array order must match the parameter order, here
            // pkPatientList, pkPerson, pkTriageProtocol. The call blocks the current thread until
            // the reply arrives, and a SOAP fault from the server is raised as an exception
            // instead of being returned.
            object[] results = this.Invoke("GetPatientPendentTransfers", new object[] {
                        pkPatientList,
                        pkPerson,
                        pkTriageProtocol});
            // results holds the deserialized return values, with the operation's single return
            // value at index 0. A null element casts to a null array rather than failing, so
            // callers should allow for a null result.
            return ((PatientsEpisodeOpen[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request with a null user state, so a completion event raised for a call
        /// started here carries no UserState that tells it apart from other calls.
        /// </summary>
        public void GetPatientPendentTransfersAsync(System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol) {
            this.GetPatientPendentTransfersAsync(pkPatientList, pkPerson, pkTriageProtocol, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the server, and the outcome arrives only through
        /// GetPatientPendentTransfersCompleted. userState travels with the call and comes back as
        /// UserState on the event. It is also the value the base class CancelAsync takes to cancel
        /// this particular call.
        /// </summary>
        public void GetPatientPendentTransfersAsync(System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol, object userState) {
            // The delegate is built once per proxy instance and then reused, so repeated
            // asynchronous calls on the same instance share one callback.
            if ((this.GetPatientPendentTransfersOperationCompleted == null)) {
                this.GetPatientPendentTransfersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPendentTransfersOperationCompleted);
            }
            // Sends the same argument array as the blocking form. InvokeAsync captures the
            // caller's synchronization context and later posts the stored callback with the
            // result, error or cancellation of this call.
            this.InvokeAsync("GetPatientPendentTransfers", new object[] {
                        pkPatientList,
                        pkPerson,
                        pkTriageProtocol}, this.GetPatientPendentTransfersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the synchronization context captured when the call started, so in a UI
        /// application the event is raised on the thread that began the call.
        /// </summary>
        private void OnGetPatientPendentTransfersOperationCompleted(object arg) {
            // If nothing is subscribed, the reply, including any error, is dropped without notice.
            if ((this.GetPatientPendentTransfersCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs as the callback state, which is
                // why this cast holds for callbacks registered by the starter above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on as it is, together with Error and Cancelled.
                // A subscriber should check those two before reading a result.
                this.GetPatientPendentTransfersCompleted(this, new GetPatientPendentTransfersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// pkPerson is nullable and marked IsNullable, so a null person is still sent as an element
        /// flagged xsi:nil instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPendentsTransfers", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientsEpisodeOpen[] GetPendentsTransfers([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPerson, int pkTriageProtocol) {
            // A null Nullable<Guid> boxes to a null reference in the array, and the serializer
            // writes it as a nil element. Example: pkPerson = null and pkTriageProtocol = 3 give
            // the array { null, 3 }.
            object[] results = this.Invoke("GetPendentsTransfers", new object[] {
                        pkPerson,
                        pkTriageProtocol});
            // Same index-0 cast as the patient-filtered query; both operations return the same
            // element type, and a null element comes back as a null array.
            return ((PatientsEpisodeOpen[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state; a null pkPerson is passed through unchanged.
        /// </summary>
        public void GetPendentsTransfersAsync(System.Nullable<System.Guid> pkPerson, int pkTriageProtocol) {
            this.GetPendentsTransfersAsync(pkPerson, pkTriageProtocol, null);
        }
        
        /// <summary>
        /// The Nullable person key is carried into the asynchronous request exactly as in the
        /// blocking form.
        /// </summary>
        public void GetPendentsTransfersAsync(System.Nullable<System.Guid> pkPerson, int pkTriageProtocol, object userState) {
            // Lazily creates the callback once and keeps it on the instance for every later
            // asynchronous call of this operation.
            if ((this.GetPendentsTransfersOperationCompleted == null)) {
                this.GetPendentsTransfersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPendentsTransfersOperationCompleted);
            }
            // The order, person then protocol, must match the blocking form, because both build
            // the same wrapped request from this array.
            this.InvokeAsync("GetPendentsTransfers", new object[] {
                        pkPerson,
                        pkTriageProtocol}, this.GetPendentsTransfersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when the asynchronous call finishes, on the context captured when it started.
        /// </summary>
        private void OnGetPendentsTransfersOperationCompleted(object arg) {
            // Without a subscriber the result and any error are discarded.
            if ((this.GetPendentsTransfersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged into the typed
                // argument.
                this.GetPendentsTransfersCompleted(this, new GetPendentsTransfersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The three parameters go on the wire as listPendents, refuseTransfer and RefusalMotive.
        /// XML element names are case-sensitive, so the capitalized RefusalMotive must keep that
        /// exact spelling and case.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/UpdatePendentsTransfers", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePendentsTransfers(PatientsEpisodeOpen[] listPendents, bool refuseTransfer, string RefusalMotive) {
            // The whole listPendents array is serialized into one request body, so a long list
            // makes one large message rather than several calls. The three values are sent
            // together in a single request.
            object[] results = this.Invoke("UpdatePendentsTransfers", new object[] {
                        listPendents,
                        refuseTransfer,
                        RefusalMotive});
            // Unboxes the reply to bool. Unboxing needs results[0] to hold a boxed bool; any other
            // content throws an InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void UpdatePendentsTransfersAsync(PatientsEpisodeOpen[] listPendents, bool refuseTransfer, string RefusalMotive) {
            this.UpdatePendentsTransfersAsync(listPendents, refuseTransfer, RefusalMotive, null);
        }
        
        /// <summary>
        /// Starts the update without blocking, and its success flag arrives only through
        /// UpdatePendentsTransfersCompleted.
        /// </summary>
        public void UpdatePendentsTransfersAsync(PatientsEpisodeOpen[] listPendents, bool refuseTransfer, string RefusalMotive, object userState) {
            // Creates the completion callback on first use and reuses it afterwards.
            if ((this.UpdatePendentsTransfersOperationCompleted == null)) {
                this.UpdatePendentsTransfersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePendentsTransfersOperationCompleted);
            }
            // Same argument order as the blocking form: list, refusal flag, refusal text.
            this.InvokeAsync("UpdatePendentsTransfers", new object[] {
                        listPendents,
                        refuseTransfer,
                        RefusalMotive}, this.UpdatePendentsTransfersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back on the captured context once the update request finishes or fails.
        /// </summary>
        private void OnUpdatePendentsTransfersOperationCompleted(object arg) {
            // Drops the outcome when no handler is attached.
            if ((this.UpdatePendentsTransfersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so the subscriber receives the bool together with any
                // error or cancellation.
                this.UpdatePendentsTransfersCompleted(this, new UpdatePendentsTransfersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes no parameters, so the wrapped request body holds only the empty operation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetManchesterManual", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManchesterManualFile GetManchesterManual() {
            // An empty array is still passed, because Invoke needs an argument array that matches
            // the method's signature even when there are no parameters.
            object[] results = this.Invoke("GetManchesterManual", new object[0]);
            // The returned object is a new instance rebuilt from the reply; a null element yields
            // null.
            return ((ManchesterManualFile)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetManchesterManualAsync() {
            this.GetManchesterManualAsync(null);
        }
        
        /// <summary>
        /// Starts the parameterless request and returns immediately; the reply arrives through
        /// GetManchesterManualCompleted.
        /// </summary>
        public void GetManchesterManualAsync(object userState) {
            // The callback is created only when it does not exist yet, so it is shared by later
            // calls on this instance.
            if ((this.GetManchesterManualOperationCompleted == null)) {
                this.GetManchesterManualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManchesterManualOperationCompleted);
            }
            // Passes the same empty argument array as the blocking form.
            this.InvokeAsync("GetManchesterManual", new object[0], this.GetManchesterManualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion posted by InvokeAsync for this operation.
        /// </summary>
        private void OnGetManchesterManualOperationCompleted(object arg) {
            // Does nothing when nobody has subscribed.
            if ((this.GetManchesterManualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results, error, cancellation flag and user state to the typed
                // argument.
                this.GetManchesterManualCompleted(this, new GetManchesterManualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one form object and receives an int. Under the wrapped style the parameter name
        /// emergencyRoomEpisodeVitalSignsRecordLink becomes the child element name in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageEmergencyRoomEpisodeVitalSignsRecordLink", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManageEmergencyRoomEpisodeVitalSignsRecordLink(EmergencyRoomEpisodeVitalSignsRecordLinkForms emergencyRoomEpisodeVitalSignsRecordLink) {
            // The form object is serialized as the single child of the operation element.
            object[] results = this.Invoke("ManageEmergencyRoomEpisodeVitalSignsRecordLink", new object[] {
                        emergencyRoomEpisodeVitalSignsRecordLink});
            // Unboxes the reply to int, which needs results[0] to hold a boxed int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void ManageEmergencyRoomEpisodeVitalSignsRecordLinkAsync(EmergencyRoomEpisodeVitalSignsRecordLinkForms emergencyRoomEpisodeVitalSignsRecordLink) {
            this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkAsync(emergencyRoomEpisodeVitalSignsRecordLink, null);
        }
        
        /// <summary>
        /// Starts the request without waiting; the int arrives through
        /// ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted.
        /// </summary>
        public void ManageEmergencyRoomEpisodeVitalSignsRecordLinkAsync(EmergencyRoomEpisodeVitalSignsRecordLinkForms emergencyRoomEpisodeVitalSignsRecordLink, object userState) {
            // Creates the callback once per instance.
            if ((this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted == null)) {
                this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted);
            }
            // Same single-element argument array as the blocking form.
            this.InvokeAsync("ManageEmergencyRoomEpisodeVitalSignsRecordLink", new object[] {
                        emergencyRoomEpisodeVitalSignsRecordLink}, this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the request finishes.
        /// </summary>
        private void OnManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted(object arg) {
            // Without a subscriber the reply is dropped.
            if ((this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values unchanged.
                this.ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted(this, new ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes an int key, sent as the element pkEmergencyRoom with a lowercase p, and returns an
        /// array of CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetVitalSignsByEmergencyRoom", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[] GetVitalSignsByEmergencyRoom(int pkEmergencyRoom) {
            // A single int is boxed into the argument array.
            object[] results = this.Invoke("GetVitalSignsByEmergencyRoom", new object[] {
                        pkEmergencyRoom});
            // A null element comes back as a null array rather than an empty one.
            return ((CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetVitalSignsByEmergencyRoomAsync(int pkEmergencyRoom) {
            this.GetVitalSignsByEmergencyRoomAsync(pkEmergencyRoom, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once.
        /// </summary>
        public void GetVitalSignsByEmergencyRoomAsync(int pkEmergencyRoom, object userState) {
            // Lazily builds the callback and reuses it on later calls.
            if ((this.GetVitalSignsByEmergencyRoomOperationCompleted == null)) {
                this.GetVitalSignsByEmergencyRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVitalSignsByEmergencyRoomOperationCompleted);
            }
            // The argument array matches the blocking form.
            this.InvokeAsync("GetVitalSignsByEmergencyRoom", new object[] {
                        pkEmergencyRoom}, this.GetVitalSignsByEmergencyRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the asynchronous request completes.
        /// </summary>
        private void OnGetVitalSignsByEmergencyRoomOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.GetVitalSignsByEmergencyRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for the subscriber.
                this.GetVitalSignsByEmergencyRoomCompleted(this, new GetVitalSignsByEmergencyRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The parameter is PkEmergencyRoom with a capital P, so this request carries a differently
        /// cased element name than GetVitalSignsByEmergencyRoom, even though both take an int key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/LoadTriagePTLSObservationData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Episode LoadTriagePTLSObservationData(int PkEmergencyRoom) {
            // The capitalized key is boxed into the array that feeds the request.
            object[] results = this.Invoke("LoadTriagePTLSObservationData", new object[] {
                        PkEmergencyRoom});
            // Returns a new Episode deserialized from the reply, or null if the reply element is
            // null.
            return ((Episode)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void LoadTriagePTLSObservationDataAsync(int PkEmergencyRoom) {
            this.LoadTriagePTLSObservationDataAsync(PkEmergencyRoom, null);
        }
        
        /// <summary>
        /// Starts the load without blocking.
        /// </summary>
        public void LoadTriagePTLSObservationDataAsync(int PkEmergencyRoom, object userState) {
            // Builds the callback once per instance.
            if ((this.LoadTriagePTLSObservationDataOperationCompleted == null)) {
                this.LoadTriagePTLSObservationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTriagePTLSObservationDataOperationCompleted);
            }
            // Same argument array as the blocking form.
            this.InvokeAsync("LoadTriagePTLSObservationData", new object[] {
                        PkEmergencyRoom}, this.LoadTriagePTLSObservationDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the captured context.
        /// </summary>
        private void OnLoadTriagePTLSObservationDataOperationCompleted(object arg) {
            // Ignores the completion when there is no subscriber.
            if ((this.LoadTriagePTLSObservationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error, cancellation flag and state.
                this.LoadTriagePTLSObservationDataCompleted(this, new LoadTriagePTLSObservationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an EpisoddraraTroProblem and receives one of the same type. The reply is a
        /// separate deserialized object, so changes made on the server appear only on the returned
        /// instance, never on the argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageEpisoddraraTroProblem", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisoddraraTroProblem ManageEpisoddraraTroProblem(EpisoddraraTroProblem episoddraraTroProblem) {
            // The whole object is serialized as the single parameter element.
            object[] results = this.Invoke("ManageEpisoddraraTroProblem", new object[] {
                        episoddraraTroProblem});
            // Casts the rebuilt object from the reply.
            return ((EpisoddraraTroProblem)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void ManageEpisoddraraTroProblemAsync(EpisoddraraTroProblem episoddraraTroProblem) {
            this.ManageEpisoddraraTroProblemAsync(episoddraraTroProblem, null);
        }
        
        /// <summary>
        /// Starts the request without waiting for the returned object.
        /// </summary>
        public void ManageEpisoddraraTroProblemAsync(EpisoddraraTroProblem episoddraraTroProblem, object userState) {
            // Creates the callback on first use.
            if ((this.ManageEpisoddraraTroProblemOperationCompleted == null)) {
                this.ManageEpisoddraraTroProblemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEpisoddraraTroProblemOperationCompleted);
            }
            // Same argument array as the blocking form.
            this.InvokeAsync("ManageEpisoddraraTroProblem", new object[] {
                        episoddraraTroProblem}, this.ManageEpisoddraraTroProblemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous request ends.
        /// </summary>
        private void OnManageEpisoddraraTroProblemOperationCompleted(object arg) {
            // Drops the result if nothing listens.
            if ((this.ManageEpisoddraraTroProblemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results on unchanged.
                this.ManageEpisoddraraTroProblemCompleted(this, new ManageEpisoddraraTroProblemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a System.Data.DataSet. The serializer rebuilds a new DataSet on the client from
        /// the schema and data in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPhysioParamsData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPhysioParamsData(int pkForm, System.Guid PkUser) {
            // pkForm and PkUser are sent in this order and with these exact names.
            object[] results = this.Invoke("GetPhysioParamsData", new object[] {
                        pkForm,
                        PkUser});
            // The cast yields the rebuilt DataSet, or null when the reply element is null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetPhysioParamsDataAsync(int pkForm, System.Guid PkUser) {
            this.GetPhysioParamsDataAsync(pkForm, PkUser, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once.
        /// </summary>
        public void GetPhysioParamsDataAsync(int pkForm, System.Guid PkUser, object userState) {
            // Reuses a single callback per instance.
            if ((this.GetPhysioParamsDataOperationCompleted == null)) {
                this.GetPhysioParamsDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhysioParamsDataOperationCompleted);
            }
            // Same two-element argument array as the blocking form.
            this.InvokeAsync("GetPhysioParamsData", new object[] {
                        pkForm,
                        PkUser}, this.GetPhysioParamsDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the DataSet request completes.
        /// </summary>
        private void OnGetPhysioParamsDataOperationCompleted(object arg) {
            // Without a subscriber the DataSet is discarded.
            if ((this.GetPhysioParamsDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for the subscriber.
                this.GetPhysioParamsDataCompleted(this, new GetPhysioParamsDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes three ints that are sent positionally and by name. Example: PatientGender = 1,
        /// PkTriageProtocol = 2 and indiceGrupoPediatria = 0 produce the array { 1, 2, 0 }, and
        /// swapping two of them would send values under the wrong element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetFlowCharts", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetFlowCharts(int PatientGender, int PkTriageProtocol, int indiceGrupoPediatria) {
            // The array order matches the signature exactly.
            object[] results = this.Invoke("GetFlowCharts", new object[] {
                        PatientGender,
                        PkTriageProtocol,
                        indiceGrupoPediatria});
            // Returns the rebuilt DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetFlowChartsAsync(int PatientGender, int PkTriageProtocol, int indiceGrupoPediatria) {
            this.GetFlowChartsAsync(PatientGender, PkTriageProtocol, indiceGrupoPediatria, null);
        }
        
        /// <summary>
        /// Starts the flow-chart request without blocking.
        /// </summary>
        public void GetFlowChartsAsync(int PatientGender, int PkTriageProtocol, int indiceGrupoPediatria, object userState) {
            // Builds the callback once.
            if ((this.GetFlowChartsOperationCompleted == null)) {
                this.GetFlowChartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlowChartsOperationCompleted);
            }
            // Same three-value argument array as the blocking form.
            this.InvokeAsync("GetFlowCharts", new object[] {
                        PatientGender,
                        PkTriageProtocol,
                        indiceGrupoPediatria}, this.GetFlowChartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the request ends.
        /// </summary>
        private void OnGetFlowChartsOperationCompleted(object arg) {
            // Discards the reply when unsubscribed.
            if ((this.GetFlowChartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion values.
                this.GetFlowChartsCompleted(this, new GetFlowChartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declared void, so the reply carries no value, but the call still blocks until the server
        /// answers and a fault still raises an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ManageObservationWindow", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageObservationWindow(Episode episode, long loggingSessionId, System.Guid PkUser, string serializedDataSet) {
            // The returned array is ignored, because the operation has no return value. The
            // dataset travels as a plain string parameter rather than as a DataSet object.
            this.Invoke("ManageObservationWindow", new object[] {
                        episode,
                        loggingSessionId,
                        PkUser,
                        serializedDataSet});
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void ManageObservationWindowAsync(Episode episode, long loggingSessionId, System.Guid PkUser, string serializedDataSet) {
            this.ManageObservationWindowAsync(episode, loggingSessionId, PkUser, serializedDataSet, null);
        }
        
        /// <summary>
        /// Starts the request without waiting; completion is reported only through
        /// ManageObservationWindowCompleted.
        /// </summary>
        public void ManageObservationWindowAsync(Episode episode, long loggingSessionId, System.Guid PkUser, string serializedDataSet, object userState) {
            // Creates the callback on first use and reuses it afterwards.
            if ((this.ManageObservationWindowOperationCompleted == null)) {
                this.ManageObservationWindowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageObservationWindowOperationCompleted);
            }
            // Same four-value argument array as the blocking form.
            this.InvokeAsync("ManageObservationWindow", new object[] {
                        episode,
                        loggingSessionId,
                        PkUser,
                        serializedDataSet}, this.ManageObservationWindowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for an operation that returns nothing.
        /// </summary>
        private void OnManageObservationWindowOperationCompleted(object arg) {
            // Without a subscriber, errors from this call go unseen.
            if ((this.ManageObservationWindowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to carry;
                // invokeArgs.Results is not passed on.
                this.ManageObservationWindowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends four ints. year, month and service are not range-checked before sending, so any
        /// value, including 0 or 13 for month, goes out as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetInternalAuditFinalReport", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetInternalAuditFinalReport(int pkTriageAudit, int year, int month, int service) {
            // Values are placed in signature order: audit key, year, month, service.
            object[] results = this.Invoke("GetInternalAuditFinalReport", new object[] {
                        pkTriageAudit,
                        year,
                        month,
                        service});
            // Returns the rebuilt DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetInternalAuditFinalReportAsync(int pkTriageAudit, int year, int month, int service) {
            this.GetInternalAuditFinalReportAsync(pkTriageAudit, year, month, service, null);
        }
        
        /// <summary>
        /// Starts the report request without blocking.
        /// </summary>
        public void GetInternalAuditFinalReportAsync(int pkTriageAudit, int year, int month, int service, object userState) {
            // Creates the callback once per instance.
            if ((this.GetInternalAuditFinalReportOperationCompleted == null)) {
                this.GetInternalAuditFinalReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInternalAuditFinalReportOperationCompleted);
            }
            // Same four-value argument array as the blocking form.
            this.InvokeAsync("GetInternalAuditFinalReport", new object[] {
                        pkTriageAudit,
                        year,
                        month,
                        service}, this.GetInternalAuditFinalReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the report request finishes.
        /// </summary>
        private void OnGetInternalAuditFinalReportOperationCompleted(object arg) {
            // Does nothing without a handler.
            if ((this.GetInternalAuditFinalReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for the subscriber.
                this.GetInternalAuditFinalReportCompleted(this, new GetInternalAuditFinalReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// pkTriator and printMode are nullable and marked IsNullable, so a null in either is sent
        /// as a nil element rather than omitted. PkTriageAudit is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/LoadTriageAuditResultsToPrint", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TriageAuditPrint LoadTriageAuditResultsToPrint(int PkTriageAudit, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkTriator, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printMode) {
            // Example: PkTriageAudit = 5, pkTriator = null and printMode = true give the array {
            // 5, null, true }.
            object[] results = this.Invoke("LoadTriageAuditResultsToPrint", new object[] {
                        PkTriageAudit,
                        pkTriator,
                        printMode});
            // Casts the deserialized print object, which is null if the reply element is null.
            return ((TriageAuditPrint)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void LoadTriageAuditResultsToPrintAsync(int PkTriageAudit, System.Nullable<System.Guid> pkTriator, System.Nullable<bool> printMode) {
            this.LoadTriageAuditResultsToPrintAsync(PkTriageAudit, pkTriator, printMode, null);
        }
        
        /// <summary>
        /// Starts the request and returns immediately.
        /// </summary>
        public void LoadTriageAuditResultsToPrintAsync(int PkTriageAudit, System.Nullable<System.Guid> pkTriator, System.Nullable<bool> printMode, object userState) {
            // Builds the callback on first use.
            if ((this.LoadTriageAuditResultsToPrintOperationCompleted == null)) {
                this.LoadTriageAuditResultsToPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTriageAuditResultsToPrintOperationCompleted);
            }
            // Same argument array, with the nullable values passed through unchanged.
            this.InvokeAsync("LoadTriageAuditResultsToPrint", new object[] {
                        PkTriageAudit,
                        pkTriator,
                        printMode}, this.LoadTriageAuditResultsToPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the captured context on completion.
        /// </summary>
        private void OnLoadTriageAuditResultsToPrintOperationCompleted(object arg) {
            // Drops the result without a subscriber.
            if ((this.LoadTriageAuditResultsToPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion values.
                this.LoadTriageAuditResultsToPrintCompleted(this, new LoadTriageAuditResultsToPrintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The score is computed by the remote operation, not in this class, so each call is a full
        /// network round trip that sends the whole TrtsObject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/CalculateTrtsScore", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculateTrtsScore(TrtsObject trts) {
            // The object is serialized as the single parameter element named trts.
            object[] results = this.Invoke("CalculateTrtsScore", new object[] {
                        trts});
            // Unboxes the returned score to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void CalculateTrtsScoreAsync(TrtsObject trts) {
            this.CalculateTrtsScoreAsync(trts, null);
        }
        
        /// <summary>
        /// Starts the score calculation without blocking.
        /// </summary>
        public void CalculateTrtsScoreAsync(TrtsObject trts, object userState) {
            // Creates the callback once per instance.
            if ((this.CalculateTrtsScoreOperationCompleted == null)) {
                this.CalculateTrtsScoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculateTrtsScoreOperationCompleted);
            }
            // Same single-element argument array as the blocking form.
            this.InvokeAsync("CalculateTrtsScore", new object[] {
                        trts}, this.CalculateTrtsScoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the calculation request completes.
        /// </summary>
        private void OnCalculateTrtsScoreOperationCompleted(object arg) {
            // Ignores completion when unsubscribed.
            if ((this.CalculateTrtsScoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, error and state on.
                this.CalculateTrtsScoreCompleted(this, new CalculateTrtsScoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the patient key and protocol key, and returns a count as an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetNumberOfEmergencyRoomEpisodesByPatient", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfEmergencyRoomEpisodesByPatient(System.Guid pkPatient, int pkTriageProtocol) {
            // Arguments follow signature order: patient, then protocol.
            object[] results = this.Invoke("GetNumberOfEmergencyRoomEpisodesByPatient", new object[] {
                        pkPatient,
                        pkTriageProtocol});
            // Unboxes the count; it must be a boxed int in the reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetNumberOfEmergencyRoomEpisodesByPatientAsync(System.Guid pkPatient, int pkTriageProtocol) {
            this.GetNumberOfEmergencyRoomEpisodesByPatientAsync(pkPatient, pkTriageProtocol, null);
        }
        
        /// <summary>
        /// Starts the count request and returns at once.
        /// </summary>
        public void GetNumberOfEmergencyRoomEpisodesByPatientAsync(System.Guid pkPatient, int pkTriageProtocol, object userState) {
            // Builds the callback on first use.
            if ((this.GetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted == null)) {
                this.GetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted);
            }
            // Same two-value argument array as the blocking form.
            this.InvokeAsync("GetNumberOfEmergencyRoomEpisodesByPatient", new object[] {
                        pkPatient,
                        pkTriageProtocol}, this.GetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the count request ends.
        /// </summary>
        private void OnGetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted(object arg) {
            // Discards the count if no handler is attached.
            if ((this.GetNumberOfEmergencyRoomEpisodesByPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for the subscriber.
                this.GetNumberOfEmergencyRoomEpisodesByPatientCompleted(this, new GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a single int key and returns the content as one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPriorityInclusionExclusionContent", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPriorityInclusionExclusionContent(int pkTriagePriority) {
            // The key is the only child of the request element.
            object[] results = this.Invoke("GetPriorityInclusionExclusionContent", new object[] {
                        pkTriagePriority});
            // A null string in the reply is returned as null, so callers should allow for it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetPriorityInclusionExclusionContentAsync(int pkTriagePriority) {
            this.GetPriorityInclusionExclusionContentAsync(pkTriagePriority, null);
        }
        
        /// <summary>
        /// Starts the request without blocking.
        /// </summary>
        public void GetPriorityInclusionExclusionContentAsync(int pkTriagePriority, object userState) {
            // Creates the callback once per instance and reuses it on later calls.
            if ((this.GetPriorityInclusionExclusionContentOperationCompleted == null)) {
                this.GetPriorityInclusionExclusionContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriorityInclusionExclusionContentOperationCompleted);
            }
            // Same argument array as the blocking form.
            this.InvokeAsync("GetPriorityInclusionExclusionContent", new object[] {
                        pkTriagePriority}, this.GetPriorityInclusionExclusionContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured context when the content request completes.
        /// </summary>
        private void OnGetPriorityInclusionExclusionContentOperationCompleted(object arg) {
            // Without a subscriber the string and any error are dropped.
            if ((this.GetPriorityInclusionExclusionContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error, cancellation flag and user state into the typed
                // argument.
                this.GetPriorityInclusionExclusionContentCompleted(this, new GetPriorityInclusionExclusionContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
