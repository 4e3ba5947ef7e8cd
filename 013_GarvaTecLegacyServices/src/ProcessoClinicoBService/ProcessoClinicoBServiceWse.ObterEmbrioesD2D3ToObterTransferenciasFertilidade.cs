/*
 * Wraps a set of remote SOAP operations as client methods, with every operation built the same
 * way. The synchronous method carries a SoapDocumentMethodAttribute, passes its arguments as an
 * object array to the inherited Invoke and casts the first result element. Each Async pair starts
 * the same operation through InvokeAsync and returns without waiting for the result. When the call
 * ends, a private On...OperationCompleted handler wraps the results, error, cancel flag and user
 * state in an operation-specific args object and raises the matching Completed event. The only
 * shared state is one SendOrPostCallback field per operation, created on the first async call and
 * reused after that. Update operations send a dataset with a log DataSet and get a bool back,
 * while lookups return a typed dataset or, in one case, a string.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Starts ActualizarEmbrioesD1 without waiting for the result. The server never receives
        /// userState; it comes back in the UserState of the completion arguments, so a caller with
        /// several calls in flight can match each completion to its call.
        /// </summary>
        public void ActualizarEmbrioesD1Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            // The delegate is built only on the first async call of this operation and kept in the
            // field. Every later call on this instance reuses that same callback to
            // OnActualizarEmbrioesD1OperationCompleted.
            if ((this.ActualizarEmbrioesD1OperationCompleted == null)) {
                this.ActualizarEmbrioesD1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD1OperationCompleted);
            }
            // The array order, ds then log, must stay the same as the operation's parameter order.
            // The wrapped literal request is built from these positions, so swapping them sends
            // the wrong value under each parameter.
            this.InvokeAsync("ActualizarEmbrioesD1", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call has ended, whether it succeeded, failed or was cancelled. The cast
        /// below throws InvalidCastException if arg is anything other than an
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnActualizarEmbrioesD1OperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is dropped without notice, and that includes
            // any Error. A caller that needs the result or the failure must attach to
            // ActualizarEmbrioesD1Completed before the call can finish.
            if ((this.ActualizarEmbrioesD1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, Error, Cancelled and UserState are passed on unchanged. This
                // handler does not branch on Error, so a failed call raises the same event as a
                // successful one and subscribers must check the error themselves.
                this.ActualizarEmbrioesD1Completed(this, new ActualizarEmbrioesD1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is the SOAP action sent with the request. Literal use with the Wrapped
        /// style puts the named parameters inside one wrapper element in the request namespace, and
        /// the reply is read from the response namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD2D3", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD2D3(System.Guid PkEmbriao) {
            // The Guid is the only element of the argument array. The call returns only when the
            // results array is available, and it uses the same operation name string as the async
            // variant.
            object[] results = this.Invoke("ObterEmbrioesD2D3", new object[] {
                        PkEmbriao});
            // Element 0 holds the return value. A cast to a reference type lets a null element
            // through as a null dataset, while an element of any other type throws
            // InvalidCastException.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state. Completions started through this overload all carry
        /// UserState null and cannot be told apart by it.
        /// </summary>
        public void ObterEmbrioesD2D3Async(System.Guid PkEmbriao) {
            this.ObterEmbrioesD2D3Async(PkEmbriao, null);
        }
        
        /// <summary>
        /// Worked trace: ObterEmbrioesD2D3Async(id) lands here with userState null. The field gets
        /// its callback if it is still empty, InvokeAsync starts the call and returns, and later
        /// OnObterEmbrioesD2D3OperationCompleted raises ObterEmbrioesD2D3Completed with UserState
        /// null.
        /// </summary>
        public void ObterEmbrioesD2D3Async(System.Guid PkEmbriao, object userState) {
            if ((this.ObterEmbrioesD2D3OperationCompleted == null)) {
                this.ObterEmbrioesD2D3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD2D3OperationCompleted);
            }
            // The same operation name and single-Guid argument array as the synchronous
            // ObterEmbrioesD2D3, so both paths reach one server operation.
            this.InvokeAsync("ObterEmbrioesD2D3", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD2D3OperationCompleted, userState);
        }
        
        private void OnObterEmbrioesD2D3OperationCompleted(object arg) {
            // The subscriber check happens at completion time, not when the call starts. A handler
            // attached after InvokeAsync returned but before the reply arrived is still notified.
            if ((this.ObterEmbrioesD2D3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEmbrioesD2D3Completed(this, new ObterEmbrioesD2D3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD2D3", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD2D3(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // The dataset and the log dataset travel as two separate parameters. The server's
            // reply is a single value read back as bool.
            object[] results = this.Invoke("ActualizarEmbrioesD2D3", new object[] {
                        ds,
                        log});
            // Unboxing results[0] to bool throws NullReferenceException on a null element and
            // InvalidCastException on any other type. Unlike the dataset lookups, this method
            // never returns a missing result quietly.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Behaves like the three-argument overload with a null user state.
        /// </summary>
        public void ActualizarEmbrioesD2D3Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEmbrioesD2D3Async(ds, log, null);
        }
        
        /// <summary>
        /// Every async call of this operation on this instance shares
        /// ActualizarEmbrioesD2D3OperationCompleted; only the user state differs from call to call.
        /// </summary>
        public void ActualizarEmbrioesD2D3Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEmbrioesD2D3OperationCompleted == null)) {
                this.ActualizarEmbrioesD2D3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD2D3OperationCompleted);
            }
            // The argument order matches the synchronous ActualizarEmbrioesD2D3 exactly, ds then
            // log, so both entry points send the same request shape.
            this.InvokeAsync("ActualizarEmbrioesD2D3", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD2D3OperationCompleted, userState);
        }
        
        private void OnActualizarEmbrioesD2D3OperationCompleted(object arg) {
            // If no subscriber is attached, the bool reply and any error from this update are
            // lost.
            if ((this.ActualizarEmbrioesD2D3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler attached to several proxies
                // can tell from the sender which one finished.
                this.ActualizarEmbrioesD2D3Completed(this, new ActualizarEmbrioesD2D3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD4", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD4(System.Guid PkEmbriao) {
            // Same shape as the D2D3 lookup: one Guid in and a DSLaboratorioEmbrioesFertilidade
            // out. Only the operation name and SOAP action differ, and those two strings must
            // agree with each other.
            object[] results = this.Invoke("ObterEmbrioesD4", new object[] {
                        PkEmbriao});
            // A null element becomes a null return rather than an exception, so callers should
            // test the dataset before using it.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }
        
        public void ObterEmbrioesD4Async(System.Guid PkEmbriao) {
            this.ObterEmbrioesD4Async(PkEmbriao, null);
        }
        
        /// <summary>
        /// Returns as soon as the call has been handed to InvokeAsync. The dataset reaches the
        /// caller only through ObterEmbrioesD4Completed.
        /// </summary>
        public void ObterEmbrioesD4Async(System.Guid PkEmbriao, object userState) {
            if ((this.ObterEmbrioesD4OperationCompleted == null)) {
                this.ObterEmbrioesD4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD4OperationCompleted);
            }
            this.InvokeAsync("ObterEmbrioesD4", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD4OperationCompleted, userState);
        }
        
        private void OnObterEmbrioesD4OperationCompleted(object arg) {
            // Without a subscriber, the D4 dataset fetched by the async call is discarded.
            if ((this.ObterEmbrioesD4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEmbrioesD4Completed(this, new ObterEmbrioesD4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD4", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD4(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // Sends both datasets for the D4 update. The bool comes back only after the call
            // returns.
            object[] results = this.Invoke("ActualizarEmbrioesD4", new object[] {
                        ds,
                        log});
            // The unboxing rule is the same as in the other updates: a null or non-bool element
            // throws instead of returning false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarEmbrioesD4Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEmbrioesD4Async(ds, log, null);
        }
        
        /// <summary>
        /// The lazily created delegate is specific to D4 updates and is not shared with the D4
        /// lookup, which has its own field and handler.
        /// </summary>
        public void ActualizarEmbrioesD4Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEmbrioesD4OperationCompleted == null)) {
                this.ActualizarEmbrioesD4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD4OperationCompleted);
            }
            this.InvokeAsync("ActualizarEmbrioesD4", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD4OperationCompleted, userState);
        }
        
        private void OnActualizarEmbrioesD4OperationCompleted(object arg) {
            // Raises ActualizarEmbrioesD4Completed only when it has subscribers; the event args
            // carry the raw results array, not an unwrapped bool.
            if ((this.ActualizarEmbrioesD4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEmbrioesD4Completed(this, new ActualizarEmbrioesD4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD5", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD5(System.Guid PkEmbriao) {
            // Same request shape as the D2D3 and D4 lookups, aimed at the ObterEmbrioesD5
            // operation.
            object[] results = this.Invoke("ObterEmbrioesD5", new object[] {
                        PkEmbriao});
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }
        
        public void ObterEmbrioesD5Async(System.Guid PkEmbriao) {
            this.ObterEmbrioesD5Async(PkEmbriao, null);
        }
        
        /// <summary>
        /// Passing a distinct userState per call is the only way this client links a
        /// ObterEmbrioesD5Completed event back to the Guid that was asked for.
        /// </summary>
        public void ObterEmbrioesD5Async(System.Guid PkEmbriao, object userState) {
            if ((this.ObterEmbrioesD5OperationCompleted == null)) {
                this.ObterEmbrioesD5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD5OperationCompleted);
            }
            this.InvokeAsync("ObterEmbrioesD5", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD5OperationCompleted, userState);
        }
        
        private void OnObterEmbrioesD5OperationCompleted(object arg) {
            // The completion of a D5 lookup is reported only through ObterEmbrioesD5Completed;
            // with no subscriber it is lost.
            if ((this.ObterEmbrioesD5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEmbrioesD5Completed(this, new ObterEmbrioesD5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD5", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD5(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // D5 update request: ds first, log second, answered by one bool.
            object[] results = this.Invoke("ActualizarEmbrioesD5", new object[] {
                        ds,
                        log});
            return ((bool)(results[0]));
        }
        
        public void ActualizarEmbrioesD5Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEmbrioesD5Async(ds, log, null);
        }
        
        /// <summary>
        /// The first call creates the ActualizarEmbrioesD5 callback and later calls reuse it. The
        /// user state still travels with each individual call.
        /// </summary>
        public void ActualizarEmbrioesD5Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEmbrioesD5OperationCompleted == null)) {
                this.ActualizarEmbrioesD5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD5OperationCompleted);
            }
            this.InvokeAsync("ActualizarEmbrioesD5", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD5OperationCompleted, userState);
        }
        
        private void OnActualizarEmbrioesD5OperationCompleted(object arg) {
            if ((this.ActualizarEmbrioesD5Completed != null)) {
                // The cast assumes arg is an InvokeCompletedEventArgs, the type the async
                // machinery passes to this handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEmbrioesD5Completed(this, new ActualizarEmbrioesD5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveEmbrioesCriopreservados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveEmbrioesCriopreservados(System.Guid Palheta) {
            object[] results = this.Invoke("DevolveEmbrioesCriopreservados", new object[] {
                        Palheta});
            // A string cast passes a null element through as null, so this method can return null
            // without throwing.
            return ((string)(results[0]));
        }
        
        public void DevolveEmbrioesCriopreservadosAsync(System.Guid Palheta) {
            this.DevolveEmbrioesCriopreservadosAsync(Palheta, null);
        }
        
        /// <summary>
        /// The user state given here comes back in DevolveEmbrioesCriopreservadosCompletedEventArgs
        /// and is never sent to the server.
        /// </summary>
        public void DevolveEmbrioesCriopreservadosAsync(System.Guid Palheta, object userState) {
            if ((this.DevolveEmbrioesCriopreservadosOperationCompleted == null)) {
                this.DevolveEmbrioesCriopreservadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveEmbrioesCriopreservadosOperationCompleted);
            }
            this.InvokeAsync("DevolveEmbrioesCriopreservados", new object[] {
                        Palheta}, this.DevolveEmbrioesCriopreservadosOperationCompleted, userState);
        }
        
        private void OnDevolveEmbrioesCriopreservadosOperationCompleted(object arg) {
            if ((this.DevolveEmbrioesCriopreservadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole, so the string reply stays inside the array held by
                // the event args.
                this.DevolveEmbrioesCriopreservadosCompleted(this, new DevolveEmbrioesCriopreservadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentosFertilidadeIIU", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTratamentosFertilidadeIIU ObterTratamentosFertilidadeIIU(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // The order is PkUtente, PkTratamento, then btgDetail. btgDetail is passed through as
            // the third argument without being checked or changed here.
            object[] results = this.Invoke("ObterTratamentosFertilidadeIIU", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // A null dataset element is returned as null. An element of another type throws
            // InvalidCastException.
            return ((DSTratamentosFertilidadeIIU)(results[0]));
        }
        
        public void ObterTratamentosFertilidadeIIUAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterTratamentosFertilidadeIIUAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <summary>
        /// This overload carries the same three arguments plus a user state that only comes back
        /// through the completion event.
        /// </summary>
        public void ObterTratamentosFertilidadeIIUAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterTratamentosFertilidadeIIUOperationCompleted == null)) {
                this.ObterTratamentosFertilidadeIIUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentosFertilidadeIIUOperationCompleted);
            }
            this.InvokeAsync("ObterTratamentosFertilidadeIIU", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterTratamentosFertilidadeIIUOperationCompleted, userState);
        }
        
        private void OnObterTratamentosFertilidadeIIUOperationCompleted(object arg) {
            // Without subscribers to ObterTratamentosFertilidadeIIUCompleted, the async lookup
            // result and any error are dropped.
            if ((this.ObterTratamentosFertilidadeIIUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTratamentosFertilidadeIIUCompleted(this, new ObterTratamentosFertilidadeIIUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTratamentosFertilidadeIIU", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTratamentosFertilidadeIIU(DSTratamentosFertilidadeIIU ds, System.Data.DataSet log) {
            // The update takes a DSTratamentosFertilidadeIIU rather than the embryo dataset, but
            // uses the same two-dataset, bool-reply pattern as the embryo updates.
            object[] results = this.Invoke("ActualizarTratamentosFertilidadeIIU", new object[] {
                        ds,
                        log});
            // A null or non-bool first element throws here instead of reading as failure.
            return ((bool)(results[0]));
        }
        
        public void ActualizarTratamentosFertilidadeIIUAsync(DSTratamentosFertilidadeIIU ds, System.Data.DataSet log) {
            this.ActualizarTratamentosFertilidadeIIUAsync(ds, log, null);
        }
        
        /// <summary>
        /// The callback field is created on the first call only; later calls reuse it.
        /// </summary>
        public void ActualizarTratamentosFertilidadeIIUAsync(DSTratamentosFertilidadeIIU ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarTratamentosFertilidadeIIUOperationCompleted == null)) {
                this.ActualizarTratamentosFertilidadeIIUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTratamentosFertilidadeIIUOperationCompleted);
            }
            this.InvokeAsync("ActualizarTratamentosFertilidadeIIU", new object[] {
                        ds,
                        log}, this.ActualizarTratamentosFertilidadeIIUOperationCompleted, userState);
        }
        
        private void OnActualizarTratamentosFertilidadeIIUOperationCompleted(object arg) {
            if ((this.ActualizarTratamentosFertilidadeIIUCompleted != null)) {
                // The cast and event raise follow the same pattern as every other handler in this
                // class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTratamentosFertilidadeIIUCompleted(this, new ActualizarTratamentosFertilidadeIIUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstruturaCriopreservacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEstruturaCriopreservacao ObterEstruturaCriopreservacao(System.Guid PkOrganizacao, int PkTipoCriopreservacao) {
            object[] results = this.Invoke("ObterEstruturaCriopreservacao", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao});
            // The reply is cast to DSEstruturaCriopreservacao, the same dataset type the update
            // operation below accepts.
            return ((DSEstruturaCriopreservacao)(results[0]));
        }
        
        public void ObterEstruturaCriopreservacaoAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao) {
            this.ObterEstruturaCriopreservacaoAsync(PkOrganizacao, PkTipoCriopreservacao, null);
        }
        
        /// <summary>
        /// The int and the Guid keep their synchronous order inside the array, followed by the
        /// callback and the user state.
        /// </summary>
        public void ObterEstruturaCriopreservacaoAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao, object userState) {
            if ((this.ObterEstruturaCriopreservacaoOperationCompleted == null)) {
                this.ObterEstruturaCriopreservacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstruturaCriopreservacaoOperationCompleted);
            }
            this.InvokeAsync("ObterEstruturaCriopreservacao", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao}, this.ObterEstruturaCriopreservacaoOperationCompleted, userState);
        }
        
        private void OnObterEstruturaCriopreservacaoOperationCompleted(object arg) {
            if ((this.ObterEstruturaCriopreservacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEstruturaCriopreservacaoCompleted(this, new ObterEstruturaCriopreservacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is split over two lines and joined to an empty string, which leaves the
        /// text unchanged. Any edit must keep the joined action equal to the operation name passed
        /// to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstruturaCriopreservacaoFertilidade" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEstruturaCriopreservacao ObterEstruturaCriopreservacaoFertilidade(System.Guid PkOrganizacao, int PkTipoCriopreservacao, System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Four arguments in a fixed order: organization Guid, int type, PkUtente Guid, then
            // btgDetail. It returns the same DSEstruturaCriopreservacao type as the narrower
            // lookup above.
            object[] results = this.Invoke("ObterEstruturaCriopreservacaoFertilidade", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao,
                        PkUtente,
                        btgDetail});
            return ((DSEstruturaCriopreservacao)(results[0]));
        }
        
        public void ObterEstruturaCriopreservacaoFertilidadeAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao, System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEstruturaCriopreservacaoFertilidadeAsync(PkOrganizacao, PkTipoCriopreservacao, PkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// Keeps its own callback field, separate from the plain ObterEstruturaCriopreservacao
        /// async path, so the two operations raise different events.
        /// </summary>
        public void ObterEstruturaCriopreservacaoFertilidadeAsync(System.Guid PkOrganizacao, int PkTipoCriopreservacao, System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterEstruturaCriopreservacaoFertilidadeOperationCompleted == null)) {
                this.ObterEstruturaCriopreservacaoFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstruturaCriopreservacaoFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterEstruturaCriopreservacaoFertilidade", new object[] {
                        PkOrganizacao,
                        PkTipoCriopreservacao,
                        PkUtente,
                        btgDetail}, this.ObterEstruturaCriopreservacaoFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterEstruturaCriopreservacaoFertilidadeOperationCompleted(object arg) {
            if ((this.ObterEstruturaCriopreservacaoFertilidadeCompleted != null)) {
                // The event args carry the dataset inside Results along with Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEstruturaCriopreservacaoFertilidadeCompleted(this, new ObterEstruturaCriopreservacaoFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEstruturaCriopreservacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEstruturaCriopreservacao(DSEstruturaCriopreservacao ds, System.Data.DataSet log) {
            // Sends a DSEstruturaCriopreservacao, the type returned by both structure lookups,
            // together with the log dataset.
            object[] results = this.Invoke("ActualizarEstruturaCriopreservacao", new object[] {
                        ds,
                        log});
            return ((bool)(results[0]));
        }
        
        public void ActualizarEstruturaCriopreservacaoAsync(DSEstruturaCriopreservacao ds, System.Data.DataSet log) {
            this.ActualizarEstruturaCriopreservacaoAsync(ds, log, null);
        }
        
        /// <summary>
        /// As with the other updates, the call returns at once and the bool arrives later through
        /// ActualizarEstruturaCriopreservacaoCompleted.
        /// </summary>
        public void ActualizarEstruturaCriopreservacaoAsync(DSEstruturaCriopreservacao ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEstruturaCriopreservacaoOperationCompleted == null)) {
                this.ActualizarEstruturaCriopreservacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstruturaCriopreservacaoOperationCompleted);
            }
            this.InvokeAsync("ActualizarEstruturaCriopreservacao", new object[] {
                        ds,
                        log}, this.ActualizarEstruturaCriopreservacaoOperationCompleted, userState);
        }
        
        private void OnActualizarEstruturaCriopreservacaoOperationCompleted(object arg) {
            // Without a subscriber, the bool result of the update cannot be observed.
            if ((this.ActualizarEstruturaCriopreservacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEstruturaCriopreservacaoCompleted(this, new ActualizarEstruturaCriopreservacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentoGravidezFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGravidezFertilidade ObterTratamentoGravidezFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // The arguments are PkUtente, PkTratamento and btgDetail, the same order as the IIU
            // treatment lookup. The reply is a DSGravidezFertilidade.
            object[] results = this.Invoke("ObterTratamentoGravidezFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            return ((DSGravidezFertilidade)(results[0]));
        }
        
        public void ObterTratamentoGravidezFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterTratamentoGravidezFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <summary>
        /// The user state is handed back in ObterTratamentoGravidezFertilidadeCompletedEventArgs.
        /// </summary>
        public void ObterTratamentoGravidezFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterTratamentoGravidezFertilidadeOperationCompleted == null)) {
                this.ObterTratamentoGravidezFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentoGravidezFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterTratamentoGravidezFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterTratamentoGravidezFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterTratamentoGravidezFertilidadeOperationCompleted(object arg) {
            if ((this.ObterTratamentoGravidezFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTratamentoGravidezFertilidadeCompleted(this, new ObterTratamentoGravidezFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action literal is split mid-word across two lines. Joined, it ends in the same
        /// operation name that Invoke uses below, and the two must stay identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTratatamentoGravidezFertilida" +
            "de", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTratatamentoGravidezFertilidade(DSGravidezFertilidade ds, System.Data.DataSet log) {
            // Takes the DSGravidezFertilidade returned by ObterTratamentoGravidezFertilidade plus
            // a log dataset.
            object[] results = this.Invoke("ActualizarTratatamentoGravidezFertilidade", new object[] {
                        ds,
                        log});
            // Unboxing throws on a null or non-bool element, as in every update method.
            return ((bool)(results[0]));
        }
        
        public void ActualizarTratatamentoGravidezFertilidadeAsync(DSGravidezFertilidade ds, System.Data.DataSet log) {
            this.ActualizarTratatamentoGravidezFertilidadeAsync(ds, log, null);
        }
        
        /// <summary>
        /// The callback and handler names follow the operation name as spelled here, so a rename
        /// must change the field, handler, event and strings together.
        /// </summary>
        public void ActualizarTratatamentoGravidezFertilidadeAsync(DSGravidezFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarTratatamentoGravidezFertilidadeOperationCompleted == null)) {
                this.ActualizarTratatamentoGravidezFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTratatamentoGravidezFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarTratatamentoGravidezFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarTratatamentoGravidezFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarTratatamentoGravidezFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarTratatamentoGravidezFertilidadeCompleted != null)) {
                // Forwards the completion details unchanged into the typed args before raising the
                // event.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTratatamentoGravidezFertilidadeCompleted(this, new ActualizarTratatamentoGravidezFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTransferenciasFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTransferenciaFertilidade ObterTransferenciasFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterTransferenciasFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // A null dataset element is returned as null; an element of another type throws
            // InvalidCastException.
            return ((DSTransferenciaFertilidade)(results[0]));
        }
        
        public void ObterTransferenciasFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterTransferenciasFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <summary>
        /// Its completion goes through ObterTransferenciasFertilidadeOperationCompleted, which
        /// points at OnObterTransferenciasFertilidadeOperationCompleted once the first call has
        /// created it.
        /// </summary>
        public void ObterTransferenciasFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterTransferenciasFertilidadeOperationCompleted == null)) {
                this.ObterTransferenciasFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTransferenciasFertilidadeOperationCompleted);
            }
            // PkUtente, PkTratamento and btgDetail are placed in the same order the synchronous
            // method uses.
            this.InvokeAsync("ObterTransferenciasFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterTransferenciasFertilidadeOperationCompleted, userState);
        }
    }
}
