/*
 * Exposes the operations of a SOAP urgency service as client-side calls, and every operation
 * follows one pattern. A blocking method packs its arguments, in declared order, into an object
 * array and passes them with the operation's name to the inherited Invoke. When the operation
 * returns a value, the method casts element 0 of the returned array to the declared type. A short
 * Async overload forwards null user state to the full Async method, which creates a per-operation
 * SendOrPostCallback on first use, keeps it in a field and passes it to InvokeAsync. That callback
 * runs the matching On...OperationCompleted handler, which raises the operation's Completed event
 * only when someone subscribes.
 */
using GarvaTec.Network.Wse.Client;

// 
// Dieser Quellcode wurde automatisch generiert von System.Web.Services.Description, Version=4.8.4084.0.
// 

namespace GarvaTec.LegacyServices.UrgencyService
{
    public partial class UrgencyServiceWse : ThreadSafeWebServicesClientProtocol
    {
        
        /// <summary>
        /// The attribute binds this call to its SOAP action and to the request and response
        /// namespaces, using literal, wrapped encoding. The request body is therefore one element
        /// for the operation, with a child element named after each parameter. Renaming
        /// pkEmergencyRoomEpisode would change the element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/GetEmergencyRoomEpisodeDetails", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischargeDetail[] GetEmergencyRoomEpisodeDetails(int pkEmergencyRoomEpisode) {
            // Element 0 of Invoke's result is the operation's return value. A reference cast to
            // the array type lets a null element through as null, while an element of another type
            // throws InvalidCastException. Exceptions from Invoke reach the caller unchanged,
            // because nothing here catches them.
            return ((EmergencyRoomEpisodeDischargeDetail[])(this.Invoke("GetEmergencyRoomEpisodeDetails", new object[] {
                        pkEmergencyRoomEpisode })[0]));
        }
        
        /// <summary>
        /// Convenience overload that supplies null as the user state. Completion arguments for
        /// calls started through it therefore carry a null UserState, so a caller with several
        /// calls in flight cannot tell them apart by state.
        /// </summary>
        public void GetEmergencyRoomEpisodeDetailsAsync(int pkEmergencyRoomEpisode) {
            this.GetEmergencyRoomEpisodeDetailsAsync(pkEmergencyRoomEpisode, null);
        }
        
        public void GetEmergencyRoomEpisodeDetailsAsync(int pkEmergencyRoomEpisode, object userState) {
            // The callback is built only when the field is still null and is then reused for every
            // later call on this client instance. The handler therefore stays bound to this
            // instance.
            if ((this.GetEmergencyRoomEpisodeDetailsOperationCompleted == null)) {
                this.GetEmergencyRoomEpisodeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmergencyRoomEpisodeDetailsOperationCompleted);
            }
            // The single argument sits at index 0, the same layout the blocking call uses. This
            // method returns nothing, so the outcome reaches the caller only through the callback
            // and the Completed event.
            this.InvokeAsync("GetEmergencyRoomEpisodeDetails", new object[] {
                        pkEmergencyRoomEpisode}, this.GetEmergencyRoomEpisodeDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion state for this operation. The state is expected to be
        /// InvokeCompletedEventArgs, and a different type would make the cast below throw
        /// InvalidCastException.
        /// </summary>
        private void OnGetEmergencyRoomEpisodeDetailsOperationCompleted(object arg) {
            // With no subscribers the results are dropped silently. The check also avoids invoking
            // a null event, which would throw NullReferenceException.
            if ((this.GetEmergencyRoomEpisodeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed unchanged into the
                // operation-specific event arguments. A failed call therefore reaches subscribers
                // through Error rather than as a thrown exception.
                this.GetEmergencyRoomEpisodeDetailsCompleted(this, new GetEmergencyRoomEpisodeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a patient Guid and a protocol integer. Their names become the child element names
        /// of the wrapped request, in the order they are declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/GetPatientTransferHistory", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeTransferHistoryData GetPatientTransferHistory(System.Guid pkPatient, int pkTriageProtocol) {
            // Element 0 is cast to a single EmergencyRoomEpisodeTransferHistoryData object, not to
            // an array. For example, a call with some patient Guid and protocol 3 sends
            // {pkPatient, 3} and returns whatever object the response holds in element 0.
            return ((EmergencyRoomEpisodeTransferHistoryData)(this.Invoke("GetPatientTransferHistory", new object[] {
                        pkPatient,
                        pkTriageProtocol})[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with null user state.
        /// </summary>
        public void GetPatientTransferHistoryAsync(System.Guid pkPatient, int pkTriageProtocol) {
            this.GetPatientTransferHistoryAsync(pkPatient, pkTriageProtocol, null);
        }
        
        public void GetPatientTransferHistoryAsync(System.Guid pkPatient, int pkTriageProtocol, object userState) {
            // Uses the same lazy set-up as the other operations but keeps its own field.
            // Completions of this operation therefore reach only
            // OnGetPatientTransferHistoryOperationCompleted.
            if ((this.GetPatientTransferHistoryOperationCompleted == null)) {
                this.GetPatientTransferHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientTransferHistoryOperationCompleted);
            }
            // Index 0 holds pkPatient and index 1 holds pkTriageProtocol, matching the blocking
            // call.
            this.InvokeAsync("GetPatientTransferHistory", new object[] {
                        pkPatient,
                        pkTriageProtocol}, this.GetPatientTransferHistoryOperationCompleted, userState);
        }
        
        private void OnGetPatientTransferHistoryOperationCompleted(object arg) {
            if ((this.GetPatientTransferHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The state is cast only after a subscriber is found, so with no listeners even a
                // wrong state type goes unnoticed.
                this.GetPatientTransferHistoryCompleted(this, new GetPatientTransferHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up evaluations by a patient Guid and an episode key and returns a
        /// GlasgowComaScaleEvaluation array taken from element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/GetViewGlasgowComaScaleDataForPatient", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GlasgowComaScaleEvaluation[] GetViewGlasgowComaScaleDataForPatient(System.Guid pkPatient, int pkEmergencyRoomEpisode) {
            // The argument array is typed object[], so the compiler would accept pkPatient and
            // pkEmergencyRoomEpisode in swapped positions. Their order, Guid first and int second,
            // has to be kept by hand.
            return ((GlasgowComaScaleEvaluation[])(this.Invoke("GetViewGlasgowComaScaleDataForPatient", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void GetViewGlasgowComaScaleDataForPatientAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode) {
            this.GetViewGlasgowComaScaleDataForPatientAsync(pkPatient, pkEmergencyRoomEpisode, null);
        }
        
        public void GetViewGlasgowComaScaleDataForPatientAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode, object userState) {
            if ((this.GetViewGlasgowComaScaleDataForPatientOperationCompleted == null)) {
                // Creates the handler delegate once; later calls reuse the stored delegate.
                this.GetViewGlasgowComaScaleDataForPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewGlasgowComaScaleDataForPatientOperationCompleted);
            }
            // Sends the same two-element layout as the blocking call, plus the callback and the
            // caller's state.
            this.InvokeAsync("GetViewGlasgowComaScaleDataForPatient", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode}, this.GetViewGlasgowComaScaleDataForPatientOperationCompleted, userState);
        }
        
        private void OnGetViewGlasgowComaScaleDataForPatientOperationCompleted(object arg) {
            if ((this.GetViewGlasgowComaScaleDataForPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive typed arguments built from the raw Results array, together
                // with the error, cancellation flag and state of the finished call.
                this.GetViewGlasgowComaScaleDataForPatientCompleted(this, new GetViewGlasgowComaScaleDataForPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same GlasgowComaScaleEvaluation array type as the patient-based lookup
        /// above, but is keyed by a single triage process integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/GetViewGlasgowComaScaleDataByTriageProcess", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GlasgowComaScaleEvaluation[] GetViewGlasgowComaScaleDataByTriageProcess(int pkTriageProcess) {
            // A one-element argument array; the result is again element 0, cast to the array type.
            return ((GlasgowComaScaleEvaluation[])(this.Invoke("GetViewGlasgowComaScaleDataByTriageProcess", new object[] {
                        pkTriageProcess})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void GetViewGlasgowComaScaleDataByTriageProcessAsync(int pkTriageProcess) {
            this.GetViewGlasgowComaScaleDataByTriageProcessAsync(pkTriageProcess, null);
        }
        
        public void GetViewGlasgowComaScaleDataByTriageProcessAsync(int pkTriageProcess, object userState) {
            if ((this.GetViewGlasgowComaScaleDataByTriageProcessOperationCompleted == null)) {
                // The delegate is bound to
                // OnGetViewGlasgowComaScaleDataByTriageProcessOperationCompleted, not to the
                // patient-based handler, even though both operations return the same type.
                this.GetViewGlasgowComaScaleDataByTriageProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewGlasgowComaScaleDataByTriageProcessOperationCompleted);
            }
            // The operation name passed here must be identical to the one used by the blocking
            // call for the same operation.
            this.InvokeAsync("GetViewGlasgowComaScaleDataByTriageProcess", new object[] {
                        pkTriageProcess}, this.GetViewGlasgowComaScaleDataByTriageProcessOperationCompleted, userState);
        }
        
        private void OnGetViewGlasgowComaScaleDataByTriageProcessOperationCompleted(object arg) {
            if ((this.GetViewGlasgowComaScaleDataByTriageProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results; decoding them is left to the typed event
                // arguments class.
                this.GetViewGlasgowComaScaleDataByTriageProcessCompleted(this, new GetViewGlasgowComaScaleDataByTriageProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation. The blocking call ignores what Invoke returns, so failure shows only
        /// as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/ManageAccompanying", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageAccompanying(EmergencyRoomEpisodeContactPerson emergencyRoomEpisodeContactPerson) {
            // The returned array is discarded; only the side effect on the service is wanted.
            this.Invoke("ManageAccompanying", new object[] {
                        emergencyRoomEpisodeContactPerson});
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void ManageAccompanyingAsync(EmergencyRoomEpisodeContactPerson emergencyRoomEpisodeContactPerson) {
            this.ManageAccompanyingAsync(emergencyRoomEpisodeContactPerson, null);
        }
        
        public void ManageAccompanyingAsync(EmergencyRoomEpisodeContactPerson emergencyRoomEpisodeContactPerson, object userState) {
            if ((this.ManageAccompanyingOperationCompleted == null)) {
                // Creates the callback for this void operation once, like the value-returning
                // operations.
                this.ManageAccompanyingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageAccompanyingOperationCompleted);
            }
            // Passes the contact person object as the only argument; it is serialized as the
            // single child of the wrapped request.
            this.InvokeAsync("ManageAccompanying", new object[] {
                        emergencyRoomEpisodeContactPerson}, this.ManageAccompanyingOperationCompleted, userState);
        }
        
        private void OnManageAccompanyingOperationCompleted(object arg) {
            if ((this.ManageAccompanyingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded, because plain AsyncCompletedEventArgs holds only
                // Error, Cancelled and UserState. A subscriber learns of success only from Error
                // being null and Cancelled being false.
                this.ManageAccompanyingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one discharge object and returns an EmergencyRoomEpisodeDischarge cast from
        /// element 0 of the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/ManagePatientsDischarge", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischarge ManagePatientsDischarge(EmergencyRoomEpisodeDischarge patientsDischarge) {
            // The argument and the result have the same type, but the result is whatever the
            // response's element 0 holds, not the object that was passed in.
            return ((EmergencyRoomEpisodeDischarge)(this.Invoke("ManagePatientsDischarge", new object[] {
                        patientsDischarge})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void ManagePatientsDischargeAsync(EmergencyRoomEpisodeDischarge patientsDischarge) {
            this.ManagePatientsDischargeAsync(patientsDischarge, null);
        }
        
        public void ManagePatientsDischargeAsync(EmergencyRoomEpisodeDischarge patientsDischarge, object userState) {
            if ((this.ManagePatientsDischargeOperationCompleted == null)) {
                // The callback field for this operation is separate from
                // ManagePatientsDischargeDetails below, even though both names start alike.
                this.ManagePatientsDischargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientsDischargeOperationCompleted);
            }
            // The single argument occupies index 0.
            this.InvokeAsync("ManagePatientsDischarge", new object[] {
                        patientsDischarge}, this.ManagePatientsDischargeOperationCompleted, userState);
        }
        
        private void OnManagePatientsDischargeOperationCompleted(object arg) {
            if ((this.ManagePatientsDischargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in ManagePatientsDischargeCompletedEventArgs so subscribers
                // get the discharge result with the error and state.
                this.ManagePatientsDischargeCompleted(this, new ManagePatientsDischargeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool through an unboxing cast, so element 0 must be a boxed bool. A null
        /// element makes the cast throw NullReferenceException, and another type throws
        /// InvalidCastException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/RevertPatientDischarge", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RevertPatientDischarge(int pkEmergencyRoomEpisode, System.Guid pkUser) {
            // For example, episode 42 with some user Guid sends {42, pkUser}, and a boxed true in
            // element 0 comes back as true.
            return ((bool)(this.Invoke("RevertPatientDischarge", new object[] {
                        pkEmergencyRoomEpisode,
                        pkUser})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void RevertPatientDischargeAsync(int pkEmergencyRoomEpisode, System.Guid pkUser) {
            this.RevertPatientDischargeAsync(pkEmergencyRoomEpisode, pkUser, null);
        }
        
        public void RevertPatientDischargeAsync(int pkEmergencyRoomEpisode, System.Guid pkUser, object userState) {
            if ((this.RevertPatientDischargeOperationCompleted == null)) {
                // Created once, then reused for every asynchronous revert call made on this
                // instance.
                this.RevertPatientDischargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertPatientDischargeOperationCompleted);
            }
            // Uses the int-then-Guid order of the blocking call.
            this.InvokeAsync("RevertPatientDischarge", new object[] {
                        pkEmergencyRoomEpisode,
                        pkUser}, this.RevertPatientDischargeOperationCompleted, userState);
        }
        
        private void OnRevertPatientDischargeOperationCompleted(object arg) {
            if ((this.RevertPatientDischargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome travels inside Results to
                // RevertPatientDischargeCompletedEventArgs; no unboxing happens here.
                this.RevertPatientDischargeCompleted(this, new RevertPatientDischargeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of patient Guids. The whole array is one entry of the argument array, not
        /// spread across it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/GetEpisodeMedicalCareHistory", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeMedicalCareHistoryShift[] GetEpisodeMedicalCareHistory(System.Guid[] pkPatientList, int pkTriageProtocol) {
            // Whatever the list length, the argument array always has two entries, {pkPatientList,
            // pkTriageProtocol}. For example, three patients still give two entries, the first
            // holding all three Guids.
            return ((EmergencyRoomEpisodeMedicalCareHistoryShift[])(this.Invoke("GetEpisodeMedicalCareHistory", new object[] {
                        pkPatientList,
                        pkTriageProtocol})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void GetEpisodeMedicalCareHistoryAsync(System.Guid[] pkPatientList, int pkTriageProtocol) {
            this.GetEpisodeMedicalCareHistoryAsync(pkPatientList, pkTriageProtocol, null);
        }
        
        public void GetEpisodeMedicalCareHistoryAsync(System.Guid[] pkPatientList, int pkTriageProtocol, object userState) {
            if ((this.GetEpisodeMedicalCareHistoryOperationCompleted == null)) {
                // Lazy one-time creation of the callback for this operation.
                this.GetEpisodeMedicalCareHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodeMedicalCareHistoryOperationCompleted);
            }
            // Keeps the list as a single argument, as the blocking call does.
            this.InvokeAsync("GetEpisodeMedicalCareHistory", new object[] {
                        pkPatientList,
                        pkTriageProtocol}, this.GetEpisodeMedicalCareHistoryOperationCompleted, userState);
        }
        
        private void OnGetEpisodeMedicalCareHistoryOperationCompleted(object arg) {
            if ((this.GetEpisodeMedicalCareHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the shift records in Results to
                // GetEpisodeMedicalCareHistoryCompletedEventArgs.
                this.GetEpisodeMedicalCareHistoryCompleted(this, new GetEpisodeMedicalCareHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three parameters. PkPerson starts with an upper-case letter, unlike its
        /// neighbours, and wrapped parameters are serialized under their names, so changing its
        /// case would change the request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/GetPatientsWaitingForTransfer", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientsTriagedWaiting[] GetPatientsWaitingForTransfer(System.Guid pkPostTriageRoom, System.Guid PkPerson, int pkTriageProtocol) {
            // Index 0 holds the room Guid, index 1 the person Guid and index 2 the protocol.
            // Swapping the two Guids would still compile, because the array is object[].
            return ((PatientsTriagedWaiting[])(this.Invoke("GetPatientsWaitingForTransfer", new object[] {
                        pkPostTriageRoom,
                        PkPerson,
                        pkTriageProtocol})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void GetPatientsWaitingForTransferAsync(System.Guid pkPostTriageRoom, System.Guid PkPerson, int pkTriageProtocol) {
            this.GetPatientsWaitingForTransferAsync(pkPostTriageRoom, PkPerson, pkTriageProtocol, null);
        }
        
        public void GetPatientsWaitingForTransferAsync(System.Guid pkPostTriageRoom, System.Guid PkPerson, int pkTriageProtocol, object userState) {
            if ((this.GetPatientsWaitingForTransferOperationCompleted == null)) {
                // Lazy one-time creation of the callback for this operation.
                this.GetPatientsWaitingForTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientsWaitingForTransferOperationCompleted);
            }
            // Same three-entry layout as the blocking call.
            this.InvokeAsync("GetPatientsWaitingForTransfer", new object[] {
                        pkPostTriageRoom,
                        PkPerson,
                        pkTriageProtocol}, this.GetPatientsWaitingForTransferOperationCompleted, userState);
        }
        
        private void OnGetPatientsWaitingForTransferOperationCompleted(object arg) {
            if ((this.GetPatientsWaitingForTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the waiting-patient results through in
                // GetPatientsWaitingForTransferCompletedEventArgs.
                this.GetPatientsWaitingForTransferCompleted(this, new GetPatientsWaitingForTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same element type that GetEpisodeMedicalCareHistory returns, so a list read
        /// there can be passed here as it is. Nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/DoAutomaticPatientsTransfer", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DoAutomaticPatientsTransfer(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, int pkTriageProtocol) {
            // The result of Invoke is discarded; only an exception signals failure.
            this.Invoke("DoAutomaticPatientsTransfer", new object[] {
                        emergencyRoomEpisodeMedicalCareHistoryList,
                        pkTriageProtocol});
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void DoAutomaticPatientsTransferAsync(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, int pkTriageProtocol) {
            this.DoAutomaticPatientsTransferAsync(emergencyRoomEpisodeMedicalCareHistoryList, pkTriageProtocol, null);
        }
        
        public void DoAutomaticPatientsTransferAsync(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, int pkTriageProtocol, object userState) {
            if ((this.DoAutomaticPatientsTransferOperationCompleted == null)) {
                // Lazy one-time creation of the callback for this operation.
                this.DoAutomaticPatientsTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoAutomaticPatientsTransferOperationCompleted);
            }
            // Sends the list and the protocol as two entries.
            this.InvokeAsync("DoAutomaticPatientsTransfer", new object[] {
                        emergencyRoomEpisodeMedicalCareHistoryList,
                        pkTriageProtocol}, this.DoAutomaticPatientsTransferOperationCompleted, userState);
        }
        
        private void OnDoAutomaticPatientsTransferOperationCompleted(object arg) {
            if ((this.DoAutomaticPatientsTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion with plain AsyncCompletedEventArgs, because the operation has
                // no result to carry.
                this.DoAutomaticPatientsTransferCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The name differs from DoAutomaticPatientsTransfer by one letter. The two are separate
        /// operations with their own SOAP action, parameters and result, a bool here and nothing
        /// there, so the name string must match this method exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/DoAutomaticPatientTransfer", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DoAutomaticPatientTransfer(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol) {
            // Sends four entries in declared order: the shift list, the patient list, the person
            // Guid and the protocol. The bool unboxing has the same null and type rules as
            // RevertPatientDischarge.
            return ((bool)(this.Invoke("DoAutomaticPatientTransfer", new object[] {
                        emergencyRoomEpisodeMedicalCareHistoryList,
                        pkPatientList,
                        pkPerson,
                        pkTriageProtocol})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void DoAutomaticPatientTransferAsync(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol) {
            this.DoAutomaticPatientTransferAsync(emergencyRoomEpisodeMedicalCareHistoryList, pkPatientList, pkPerson, pkTriageProtocol, null);
        }
        
        public void DoAutomaticPatientTransferAsync(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, System.Guid[] pkPatientList, System.Guid pkPerson, int pkTriageProtocol, object userState) {
            if ((this.DoAutomaticPatientTransferOperationCompleted == null)) {
                // Lazy one-time creation of the callback for this operation, bound to the
                // singular-named handler.
                this.DoAutomaticPatientTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoAutomaticPatientTransferOperationCompleted);
            }
            // Same four-entry layout as the blocking call.
            this.InvokeAsync("DoAutomaticPatientTransfer", new object[] {
                        emergencyRoomEpisodeMedicalCareHistoryList,
                        pkPatientList,
                        pkPerson,
                        pkTriageProtocol}, this.DoAutomaticPatientTransferOperationCompleted, userState);
        }
        
        private void OnDoAutomaticPatientTransferOperationCompleted(object arg) {
            if ((this.DoAutomaticPatientTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the plural variant, completion carries Results, so subscribers can read
                // the boolean outcome.
                this.DoAutomaticPatientTransferCompleted(this, new DoAutomaticPatientTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation that takes a shift list, a patient list and a protocol, each as one
        /// entry of the argument array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/ManageEpisodeMedicalCareHistory", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageEpisodeMedicalCareHistory(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, System.Guid[] pkPatientList, int pkTriageProtocol) {
            // The returned array is ignored.
            this.Invoke("ManageEpisodeMedicalCareHistory", new object[] {
                        emergencyRoomEpisodeMedicalCareHistoryList,
                        pkPatientList,
                        pkTriageProtocol});
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void ManageEpisodeMedicalCareHistoryAsync(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, System.Guid[] pkPatientList, int pkTriageProtocol) {
            this.ManageEpisodeMedicalCareHistoryAsync(emergencyRoomEpisodeMedicalCareHistoryList, pkPatientList, pkTriageProtocol, null);
        }
        
        public void ManageEpisodeMedicalCareHistoryAsync(EmergencyRoomEpisodeMedicalCareHistoryShift[] emergencyRoomEpisodeMedicalCareHistoryList, System.Guid[] pkPatientList, int pkTriageProtocol, object userState) {
            if ((this.ManageEpisodeMedicalCareHistoryOperationCompleted == null)) {
                // Lazy one-time creation of the callback for this operation.
                this.ManageEpisodeMedicalCareHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageEpisodeMedicalCareHistoryOperationCompleted);
            }
            // Sends three entries in the declared order.
            this.InvokeAsync("ManageEpisodeMedicalCareHistory", new object[] {
                        emergencyRoomEpisodeMedicalCareHistoryList,
                        pkPatientList,
                        pkTriageProtocol}, this.ManageEpisodeMedicalCareHistoryOperationCompleted, userState);
        }
        
        private void OnManageEpisodeMedicalCareHistoryOperationCompleted(object arg) {
            if ((this.ManageEpisodeMedicalCareHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion carries no results, only Error, Cancelled and UserState.
                this.ManageEpisodeMedicalCareHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one discharge detail and returns one, cast from element 0.
        /// GetEmergencyRoomEpisodeDetails returns an array of this same type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/ManagePatientsDischargeDetails", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeDischargeDetail ManagePatientsDischargeDetails(EmergencyRoomEpisodeDischargeDetail emergencyRoomEpisodeDischargeDetail) {
            // A reference cast, so a null element yields null and a different type throws
            // InvalidCastException.
            return ((EmergencyRoomEpisodeDischargeDetail)(this.Invoke("ManagePatientsDischargeDetails", new object[] {
                        emergencyRoomEpisodeDischargeDetail})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void ManagePatientsDischargeDetailsAsync(EmergencyRoomEpisodeDischargeDetail emergencyRoomEpisodeDischargeDetail) {
            this.ManagePatientsDischargeDetailsAsync(emergencyRoomEpisodeDischargeDetail, null);
        }
        
        public void ManagePatientsDischargeDetailsAsync(EmergencyRoomEpisodeDischargeDetail emergencyRoomEpisodeDischargeDetail, object userState) {
            if ((this.ManagePatientsDischargeDetailsOperationCompleted == null)) {
                // This field is separate from ManagePatientsDischargeOperationCompleted, so the
                // two operations' completions stay apart.
                this.ManagePatientsDischargeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientsDischargeDetailsOperationCompleted);
            }
            // The single detail object occupies index 0.
            this.InvokeAsync("ManagePatientsDischargeDetails", new object[] {
                        emergencyRoomEpisodeDischargeDetail}, this.ManagePatientsDischargeDetailsOperationCompleted, userState);
        }
        
        private void OnManagePatientsDischargeDetailsOperationCompleted(object arg) {
            if ((this.ManagePatientsDischargeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the returned detail inside Results to
                // ManagePatientsDischargeDetailsCompletedEventArgs.
                this.ManagePatientsDischargeDetailsCompleted(this, new ManagePatientsDischargeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation keyed by one appointment Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/ManageSchedulerSetInvoiced", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageSchedulerSetInvoiced(System.Guid pkAppointment) {
            // The returned array is ignored; only an exception signals failure.
            this.Invoke("ManageSchedulerSetInvoiced", new object[] {
                        pkAppointment});
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void ManageSchedulerSetInvoicedAsync(System.Guid pkAppointment) {
            this.ManageSchedulerSetInvoicedAsync(pkAppointment, null);
        }
        
        public void ManageSchedulerSetInvoicedAsync(System.Guid pkAppointment, object userState) {
            if ((this.ManageSchedulerSetInvoicedOperationCompleted == null)) {
                // Lazy one-time creation of the callback for this operation.
                this.ManageSchedulerSetInvoicedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageSchedulerSetInvoicedOperationCompleted);
            }
            // Sends the Guid as the only argument.
            this.InvokeAsync("ManageSchedulerSetInvoiced", new object[] {
                        pkAppointment}, this.ManageSchedulerSetInvoicedOperationCompleted, userState);
        }
        
        private void OnManageSchedulerSetInvoicedOperationCompleted(object arg) {
            if ((this.ManageSchedulerSetInvoicedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only Error, Cancelled and UserState, since there is no result.
                this.ManageSchedulerSetInvoicedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation that sends one EmergencyRoomEpisodeWhiteColorPriorityLevel object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.carehub.example/urgency/ManageWhiteColorAssignment", RequestNamespace="http://www.carehub.example/urgency/", ResponseNamespace="http://www.carehub.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageWhiteColorAssignment(EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel) {
            // The returned array is discarded; failure appears only as an exception from Invoke.
            this.Invoke("ManageWhiteColorAssignment", new object[] {
                        emergencyRoomEpisodeWhiteColorPriorityLevel});
        }
        
        /// <summary>
        /// Forwards to the full overload with null user state.
        /// </summary>
        public void ManageWhiteColorAssignmentAsync(EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel) {
            this.ManageWhiteColorAssignmentAsync(emergencyRoomEpisodeWhiteColorPriorityLevel, null);
        }
        
        public void ManageWhiteColorAssignmentAsync(EmergencyRoomEpisodeWhiteColorPriorityLevel emergencyRoomEpisodeWhiteColorPriorityLevel, object userState) {
            // Creates the delegate for OnManageWhiteColorAssignmentOperationCompleted once and
            // keeps it for later calls.
            if ((this.ManageWhiteColorAssignmentOperationCompleted == null)) {
                this.ManageWhiteColorAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageWhiteColorAssignmentOperationCompleted);
            }
            // Passes the stored callback and the caller's state. This method returns nothing, so
            // the outcome arrives only through that callback.
            this.InvokeAsync("ManageWhiteColorAssignment", new object[] {
                        emergencyRoomEpisodeWhiteColorPriorityLevel}, this.ManageWhiteColorAssignmentOperationCompleted, userState);
        }
    }
}
