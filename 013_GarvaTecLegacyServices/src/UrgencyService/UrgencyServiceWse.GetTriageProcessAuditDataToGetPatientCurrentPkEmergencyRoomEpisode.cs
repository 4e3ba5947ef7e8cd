/*
 * Client proxy methods for the operations of an urgency and triage SOAP service, each offered as a
 * blocking call and as a callback-based asynchronous call. A blocking method puts its arguments
 * into an object array in signature order, passes it with the operation name to Invoke, and casts
 * the first element of the reply to its return type. An asynchronous method creates a
 * SendOrPostCallback on first use, keeps it in a per-operation field and passes it to InvokeAsync.
 * When the call finishes, that callback raises the matching Completed event with the results,
 * error, cancellation flag and caller state. Every operation is bound as document/literal with
 * wrapped parameters in one shared namespace.
 */
namespace GarvaTec.LegacyServices.UrgencyService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class UrgencyServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetTriageProcessAuditData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageProcessAuditDataResult GetTriageProcessAuditData(GetTriageProcessAuditDataRequest request) {
            // The operation name given to Invoke is the same string as this method's name. With
            // the wrapped style, the request goes out as one GetTriageProcessAuditData element
            // whose single child is the request object. The array order must follow the parameter
            // order of the signature.
            object[] results = this.Invoke("GetTriageProcessAuditData", new object[] {
                        request});
            // Only the first element of the reply array is read. A null there yields a null
            // result. A value of any other type makes the cast throw InvalidCastException instead
            // of returning a wrong object.
            return ((GetTriageProcessAuditDataResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageProcessAuditDataAsync(GetTriageProcessAuditDataRequest request) {
            // This overload passes a null user state. Handlers of
            // GetTriageProcessAuditDataCompleted then see UserState as null and cannot tell apart
            // several calls started this way.
            this.GetTriageProcessAuditDataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageProcessAuditDataAsync(GetTriageProcessAuditDataRequest request, object userState) {
            // The delegate is built on the first asynchronous call and stored in the field. Later
            // calls reuse that same instance instead of allocating a new callback each time.
            if ((this.GetTriageProcessAuditDataOperationCompleted == null)) {
                this.GetTriageProcessAuditDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageProcessAuditDataOperationCompleted);
            }
            // This returns at once. The outcome reaches the caller only through the stored
            // callback, which gets userState back so the caller can match the completion to this
            // call.
            this.InvokeAsync("GetTriageProcessAuditData", new object[] {
                        request}, this.GetTriageProcessAuditDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous call. It turns the general completion object
        /// into this operation's typed event arguments.
        /// </summary>
        private void OnGetTriageProcessAuditDataOperationCompleted(object arg) {
            // If nothing is subscribed to the Completed event, the outcome is discarded here,
            // including any error. A caller that needs to see failures must subscribe before
            // starting the call.
            if ((this.GetTriageProcessAuditDataCompleted != null)) {
                // The argument arrives typed as object, so it is cast back. Anything other than
                // InvokeCompletedEventArgs would make this line throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A handler should
                // check Error and Cancelled before it relies on the result.
                this.GetTriageProcessAuditDataCompleted(this, new GetTriageProcessAuditDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/ConcludeAudit", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Audit ConcludeAudit(Audit auditToConclude) {
            // The audit is the only argument. It is sent as the single child of the ConcludeAudit
            // wrapper element under the shared request namespace.
            object[] results = this.Invoke("ConcludeAudit", new object[] {
                        auditToConclude});
            // The reply's first element is cast to Audit. Callers should read the service's
            // outcome from this return value, because the argument itself was only sent as XML.
            return ((Audit)(results[0]));
        }
        
        /// <remarks/>
        public void ConcludeAuditAsync(Audit auditToConclude) {
            // This convenience overload forwards a null user state to the full overload. Use the
            // two-argument form when several ConcludeAudit calls may be in flight at once.
            this.ConcludeAuditAsync(auditToConclude, null);
        }
        
        /// <remarks/>
        public void ConcludeAuditAsync(Audit auditToConclude, object userState) {
            // The null check means the callback is created only once per proxy instance. After
            // that, all ConcludeAudit asynchronous calls share it.
            if ((this.ConcludeAuditOperationCompleted == null)) {
                this.ConcludeAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConcludeAuditOperationCompleted);
            }
            // The argument array has the same shape as in the blocking ConcludeAudit. Both forms
            // therefore produce the same wrapped request body.
            this.InvokeAsync("ConcludeAudit", new object[] {
                        auditToConclude}, this.ConcludeAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called with the completion data once the asynchronous ConcludeAudit call ends, whether
        /// it succeeded, failed or was cancelled.
        /// </summary>
        private void OnConcludeAuditOperationCompleted(object arg) {
            // The handler runs only when a subscriber exists. Otherwise the Audit returned by the
            // service is never seen by anyone.
            if ((this.ConcludeAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed ConcludeAuditCompletedEventArgs receives the raw Results array, so the
                // Audit sits at index zero, just as in the blocking call.
                this.ConcludeAuditCompleted(this, new ConcludeAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/CreateTriageAuditor", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Auditor CreateTriageAuditor(Auditor newAuditor) {
            // The new auditor is sent as the only child of the CreateTriageAuditor wrapper. The
            // reply carries an Auditor back rather than a bare key.
            object[] results = this.Invoke("CreateTriageAuditor", new object[] {
                        newAuditor});
            // The cast returns the Auditor from the reply. Any values the service filled in during
            // creation are found in this returned object, not in newAuditor.
            return ((Auditor)(results[0]));
        }
        
        /// <remarks/>
        public void CreateTriageAuditorAsync(Auditor newAuditor) {
            // Forwards with a null user state, so CreateTriageAuditorCompleted handlers receive
            // UserState as null.
            this.CreateTriageAuditorAsync(newAuditor, null);
        }
        
        /// <remarks/>
        public void CreateTriageAuditorAsync(Auditor newAuditor, object userState) {
            // On the first asynchronous create, this stores a delegate bound to
            // OnCreateTriageAuditorOperationCompleted. Every later create on this proxy reuses it.
            if ((this.CreateTriageAuditorOperationCompleted == null)) {
                this.CreateTriageAuditorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTriageAuditorOperationCompleted);
            }
            // The request is started and the method returns. The created Auditor is delivered
            // later through CreateTriageAuditorCompleted.
            this.InvokeAsync("CreateTriageAuditor", new object[] {
                        newAuditor}, this.CreateTriageAuditorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the completion of an asynchronous create onto the typed
        /// CreateTriageAuditorCompleted event.
        /// </summary>
        private void OnCreateTriageAuditorOperationCompleted(object arg) {
            // The event is raised only when it has at least one subscriber.
            if ((this.CreateTriageAuditorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments keep the raw Results array alongside the error, cancellation
                // flag and user state.
                this.CreateTriageAuditorCompleted(this, new CreateTriageAuditorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/UpdateTriageAuditor", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTriageAuditor(Auditor auditor) {
            // The operation returns nothing, so the array from Invoke is ignored. A failure can
            // reach the caller only as an exception thrown from Invoke.
            this.Invoke("UpdateTriageAuditor", new object[] {
                        auditor});
        }
        
        /// <remarks/>
        public void UpdateTriageAuditorAsync(Auditor auditor) {
            // This overload supplies a null user state for the update.
            this.UpdateTriageAuditorAsync(auditor, null);
        }
        
        /// <remarks/>
        public void UpdateTriageAuditorAsync(Auditor auditor, object userState) {
            // The delegate for update completions is created on first use and kept for the life of
            // this proxy.
            if ((this.UpdateTriageAuditorOperationCompleted == null)) {
                this.UpdateTriageAuditorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTriageAuditorOperationCompleted);
            }
            // The auditor travels as the single child element of the UpdateTriageAuditor wrapper,
            // as in the blocking form.
            this.InvokeAsync("UpdateTriageAuditor", new object[] {
                        auditor}, this.UpdateTriageAuditorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous updates. The operation has no result, so only status
        /// information is forwarded.
        /// </summary>
        private void OnUpdateTriageAuditorOperationCompleted(object arg) {
            // Without a subscriber, an update failure reported through Error is dropped here.
            if ((this.UpdateTriageAuditorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used and invokeArgs.Results is left out,
                // because a void operation has no value to pass on.
                this.UpdateTriageAuditorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/DeleteTriageAuditor", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTriageAuditor(int pkTriageAuditor) {
            // The int key is boxed into the argument array and sent as the pkTriageAuditor
            // element. Nothing here checks the value, so 0 or a negative key is sent unchanged.
            this.Invoke("DeleteTriageAuditor", new object[] {
                        pkTriageAuditor});
        }
        
        /// <remarks/>
        public void DeleteTriageAuditorAsync(int pkTriageAuditor) {
            // Forwards the key with a null user state to the full overload.
            this.DeleteTriageAuditorAsync(pkTriageAuditor, null);
        }
        
        /// <remarks/>
        public void DeleteTriageAuditorAsync(int pkTriageAuditor, object userState) {
            // The delete callback is built on the first asynchronous delete and reused afterwards.
            if ((this.DeleteTriageAuditorOperationCompleted == null)) {
                this.DeleteTriageAuditorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTriageAuditorOperationCompleted);
            }
            // The same one-element array as in the blocking delete is handed to InvokeAsync
            // together with the stored callback and the caller's state.
            this.InvokeAsync("DeleteTriageAuditor", new object[] {
                        pkTriageAuditor}, this.DeleteTriageAuditorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous deletes. Like the update handler, it reports only
        /// status.
        /// </summary>
        private void OnDeleteTriageAuditorOperationCompleted(object arg) {
            // If no one is subscribed to DeleteTriageAuditorCompleted, the outcome of the delete
            // goes unreported.
            if ((this.DeleteTriageAuditorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries only Error, Cancelled and UserState. A handler
                // learns of success only by Error being null and Cancelled being false.
                this.DeleteTriageAuditorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetTriageAudits", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageAuditsResult GetTriageAudits(GetTriageAuditsRequest request) {
            // The request object is wrapped in a GetTriageAudits element. This follows the same
            // request and result pattern as GetTriageProcessAuditData.
            object[] results = this.Invoke("GetTriageAudits", new object[] {
                        request});
            // The reply's first element becomes the GetTriageAuditsResult. If that element is
            // absent as null, the caller receives null.
            return ((GetTriageAuditsResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageAuditsAsync(GetTriageAuditsRequest request) {
            // Null user state is passed on, so concurrent GetTriageAudits calls of this form
            // cannot be told apart in the handler.
            this.GetTriageAuditsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageAuditsAsync(GetTriageAuditsRequest request, object userState) {
            // The null test keeps a single callback instance for all asynchronous GetTriageAudits
            // calls on this proxy.
            if ((this.GetTriageAuditsOperationCompleted == null)) {
                this.GetTriageAuditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageAuditsOperationCompleted);
            }
            // The request and callback are handed over, and the method returns before any reply
            // arrives.
            this.InvokeAsync("GetTriageAudits", new object[] {
                        request}, this.GetTriageAuditsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion of GetTriageAudits into its typed event.
        /// </summary>
        private void OnGetTriageAuditsOperationCompleted(object arg) {
            // The event fires only when subscribed.
            if ((this.GetTriageAuditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are copied into GetTriageAuditsCompletedEventArgs
                // without change.
                this.GetTriageAuditsCompleted(this, new GetTriageAuditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetTriageAuditData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageAuditDataResult GetTriageAuditData(GetTriageAuditDataRequest request) {
            // The single request argument is sent inside a GetTriageAuditData wrapper element
            // under the shared request namespace.
            object[] results = this.Invoke("GetTriageAuditData", new object[] {
                        request});
            // The cast yields the GetTriageAuditDataResult. A wrong element type in the reply
            // surfaces as InvalidCastException at this point.
            return ((GetTriageAuditDataResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageAuditDataAsync(GetTriageAuditDataRequest request) {
            // Delegates to the two-argument overload with null as the user state.
            this.GetTriageAuditDataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageAuditDataAsync(GetTriageAuditDataRequest request, object userState) {
            // Creates the GetTriageAuditData callback on first need and then keeps it.
            if ((this.GetTriageAuditDataOperationCompleted == null)) {
                this.GetTriageAuditDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageAuditDataOperationCompleted);
            }
            // Starts the call without blocking. The result is handed to
            // GetTriageAuditDataCompleted subscribers later.
            this.InvokeAsync("GetTriageAuditData", new object[] {
                        request}, this.GetTriageAuditDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked with the completion data when GetTriageAuditData finishes.
        /// </summary>
        private void OnGetTriageAuditDataOperationCompleted(object arg) {
            // Skips all work when no handler is attached.
            if ((this.GetTriageAuditDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw Results array, where the result sits
                // at index zero.
                this.GetTriageAuditDataCompleted(this, new GetTriageAuditDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/CheckPreviousTriageProcessReloadPossibility", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CheckPreviousTriageProcessReloadPossibilityResult CheckPreviousTriageProcessReloadPossibility(CheckPreviousTriageProcessReloadPossibilityRequest request) {
            // Sends the request for CheckPreviousTriageProcessReloadPossibility. The answer comes
            // back as a result object, not a bare bool.
            object[] results = this.Invoke("CheckPreviousTriageProcessReloadPossibility", new object[] {
                        request});
            // The first reply element is cast to the result type. A null element gives a null
            // result, not an exception.
            return ((CheckPreviousTriageProcessReloadPossibilityResult)(results[0]));
        }
        
        /// <remarks/>
        public void CheckPreviousTriageProcessReloadPossibilityAsync(CheckPreviousTriageProcessReloadPossibilityRequest request) {
            // Null user state is used for this single-argument form.
            this.CheckPreviousTriageProcessReloadPossibilityAsync(request, null);
        }
        
        /// <remarks/>
        public void CheckPreviousTriageProcessReloadPossibilityAsync(CheckPreviousTriageProcessReloadPossibilityRequest request, object userState) {
            // The callback for this check is built once and reused for later asynchronous checks.
            if ((this.CheckPreviousTriageProcessReloadPossibilityOperationCompleted == null)) {
                this.CheckPreviousTriageProcessReloadPossibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPreviousTriageProcessReloadPossibilityOperationCompleted);
            }
            // Same wrapped request as the blocking call, started asynchronously with the stored
            // callback and the caller's state.
            this.InvokeAsync("CheckPreviousTriageProcessReloadPossibility", new object[] {
                        request}, this.CheckPreviousTriageProcessReloadPossibilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises the typed event for the reload check.
        /// </summary>
        private void OnCheckPreviousTriageProcessReloadPossibilityOperationCompleted(object arg) {
            // No subscriber means the check result is dropped.
            if ((this.CheckPreviousTriageProcessReloadPossibilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed into the typed event
                // arguments unchanged.
                this.CheckPreviousTriageProcessReloadPossibilityCompleted(this, new CheckPreviousTriageProcessReloadPossibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetTriageInitializationData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageInitializationDataResult GetTriageInitializationData(GetTriageInitializationDataRequest request) {
            // The initialization request is sent as the only child of a
            // GetTriageInitializationData wrapper element.
            object[] results = this.Invoke("GetTriageInitializationData", new object[] {
                        request});
            // The first reply element is returned as GetTriageInitializationDataResult.
            return ((GetTriageInitializationDataResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageInitializationDataAsync(GetTriageInitializationDataRequest request) {
            // Forwards to the full overload with a null user state.
            this.GetTriageInitializationDataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageInitializationDataAsync(GetTriageInitializationDataRequest request, object userState) {
            // Lazily creates the completion delegate for initialization data and keeps it in its
            // field.
            if ((this.GetTriageInitializationDataOperationCompleted == null)) {
                this.GetTriageInitializationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageInitializationDataOperationCompleted);
            }
            // The call starts and returns immediately. The data is delivered through
            // GetTriageInitializationDataCompleted.
            this.InvokeAsync("GetTriageInitializationData", new object[] {
                        request}, this.GetTriageInitializationDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed dispatch for the completion of GetTriageInitializationData.
        /// </summary>
        private void OnGetTriageInitializationDataOperationCompleted(object arg) {
            // Does nothing when the event has no handler.
            if ((this.GetTriageInitializationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result array and status values are wrapped in
                // GetTriageInitializationDataCompletedEventArgs.
                this.GetTriageInitializationDataCompleted(this, new GetTriageInitializationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetUrgencyTriageDefinitions", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UrgencyTriageDefinitions GetUrgencyTriageDefinitions(UrgencyOperationContextInfo contextInformation) {
            // Unlike the request-object operations, this one takes a context object. It is sent as
            // the contextInformation child of the wrapper.
            object[] results = this.Invoke("GetUrgencyTriageDefinitions", new object[] {
                        contextInformation});
            // The reply's first element is returned as the definitions object.
            return ((UrgencyTriageDefinitions)(results[0]));
        }
        
        /// <remarks/>
        public void GetUrgencyTriageDefinitionsAsync(UrgencyOperationContextInfo contextInformation) {
            // Null user state is forwarded for this overload.
            this.GetUrgencyTriageDefinitionsAsync(contextInformation, null);
        }
        
        /// <remarks/>
        public void GetUrgencyTriageDefinitionsAsync(UrgencyOperationContextInfo contextInformation, object userState) {
            // The delegate for definitions completions is created once per proxy.
            if ((this.GetUrgencyTriageDefinitionsOperationCompleted == null)) {
                this.GetUrgencyTriageDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrgencyTriageDefinitionsOperationCompleted);
            }
            // Starts the definitions request with the same one-element array as the blocking form.
            this.InvokeAsync("GetUrgencyTriageDefinitions", new object[] {
                        contextInformation}, this.GetUrgencyTriageDefinitionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the definitions request.
        /// </summary>
        private void OnGetUrgencyTriageDefinitionsOperationCompleted(object arg) {
            // The event is raised only if a subscriber exists.
            if ((this.GetUrgencyTriageDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Definitions arrive inside the raw Results array, which is given to the typed
                // event arguments.
                this.GetUrgencyTriageDefinitionsCompleted(this, new GetUrgencyTriageDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetTriageProcessResultActions", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageProcessResultActionResult[] GetTriageProcessResultActions(GetTriageProcessResultActionRequest request) {
            // The request is sent as one child element, but the reply is an array of result
            // objects rather than a single one.
            object[] results = this.Invoke("GetTriageProcessResultActions", new object[] {
                        request});
            // The cast is to the array type. A null first element gives a null array, so callers
            // must handle both null and an empty array.
            return ((GetTriageProcessResultActionResult[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageProcessResultActionsAsync(GetTriageProcessResultActionRequest request) {
            // Passes a null user state to the full overload.
            this.GetTriageProcessResultActionsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageProcessResultActionsAsync(GetTriageProcessResultActionRequest request, object userState) {
            // Builds the callback for result actions on first use.
            if ((this.GetTriageProcessResultActionsOperationCompleted == null)) {
                this.GetTriageProcessResultActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageProcessResultActionsOperationCompleted);
            }
            // Starts the request with the stored callback and returns at once.
            this.InvokeAsync("GetTriageProcessResultActions", new object[] {
                        request}, this.GetTriageProcessResultActionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for result actions.
        /// </summary>
        private void OnGetTriageProcessResultActionsOperationCompleted(object arg) {
            // Without a subscriber, the returned actions are discarded.
            if ((this.GetTriageProcessResultActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, holding the actions array at index zero, is passed into
                // the typed event arguments.
                this.GetTriageProcessResultActionsCompleted(this, new GetTriageProcessResultActionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetPatientClinicalSummary", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeClinicalSummary[] GetPatientClinicalSummary(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEncounterGuid, TriageProtocol pkTriageProtocol) {
            // The four arguments go out in signature order as children of the wrapper. Because
            // pkEncounterGuid is marked IsNullable=true, a null value is sent as an element with
            // xsi:nil="true" rather than being left out. For example, with no encounter the array
            // is {pkPatient, options, null, protocol}, and the third child carries xsi:nil.
            object[] results = this.Invoke("GetPatientClinicalSummary", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriageProtocol});
            // The reply's first element is cast to an array of clinical summaries. A null element
            // yields null.
            return ((EmergencyRoomEpisodeClinicalSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, TriageProtocol pkTriageProtocol) {
            // All four values, including a possibly null encounter key, are forwarded unchanged
            // with a null user state.
            this.GetPatientClinicalSummaryAsync(pkPatient, clinicalSummaryListOptions, pkEncounterGuid, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, TriageProtocol pkTriageProtocol, object userState) {
            // The callback for clinical summary completions is created once and reused.
            if ((this.GetPatientClinicalSummaryOperationCompleted == null)) {
                this.GetPatientClinicalSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientClinicalSummaryOperationCompleted);
            }
            // The argument array must keep the same order as in the blocking
            // GetPatientClinicalSummary, so that both forms build identical wrapped requests.
            this.InvokeAsync("GetPatientClinicalSummary", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriageProtocol}, this.GetPatientClinicalSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous clinical summary request.
        /// </summary>
        private void OnGetPatientClinicalSummaryOperationCompleted(object arg) {
            // Returns without effect when nothing is subscribed.
            if ((this.GetPatientClinicalSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The summaries array reaches the handler through the raw Results array in the
                // typed event arguments.
                this.GetPatientClinicalSummaryCompleted(this, new GetPatientClinicalSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetPatientClinicalSummaryTriageAudit", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeClinicalSummary[] GetPatientClinicalSummaryTriageAudit(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEncounterGuid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkTriage, TriageProtocol pkTriageProtocol) {
            // Five arguments are sent in signature order. Both pkEncounterGuid and pkTriage are
            // nullable and marked IsNullable=true, so each null goes out as an xsi:nil element.
            // For example, a call with an encounter but no triage sends {pkPatient, options,
            // encounter, null, protocol}.
            object[] results = this.Invoke("GetPatientClinicalSummaryTriageAudit", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriage,
                        pkTriageProtocol});
            // Returns the first reply element as an array of clinical summaries, or null if that
            // element is null.
            return ((EmergencyRoomEpisodeClinicalSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryTriageAuditAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, System.Nullable<int> pkTriage, TriageProtocol pkTriageProtocol) {
            // Forwards all five values, nulls included, and adds a null user state.
            this.GetPatientClinicalSummaryTriageAuditAsync(pkPatient, clinicalSummaryListOptions, pkEncounterGuid, pkTriage, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryTriageAuditAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, System.Nullable<int> pkTriage, TriageProtocol pkTriageProtocol, object userState) {
            // The callback for the triage-audit variant of the clinical summary is built on first
            // use.
            if ((this.GetPatientClinicalSummaryTriageAuditOperationCompleted == null)) {
                this.GetPatientClinicalSummaryTriageAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientClinicalSummaryTriageAuditOperationCompleted);
            }
            // The argument array follows the blocking method's parameter order exactly, with
            // pkTriage between the encounter key and the protocol.
            this.InvokeAsync("GetPatientClinicalSummaryTriageAudit", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriage,
                        pkTriageProtocol}, this.GetPatientClinicalSummaryTriageAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the triage-audit clinical summary request.
        /// </summary>
        private void OnGetPatientClinicalSummaryTriageAuditOperationCompleted(object arg) {
            // The event fires only when a handler is attached.
            if ((this.GetPatientClinicalSummaryTriageAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result array and status values are wrapped in the typed event arguments for
                // this variant.
                this.GetPatientClinicalSummaryTriageAuditCompleted(this, new GetPatientClinicalSummaryTriageAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetAccompanyingHistory", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeContactPerson[] GetAccompanyingHistory(System.Guid pkPatient, int pkEmergencyRoomEpisode, int pkTriageProtocol) {
            // Three arguments are sent in order. Here pkTriageProtocol is a plain int, while the
            // clinical summary calls take a TriageProtocol value, so callers pass a number
            // directly.
            object[] results = this.Invoke("GetAccompanyingHistory", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode,
                        pkTriageProtocol});
            // Casts the first reply element to an array of contact persons. A null element gives
            // null.
            return ((EmergencyRoomEpisodeContactPerson[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAccompanyingHistoryAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode, int pkTriageProtocol) {
            // Null user state is passed for this overload.
            this.GetAccompanyingHistoryAsync(pkPatient, pkEmergencyRoomEpisode, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetAccompanyingHistoryAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode, int pkTriageProtocol, object userState) {
            // The accompanying history callback is stored on first use.
            if ((this.GetAccompanyingHistoryOperationCompleted == null)) {
                this.GetAccompanyingHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccompanyingHistoryOperationCompleted);
            }
            // Same three-element array as the blocking form, started asynchronously.
            this.InvokeAsync("GetAccompanyingHistory", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode,
                        pkTriageProtocol}, this.GetAccompanyingHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the accompanying history request.
        /// </summary>
        private void OnGetAccompanyingHistoryOperationCompleted(object arg) {
            // A missing subscriber means the history is not delivered to anyone.
            if ((this.GetAccompanyingHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The contact person array is passed along inside Results to the typed event
                // arguments.
                this.GetAccompanyingHistoryCompleted(this, new GetAccompanyingHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/CheckPatientExistingTriage", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckPatientExistingTriage(System.Guid pkPatient, int pkTriageProtocol) {
            // Sends the patient key and the integer protocol as two children of the
            // CheckPatientExistingTriage wrapper.
            object[] results = this.Invoke("CheckPatientExistingTriage", new object[] {
                        pkPatient,
                        pkTriageProtocol});
            // This unboxes to a non-nullable bool. A null first element therefore throws
            // NullReferenceException instead of being read as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckPatientExistingTriageAsync(System.Guid pkPatient, int pkTriageProtocol) {
            // Forwards both keys with a null user state.
            this.CheckPatientExistingTriageAsync(pkPatient, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void CheckPatientExistingTriageAsync(System.Guid pkPatient, int pkTriageProtocol, object userState) {
            // The delegate for this check is built once per proxy instance.
            if ((this.CheckPatientExistingTriageOperationCompleted == null)) {
                this.CheckPatientExistingTriageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPatientExistingTriageOperationCompleted);
            }
            // Starts the existence check with the stored callback. The bool arrives later through
            // CheckPatientExistingTriageCompleted.
            this.InvokeAsync("CheckPatientExistingTriage", new object[] {
                        pkPatient,
                        pkTriageProtocol}, this.CheckPatientExistingTriageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the existence check.
        /// </summary>
        private void OnCheckPatientExistingTriageOperationCompleted(object arg) {
            // Skipped when no handler is registered.
            if ((this.CheckPatientExistingTriageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, which hold the boxed bool at index zero, are passed with the status
                // values into the typed event arguments.
                this.CheckPatientExistingTriageCompleted(this, new CheckPatientExistingTriageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetPatientCurrentPkEmergencyRoomEpisode", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GetPatientCurrentPkEmergencyRoomEpisode(System.Guid pkPatient, int pkTriageProtocol) {
            // Two arguments are sent in order. The return attribute with IsNullable=true lets a
            // reply element marked xsi:nil be read back as a missing value.
            object[] results = this.Invoke("GetPatientCurrentPkEmergencyRoomEpisode", new object[] {
                        pkPatient,
                        pkTriageProtocol});
            // Casting to int? turns a null first element into a null result, and turns a boxed 42
            // into 42. Unlike the bool cast above, a null reply does not throw here.
            return ((System.Nullable<int>)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientCurrentPkEmergencyRoomEpisodeAsync(System.Guid pkPatient, int pkTriageProtocol) {
            // Forwards both keys and a null user state.
            this.GetPatientCurrentPkEmergencyRoomEpisodeAsync(pkPatient, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetPatientCurrentPkEmergencyRoomEpisodeAsync(System.Guid pkPatient, int pkTriageProtocol, object userState) {
            // The callback for the current-episode lookup is created on first use and then reused.
            if ((this.GetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted == null)) {
                this.GetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted);
            }
            // The call starts with the same two-element array as the blocking form and returns
            // before the reply.
            this.InvokeAsync("GetPatientCurrentPkEmergencyRoomEpisode", new object[] {
                        pkPatient,
                        pkTriageProtocol}, this.GetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the current-episode lookup.
        /// </summary>
        private void OnGetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted(object arg) {
            // The event is raised only when it has a subscriber.
            if ((this.GetPatientCurrentPkEmergencyRoomEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, whose first element may be null, is handed to the typed
                // event arguments along with Error, Cancelled and UserState.
                this.GetPatientCurrentPkEmergencyRoomEpisodeCompleted(this, new GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
