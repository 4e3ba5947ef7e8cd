/*
 * Forwards clinical-record operations to a remote SOAP service through one partial proxy class.
 * Each operation is offered as a blocking call and as an event-based asynchronous call. Blocking
 * methods pass their arguments, in declared order, to the base Invoke. Invoke serializes them as a
 * wrapped literal request, waits for the reply and returns the reply values as an object array,
 * whose first element is cast to the method's return type. Asynchronous methods lazily create one
 * SendOrPostCallback per operation, keep it in a field, and pass it to InvokeAsync with the
 * caller's userState. On completion, the matching private handler wraps InvokeCompletedEventArgs
 * in typed event args and raises that operation's Completed event, but only when it has
 * subscribers.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;

    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void ObterDSEducacaoSaudeColectivasAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas, object userState) {
            // The callback delegate is built on first use and stored in the field. Every later
            // asynchronous call of this operation on the same proxy instance then reuses that one
            // delegate instead of allocating a new one. The null check is what limits creation to
            // the first call.
            if ((this.ObterDSEducacaoSaudeColectivasOperationCompleted == null)) {
                // Binding the delegate to the private handler below is what routes the end of this
                // call to ObterDSEducacaoSaudeColectivasCompleted. Pointing it at another
                // operation's handler would raise that other event with the wrong result type.
                this.ObterDSEducacaoSaudeColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEducacaoSaudeColectivasOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The callback is
            // posted through the synchronization context current when this line runs, so a
            // subscriber on a UI thread gets the event on that thread. The array must keep the
            // order dataMin, dataMax, pkProfissional, pkTemas, because the base class maps its
            // elements by position to the parameters of the method named here. userState comes
            // back in the event args and is the key CancelAsync uses to find this call.
            this.InvokeAsync("ObterDSEducacaoSaudeColectivas", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas}, this.ObterDSEducacaoSaudeColectivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the posted callback when the asynchronous call ends. arg is the
        /// InvokeCompletedEventArgs created by the base class, which is why the cast below
        /// succeeds.
        /// </summary>
        private void OnObterDSEducacaoSaudeColectivasOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, and nothing is
            // thrown on this path. A failed call is then noticed by no one.
            if ((this.ObterDSEducacaoSaudeColectivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the reply values with the return value at index 0. Error,
                // Cancelled and UserState go into the typed args unchanged, so a subscriber should
                // check Error and Cancelled before reading the result.
                this.ObterDSEducacaoSaudeColectivasCompleted(this, new ObterDSEducacaoSaudeColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivas(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Blocks the calling thread until the service replies or the proxy's Timeout elapses.
            // A DataSet travels as its schema plus a DiffGram, so row states such as added,
            // modified and deleted reach the service along with the values. Calling AcceptChanges
            // on ds before this call would erase that information. A SOAP fault surfaces here as a
            // SoapException and a transport failure as a WebException, so neither reaches the
            // return statement.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivas", new object[] {
                        ds,
                        log});
            // The reply has one value, a bool, which is unboxed from index 0. There are no other
            // outputs to read.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Passing null as userState means the completed event cannot tell this call apart from
            // others of the same operation by its state object.
            this.ActualizarDSEducacaoSaudeColectivasAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            // Same one-time delegate setup as every other operation in this class. Nothing here
            // takes a lock, so two threads starting the first call together may both create a
            // delegate. Both delegates point at the same handler, so whichever is stored behaves
            // the same.
            if ((this.ActualizarDSEducacaoSaudeColectivasOperationCompleted == null)) {
                // The delegate targets OnActualizarDSEducacaoSaudeColectivasOperationCompleted,
                // the handler that raises this operation's event.
                this.ActualizarDSEducacaoSaudeColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasOperationCompleted);
            }
            // Sends ds and then log, the same order as the synchronous method, because the base
            // class matches array positions to that method's parameters by name lookup. The bool
            // reply arrives later inside the event args instead of as a return value.
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivas", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous update of ds and log. It follows the same
        /// unwrap-and-raise steps as the other handlers in this class.
        /// </summary>
        private void OnActualizarDSEducacaoSaudeColectivasOperationCompleted(object arg) {
            // Skipped when no one subscribed, so the bool reply and any error are discarded.
            if ((this.ActualizarDSEducacaoSaudeColectivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool reply stays boxed at Results[0] inside the typed args. Reading it
                // requires that Error is null and Cancelled is false.
                this.ActualizarDSEducacaoSaudeColectivasCompleted(this, new ActualizarDSEducacaoSaudeColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetGroupHealthEducationTargetAudience" +
            "Link", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GroupHealthEducationTargetAudienceLink[] GetGroupHealthEducationTargetAudienceLink(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            // The SOAPAction above is split over two literals that the compiler joins into one
            // string, so an edit must keep both pieces in step. The name passed to Invoke must
            // equal this method's own name, because the base class finds the call's serialization
            // metadata by that name. dataMin and dataMax are written with their DateTimeKind, so
            // Local values carry the machine's offset and Utc values a Z suffix.
            object[] results = this.Invoke("GetGroupHealthEducationTargetAudienceLink", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas});
            // The reply is cast to an array of links. An absent result element deserializes to
            // null rather than to an empty array, so callers should allow for both.
            return ((GroupHealthEducationTargetAudienceLink[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupHealthEducationTargetAudienceLinkAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            // Forwards to the overload below with a null userState.
            this.GetGroupHealthEducationTargetAudienceLinkAsync(dataMin, dataMax, pkProfissional, pkTemas, null);
        }
        
        /// <remarks/>
        public void GetGroupHealthEducationTargetAudienceLinkAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas, object userState) {
            // Creates this operation's callback delegate once per proxy instance, as the other
            // asynchronous methods do.
            if ((this.GetGroupHealthEducationTargetAudienceLinkOperationCompleted == null)) {
                this.GetGroupHealthEducationTargetAudienceLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupHealthEducationTargetAudienceLinkOperationCompleted);
            }
            // Takes the same four filters as ObterDSEducacaoSaudeColectivas, in the same order.
            // Only the operation name and the result type differ.
            this.InvokeAsync("GetGroupHealthEducationTargetAudienceLink", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas}, this.GetGroupHealthEducationTargetAudienceLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the asynchronous link query.
        /// </summary>
        private void OnGetGroupHealthEducationTargetAudienceLinkOperationCompleted(object arg) {
            // No subscriber means the link array and any error are discarded.
            if ((this.GetGroupHealthEducationTargetAudienceLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The link array stays at Results[0]. After an error or a cancellation it holds no
                // usable list.
                this.GetGroupHealthEducationTargetAudienceLinkCompleted(this, new GetGroupHealthEducationTargetAudienceLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageGroupHealthEducationTargetAudi" +
            "enceLink", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GroupHealthEducationTargetAudienceLink[] ManageGroupHealthEducationTargetAudienceLink(GroupHealthEducationTargetAudienceLink[] groupHealthEducationTargetAudienceLinkList) {
            // The whole list goes out as one parameter and the service answers with a list of the
            // same element type, which is returned here. The returned objects are new instances
            // built from the reply, not the ones passed in, so changes made by the service appear
            // only in the result.
            object[] results = this.Invoke("ManageGroupHealthEducationTargetAudienceLink", new object[] {
                        groupHealthEducationTargetAudienceLinkList});
            // Cast of the reply to the link array. As with the query above, an absent element
            // yields null.
            return ((GroupHealthEducationTargetAudienceLink[])(results[0]));
        }
        
        /// <remarks/>
        public void ManageGroupHealthEducationTargetAudienceLinkAsync(GroupHealthEducationTargetAudienceLink[] groupHealthEducationTargetAudienceLinkList) {
            // Null userState, so the event args carry no caller state.
            this.ManageGroupHealthEducationTargetAudienceLinkAsync(groupHealthEducationTargetAudienceLinkList, null);
        }
        
        /// <remarks/>
        public void ManageGroupHealthEducationTargetAudienceLinkAsync(GroupHealthEducationTargetAudienceLink[] groupHealthEducationTargetAudienceLinkList, object userState) {
            // One-time delegate creation for the list-management operation.
            if ((this.ManageGroupHealthEducationTargetAudienceLinkOperationCompleted == null)) {
                this.ManageGroupHealthEducationTargetAudienceLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageGroupHealthEducationTargetAudienceLinkOperationCompleted);
            }
            // The list is the only argument. The array reference is handed to the base class as
            // is, so callers should not change it until the call completes.
            this.InvokeAsync("ManageGroupHealthEducationTargetAudienceLink", new object[] {
                        groupHealthEducationTargetAudienceLinkList}, this.ManageGroupHealthEducationTargetAudienceLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the list-management completed event with the returned list inside Results.
        /// </summary>
        private void OnManageGroupHealthEducationTargetAudienceLinkOperationCompleted(object arg) {
            // Without a subscriber the returned list is lost, because nothing else keeps it.
            if ((this.ManageGroupHealthEducationTargetAudienceLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the list operation. The returned array sits at Results[0] when
                // Error is null.
                this.ManageGroupHealthEducationTargetAudienceLinkCompleted(this, new ManageGroupHealthEducationTargetAudienceLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivasTem" +
            "as", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivasTemas(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Takes the same two arguments and gives the same bool reply as
            // ActualizarDSEducacaoSaudeColectivas. Only the operation name and its SOAPAction
            // differ, so those strings alone decide which service operation runs. The same
            // DiffGram rule for row states applies to ds.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivasTemas", new object[] {
                        ds,
                        log});
            // Unboxes the bool reply from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTemasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Forwards with a null userState.
            this.ActualizarDSEducacaoSaudeColectivasTemasAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTemasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            // Per-instance, first-use creation of the callback for the Temas update.
            if ((this.ActualizarDSEducacaoSaudeColectivasTemasOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasTemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasTemasOperationCompleted);
            }
            // Same argument order as the synchronous Temas method: ds, then log.
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasTemas", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasTemasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the Temas update.
        /// </summary>
        private void OnActualizarDSEducacaoSaudeColectivasTemasOperationCompleted(object arg) {
            // Event raised only when subscribed.
            if ((this.ActualizarDSEducacaoSaudeColectivasTemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the boxed bool reply together with Error, Cancelled and
                // UserState.
                this.ActualizarDSEducacaoSaudeColectivasTemasCompleted(this, new ActualizarDSEducacaoSaudeColectivasTemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivasPro" +
            "fissionais", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivasProfissionais(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Third variant with the ds and log pair and a bool reply. It is selected solely by
            // the operation name passed here and the SOAPAction above, so both must name the same
            // operation.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivasProfissionais", new object[] {
                        ds,
                        log});
            // Unboxes the bool reply from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasProfissionaisAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Null userState overload.
            this.ActualizarDSEducacaoSaudeColectivasProfissionaisAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasProfissionaisAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            // Lazily creates the delegate for the Profissionais update.
            if ((this.ActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted);
            }
            // Sends ds then log, matching the synchronous Profissionais method.
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasProfissionais", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the Profissionais update.
        /// </summary>
        private void OnActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted(object arg) {
            if ((this.ActualizarDSEducacaoSaudeColectivasProfissionaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Boxed bool reply passed on in the typed args.
                this.ActualizarDSEducacaoSaudeColectivasProfissionaisCompleted(this, new ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivasUte" +
            "ntes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivasUtentes(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Fourth variant of the ds and log update with a bool reply. Its behaviour differs
            // from the others only by the service operation it names.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivasUtentes", new object[] {
                        ds,
                        log});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasUtentesAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Null userState overload.
            this.ActualizarDSEducacaoSaudeColectivasUtentesAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasUtentesAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            // Lazily creates the delegate for the Utentes update.
            if ((this.ActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted);
            }
            // Argument order ds, log, the same as the synchronous Utentes method.
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasUtentes", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the Utentes update.
        /// </summary>
        private void OnActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSEducacaoSaudeColectivasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args hold the boxed bool reply along with the error and cancellation
                // state.
                this.ActualizarDSEducacaoSaudeColectivasUtentesCompleted(this, new ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivasTod" +
            "os", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSEducacaoSaudeColectivasTodos(DSEducacaoSaudeColectivas ds) {
            // This operation declares no return value, so the object array Invoke returns is
            // ignored. The only sign of success is that no exception was thrown. Only ds is sent,
            // without a log DataSet.
            this.Invoke("ActualizarDSEducacaoSaudeColectivasTodos", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTodosAsync(DSEducacaoSaudeColectivas ds) {
            // Forwards with a null userState.
            this.ActualizarDSEducacaoSaudeColectivasTodosAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTodosAsync(DSEducacaoSaudeColectivas ds, object userState) {
            // One-time delegate creation for the parameterless-result update.
            if ((this.ActualizarDSEducacaoSaudeColectivasTodosOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasTodosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasTodosOperationCompleted);
            }
            // Sends ds alone. Completion carries no result value.
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasTodos", new object[] {
                        ds}, this.ActualizarDSEducacaoSaudeColectivasTodosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the update that has no reply value.
        /// </summary>
        private void OnActualizarDSEducacaoSaudeColectivasTodosOperationCompleted(object arg) {
            // No subscriber means any error from this call goes unnoticed.
            if ((this.ActualizarDSEducacaoSaudeColectivasTodosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is never read.
                this.ActualizarDSEducacaoSaudeColectivasTodosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterIntervencoesTratamentos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntervencoesTratamentosRealizados ObterIntervencoesTratamentos(System.Guid pk_utente, System.Guid pk_internamento) {
            // Both keys are Guid, a value type, so neither can be null. Guid.Empty is sent like
            // any other value and this method does not treat it specially.
            object[] results = this.Invoke("ObterIntervencoesTratamentos", new object[] {
                        pk_utente,
                        pk_internamento});
            // The reply is cast to the typed DataSet DsIntervencoesTratamentosRealizados. A null
            // result element gives a null reference here.
            return ((DsIntervencoesTratamentosRealizados)(results[0]));
        }
        
        /// <remarks/>
        public void ObterIntervencoesTratamentosAsync(System.Guid pk_utente, System.Guid pk_internamento) {
            // Null userState overload.
            this.ObterIntervencoesTratamentosAsync(pk_utente, pk_internamento, null);
        }
        
        /// <remarks/>
        public void ObterIntervencoesTratamentosAsync(System.Guid pk_utente, System.Guid pk_internamento, object userState) {
            // Lazily creates the delegate for the interventions query.
            if ((this.ObterIntervencoesTratamentosOperationCompleted == null)) {
                this.ObterIntervencoesTratamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencoesTratamentosOperationCompleted);
            }
            // pk_utente then pk_internamento, in the synchronous method's order.
            this.InvokeAsync("ObterIntervencoesTratamentos", new object[] {
                        pk_utente,
                        pk_internamento}, this.ObterIntervencoesTratamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the interventions query.
        /// </summary>
        private void OnObterIntervencoesTratamentosOperationCompleted(object arg) {
            if ((this.ObterIntervencoesTratamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet result stays at Results[0] in the typed args.
                this.ObterIntervencoesTratamentosCompleted(this, new ObterIntervencoesTratamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPrescricoesPlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesPlanificacoes ObterPrescricoesPlanificacoes(System.Guid pk_utente, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            // btgDetail is a reference type and is passed as given, including null. This class
            // does not inspect it, so any rule about it is enforced elsewhere.
            object[] results = this.Invoke("ObterPrescricoesPlanificacoes", new object[] {
                        pk_utente,
                        pk_internamento,
                        btgDetail});
            // Cast of the reply to the typed DataSet DSPrescricoesPlanificacoes. The same type is
            // later sent back as the changes argument of ActualizarIntervencoesPrescricao.
            return ((DSPrescricoesPlanificacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPrescricoesPlanificacoesAsync(System.Guid pk_utente, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            // Null userState overload.
            this.ObterPrescricoesPlanificacoesAsync(pk_utente, pk_internamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterPrescricoesPlanificacoesAsync(System.Guid pk_utente, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily creates the delegate for the prescriptions query.
            if ((this.ObterPrescricoesPlanificacoesOperationCompleted == null)) {
                this.ObterPrescricoesPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPrescricoesPlanificacoesOperationCompleted);
            }
            // Three arguments in order: pk_utente, pk_internamento, btgDetail.
            this.InvokeAsync("ObterPrescricoesPlanificacoes", new object[] {
                        pk_utente,
                        pk_internamento,
                        btgDetail}, this.ObterPrescricoesPlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the prescriptions query.
        /// </summary>
        private void OnObterPrescricoesPlanificacoesOperationCompleted(object arg) {
            if ((this.ObterPrescricoesPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the DataSet result and the call state to subscribers.
                this.ObterPrescricoesPlanificacoesCompleted(this, new ObterPrescricoesPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetLastPrescriptionInterventionTreatm" +
            "entPlace", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetLastPrescriptionInterventionTreatmentPlace(System.Guid prescriptionId) {
            // A single Guid key goes out and a single Guid comes back.
            object[] results = this.Invoke("GetLastPrescriptionInterventionTreatmentPlace", new object[] {
                        prescriptionId});
            // The reply is unboxed to Guid. The result is a value, so changing it has no effect on
            // anything held by the proxy.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastPrescriptionInterventionTreatmentPlaceAsync(System.Guid prescriptionId) {
            // Null userState overload.
            this.GetLastPrescriptionInterventionTreatmentPlaceAsync(prescriptionId, null);
        }
        
        /// <remarks/>
        public void GetLastPrescriptionInterventionTreatmentPlaceAsync(System.Guid prescriptionId, object userState) {
            // Lazily creates the delegate for the treatment-place lookup.
            if ((this.GetLastPrescriptionInterventionTreatmentPlaceOperationCompleted == null)) {
                this.GetLastPrescriptionInterventionTreatmentPlaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastPrescriptionInterventionTreatmentPlaceOperationCompleted);
            }
            // prescriptionId is the only argument.
            this.InvokeAsync("GetLastPrescriptionInterventionTreatmentPlace", new object[] {
                        prescriptionId}, this.GetLastPrescriptionInterventionTreatmentPlaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the treatment-place lookup.
        /// </summary>
        private void OnGetLastPrescriptionInterventionTreatmentPlaceOperationCompleted(object arg) {
            if ((this.GetLastPrescriptionInterventionTreatmentPlaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Guid reply stays boxed at Results[0].
                this.GetLastPrescriptionInterventionTreatmentPlaceCompleted(this, new GetLastPrescriptionInterventionTreatmentPlaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarIntervencoesPrescricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervencoesPrescricao(DSPrescricoesPlanificacoes alteracoes) {
            // Sends a DSPrescricoesPlanificacoes, typically the one obtained from
            // ObterPrescricoesPlanificacoes after local edits. Its DiffGram carries the row
            // states, so accepting changes on it beforehand would leave the service nothing marked
            // as changed.
            object[] results = this.Invoke("ActualizarIntervencoesPrescricao", new object[] {
                        alteracoes});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarIntervencoesPrescricaoAsync(DSPrescricoesPlanificacoes alteracoes) {
            // Null userState overload.
            this.ActualizarIntervencoesPrescricaoAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarIntervencoesPrescricaoAsync(DSPrescricoesPlanificacoes alteracoes, object userState) {
            // Lazily creates the delegate for the prescription update.
            if ((this.ActualizarIntervencoesPrescricaoOperationCompleted == null)) {
                this.ActualizarIntervencoesPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervencoesPrescricaoOperationCompleted);
            }
            // alteracoes is the only argument.
            this.InvokeAsync("ActualizarIntervencoesPrescricao", new object[] {
                        alteracoes}, this.ActualizarIntervencoesPrescricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the prescription update.
        /// </summary>
        private void OnActualizarIntervencoesPrescricaoOperationCompleted(object arg) {
            if ((this.ActualizarIntervencoesPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the boxed bool reply.
                this.ActualizarIntervencoesPrescricaoCompleted(this, new ActualizarIntervencoesPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacoes(string utilizador_ins, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            // utilizador_ins is a string and is passed as given, null included, ahead of the
            // internment key and btgDetail. The order must match the synchronous method's
            // parameters.
            object[] results = this.Invoke("ObterAgudizacoes", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        btgDetail});
            // Cast of the reply to DsAgudizacoes. ObterAgudizacoesByPk and ObterAgudizacoesByDate
            // return the same type, so callers can handle all three results alike.
            return ((DsAgudizacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAgudizacoesAsync(string utilizador_ins, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            // Null userState overload.
            this.ObterAgudizacoesAsync(utilizador_ins, pk_internamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAgudizacoesAsync(string utilizador_ins, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily creates the delegate for the internment query.
            if ((this.ObterAgudizacoesOperationCompleted == null)) {
                this.ObterAgudizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacoesOperationCompleted);
            }
            // Same three arguments and order as the synchronous ObterAgudizacoes.
            this.InvokeAsync("ObterAgudizacoes", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        btgDetail}, this.ObterAgudizacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the internment query.
        /// </summary>
        private void OnObterAgudizacoesOperationCompleted(object arg) {
            if ((this.ObterAgudizacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DsAgudizacoes result stays at Results[0].
                this.ObterAgudizacoesCompleted(this, new ObterAgudizacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacoesByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacoesByPk(System.Guid pk) {
            // Looks up by a single Guid key and needs no btgDetail argument, unlike the other two
            // queries that return DsAgudizacoes.
            object[] results = this.Invoke("ObterAgudizacoesByPk", new object[] {
                        pk});
            // Cast to DsAgudizacoes, the same type the other two queries return.
            return ((DsAgudizacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAgudizacoesByPkAsync(System.Guid pk) {
            // Null userState overload.
            this.ObterAgudizacoesByPkAsync(pk, null);
        }
        
        /// <remarks/>
        public void ObterAgudizacoesByPkAsync(System.Guid pk, object userState) {
            // Lazily creates the delegate for the key lookup.
            if ((this.ObterAgudizacoesByPkOperationCompleted == null)) {
                this.ObterAgudizacoesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacoesByPkOperationCompleted);
            }
            // pk is the only argument.
            this.InvokeAsync("ObterAgudizacoesByPk", new object[] {
                        pk}, this.ObterAgudizacoesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the key lookup.
        /// </summary>
        private void OnObterAgudizacoesByPkOperationCompleted(object arg) {
            if ((this.ObterAgudizacoesByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the DsAgudizacoes result on in the typed args.
                this.ObterAgudizacoesByPkCompleted(this, new ObterAgudizacoesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacoesByDate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacoesByDate(string utilizador_ins, System.Guid pk_internamento, System.DateTime dtini, System.DateTime dtfim, BreakTheGlassAccessDetail btgDetail) {
            // dtini and dtfim are sent as given, with no check that dtini precedes dtfim. Each is
            // written with its DateTimeKind: a Local value carries the machine's offset, a Utc
            // value a Z suffix, and an Unspecified value no offset. For example, two Local dates
            // entered on the same machine share one offset.
            object[] results = this.Invoke("ObterAgudizacoesByDate", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        dtini,
                        dtfim,
                        btgDetail});
            // Same DsAgudizacoes result type as the other two queries.
            return ((DsAgudizacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAgudizacoesByDateAsync(string utilizador_ins, System.Guid pk_internamento, System.DateTime dtini, System.DateTime dtfim, BreakTheGlassAccessDetail btgDetail) {
            // Null userState overload.
            this.ObterAgudizacoesByDateAsync(utilizador_ins, pk_internamento, dtini, dtfim, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAgudizacoesByDateAsync(string utilizador_ins, System.Guid pk_internamento, System.DateTime dtini, System.DateTime dtfim, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily creates the delegate for the date-range query.
            if ((this.ObterAgudizacoesByDateOperationCompleted == null)) {
                this.ObterAgudizacoesByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacoesByDateOperationCompleted);
            }
            // Five arguments in the synchronous method's order: utilizador_ins, pk_internamento,
            // dtini, dtfim, btgDetail.
            this.InvokeAsync("ObterAgudizacoesByDate", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        dtini,
                        dtfim,
                        btgDetail}, this.ObterAgudizacoesByDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the date-range query.
        /// </summary>
        private void OnObterAgudizacoesByDateOperationCompleted(object arg) {
            // Without a subscriber the DataSet result and any error are discarded.
            if ((this.ObterAgudizacoesByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the DsAgudizacoes result with the error, cancellation flag and
                // userState.
                this.ObterAgudizacoesByDateCompleted(this, new ObterAgudizacoesByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
