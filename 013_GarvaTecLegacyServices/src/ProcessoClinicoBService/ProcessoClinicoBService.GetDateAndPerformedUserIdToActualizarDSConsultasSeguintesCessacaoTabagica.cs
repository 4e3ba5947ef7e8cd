#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument is the SOAPAction header value the server dispatches on. Literal use
        /// with the Wrapped style means the parameters are written as child elements of one wrapper
        /// element named after the operation in the request namespace. The reply is read from the
        /// matching wrapper in the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDateAndPerformedUserId", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValueTupleOfDateTimeGuidBoolean GetDateAndPerformedUserId(System.Guid pkPlanning) {
            // Invoke looks up this method by the name string, so the string must match the C#
            // method name exactly. It binds the array to the method's parameters by position,
            // sends the request synchronously and blocks until the reply is read or an exception,
            // such as one for a SOAP fault, is thrown.
            object[] results = this.Invoke("GetDateAndPerformedUserId", new object[] {
                        pkPlanning});
            // Slot zero of the results array holds the deserialized return value; out or ref
            // parameters would follow it, and this operation has none.
            return ((ValueTupleOfDateTimeGuidBoolean)(results[0]));
        }
        
        /// <summary>
        /// A null user state starts an untagged call, and its outcome is delivered only through the
        /// GetDateAndPerformedUserIdCompleted event.
        /// </summary>
        public void GetDateAndPerformedUserIdAsync(System.Guid pkPlanning) {
            this.GetDateAndPerformedUserIdAsync(pkPlanning, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completion event, so a caller that starts
        /// several calls can tell their results apart.
        /// </summary>
        public void GetDateAndPerformedUserIdAsync(System.Guid pkPlanning, object userState) {
            // The delegate is built on the first asynchronous call and reused by every later one,
            // so each client object allocates it at most once for this operation.
            if ((this.GetDateAndPerformedUserIdOperationCompleted == null)) {
                this.GetDateAndPerformedUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDateAndPerformedUserIdOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted through the
            // synchronization context current at this moment, so in a UI application the handler
            // runs on the thread that started the call.
            this.InvokeAsync("GetDateAndPerformedUserId", new object[] {
                        pkPlanning}, this.GetDateAndPerformedUserIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs built for the finished call; it carries the raw
        /// results array, any exception, the cancellation flag and the caller's user state.
        /// </summary>
        private void OnGetDateAndPerformedUserIdOperationCompleted(object arg) {
            // With no subscriber attached, the outcome of the call, including any error, is
            // dropped without notice.
            if ((this.GetDateAndPerformedUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four raw values are copied into this operation's own event args type, so
                // handlers of this event receive arguments specific to InvokedPlanning's sibling
                // GetDateAndPerformedUserId rather than the generic protocol type.
                this.GetDateAndPerformedUserIdCompleted(this, new GetDateAndPerformedUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal layout as the other operations; only the action value and the
        /// wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/InvoicedPlanning", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoicedPlanning(System.Guid pkPlanning) {
            // The single Guid is serialized as the text of a child element named pkPlanning inside
            // the request wrapper.
            object[] results = this.Invoke("InvoicedPlanning", new object[] {
                        pkPlanning});
            // If slot zero were null, this unboxing cast would throw NullReferenceException rather
            // than yielding false.
            return ((bool)(results[0]));
        }
        
        public void InvoicedPlanningAsync(System.Guid pkPlanning) {
            // Forwards with a null user state; subscribe to InvoicedPlanningCompleted first to
            // receive the boolean.
            this.InvoicedPlanningAsync(pkPlanning, null);
        }
        
        public void InvoicedPlanningAsync(System.Guid pkPlanning, object userState) {
            // Lazily creates the callback shared by all asynchronous InvoicedPlanning calls on
            // this client.
            if ((this.InvoicedPlanningOperationCompleted == null)) {
                this.InvoicedPlanningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicedPlanningOperationCompleted);
            }
            // The operation name string also drives the asynchronous path, so it must stay
            // identical to the synchronous method's name.
            this.InvokeAsync("InvoicedPlanning", new object[] {
                        pkPlanning}, this.InvoicedPlanningOperationCompleted, userState);
        }
        
        private void OnInvoicedPlanningOperationCompleted(object arg) {
            // The handler runs only when the exchange finishes, and a missing subscriber at that
            // moment means the result is lost.
            if ((this.InvoicedPlanningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicedPlanningCompleted(this, new InvoicedPlanningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RevertPlanning sends eight identifiers in one wrapper element, each as its own child
        /// element named after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RevertPlanning", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RetvertStatus RevertPlanning(System.Guid pkPlanning, System.Guid pkUser, System.Guid pkPerson, System.Guid pkOrganization, int pkIntOrganization, System.Guid pkOrganicUnit, System.Guid pkProfile, System.Guid pkPlace) {
            // Values travel in an untyped object array and are matched to the parameter list by
            // position. Swapping two of the seven Guid arguments would still compile and would
            // send wrong identifiers. pkIntOrganization is the only int among them.
            object[] results = this.Invoke("RevertPlanning", new object[] {
                        pkPlanning,
                        pkUser,
                        pkPerson,
                        pkOrganization,
                        pkIntOrganization,
                        pkOrganicUnit,
                        pkProfile,
                        pkPlace});
            // The return value is deserialized into RetvertStatus, the type named in the
            // signature; the cast fails at run time if slot zero holds anything else.
            return ((RetvertStatus)(results[0]));
        }
        
        public void RevertPlanningAsync(System.Guid pkPlanning, System.Guid pkUser, System.Guid pkPerson, System.Guid pkOrganization, int pkIntOrganization, System.Guid pkOrganicUnit, System.Guid pkProfile, System.Guid pkPlace) {
            // Forwards all eight identifiers unchanged with a null user state.
            this.RevertPlanningAsync(pkPlanning, pkUser, pkPerson, pkOrganization, pkIntOrganization, pkOrganicUnit, pkProfile, pkPlace, null);
        }
        
        public void RevertPlanningAsync(System.Guid pkPlanning, System.Guid pkUser, System.Guid pkPerson, System.Guid pkOrganization, int pkIntOrganization, System.Guid pkOrganicUnit, System.Guid pkProfile, System.Guid pkPlace, object userState) {
            // One callback instance serves every asynchronous RevertPlanning call made through
            // this client.
            if ((this.RevertPlanningOperationCompleted == null)) {
                this.RevertPlanningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertPlanningOperationCompleted);
            }
            // This array must keep exactly the same order as the synchronous one, because both are
            // bound to the parameter list of the method named by the string.
            this.InvokeAsync("RevertPlanning", new object[] {
                        pkPlanning,
                        pkUser,
                        pkPerson,
                        pkOrganization,
                        pkIntOrganization,
                        pkOrganicUnit,
                        pkProfile,
                        pkPlace}, this.RevertPlanningOperationCompleted, userState);
        }
        
        private void OnRevertPlanningOperationCompleted(object arg) {
            if ((this.RevertPlanningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // RevertPlanningCompleted receives the raw results array; slot zero holds the
                // status value once the call has succeeded.
                this.RevertPlanningCompleted(this, new RevertPlanningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The long action value is split into two concatenated literals that the language joins
        /// into one constant. Any edit to either piece changes the SOAPAction header the server
        /// matches against.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/UpdateNursingPrescriptionProductAutho" +
            "rization", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateNursingPrescriptionProductAuthorization(int IdAuthorization, bool Authorized, string Observations, long UtilizadorIns) {
            // IdAuthorization is an int while UtilizadorIns is a long. Inside the object array
            // their types are no longer checked, so a swapped order compiles and fails or misbinds
            // only at run time.
            object[] results = this.Invoke("UpdateNursingPrescriptionProductAuthorization", new object[] {
                        IdAuthorization,
                        Authorized,
                        Observations,
                        UtilizadorIns});
            // Slot zero carries the boolean reply of the authorization update.
            return ((bool)(results[0]));
        }
        
        public void UpdateNursingPrescriptionProductAuthorizationAsync(int IdAuthorization, bool Authorized, string Observations, long UtilizadorIns) {
            // Forwards the four values with a null user state.
            this.UpdateNursingPrescriptionProductAuthorizationAsync(IdAuthorization, Authorized, Observations, UtilizadorIns, null);
        }
        
        public void UpdateNursingPrescriptionProductAuthorizationAsync(int IdAuthorization, bool Authorized, string Observations, long UtilizadorIns, object userState) {
            // The callback field is created once per client and reused for each later
            // authorization update started asynchronously.
            if ((this.UpdateNursingPrescriptionProductAuthorizationOperationCompleted == null)) {
                this.UpdateNursingPrescriptionProductAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateNursingPrescriptionProductAuthorizationOperationCompleted);
            }
            // The asynchronous argument order mirrors the synchronous one: IdAuthorization,
            // Authorized, Observations, UtilizadorIns.
            this.InvokeAsync("UpdateNursingPrescriptionProductAuthorization", new object[] {
                        IdAuthorization,
                        Authorized,
                        Observations,
                        UtilizadorIns}, this.UpdateNursingPrescriptionProductAuthorizationOperationCompleted, userState);
        }
        
        private void OnUpdateNursingPrescriptionProductAuthorizationOperationCompleted(object arg) {
            if ((this.UpdateNursingPrescriptionProductAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers of UpdateNursingPrescriptionProductAuthorizationCompleted should check
                // the error and cancellation fields before reading the result.
                this.UpdateNursingPrescriptionProductAuthorizationCompleted(this, new UpdateNursingPrescriptionProductAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument query returning a boolean, with the same wrapped literal binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/IsCliPlanoSaudeId", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsCliPlanoSaudeId(int planId) {
            // planId is written as an integer element inside the IsCliPlanoSaudeId wrapper.
            object[] results = this.Invoke("IsCliPlanoSaudeId", new object[] {
                        planId});
            return ((bool)(results[0]));
        }
        
        public void IsCliPlanoSaudeIdAsync(int planId) {
            this.IsCliPlanoSaudeIdAsync(planId, null);
        }
        
        public void IsCliPlanoSaudeIdAsync(int planId, object userState) {
            // The lazy creation keeps repeated asynchronous checks from allocating a new delegate
            // each time.
            if ((this.IsCliPlanoSaudeIdOperationCompleted == null)) {
                this.IsCliPlanoSaudeIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsCliPlanoSaudeIdOperationCompleted);
            }
            this.InvokeAsync("IsCliPlanoSaudeId", new object[] {
                        planId}, this.IsCliPlanoSaudeIdOperationCompleted, userState);
        }
        
        private void OnIsCliPlanoSaudeIdOperationCompleted(object arg) {
            if ((this.IsCliPlanoSaudeIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured when IsCliPlanoSaudeIdAsync was called.
                this.IsCliPlanoSaudeIdCompleted(this, new IsCliPlanoSaudeIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries one complex object, which the XML serializer writes as nested
        /// elements built from its public readable members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SaveOncologicProtocolPrescriptions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveOncologicProtocolPrescriptions(OncologicProtocolPresciptionData protocolPresciptionData) {
            // The whole OncologicProtocolPresciptionData object is serialized as it stands at this
            // moment, so later changes to it do not affect the sent request.
            object[] results = this.Invoke("SaveOncologicProtocolPrescriptions", new object[] {
                        protocolPresciptionData});
            return ((bool)(results[0]));
        }
        
        public void SaveOncologicProtocolPrescriptionsAsync(OncologicProtocolPresciptionData protocolPresciptionData) {
            this.SaveOncologicProtocolPrescriptionsAsync(protocolPresciptionData, null);
        }
        
        public void SaveOncologicProtocolPrescriptionsAsync(OncologicProtocolPresciptionData protocolPresciptionData, object userState) {
            // The callback shared by asynchronous SaveOncologicProtocolPrescriptions calls is
            // created on first use.
            if ((this.SaveOncologicProtocolPrescriptionsOperationCompleted == null)) {
                this.SaveOncologicProtocolPrescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveOncologicProtocolPrescriptionsOperationCompleted);
            }
            // The object is serialized when the request is written, which may happen after this
            // method returns. Changing it right after the call can therefore alter what is sent.
            this.InvokeAsync("SaveOncologicProtocolPrescriptions", new object[] {
                        protocolPresciptionData}, this.SaveOncologicProtocolPrescriptionsOperationCompleted, userState);
        }
        
        private void OnSaveOncologicProtocolPrescriptionsOperationCompleted(object arg) {
            if ((this.SaveOncologicProtocolPrescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveOncologicProtocolPrescriptionsCompleted(this, new SaveOncologicProtocolPrescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The split literal is one constant; the two pieces must stay joined exactly for the
        /// server to recognise the action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/HasPatientOncologyProtocolPlansPer" +
            "formed", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasPatientOncologyProtocolPlansPerformed(int patientOncologyProtocol) {
            // patientOncologyProtocol is an int identifier sent as the only child of the wrapper.
            object[] results = this.Invoke("HasPatientOncologyProtocolPlansPerformed", new object[] {
                        patientOncologyProtocol});
            return ((bool)(results[0]));
        }
        
        public void HasPatientOncologyProtocolPlansPerformedAsync(int patientOncologyProtocol) {
            this.HasPatientOncologyProtocolPlansPerformedAsync(patientOncologyProtocol, null);
        }
        
        public void HasPatientOncologyProtocolPlansPerformedAsync(int patientOncologyProtocol, object userState) {
            // Created once per client; all asynchronous HasPatientOncologyProtocolPlansPerformed
            // calls post through it.
            if ((this.HasPatientOncologyProtocolPlansPerformedOperationCompleted == null)) {
                this.HasPatientOncologyProtocolPlansPerformedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasPatientOncologyProtocolPlansPerformedOperationCompleted);
            }
            this.InvokeAsync("HasPatientOncologyProtocolPlansPerformed", new object[] {
                        patientOncologyProtocol}, this.HasPatientOncologyProtocolPlansPerformedOperationCompleted, userState);
        }
        
        private void OnHasPatientOncologyProtocolPlansPerformedOperationCompleted(object arg) {
            if ((this.HasPatientOncologyProtocolPlansPerformedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean in the results array reaches handlers only through this event.
                this.HasPatientOncologyProtocolPlansPerformedCompleted(this, new HasPatientOncologyProtocolPlansPerformedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-parameter operation: an int protocol identifier and a Guid user identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SuspendPatientOncologycProtocol", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SuspendPatientOncologycProtocol(int patientOncologyProtocol, System.Guid pkUser) {
            // The int and the Guid must stay in declaration order; the array is positional.
            object[] results = this.Invoke("SuspendPatientOncologycProtocol", new object[] {
                        patientOncologyProtocol,
                        pkUser});
            return ((bool)(results[0]));
        }
        
        public void SuspendPatientOncologycProtocolAsync(int patientOncologyProtocol, System.Guid pkUser) {
            // Forwards both identifiers with a null user state.
            this.SuspendPatientOncologycProtocolAsync(patientOncologyProtocol, pkUser, null);
        }
        
        public void SuspendPatientOncologycProtocolAsync(int patientOncologyProtocol, System.Guid pkUser, object userState) {
            if ((this.SuspendPatientOncologycProtocolOperationCompleted == null)) {
                this.SuspendPatientOncologycProtocolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendPatientOncologycProtocolOperationCompleted);
            }
            // Uses the same operation name string as the synchronous call, so both paths share one
            // parameter binding.
            this.InvokeAsync("SuspendPatientOncologycProtocol", new object[] {
                        patientOncologyProtocol,
                        pkUser}, this.SuspendPatientOncologycProtocolOperationCompleted, userState);
        }
        
        private void OnSuspendPatientOncologycProtocolOperationCompleted(object arg) {
            if ((this.SuspendPatientOncologycProtocolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuspendPatientOncologycProtocolCompleted(this, new SuspendPatientOncologycProtocolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns an optional Guid instead of a plain value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetLastPlacePatientProtocol", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GetLastPlacePatientProtocol(long user) {
            // user is a long sent as the only request element.
            object[] results = this.Invoke("GetLastPlacePatientProtocol", new object[] {
                        user});
            // Casting a null object to Nullable<Guid> yields an empty value, so callers must test
            // HasValue before reading Value.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        public void GetLastPlacePatientProtocolAsync(long user) {
            this.GetLastPlacePatientProtocolAsync(user, null);
        }
        
        public void GetLastPlacePatientProtocolAsync(long user, object userState) {
            // One callback per client for asynchronous GetLastPlacePatientProtocol calls.
            if ((this.GetLastPlacePatientProtocolOperationCompleted == null)) {
                this.GetLastPlacePatientProtocolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastPlacePatientProtocolOperationCompleted);
            }
            this.InvokeAsync("GetLastPlacePatientProtocol", new object[] {
                        user}, this.GetLastPlacePatientProtocolOperationCompleted, userState);
        }
        
        private void OnGetLastPlacePatientProtocolOperationCompleted(object arg) {
            if ((this.GetLastPlacePatientProtocolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Completed handler receives the same nullable outcome, so an absent value is
                // not an error there either.
                this.GetLastPlacePatientProtocolCompleted(this, new GetLastPlacePatientProtocolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search operation taking two strings and returning an array of ICNP records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SearchICNPbyTerm", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ICNP[] SearchICNPbyTerm(string searchTerm, string axisCode) {
            // searchTerm comes before axisCode; both are strings, so a swap compiles and silently
            // searches with the arguments exchanged.
            object[] results = this.Invoke("SearchICNPbyTerm", new object[] {
                        searchTerm,
                        axisCode});
            // The array is deserialized from the repeated elements of the reply.
            return ((ICNP[])(results[0]));
        }
        
        public void SearchICNPbyTermAsync(string searchTerm, string axisCode) {
            this.SearchICNPbyTermAsync(searchTerm, axisCode, null);
        }
        
        public void SearchICNPbyTermAsync(string searchTerm, string axisCode, object userState) {
            // Lazily creates the callback reused by asynchronous SearchICNPbyTerm calls.
            if ((this.SearchICNPbyTermOperationCompleted == null)) {
                this.SearchICNPbyTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchICNPbyTermOperationCompleted);
            }
            this.InvokeAsync("SearchICNPbyTerm", new object[] {
                        searchTerm,
                        axisCode}, this.SearchICNPbyTermOperationCompleted, userState);
        }
        
        private void OnSearchICNPbyTermOperationCompleted(object arg) {
            if ((this.SearchICNPbyTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchICNPbyTermCompleted(this, new SearchICNPbyTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup of several ICNP records by identifier in one request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ListICNP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ICNP[] ListICNP(string[] ids) {
            // The string array is wrapped in a one-slot object array; without that wrapping, the
            // ids would be spread as separate arguments.
            object[] results = this.Invoke("ListICNP", new object[] {
                        ids});
            // The reply's repeated elements are deserialized into an ICNP array.
            return ((ICNP[])(results[0]));
        }
        
        public void ListICNPAsync(string[] ids) {
            this.ListICNPAsync(ids, null);
        }
        
        public void ListICNPAsync(string[] ids, object userState) {
            if ((this.ListICNPOperationCompleted == null)) {
                this.ListICNPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListICNPOperationCompleted);
            }
            // Here too the ids array must sit inside a new object array as the single argument.
            this.InvokeAsync("ListICNP", new object[] {
                        ids}, this.ListICNPOperationCompleted, userState);
        }
        
        private void OnListICNPOperationCompleted(object arg) {
            if ((this.ListICNPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListICNPCompleted(this, new ListICNPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataTable. DataTable implements IXmlSerializable and writes its schema
        /// along with its rows, and serialization fails with InvalidOperationException if the table
        /// has no name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManagePatientTherapeuticAttitude", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ManagePatientTherapeuticAttitude(System.Data.DataTable dtDieta) {
            // The table is serialized during the call, so the rows sent are those present when the
            // request is written.
            object[] results = this.Invoke("ManagePatientTherapeuticAttitude", new object[] {
                        dtDieta});
            return ((bool)(results[0]));
        }
        
        public void ManagePatientTherapeuticAttitudeAsync(System.Data.DataTable dtDieta) {
            this.ManagePatientTherapeuticAttitudeAsync(dtDieta, null);
        }
        
        public void ManagePatientTherapeuticAttitudeAsync(System.Data.DataTable dtDieta, object userState) {
            // Created once per client; later asynchronous ManagePatientTherapeuticAttitude calls
            // reuse it.
            if ((this.ManagePatientTherapeuticAttitudeOperationCompleted == null)) {
                this.ManagePatientTherapeuticAttitudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientTherapeuticAttitudeOperationCompleted);
            }
            // In the asynchronous path the table may be serialized after this method returns, so
            // changing it right after the call can alter what is sent.
            this.InvokeAsync("ManagePatientTherapeuticAttitude", new object[] {
                        dtDieta}, this.ManagePatientTherapeuticAttitudeOperationCompleted, userState);
        }
        
        private void OnManagePatientTherapeuticAttitudeOperationCompleted(object arg) {
            if ((this.ManagePatientTherapeuticAttitudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientTherapeuticAttitudeCompleted(this, new ManagePatientTherapeuticAttitudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The long action value is joined from two literals into one constant that must match the
        /// server's action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetOrganizationNursingPrescriptionGr" +
            "oupTemplates", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] GetOrganizationNursingPrescriptionGroupTemplates(int organizationId) {
            // organizationId is the only request element.
            object[] results = this.Invoke("GetOrganizationNursingPrescriptionGroupTemplates", new object[] {
                        organizationId});
            // The reply's repeated template elements are deserialized into the DTO array.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        public void GetOrganizationNursingPrescriptionGroupTemplatesAsync(int organizationId) {
            this.GetOrganizationNursingPrescriptionGroupTemplatesAsync(organizationId, null);
        }
        
        public void GetOrganizationNursingPrescriptionGroupTemplatesAsync(int organizationId, object userState) {
            // Lazily creates the callback shared by asynchronous template lookups.
            if ((this.GetOrganizationNursingPrescriptionGroupTemplatesOperationCompleted == null)) {
                this.GetOrganizationNursingPrescriptionGroupTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationNursingPrescriptionGroupTemplatesOperationCompleted);
            }
            this.InvokeAsync("GetOrganizationNursingPrescriptionGroupTemplates", new object[] {
                        organizationId}, this.GetOrganizationNursingPrescriptionGroupTemplatesOperationCompleted, userState);
        }
        
        private void OnGetOrganizationNursingPrescriptionGroupTemplatesOperationCompleted(object arg) {
            if ((this.GetOrganizationNursingPrescriptionGroupTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrganizationNursingPrescriptionGroupTemplatesCompleted(this, new GetOrganizationNursingPrescriptionGroupTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update operation taking a typed data set of first-consultation data; the split action
        /// literal forms one constant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrimeirasConsultasCessa" +
            "caoMotivosActuais", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrimeirasConsultasCessacaoMotivosActuais(DSPrimeirasConsultasCessacaoTabagica ds) {
            // The typed data set is serialized with its schema and current row contents.
            object[] results = this.Invoke("ActualizarDSPrimeirasConsultasCessacaoMotivosActuais", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisAsync(DSPrimeirasConsultasCessacaoTabagica ds) {
            this.ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisAsync(ds, null);
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisAsync(DSPrimeirasConsultasCessacaoTabagica ds, object userState) {
            // One callback per client for asynchronous updates of this data set.
            if ((this.ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisOperationCompleted == null)) {
                this.ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrimeirasConsultasCessacaoMotivosActuaisOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPrimeirasConsultasCessacaoMotivosActuais", new object[] {
                        ds}, this.ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisOperationCompleted, userState);
        }
        
        private void OnActualizarDSPrimeirasConsultasCessacaoMotivosActuaisOperationCompleted(object arg) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompleted(this, new ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-argument read of a typed data set of follow-up consultation data. The action
        /// constant is joined from two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSConsultasSeguintesCessacaoTa" +
            "bagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsultasSeguintesCessacaoTabagica ObterDSConsultasSeguintesCessacaoTabagica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // pkUtente, utilizador and btgDetail are bound by position; btgDetail is a complex
            // object written as nested elements.
            object[] results = this.Invoke("ObterDSConsultasSeguintesCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // The reply is deserialized into the typed data set named in the signature.
            return ((DSConsultasSeguintesCessacaoTabagica)(results[0]));
        }
        
        public void ObterDSConsultasSeguintesCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSConsultasSeguintesCessacaoTabagicaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        public void ObterDSConsultasSeguintesCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Created on first use and reused by every later asynchronous read on this client.
            if ((this.ObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted == null)) {
                this.ObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted);
            }
            // The three values keep the synchronous order so both paths bind identically.
            this.InvokeAsync("ObterDSConsultasSeguintesCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted, userState);
        }
        
        private void OnObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ObterDSConsultasSeguintesCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the raw results array; slot zero holds the data set after a
                // successful call.
                this.ObterDSConsultasSeguintesCessacaoTabagicaCompleted(this, new ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write counterpart of the follow-up consultation read, sending the same typed data set
        /// type back. The action constant is again joined from two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSConsultasSeguintesCessac" +
            "aoTabagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSConsultasSeguintesCessacaoTabagica(DSConsultasSeguintesCessacaoTabagica ds) {
            // The data set passed here may be the one returned by
            // ObterDSConsultasSeguintesCessacaoTabagica, since both use the same type.
            object[] results = this.Invoke("ActualizarDSConsultasSeguintesCessacaoTabagica", new object[] {
                        ds});
            // Slot zero carries the boolean reply of the update.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaAsync(DSConsultasSeguintesCessacaoTabagica ds) {
            // Forwards the data set with a null user state.
            this.ActualizarDSConsultasSeguintesCessacaoTabagicaAsync(ds, null);
        }
        
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaAsync(DSConsultasSeguintesCessacaoTabagica ds, object userState) {
            // Lazily creates the callback reused by every asynchronous update of the follow-up
            // consultation data.
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted);
            }
            // The data set may be serialized after this method returns, so changing it before the
            // exchange completes can affect the request.
            this.InvokeAsync("ActualizarDSConsultasSeguintesCessacaoTabagica", new object[] {
                        ds}, this.ActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
