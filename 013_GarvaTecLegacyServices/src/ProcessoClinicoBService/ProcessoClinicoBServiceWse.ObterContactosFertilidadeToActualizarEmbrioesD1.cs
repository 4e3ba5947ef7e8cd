/*
 * Exposes a remote SOAP service's fertility-record operations as methods on a partial client
 * proxy, with each operation offered in three forms that share one wire call. The blocking form
 * packs its arguments into an object array in signature order and passes them to the base class's
 * Invoke under the operation's name. It then casts element zero of the returned array to the
 * declared type. The asynchronous forms go through one overload that creates a SendOrPostCallback
 * on first use, caches it in a per-operation field and hands it to InvokeAsync with a caller
 * token. When the call ends, that callback unpacks InvokeCompletedEventArgs and raises the
 * matching Completed event only if a handler is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <remarks/>
        private void OnActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted(object arg) {
            // Runs as the completion callback for the foliculos/ecografias update. With no handler
            // attached, the outcome, including any Error, is dropped without being surfaced
            // anywhere.
            if ((this.ActualizarFoliculosEcografiasICSIFertilidadeCompleted != null)) {
                // The parameter is typed object because SendOrPostCallback takes object. The cast
                // expects an InvokeCompletedEventArgs, and any other object here would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on as the whole raw array, and no element is read or cast at
                // this point. Error, Cancelled and UserState travel with it so a handler can check
                // them before using the result.
                this.ActualizarFoliculosEcografiasICSIFertilidadeCompleted(this, new ActualizarFoliculosEcografiasICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first string is the SOAP action sent for this call. Literal use with Wrapped style
        /// places the three arguments as child elements of one element named after the operation,
        /// in the request namespace, and reads the reply from the matching wrapper in the response
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterContactosFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactosCasalFertilidade ObterContactosFertilidade(System.Guid PkUtente, System.Guid PkConjuge, BreakTheGlassAccessDetail btgDetail) {
            // Invoke returns only with the response array, so this method waits for the whole
            // round trip. The operation name equals this method's name and the action suffix, and
            // the array order PkUtente, PkConjuge, btgDetail follows the signature.
            object[] results = this.Invoke("ObterContactosFertilidade", new object[] {
                        PkUtente,
                        PkConjuge,
                        btgDetail});
            // Only element zero is read. Because DSContactosCasalFertilidade is a reference type,
            // a null element comes back as null, while an element of any other type throws
            // InvalidCastException.
            return ((DSContactosCasalFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterContactosFertilidadeAsync(System.Guid PkUtente, System.Guid PkConjuge, BreakTheGlassAccessDetail btgDetail) {
            // Delegates with a null userState. Handlers of calls made through this overload
            // therefore cannot tell concurrent requests apart by token.
            this.ObterContactosFertilidadeAsync(PkUtente, PkConjuge, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterContactosFertilidadeAsync(System.Guid PkUtente, System.Guid PkConjuge, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in this
            // field. Later calls reuse the same instance instead of allocating a new one each
            // time.
            if ((this.ObterContactosFertilidadeOperationCompleted == null)) {
                this.ObterContactosFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterContactosFertilidadeOperationCompleted);
            }
            // InvokeAsync returns without waiting, and the cached callback receives the outcome
            // later. userState is carried unchanged through to the Completed event so a handler
            // can match the reply to this request.
            this.InvokeAsync("ObterContactosFertilidade", new object[] {
                        PkUtente,
                        PkConjuge,
                        btgDetail}, this.ObterContactosFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion side of ObterContactosFertilidadeAsync, reached through the delegate cached
        /// in ObterContactosFertilidadeOperationCompleted.
        /// </summary>
        private void OnObterContactosFertilidadeOperationCompleted(object arg) {
            // With no subscriber to ObterContactosFertilidadeCompleted, the fetched
            // DSContactosCasalFertilidade is discarded.
            if ((this.ObterContactosFertilidadeCompleted != null)) {
                // Same cast as the other completion handlers: the posted object must be an
                // InvokeCompletedEventArgs or the cast throws.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This proxy is passed as sender. A failed or cancelled call still raises the
                // event, with Error or Cancelled set, so handlers should check those before
                // reading the result.
                this.ObterContactosFertilidadeCompleted(this, new ObterContactosFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarContactosFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarContactosFertilidade(DSContactosCasalFertilidade ds, System.Data.DataSet log, bool conjuge) {
            // Sends the typed DataSet, a plain DataSet named log and the conjuge flag, in that
            // order. The array position of each must stay aligned with the signature, since the
            // values are sent positionally as the wrapped elements.
            object[] results = this.Invoke("ActualizarContactosFertilidade", new object[] {
                        ds,
                        log,
                        conjuge});
            // The bool is unboxed from element zero. Unlike the DataSet reads, a null element here
            // throws NullReferenceException rather than yielding null, and a non-bool value throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarContactosFertilidadeAsync(DSContactosCasalFertilidade ds, System.Data.DataSet log, bool conjuge) {
            // Forwards with a null token, so the callback wiring lives in a single overload.
            this.ActualizarContactosFertilidadeAsync(ds, log, conjuge, null);
        }
        
        /// <remarks/>
        public void ActualizarContactosFertilidadeAsync(DSContactosCasalFertilidade ds, System.Data.DataSet log, bool conjuge, object userState) {
            // Uses its own field for the lazily built delegate. Each operation therefore has a
            // separate callback and event, and completions of different operations never cross.
            if ((this.ActualizarContactosFertilidadeOperationCompleted == null)) {
                this.ActualizarContactosFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarContactosFertilidadeOperationCompleted);
            }
            // This array must mirror the one in the blocking ActualizarContactosFertilidade. A
            // parameter added to one but not the other would send different payloads depending on
            // which form a caller uses.
            this.InvokeAsync("ActualizarContactosFertilidade", new object[] {
                        ds,
                        log,
                        conjuge}, this.ActualizarContactosFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the contact update, reached only through the delegate built in
        /// the four-argument async overload.
        /// </summary>
        private void OnActualizarContactosFertilidadeOperationCompleted(object arg) {
            // When nobody subscribed to ActualizarContactosFertilidadeCompleted, the boolean
            // outcome of the update is lost, and so is any Error.
            if ((this.ActualizarContactosFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean stays inside the raw Results array and is not unboxed here. A null
                // or non-bool element therefore causes no failure at this point.
                this.ActualizarContactosFertilidadeCompleted(this, new ActualizarContactosFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAspiracaoFolicularICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPuncaoICSIFertilidade ObterAspiracaoFolicularICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Reads by PkUtente, PkTratamento and btgDetail in that order. The biopsy read below
            // uses the same three keys, but the operation name sent here differs.
            object[] results = this.Invoke("ObterAspiracaoFolicularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // The result is cast to DSPuncaoICSIFertilidade. The biopsy read returns the same
            // DataSet type, so the type alone does not show which read produced a given instance.
            return ((DSPuncaoICSIFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAspiracaoFolicularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Short form that passes null as the token, leaving handlers with no per-request
            // marker.
            this.ObterAspiracaoFolicularICSIFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAspiracaoFolicularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is built once per proxy instance for this operation, then reused by
            // every later asynchronous aspiration read.
            if ((this.ObterAspiracaoFolicularICSIFertilidadeOperationCompleted == null)) {
                this.ObterAspiracaoFolicularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAspiracaoFolicularICSIFertilidadeOperationCompleted);
            }
            // The arguments are listed in the same order as in the blocking read, so both forms
            // send identical payloads for identical inputs.
            this.InvokeAsync("ObterAspiracaoFolicularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterAspiracaoFolicularICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked with the posted outcome of ObterAspiracaoFolicularICSIFertilidadeAsync.
        /// </summary>
        private void OnObterAspiracaoFolicularICSIFertilidadeOperationCompleted(object arg) {
            // Nothing is raised when the event has no handlers.
            if ((this.ObterAspiracaoFolicularICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in
                // ObterAspiracaoFolicularICSIFertilidadeCompletedEventArgs, passing Results
                // untouched.
                this.ObterAspiracaoFolicularICSIFertilidadeCompleted(this, new ObterAspiracaoFolicularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarAspiracaoFolicularICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAspiracaoFolicularICSIFertilidade(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            // The update carries only the DataSet and the log with no extra flag, so the array has
            // two entries. A mismatch in count with the signature would change what is sent.
            object[] results = this.Invoke("ActualizarAspiracaoFolicularICSIFertilidade", new object[] {
                        ds,
                        log});
            // Unboxing the first element to bool throws NullReferenceException if that element is
            // null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAspiracaoFolicularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            // Passes null as userState to the overload that does the work.
            this.ActualizarAspiracaoFolicularICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarAspiracaoFolicularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log, object userState) {
            // Caches the callback for the aspiration update in its own field on first use.
            if ((this.ActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted);
            }
            // The two-element array mirrors the blocking update. The callback and token go as
            // separate arguments and are not part of the payload.
            this.InvokeAsync("ActualizarAspiracaoFolicularICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the asynchronous aspiration update.
        /// </summary>
        private void OnActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted(object arg) {
            // With no subscriber, the update's result and Error are dropped.
            if ((this.ActualizarAspiracaoFolicularICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and UserState are passed through so a handler can ignore stale or
                // cancelled replies.
                this.ActualizarAspiracaoFolicularICSIFertilidadeCompleted(this, new ActualizarAspiracaoFolicularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterBiopsiaTesticularICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPuncaoICSIFertilidade ObterBiopsiaTesticularICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Same key trio as the aspiration read, PkUtente, PkTratamento and btgDetail, sent
            // under the biopsy operation name.
            object[] results = this.Invoke("ObterBiopsiaTesticularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // Returns the shared DSPuncaoICSIFertilidade type. A null element passes through as
            // null.
            return ((DSPuncaoICSIFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterBiopsiaTesticularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Null-token convenience form of the biopsy read.
            this.ObterBiopsiaTesticularICSIFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterBiopsiaTesticularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // First asynchronous biopsy read creates the callback, and later calls on this proxy
            // reuse it.
            if ((this.ObterBiopsiaTesticularICSIFertilidadeOperationCompleted == null)) {
                this.ObterBiopsiaTesticularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiopsiaTesticularICSIFertilidadeOperationCompleted);
            }
            // userState reaches the Completed handler unchanged, and it is the only link between a
            // request and its reply when several are in flight.
            this.InvokeAsync("ObterBiopsiaTesticularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterBiopsiaTesticularICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the biopsy read.
        /// </summary>
        private void OnObterBiopsiaTesticularICSIFertilidadeOperationCompleted(object arg) {
            // Skips raising when ObterBiopsiaTesticularICSIFertilidadeCompleted has no handlers.
            if ((this.ObterBiopsiaTesticularICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results with error and cancellation state into the typed event
                // args.
                this.ObterBiopsiaTesticularICSIFertilidadeCompleted(this, new ObterBiopsiaTesticularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarBiopsiaTesticularICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarBiopsiaTesticularICSIFertilidade(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            // Two-argument payload: the DataSet and the log, in signature order.
            object[] results = this.Invoke("ActualizarBiopsiaTesticularICSIFertilidade", new object[] {
                        ds,
                        log});
            // The reply must be a boxed bool at element zero. A null element throws
            // NullReferenceException, and any other type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBiopsiaTesticularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            // Delegates with a null token.
            this.ActualizarBiopsiaTesticularICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarBiopsiaTesticularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log, object userState) {
            // This operation's own cached delegate, separate from the aspiration update's even
            // though both send the same DataSet type.
            if ((this.ActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted);
            }
            // Starts the biopsy update without waiting, and the outcome arrives through the cached
            // callback.
            this.InvokeAsync("ActualizarBiopsiaTesticularICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted outcome of the biopsy update.
        /// </summary>
        private void OnActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted(object arg) {
            // No event is raised when the handler list is empty.
            if ((this.ActualizarBiopsiaTesticularICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean is left in Results for the event args to expose, with no unboxing
                // here.
                this.ActualizarBiopsiaTesticularICSIFertilidadeCompleted(this, new ActualizarBiopsiaTesticularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterLaboratorioEspermaICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEsperma ObterLaboratorioEspermaICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Adds utilizadorIns as a string between the keys and btgDetail, making four
            // positional arguments. A null string is placed in the array without any check in this
            // method.
            object[] results = this.Invoke("ObterLaboratorioEspermaICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail});
            // The cast to DSLaboratorioEsperma lets a null element through and throws on any other
            // type.
            return ((DSLaboratorioEsperma)(results[0]));
        }
        
        /// <remarks/>
        public void ObterLaboratorioEspermaICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Four-key short form, forwarding with a null token.
            this.ObterLaboratorioEspermaICSIFertilidadeAsync(PkUtente, PkTratamento, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterLaboratorioEspermaICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Builds and caches the callback for the Esperma lab read on first asynchronous use.
            if ((this.ObterLaboratorioEspermaICSIFertilidadeOperationCompleted == null)) {
                this.ObterLaboratorioEspermaICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLaboratorioEspermaICSIFertilidadeOperationCompleted);
            }
            // The four values go in the same order as the blocking read, with utilizadorIns third.
            this.InvokeAsync("ObterLaboratorioEspermaICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail}, this.ObterLaboratorioEspermaICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the Esperma lab read.
        /// </summary>
        private void OnObterLaboratorioEspermaICSIFertilidadeOperationCompleted(object arg) {
            // Without subscribers the fetched DSLaboratorioEsperma is discarded.
            if ((this.ObterLaboratorioEspermaICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes sender, raw results, error, cancellation flag and token to the typed
                // args.
                this.ObterLaboratorioEspermaICSIFertilidadeCompleted(this, new ObterLaboratorioEspermaICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLaboratorioEspermaICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLaboratorioEspermaICSIFertilidade(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            // Sends the DSLaboratorioEsperma and the log. This operation and the Ovocitos update
            // below take the same DataSet type but use different operation names.
            object[] results = this.Invoke("ActualizarLaboratorioEspermaICSIFertilidade", new object[] {
                        ds,
                        log});
            // Unboxes the bool reply, and a null first element throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarLaboratorioEspermaICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            // Null-token forwarder for the Esperma lab update.
            this.ActualizarLaboratorioEspermaICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarLaboratorioEspermaICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log, object userState) {
            // The Esperma update gets its own cached callback, separate from the Ovocitos update's
            // despite the shared argument types.
            if ((this.ActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted);
            }
            // Two-element array kept in step with the blocking update.
            this.InvokeAsync("ActualizarLaboratorioEspermaICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of the asynchronous Esperma lab update.
        /// </summary>
        private void OnActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted(object arg) {
            // Drops the result when no handler is attached.
            if ((this.ActualizarLaboratorioEspermaICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results stays a raw array inside the event args.
                this.ActualizarLaboratorioEspermaICSIFertilidadeCompleted(this, new ActualizarLaboratorioEspermaICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLaboratorioOvocitosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLaboratorioOvocitosICSIFertilidade(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            // Ovocitos update also takes a DSLaboratorioEsperma. The operation name, not the
            // argument type, decides which server operation runs.
            object[] results = this.Invoke("ActualizarLaboratorioOvocitosICSIFertilidade", new object[] {
                        ds,
                        log});
            // Same unboxing rules as the other updates: null throws NullReferenceException, and a
            // non-bool throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarLaboratorioOvocitosICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            // Forwards with a null userState.
            this.ActualizarLaboratorioOvocitosICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarLaboratorioOvocitosICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log, object userState) {
            // Lazily creates the callback for the Ovocitos update and stores it for reuse.
            if ((this.ActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted);
            }
            // The payload matches the blocking Ovocitos update in count and order.
            this.InvokeAsync("ActualizarLaboratorioOvocitosICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the Ovocitos update.
        /// </summary>
        private void OnActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted(object arg) {
            // Does nothing if ActualizarLaboratorioOvocitosICSIFertilidadeCompleted has no
            // handlers.
            if ((this.ActualizarLaboratorioOvocitosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so a failed update is visible to a handler.
                this.ActualizarLaboratorioOvocitosICSIFertilidadeCompleted(this, new ActualizarLaboratorioOvocitosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterLaboratorioOvocitosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEsperma ObterLaboratorioOvocitosICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Same four arguments as the Esperma lab read, sent under the Ovocitos operation name.
            object[] results = this.Invoke("ObterLaboratorioOvocitosICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail});
            // Also typed DSLaboratorioEsperma, so the Esperma and Ovocitos reads return the same
            // DataSet shape.
            return ((DSLaboratorioEsperma)(results[0]));
        }
        
        /// <remarks/>
        public void ObterLaboratorioOvocitosICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Null-token short form of the Ovocitos read.
            this.ObterLaboratorioOvocitosICSIFertilidadeAsync(PkUtente, PkTratamento, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterLaboratorioOvocitosICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is cached in this operation's field after the first call.
            if ((this.ObterLaboratorioOvocitosICSIFertilidadeOperationCompleted == null)) {
                this.ObterLaboratorioOvocitosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLaboratorioOvocitosICSIFertilidadeOperationCompleted);
            }
            // The argument order mirrors the blocking Ovocitos read.
            this.InvokeAsync("ObterLaboratorioOvocitosICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail}, this.ObterLaboratorioOvocitosICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted outcome of the Ovocitos read.
        /// </summary>
        private void OnObterLaboratorioOvocitosICSIFertilidadeOperationCompleted(object arg) {
            // The event is raised only when it has handlers.
            if ((this.ObterLaboratorioOvocitosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the raw invoke outcome.
                this.ObterLaboratorioOvocitosICSIFertilidadeCompleted(this, new ObterLaboratorioOvocitosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesLaboratorioFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesLaboratorioFertilidade(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Embryo lab read with the same four positional arguments as the two lab reads above.
            object[] results = this.Invoke("ObterEmbrioesLaboratorioFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail});
            // Casts element zero to DSLaboratorioEmbrioesFertilidade, the type the embryo updates
            // below also send.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEmbrioesLaboratorioFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null token.
            this.ObterEmbrioesLaboratorioFertilidadeAsync(PkUtente, PkTratamento, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterEmbrioesLaboratorioFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Creates the embryo read callback once and keeps it in its field.
            if ((this.ObterEmbrioesLaboratorioFertilidadeOperationCompleted == null)) {
                this.ObterEmbrioesLaboratorioFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesLaboratorioFertilidadeOperationCompleted);
            }
            // Sends the same four values in the same order as the blocking embryo read.
            this.InvokeAsync("ObterEmbrioesLaboratorioFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail}, this.ObterEmbrioesLaboratorioFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the embryo lab read.
        /// </summary>
        private void OnObterEmbrioesLaboratorioFertilidadeOperationCompleted(object arg) {
            // With no subscribers, the fetched embryo DataSet is lost.
            if ((this.ObterEmbrioesLaboratorioFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw outcome into the typed event args.
                this.ObterEmbrioesLaboratorioFertilidadeCompleted(this, new ObterEmbrioesLaboratorioFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesLaboratorioFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesLaboratorioFertilidade(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // Sends the embryo DataSet with the log. The D1 update below takes the same two
            // argument types under a different name.
            object[] results = this.Invoke("ActualizarEmbrioesLaboratorioFertilidade", new object[] {
                        ds,
                        log});
            // Unboxes the bool reply under the same null and type rules as the other updates.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEmbrioesLaboratorioFertilidadeAsync(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // Null-token forwarder for the embryo update.
            this.ActualizarEmbrioesLaboratorioFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarEmbrioesLaboratorioFertilidadeAsync(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            // Separate cached callback for the embryo update.
            if ((this.ActualizarEmbrioesLaboratorioFertilidadeOperationCompleted == null)) {
                this.ActualizarEmbrioesLaboratorioFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesLaboratorioFertilidadeOperationCompleted);
            }
            // Two-element payload kept in step with the blocking embryo update.
            this.InvokeAsync("ActualizarEmbrioesLaboratorioFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesLaboratorioFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of the asynchronous embryo update.
        /// </summary>
        private void OnActualizarEmbrioesLaboratorioFertilidadeOperationCompleted(object arg) {
            // The result is dropped when nobody subscribed.
            if ((this.ActualizarEmbrioesLaboratorioFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and token unchanged.
                this.ActualizarEmbrioesLaboratorioFertilidadeCompleted(this, new ActualizarEmbrioesLaboratorioFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD1", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD1(System.Guid PkEmbriao) {
            // Unlike the other reads, this one takes a single PkEmbriao key with no btgDetail or
            // user string, so the array has one element.
            object[] results = this.Invoke("ObterEmbrioesD1", new object[] {
                        PkEmbriao});
            // Returns the embryo DataSet type, and a null element comes back as null.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEmbrioesD1Async(System.Guid PkEmbriao) {
            // Null-token short form of the D1 read.
            this.ObterEmbrioesD1Async(PkEmbriao, null);
        }
        
        /// <remarks/>
        public void ObterEmbrioesD1Async(System.Guid PkEmbriao, object userState) {
            // Lazily builds and caches the D1 read callback.
            if ((this.ObterEmbrioesD1OperationCompleted == null)) {
                this.ObterEmbrioesD1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD1OperationCompleted);
            }
            // The single key and the token go to InvokeAsync, which returns without waiting.
            this.InvokeAsync("ObterEmbrioesD1", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the D1 read.
        /// </summary>
        private void OnObterEmbrioesD1OperationCompleted(object arg) {
            // Raises nothing when ObterEmbrioesD1Completed has no handlers.
            if ((this.ObterEmbrioesD1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw invoke outcome to ObterEmbrioesD1CompletedEventArgs.
                this.ObterEmbrioesD1Completed(this, new ObterEmbrioesD1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD1", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD1(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // The D1 update sends the embryo DataSet and the log in signature order.
            object[] results = this.Invoke("ActualizarEmbrioesD1", new object[] {
                        ds,
                        log});
            // The reply is unboxed to bool, so a null first element throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEmbrioesD1Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // Forwards with a null userState, so handlers of this call get no request token.
            this.ActualizarEmbrioesD1Async(ds, log, null);
        }
    }
}
