/*
 * Turns off compiler warning CS1591 (missing XML comment on a public member) for this file, and
 * the matching restore at the end turns it back on. The code forwards calls to remote SOAP
 * operations through a partial proxy class. Each operation follows one pattern: a blocking method
 * passes the operation name and an argument array to Invoke and casts the first response value. An
 * async pair passes the same arguments to InvokeAsync, with a lazily cached SendOrPostCallback. A
 * private handler turns the completion object into operation-specific event arguments and raises
 * that operation's Completed event. Callers must subscribe to the Completed event before starting
 * an async call, because a completion that finds no subscriber is dropped.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    /// <remarks/>
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        /// <remarks/>
        public void ObterDSConsultasSeguintesCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built on the first async call and kept in this field. Later
            // calls reuse that instance instead of allocating a new delegate each time. It always
            // points at the private completion handler for this same operation.
            if ((this.ObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted == null)) {
                this.ObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted);
            }
            // The array order must match the operation's parameter order: pkUtente, then
            // utilizador, then btgDetail. The call returns at once without a result. userState
            // travels untouched to the completion handler, so a caller with several calls in
            // flight can tell their results apart.
            this.InvokeAsync("ObterDSConsultasSeguintesCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object for an asynchronous
        /// ObterDSConsultasSeguintesCessacaoTabagica call and republishes it as the public
        /// Completed event.
        /// </summary>
        private void OnObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted(object arg) {
            // With no subscriber, nothing is raised. The results and any error from the remote
            // call are discarded without notice, and no exception reaches the caller.
            if ((this.ObterDSConsultasSeguintesCessacaoTabagicaCompleted != null)) {
                // The argument arrives typed as object because SendOrPostCallback takes an object.
                // The cast assumes the invocation machinery always hands over an
                // InvokeCompletedEventArgs; any other type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the completion are copied across: the raw Results array, the
                // Error (null on success), the Cancelled flag and the caller's UserState. The
                // proxy itself is passed as the sender.
                this.ObterDSConsultasSeguintesCessacaoTabagicaCompleted(this, new ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSConsultasSeguintesCessaca" +
            "oTabagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSConsultasSeguintesCessacaoTabagica(DSConsultasSeguintesCessacaoTabagica ds) {
            // The call blocks until the remote operation answers. The operation name string is the
            // same as this method's name and the last segment of its SOAP action. Renaming one
            // without the others breaks the link between this method and the remote operation.
            object[] results = this.Invoke("ActualizarDSConsultasSeguintesCessacaoTabagica", new object[] {
                        ds});
            // The first response value is unboxed to bool. If it were null, unboxing would throw
            // NullReferenceException; a value of another type would throw InvalidCastException.
            // The meaning of true or false comes from the remote side.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaAsync(DSConsultasSeguintesCessacaoTabagica ds) {
            // Shorthand overload that sends a null userState. Completion handlers then cannot tell
            // apart overlapping calls started this way.
            this.ActualizarDSConsultasSeguintesCessacaoTabagicaAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaAsync(DSConsultasSeguintesCessacaoTabagica ds, object userState) {
            // The cached delegate field belongs only to this operation. Each operation in the
            // class keeps its own field, so callbacks for different operations never share a
            // delegate.
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted);
            }
            // The dataset is the only argument. The call returns before the remote update
            // finishes, and its bool outcome arrives later through the completion handler.
            this.InvokeAsync("ActualizarDSConsultasSeguintesCessacaoTabagica", new object[] {
                        ds}, this.ActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ActualizarDSConsultasSeguintesCessacaoTabagica
        /// call. Its event arguments carry the raw Results array, whose first element is the
        /// update's bool outcome.
        /// </summary>
        private void OnActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted(object arg) {
            // A missing subscriber means a failed update goes unnoticed. The Error property is
            // never looked at unless someone handles the event.
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaCompleted != null)) {
                // Casts the boxed completion object back to the InvokeCompletedEventArgs the async
                // invocation produces.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in the args type specific to this operation before raising
                // the event. Subscribers therefore receive a distinct type per operation, even
                // though the four values are the same.
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaCompleted(this, new ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSConsultasSeguintesCessaca" +
            "oTabagicaSintomas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSConsultasSeguintesCessacaoTabagicaSintomas(DSConsultasSeguintesCessacaoTabagica ds) {
            // Takes the same dataset type as ActualizarDSConsultasSeguintesCessacaoTabagica but
            // calls a different remote operation. Which data the server updates depends on the
            // operation name alone, so the two methods cannot be swapped.
            object[] results = this.Invoke("ActualizarDSConsultasSeguintesCessacaoTabagicaSintomas", new object[] {
                        ds});
            // Same bool unboxing as the other update operations: a null first value would throw
            // NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasAsync(DSConsultasSeguintesCessacaoTabagica ds) {
            // Delegates to the two-argument overload with userState set to null.
            this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasAsync(DSConsultasSeguintesCessacaoTabagica ds, object userState) {
            // Lazily creates and caches the callback for the Sintomas update. It is kept apart
            // from the plain update's field, so each operation's completions go to their own
            // handler.
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted == null)) {
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted);
            }
            // Passes a one-element argument array holding the dataset. The operation string must
            // match the synchronous method's name exactly, including the Sintomas suffix.
            this.InvokeAsync("ActualizarDSConsultasSeguintesCessacaoTabagicaSintomas", new object[] {
                        ds}, this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the asynchronous Sintomas update and turns it into this
        /// operation's Completed event.
        /// </summary>
        private void OnActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted(object arg) {
            // Raises the event only when at least one handler is attached.
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompleted != null)) {
                // Unwraps the completion data delivered through the untyped callback parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and the args carry Results, Error, Cancelled and
                // UserState unchanged.
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompleted(this, new ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEscalasAvaliacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalasAvaliacao ObterDSEscalasAvaliacao(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sends three values in this order: pkUtente, utilizador, btgDetail. For example, a
            // call with a given Guid, a user name and a detail object produces the array {guid,
            // name, detail}. A reordered array would place values under the wrong SOAP parameters.
            object[] results = this.Invoke("ObterDSEscalasAvaliacao", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Casting a reference type lets a null first value pass through as null, unlike the
            // bool-returning updates, where null would throw. Callers should check the returned
            // dataset for null.
            return ((DSEscalasAvaliacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEscalasAvaliacaoAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Convenience overload that forwards the three arguments plus a null userState.
            this.ObterDSEscalasAvaliacaoAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSEscalasAvaliacaoAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // First use builds the callback for ObterDSEscalasAvaliacao and stores it; every later
            // call finds the field already set.
            if ((this.ObterDSEscalasAvaliacaoOperationCompleted == null)) {
                this.ObterDSEscalasAvaliacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasAvaliacaoOperationCompleted);
            }
            // Argument order here matches the synchronous ObterDSEscalasAvaliacao call, so both
            // paths send an identical request.
            this.InvokeAsync("ObterDSEscalasAvaliacao", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSEscalasAvaliacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ObterDSEscalasAvaliacao call; the returned
        /// dataset sits at Results[0] in the forwarded args.
        /// </summary>
        private void OnObterDSEscalasAvaliacaoOperationCompleted(object arg) {
            // If no one subscribed, the retrieved dataset is dropped.
            if ((this.ObterDSEscalasAvaliacaoCompleted != null)) {
                // Restores the concrete completion type from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ObterDSEscalasAvaliacaoCompleted with the four completion values passed
                // through unchanged.
                this.ObterDSEscalasAvaliacaoCompleted(this, new ObterDSEscalasAvaliacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoFagerstr" +
            "om", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoFagerstrom(DSEscalasAvaliacao ds) {
            // Five update methods here (Fagerstrom, Richmond, Hads, DPOC and SCOQOV) all take the
            // same DSEscalasAvaliacao type and differ only in the operation name sent. The chosen
            // method decides which part of the dataset the server treats as the update.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoFagerstrom", new object[] {
                        ds});
            // Unboxes the first response value as the update's bool outcome.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoFagerstromAsync(DSEscalasAvaliacao ds) {
            // Sends a null userState through the two-argument overload.
            this.ActualizarDSEscalasAvaliacaoFagerstromAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoFagerstromAsync(DSEscalasAvaliacao ds, object userState) {
            // Caches the Fagerstrom callback on first use.
            if ((this.ActualizarDSEscalasAvaliacaoFagerstromOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoFagerstromOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoFagerstromOperationCompleted);
            }
            // Starts the Fagerstrom update without blocking; the dataset is the sole array
            // element.
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoFagerstrom", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoFagerstromOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the Fagerstrom completion into its public event.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoFagerstromOperationCompleted(object arg) {
            // Subscriber check; without it, the outcome is lost.
            if ((this.ActualizarDSEscalasAvaliacaoFagerstromCompleted != null)) {
                // Recovers the typed completion data from the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion as
                // ActualizarDSEscalasAvaliacaoFagerstromCompletedEventArgs with the proxy as
                // sender.
                this.ActualizarDSEscalasAvaliacaoFagerstromCompleted(this, new ActualizarDSEscalasAvaliacaoFagerstromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoRichmond" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoRichmond(DSEscalasAvaliacao ds) {
            // Blocking Richmond update. Like its siblings, it sends the whole dataset as the one
            // argument.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoRichmond", new object[] {
                        ds});
            // A null or non-bool first value would make this cast throw rather than return.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoRichmondAsync(DSEscalasAvaliacao ds) {
            // Null userState variant of the Richmond async call.
            this.ActualizarDSEscalasAvaliacaoRichmondAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoRichmondAsync(DSEscalasAvaliacao ds, object userState) {
            // Lazily builds the Richmond callback and keeps it for reuse.
            if ((this.ActualizarDSEscalasAvaliacaoRichmondOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoRichmondOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoRichmondOperationCompleted);
            }
            // Queues the Richmond update; the result arrives only through the Completed event.
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoRichmond", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoRichmondOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the asynchronous Richmond update.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoRichmondOperationCompleted(object arg) {
            // Only raised when a handler is attached.
            if ((this.ActualizarDSEscalasAvaliacaoRichmondCompleted != null)) {
                // Casts the completion object back to its concrete type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Richmond Completed event with Results, Error, Cancelled and
                // UserState.
                this.ActualizarDSEscalasAvaliacaoRichmondCompleted(this, new ActualizarDSEscalasAvaliacaoRichmondCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoHads", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoHads(DSEscalasAvaliacao ds) {
            // Blocking Hads update on the shared DSEscalasAvaliacao type.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoHads", new object[] {
                        ds});
            // Unboxes the bool outcome from the first response value.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoHadsAsync(DSEscalasAvaliacao ds) {
            // Forwards to the overload that takes userState, passing null.
            this.ActualizarDSEscalasAvaliacaoHadsAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoHadsAsync(DSEscalasAvaliacao ds, object userState) {
            // First async Hads call stores the callback; later calls reuse it.
            if ((this.ActualizarDSEscalasAvaliacaoHadsOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoHadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoHadsOperationCompleted);
            }
            // Asynchronous Hads update with the dataset as the only argument.
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoHads", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoHadsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the Hads update.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoHadsOperationCompleted(object arg) {
            // Without a subscriber, any error from the Hads update is silently discarded.
            if ((this.ActualizarDSEscalasAvaliacaoHadsCompleted != null)) {
                // Unwraps the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ActualizarDSEscalasAvaliacaoHadsCompleted, with this proxy as the sender.
                this.ActualizarDSEscalasAvaliacaoHadsCompleted(this, new ActualizarDSEscalasAvaliacaoHadsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoDPOC", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoDPOC(DSEscalasAvaliacao ds) {
            // Blocking DPOC update; same argument shape as the other scale updates.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoDPOC", new object[] {
                        ds});
            // Returns the first response value unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoDPOCAsync(DSEscalasAvaliacao ds) {
            // Passes null as userState.
            this.ActualizarDSEscalasAvaliacaoDPOCAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoDPOCAsync(DSEscalasAvaliacao ds, object userState) {
            // Caches the DPOC callback the first time it is needed.
            if ((this.ActualizarDSEscalasAvaliacaoDPOCOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoDPOCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoDPOCOperationCompleted);
            }
            // Starts the DPOC update asynchronously.
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoDPOC", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoDPOCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the asynchronous DPOC update.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoDPOCOperationCompleted(object arg) {
            // Event raised only if someone subscribed.
            if ((this.ActualizarDSEscalasAvaliacaoDPOCCompleted != null)) {
                // Casts back to the completion type produced by the async call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion values in DPOC-specific event args.
                this.ActualizarDSEscalasAvaliacaoDPOCCompleted(this, new ActualizarDSEscalasAvaliacaoDPOCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoSCOQOV", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoSCOQOV(DSEscalasAvaliacao ds) {
            // Blocking SCOQOV update, sending the dataset as the single argument.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoSCOQOV", new object[] {
                        ds});
            // Unboxes the bool outcome.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoSCOQOVAsync(DSEscalasAvaliacao ds) {
            // Null userState shorthand.
            this.ActualizarDSEscalasAvaliacaoSCOQOVAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEscalasAvaliacaoSCOQOVAsync(DSEscalasAvaliacao ds, object userState) {
            // Stores the SCOQOV callback on first use.
            if ((this.ActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted);
            }
            // Queues the SCOQOV update; completion comes back through the handler below.
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoSCOQOV", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the SCOQOV completion into its public event.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted(object arg) {
            // Checks for a subscriber before doing any work.
            if ((this.ActualizarDSEscalasAvaliacaoSCOQOVCompleted != null)) {
                // Recovers the typed completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the SCOQOV Completed event with the unchanged completion values.
                this.ActualizarDSEscalasAvaliacaoSCOQOVCompleted(this, new ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosAccaoConsultasCessacaoTa" +
            "bagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosAccaoConsultasCessacaoTabagica ObterDSPlanosAccaoConsultasCessacaoTabagica(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Unlike the other retrieval methods shown, this one sends only two values, pkUtente
            // and btgDetail, with no utilizador. Adding or reordering elements would mismatch the
            // SOAP parameters.
            object[] results = this.Invoke("ObterDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        btgDetail});
            // A null first value yields a null dataset rather than an exception.
            return ((DSPlanosAccaoConsultasCessacaoTabagica)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPlanosAccaoConsultasCessacaoTabagicaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Forwards both arguments with a null userState.
            this.ObterDSPlanosAccaoConsultasCessacaoTabagicaAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSPlanosAccaoConsultasCessacaoTabagicaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily caches the callback for retrieving action plans.
            if ((this.ObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted);
            }
            // The two-element array mirrors the synchronous call: {pkUtente, btgDetail}.
            this.InvokeAsync("ObterDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the action-plan retrieval; the dataset is in Results[0].
        /// </summary>
        private void OnObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted(object arg) {
            // The dataset is dropped when no handler is attached.
            if ((this.ObterDSPlanosAccaoConsultasCessacaoTabagicaCompleted != null)) {
                // Casts the callback argument to its completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the action-plan retrieval's Completed event.
                this.ObterDSPlanosAccaoConsultasCessacaoTabagicaCompleted(this, new ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanosAccaoConsultasCess" +
            "acaoTabagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPlanosAccaoConsultasCessacaoTabagica(DSPlanosAccaoConsultasCessacaoTabagica ds) {
            // Sends the action-plan dataset to the matching update operation, blocking until it
            // answers.
            object[] results = this.Invoke("ActualizarDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        ds});
            // Unboxes the update's bool outcome.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSPlanosAccaoConsultasCessacaoTabagicaAsync(DSPlanosAccaoConsultasCessacaoTabagica ds) {
            // Passes null as userState.
            this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSPlanosAccaoConsultasCessacaoTabagicaAsync(DSPlanosAccaoConsultasCessacaoTabagica ds, object userState) {
            // Caches this operation's callback on first use.
            if ((this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted);
            }
            // Starts the action-plan update asynchronously.
            this.InvokeAsync("ActualizarDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        ds}, this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the asynchronous action-plan update.
        /// </summary>
        private void OnActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted(object arg) {
            // Raises the event only when at least one handler is attached.
            if ((this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompleted != null)) {
                // Unwraps the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion in this operation's event args type.
                this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompleted(this, new ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDiagnosticosEnfermagemUtente" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDiagnosticosEnfermagemUtentes ObterDSDiagnosticosEnfermagemUtentes(System.Guid pkUtente, string utilizador, bool comIntervencoes, BreakTheGlassAccessDetail btgDetail) {
            // Four values in a fixed order: pkUtente, utilizador, comIntervencoes, btgDetail. For
            // example, (id, "user", true, detail) becomes {id, "user", true, detail}. The bool
            // sits third, so swapping it with btgDetail would send values under the wrong
            // parameters.
            object[] results = this.Invoke("ObterDSDiagnosticosEnfermagemUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        comIntervencoes,
                        btgDetail});
            // Returns the first response value as the diagnoses dataset; null passes through as
            // null.
            return ((DSDiagnosticosEnfermagemUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDiagnosticosEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, bool comIntervencoes, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all four arguments and a null userState.
            this.ObterDSDiagnosticosEnfermagemUtentesAsync(pkUtente, utilizador, comIntervencoes, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSDiagnosticosEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, bool comIntervencoes, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Stores the diagnoses-retrieval callback on first use.
            if ((this.ObterDSDiagnosticosEnfermagemUtentesOperationCompleted == null)) {
                this.ObterDSDiagnosticosEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDiagnosticosEnfermagemUtentesOperationCompleted);
            }
            // The array keeps the same four-value order as the synchronous call, so both paths
            // send the same request.
            this.InvokeAsync("ObterDSDiagnosticosEnfermagemUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        comIntervencoes,
                        btgDetail}, this.ObterDSDiagnosticosEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the diagnoses retrieval.
        /// </summary>
        private void OnObterDSDiagnosticosEnfermagemUtentesOperationCompleted(object arg) {
            // The retrieved dataset is discarded if nobody subscribed.
            if ((this.ObterDSDiagnosticosEnfermagemUtentesCompleted != null)) {
                // Casts the object argument to the completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the diagnoses-retrieval Completed event with the four values unchanged.
                this.ObterDSDiagnosticosEnfermagemUtentesCompleted(this, new ObterDSDiagnosticosEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSDiagnosticosEnfermagemU" +
            "tentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSDiagnosticosEnfermagemUtentes(DSDiagnosticosEnfermagemUtentes ds, bool cancelarIntervencoes) {
            // Sends the dataset followed by the cancelarIntervencoes flag. The flag is a separate
            // value rather than part of the dataset, and it must stay second in the array.
            object[] results = this.Invoke("ActualizarDSDiagnosticosEnfermagemUtentes", new object[] {
                        ds,
                        cancelarIntervencoes});
            // Unboxes the bool outcome; a null first value would throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSDiagnosticosEnfermagemUtentesAsync(DSDiagnosticosEnfermagemUtentes ds, bool cancelarIntervencoes) {
            // Forwards the dataset and flag with a null userState.
            this.ActualizarDSDiagnosticosEnfermagemUtentesAsync(ds, cancelarIntervencoes, null);
        }
        
        /// <remarks/>
        public void ActualizarDSDiagnosticosEnfermagemUtentesAsync(DSDiagnosticosEnfermagemUtentes ds, bool cancelarIntervencoes, object userState) {
            // Caches the callback for the diagnoses update.
            if ((this.ActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted == null)) {
                this.ActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted);
            }
            // Two-element array {ds, cancelarIntervencoes}, matching the synchronous call's order.
            this.InvokeAsync("ActualizarDSDiagnosticosEnfermagemUtentes", new object[] {
                        ds,
                        cancelarIntervencoes}, this.ActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the asynchronous diagnoses update.
        /// </summary>
        private void OnActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted(object arg) {
            // Raises the event only when a handler is attached.
            if ((this.ActualizarDSDiagnosticosEnfermagemUtentesCompleted != null)) {
                // Recovers the typed completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion in this operation's event args type, with the proxy as
                // sender.
                this.ActualizarDSDiagnosticosEnfermagemUtentesCompleted(this, new ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterIntervencoesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesIntervencao ObterIntervencoesEnfermagem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkPersonType) {
            // The nullable parameter carries IsNullable=true on its XmlElement attribute. Under
            // XmlSerializer, a null value is therefore sent as an element marked xsi:nil instead
            // of being left out, and the server sees an explicit empty value.
            object[] results = this.Invoke("ObterIntervencoesEnfermagem", new object[] {
                        PkPersonType});
            // Casts the first response value to the interventions dataset; a null response stays
            // null.
            return ((DSDetalhesIntervencao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterIntervencoesEnfermagemAsync(System.Nullable<System.Guid> PkPersonType) {
            // Forwards the possibly null key with a null userState.
            this.ObterIntervencoesEnfermagemAsync(PkPersonType, null);
        }
        
        /// <remarks/>
        public void ObterIntervencoesEnfermagemAsync(System.Nullable<System.Guid> PkPersonType, object userState) {
            // Lazily builds and stores the interventions-retrieval callback.
            if ((this.ObterIntervencoesEnfermagemOperationCompleted == null)) {
                this.ObterIntervencoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencoesEnfermagemOperationCompleted);
            }
            // A null PkPersonType is still placed in the one-element array, so the request always
            // carries the parameter.
            this.InvokeAsync("ObterIntervencoesEnfermagem", new object[] {
                        PkPersonType}, this.ObterIntervencoesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the asynchronous interventions retrieval.
        /// </summary>
        private void OnObterIntervencoesEnfermagemOperationCompleted(object arg) {
            // The result is lost if no one subscribed.
            if ((this.ObterIntervencoesEnfermagemCompleted != null)) {
                // Casts the completion object to its concrete type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ObterIntervencoesEnfermagemCompleted with the four completion values.
                this.ObterIntervencoesEnfermagemCompleted(this, new ObterIntervencoesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSIntervencoesFrequentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSIntervencoesFrequentes(DSIntervencoesFrequentes ds) {
            // Blocking update that sends the frequent-interventions dataset as the sole argument.
            object[] results = this.Invoke("ActualizarDSIntervencoesFrequentes", new object[] {
                        ds});
            // Unboxes the first response value as the bool outcome.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSIntervencoesFrequentesAsync(DSIntervencoesFrequentes ds) {
            // Calls the two-argument overload with a null userState, so completions of calls
            // started here carry no caller state.
            this.ActualizarDSIntervencoesFrequentesAsync(ds, null);
        }
    }
}

#pragma warning restore 1591
