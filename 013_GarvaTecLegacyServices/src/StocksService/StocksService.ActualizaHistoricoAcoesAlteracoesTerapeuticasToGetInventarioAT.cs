/*
 * Calls the operations of a remote SOAP service from the client side. Each operation gets a
 * blocking method that sends its arguments through the inherited Invoke and casts the first
 * returned value, plus two Async overloads that start the same call through InvokeAsync and report
 * back through a completion event. The Async path runs in a fixed order: the short overload
 * forwards a null userState, the full overload creates and caches a SendOrPostCallback for that
 * operation, InvokeAsync later calls it with InvokeCompletedEventArgs, and a private handler
 * repackages those into the operation's event args and raises the event. The only state shared
 * across calls is those cached delegates and the event subscriptions, while endpoint and transport
 * settings come from the SoapHttpClientProtocol base class.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes how the request is written: the first argument is the SOAPAction
        /// header value, Wrapped puts the parameters inside one element named after the method in
        /// the request namespace, and Literal writes them per the schema with no SOAP encoding.
        /// Changing any of these alters the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaHistoricoAcoesAlteracoesTerapeuticas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoAcoesAlteracoesTerapeuticas ActualizaHistoricoAcoesAlteracoesTerapeuticas(DSHistoricoAcoesAlteracoesTerapeuticas ds, System.Guid idUtilizador) {
            // Invoke finds this method's SOAP metadata by the name passed here, so the string must
            // stay equal to the C# method name. The array order must match the parameter list,
            // because the serializer writes ds and then idUtilizador by position.
            object[] results = this.Invoke("ActualizaHistoricoAcoesAlteracoesTerapeuticas", new object[] {
                        ds,
                        idUtilizador});
            // Invoke returns the return value first, followed by any out parameters, so index 0 is
            // the returned dataset. A SOAP fault surfaces as an exception from Invoke before this
            // cast runs.
            return ((DSHistoricoAcoesAlteracoesTerapeuticas)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with no userState. With a null state the
        /// completion event cannot tell concurrent calls apart, and CancelAsync has no token with
        /// which to target this call.
        /// </summary>
        public void ActualizaHistoricoAcoesAlteracoesTerapeuticasAsync(DSHistoricoAcoesAlteracoesTerapeuticas ds, System.Guid idUtilizador) {
            this.ActualizaHistoricoAcoesAlteracoesTerapeuticasAsync(ds, idUtilizador, null);
        }
        
        /// <summary>
        /// Returns at once and never yields the dataset directly. The result arrives later through
        /// the completion event, so callers must subscribe before or during the call. userState
        /// comes back unchanged in the event args and is the token CancelAsync(userState) uses.
        /// </summary>
        public void ActualizaHistoricoAcoesAlteracoesTerapeuticasAsync(DSHistoricoAcoesAlteracoesTerapeuticas ds, System.Guid idUtilizador, object userState) {
            // The delegate is created on first use and stored in a field, so every later async
            // call of this operation reuses the same callback instance rather than allocating a
            // new one.
            if ((this.ActualizaHistoricoAcoesAlteracoesTerapeuticasOperationCompleted == null)) {
                this.ActualizaHistoricoAcoesAlteracoesTerapeuticasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaHistoricoAcoesAlteracoesTerapeuticasOperationCompleted);
            }
            // The same operation name and argument order as the blocking call are used.
            // InvokeAsync posts the completion callback through the synchronization context
            // captured at this point, so handlers run on the caller's thread when that thread has
            // one, such as a UI thread.
            this.InvokeAsync("ActualizaHistoricoAcoesAlteracoesTerapeuticas", new object[] {
                        ds,
                        idUtilizador}, this.ActualizaHistoricoAcoesAlteracoesTerapeuticasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback passed to InvokeAsync. It always receives an InvokeCompletedEventArgs, which is
        /// why the cast below is made without a type check.
        /// </summary>
        private void OnActualizaHistoricoAcoesAlteracoesTerapeuticasOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is silently dropped. Nothing is
            // rethrown on this path.
            if ((this.ActualizaHistoricoAcoesAlteracoesTerapeuticasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the same array the blocking call reads. Error, Cancelled and
                // UserState are copied through so a handler can tell a failure or a cancellation
                // apart from a success and match the call it started.
                this.ActualizaHistoricoAcoesAlteracoesTerapeuticasCompleted(this, new ActualizaHistoricoAcoesAlteracoesTerapeuticasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same Wrapped and Literal binding as the other operations, and only the SOAPAction
        /// differs. The single Guid is sent as the only child of the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterBloqueiosUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueios ObterBloqueiosUtente(System.Guid pkUtente) {
            // The method name string is the lookup key for the SOAP metadata and must track any
            // rename of the method.
            object[] results = this.Invoke("ObterBloqueiosUtente", new object[] {
                        pkUtente});
            // A reference-type result, so a null sent back by the server passes through this cast
            // as null and does not throw.
            return ((DSBloqueios)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState. Two overlapping calls made this way cannot be told apart in
        /// the completion handler.
        /// </summary>
        public void ObterBloqueiosUtenteAsync(System.Guid pkUtente) {
            this.ObterBloqueiosUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// The shared ObterBloqueiosUtenteOperationCompleted delegate is created on the first async
        /// call and reused afterwards.
        /// </summary>
        public void ObterBloqueiosUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterBloqueiosUtenteOperationCompleted == null)) {
                this.ObterBloqueiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBloqueiosUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterBloqueiosUtente", new object[] {
                        pkUtente}, this.ObterBloqueiosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for every async ObterBloqueiosUtente call, whichever overload started it, and
        /// converts the base class's args into the operation's own event args.
        /// </summary>
        private void OnObterBloqueiosUtenteOperationCompleted(object arg) {
            if ((this.ObterBloqueiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterBloqueiosUtenteCompleted(this, new ObterBloqueiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Follows the same pattern as ObterBloqueiosUtente, with the Guid sent under the parameter
        /// name pkArmazem, since the wrapped style names each child element after its parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterBloqueiosArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueios ObterBloqueiosArmazem(System.Guid pkArmazem) {
            object[] results = this.Invoke("ObterBloqueiosArmazem", new object[] {
                        pkArmazem});
            // Casts to the same dataset type as the other blocking methods that return it, so
            // callers can treat the three results alike.
            return ((DSBloqueios)(results[0]));
        }
        
        public void ObterBloqueiosArmazemAsync(System.Guid pkArmazem) {
            this.ObterBloqueiosArmazemAsync(pkArmazem, null);
        }
        
        /// <summary>
        /// The callback field is specific to this operation, so completions of different operations
        /// never share a handler.
        /// </summary>
        public void ObterBloqueiosArmazemAsync(System.Guid pkArmazem, object userState) {
            if ((this.ObterBloqueiosArmazemOperationCompleted == null)) {
                this.ObterBloqueiosArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBloqueiosArmazemOperationCompleted);
            }
            this.InvokeAsync("ObterBloqueiosArmazem", new object[] {
                        pkArmazem}, this.ObterBloqueiosArmazemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only ObterBloqueiosArmazemCompleted. Subscribers to the other block-related
        /// events are not notified of this call.
        /// </summary>
        private void OnObterBloqueiosArmazemOperationCompleted(object arg) {
            if ((this.ObterBloqueiosArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterBloqueiosArmazemCompleted(this, new ObterBloqueiosArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the request body holds only the empty wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterMapaBloqueios", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueios ObterMapaBloqueios() {
            // An empty array still has to be passed, because Invoke expects one entry per
            // parameter, and here there are none.
            object[] results = this.Invoke("ObterMapaBloqueios", new object[0]);
            return ((DSBloqueios)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null, as every short Async overload in this
        /// class does.
        /// </summary>
        public void ObterMapaBloqueiosAsync() {
            this.ObterMapaBloqueiosAsync(null);
        }
        
        public void ObterMapaBloqueiosAsync(object userState) {
            if ((this.ObterMapaBloqueiosOperationCompleted == null)) {
                this.ObterMapaBloqueiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMapaBloqueiosOperationCompleted);
            }
            // Uses new object[0] for the same reason as the blocking call, meaning zero parameters
            // to serialize.
            this.InvokeAsync("ObterMapaBloqueios", new object[0], this.ObterMapaBloqueiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this with the outcome, whether that is success, a fault or a
        /// cancellation. Only the copied Error and Cancelled flags distinguish them for the
        /// handler.
        /// </summary>
        private void OnObterMapaBloqueiosOperationCompleted(object arg) {
            if ((this.ObterMapaBloqueiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterMapaBloqueiosCompleted(this, new ObterMapaBloqueiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One Guid argument under the name pkConsumo, which must match the server's parameter name
        /// under the wrapped style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterHistoricoConsumoEnfermagem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoConsumoEnfermagem ObterHistoricoConsumoEnfermagem(System.Guid pkConsumo) {
            object[] results = this.Invoke("ObterHistoricoConsumoEnfermagem", new object[] {
                        pkConsumo});
            // Index 0 is the return value, and this operation declares no out parameters, so the
            // array holds only that entry.
            return ((DSHistoricoConsumoEnfermagem)(results[0]));
        }
        
        public void ObterHistoricoConsumoEnfermagemAsync(System.Guid pkConsumo) {
            this.ObterHistoricoConsumoEnfermagemAsync(pkConsumo, null);
        }
        
        /// <summary>
        /// Lazily creates the callback delegate for this operation and then queues the call,
        /// returning before the server replies.
        /// </summary>
        public void ObterHistoricoConsumoEnfermagemAsync(System.Guid pkConsumo, object userState) {
            if ((this.ObterHistoricoConsumoEnfermagemOperationCompleted == null)) {
                this.ObterHistoricoConsumoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoConsumoEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterHistoricoConsumoEnfermagem", new object[] {
                        pkConsumo}, this.ObterHistoricoConsumoEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ObterHistoricoConsumoEnfermagemCompletedEventArgs from the raw Results array,
        /// leaving any cast of the payload to those args.
        /// </summary>
        private void OnObterHistoricoConsumoEnfermagemOperationCompleted(object arg) {
            if ((this.ObterHistoricoConsumoEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterHistoricoConsumoEnfermagemCompleted(this, new ObterHistoricoConsumoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters. The return type name is spelled differently from the operation name, and
        /// the cast below must use the type exactly as declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveAcoesAlteracaoTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAcoesAlteraoTerapeutica DevolveAcoesAlteracaoTerapeutica() {
            object[] results = this.Invoke("DevolveAcoesAlteracaoTerapeutica", new object[0]);
            // Casts to the declared return type. The XML serializer has already built an instance
            // of that type from the response.
            return ((DSAcoesAlteraoTerapeutica)(results[0]));
        }
        
        public void DevolveAcoesAlteracaoTerapeuticaAsync() {
            this.DevolveAcoesAlteracaoTerapeuticaAsync(null);
        }
        
        /// <summary>
        /// Like the other zero-argument operations, this passes an empty argument array together
        /// with the cached callback.
        /// </summary>
        public void DevolveAcoesAlteracaoTerapeuticaAsync(object userState) {
            if ((this.DevolveAcoesAlteracaoTerapeuticaOperationCompleted == null)) {
                this.DevolveAcoesAlteracaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveAcoesAlteracaoTerapeuticaOperationCompleted);
            }
            this.InvokeAsync("DevolveAcoesAlteracaoTerapeutica", new object[0], this.DevolveAcoesAlteracaoTerapeuticaOperationCompleted, userState);
        }
        
        private void OnDevolveAcoesAlteracaoTerapeuticaOperationCompleted(object arg) {
            // Skips all work when no handler is attached, so the cast of arg happens only when it
            // will be used.
            if ((this.DevolveAcoesAlteracaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveAcoesAlteracaoTerapeuticaCompleted(this, new DevolveAcoesAlteracaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a dataset and receives one of the same type back, so callers should use the
        /// returned instance. The argument is serialized into the request rather than updated in
        /// place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarSuspensoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSuspensoesUtente ActualizarSuspensoes(DSSuspensoesUtente ds) {
            // The single-element array carries ds, which the XML serializer writes as the only
            // child of the wrapper.
            object[] results = this.Invoke("ActualizarSuspensoes", new object[] {
                        ds});
            return ((DSSuspensoesUtente)(results[0]));
        }
        
        public void ActualizarSuspensoesAsync(DSSuspensoesUtente ds) {
            this.ActualizarSuspensoesAsync(ds, null);
        }
        
        /// <summary>
        /// Follows the same lazy-create-then-InvokeAsync order as the other operations. The
        /// delegate must exist before InvokeAsync receives it.
        /// </summary>
        public void ActualizarSuspensoesAsync(DSSuspensoesUtente ds, object userState) {
            if ((this.ActualizarSuspensoesOperationCompleted == null)) {
                this.ActualizarSuspensoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSuspensoesOperationCompleted);
            }
            this.InvokeAsync("ActualizarSuspensoes", new object[] {
                        ds}, this.ActualizarSuspensoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion of the dataset update is reported only through ActualizarSuspensoesCompleted.
        /// </summary>
        private void OnActualizarSuspensoesOperationCompleted(object arg) {
            if ((this.ActualizarSuspensoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarSuspensoesCompleted(this, new ActualizarSuspensoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same dataset type as ActualizarSuspensoes, taking a single Guid as its only
        /// input.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSuspensoesUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSuspensoesUtente ObterSuspensoesUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterSuspensoesUtente", new object[] {
                        pkUtente});
            return ((DSSuspensoesUtente)(results[0]));
        }
        
        public void ObterSuspensoesUtenteAsync(System.Guid pkUtente) {
            this.ObterSuspensoesUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// The userState passed here is handed back in the ObterSuspensoesUtenteCompleted event
        /// args.
        /// </summary>
        public void ObterSuspensoesUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterSuspensoesUtenteOperationCompleted == null)) {
                this.ObterSuspensoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSuspensoesUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterSuspensoesUtente", new object[] {
                        pkUtente}, this.ObterSuspensoesUtenteOperationCompleted, userState);
        }
        
        private void OnObterSuspensoesUtenteOperationCompleted(object arg) {
            if ((this.ObterSuspensoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSuspensoesUtenteCompleted(this, new ObterSuspensoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameterless variant, which returns the same dataset type as the per-Guid query
        /// above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSuspensoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSuspensoesUtente ObterSuspensoes() {
            object[] results = this.Invoke("ObterSuspensoes", new object[0]);
            return ((DSSuspensoesUtente)(results[0]));
        }
        
        public void ObterSuspensoesAsync() {
            this.ObterSuspensoesAsync(null);
        }
        
        /// <summary>
        /// Caches its own delegate, separate from the per-Guid query's, because each operation has
        /// its own completion field and event.
        /// </summary>
        public void ObterSuspensoesAsync(object userState) {
            if ((this.ObterSuspensoesOperationCompleted == null)) {
                this.ObterSuspensoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSuspensoesOperationCompleted);
            }
            this.InvokeAsync("ObterSuspensoes", new object[0], this.ObterSuspensoesOperationCompleted, userState);
        }
        
        private void OnObterSuspensoesOperationCompleted(object arg) {
            if ((this.ObterSuspensoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSuspensoesCompleted(this, new ObterSuspensoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two DateTime arguments are serialized in the order dataInicio, dataFim. Swapping them in
        /// either array below would send them under the wrong element positions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSuspensoesPrescricoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSuspensoesPrescricoes ObterSuspensoesPrescricoes(System.DateTime dataInicio, System.DateTime dataFim) {
            // The positional order here must match the parameter list, as it must in the async
            // array further down.
            object[] results = this.Invoke("ObterSuspensoesPrescricoes", new object[] {
                        dataInicio,
                        dataFim});
            return ((DSSuspensoesPrescricoes)(results[0]));
        }
        
        public void ObterSuspensoesPrescricoesAsync(System.DateTime dataInicio, System.DateTime dataFim) {
            this.ObterSuspensoesPrescricoesAsync(dataInicio, dataFim, null);
        }
        
        /// <summary>
        /// Queues the call with both dates and the cached callback, then returns immediately.
        /// </summary>
        public void ObterSuspensoesPrescricoesAsync(System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            if ((this.ObterSuspensoesPrescricoesOperationCompleted == null)) {
                this.ObterSuspensoesPrescricoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSuspensoesPrescricoesOperationCompleted);
            }
            this.InvokeAsync("ObterSuspensoesPrescricoes", new object[] {
                        dataInicio,
                        dataFim}, this.ObterSuspensoesPrescricoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results through unchanged, so the dataset reaches handlers inside
        /// ObterSuspensoesPrescricoesCompletedEventArgs.
        /// </summary>
        private void OnObterSuspensoesPrescricoesOperationCompleted(object arg) {
            if ((this.ObterSuspensoesPrescricoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSuspensoesPrescricoesCompleted(this, new ObterSuspensoesPrescricoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of Guids, which the serializer writes as repeated child elements of one
        /// parameter element. Because it returns an int, the result is a value type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/LibertaCativosTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int LibertaCativosTerapeutica(System.Guid[] pksCativacao) {
            // The whole array is one argument, so it is wrapped in an object[] of length 1 rather
            // than spread across several entries.
            object[] results = this.Invoke("LibertaCativosTerapeutica", new object[] {
                        pksCativacao});
            // This is an unboxing cast: results[0] must be a boxed int for it to succeed.
            return ((int)(results[0]));
        }
        
        public void LibertaCativosTerapeuticaAsync(System.Guid[] pksCativacao) {
            this.LibertaCativosTerapeuticaAsync(pksCativacao, null);
        }
        
        /// <summary>
        /// The int result is not returned here and arrives only through
        /// LibertaCativosTerapeuticaCompleted.
        /// </summary>
        public void LibertaCativosTerapeuticaAsync(System.Guid[] pksCativacao, object userState) {
            if ((this.LibertaCativosTerapeuticaOperationCompleted == null)) {
                this.LibertaCativosTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibertaCativosTerapeuticaOperationCompleted);
            }
            this.InvokeAsync("LibertaCativosTerapeutica", new object[] {
                        pksCativacao}, this.LibertaCativosTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when there is one, so UI handlers can touch
        /// controls directly.
        /// </summary>
        private void OnLibertaCativosTerapeuticaOperationCompleted(object arg) {
            if ((this.LibertaCativosTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibertaCativosTerapeuticaCompleted(this, new LibertaCativosTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One Guid argument, sent under the name idUtilizador, returning a dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterCativacoesInvalidas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCativacao ObterCativacoesInvalidas(System.Guid idUtilizador) {
            object[] results = this.Invoke("ObterCativacoesInvalidas", new object[] {
                        idUtilizador});
            return ((DSCativacao)(results[0]));
        }
        
        public void ObterCativacoesInvalidasAsync(System.Guid idUtilizador) {
            this.ObterCativacoesInvalidasAsync(idUtilizador, null);
        }
        
        /// <summary>
        /// The same async pattern as the rest: the callback is created once, then the call is
        /// queued with userState.
        /// </summary>
        public void ObterCativacoesInvalidasAsync(System.Guid idUtilizador, object userState) {
            if ((this.ObterCativacoesInvalidasOperationCompleted == null)) {
                this.ObterCativacoesInvalidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCativacoesInvalidasOperationCompleted);
            }
            this.InvokeAsync("ObterCativacoesInvalidas", new object[] {
                        idUtilizador}, this.ObterCativacoesInvalidasOperationCompleted, userState);
        }
        
        private void OnObterCativacoesInvalidasOperationCompleted(object arg) {
            if ((this.ObterCativacoesInvalidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCativacoesInvalidasCompleted(this, new ObterCativacoesInvalidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameter names here start with capitals, and under the wrapped style those exact names
        /// become the element names in the request, so they must not be changed for style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ExistemConsumosCativos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistemConsumosCativos(System.Guid[] listaDeConsumos, System.Guid PkArmazem, System.Guid PkOrigemCativacao) {
            // Three arguments are sent in the order listed: the array first, then the two Guids.
            object[] results = this.Invoke("ExistemConsumosCativos", new object[] {
                        listaDeConsumos,
                        PkArmazem,
                        PkOrigemCativacao});
            // Unboxes the returned value to bool. Index 0 holds the return value of this
            // operation.
            return ((bool)(results[0]));
        }
        
        public void ExistemConsumosCativosAsync(System.Guid[] listaDeConsumos, System.Guid PkArmazem, System.Guid PkOrigemCativacao) {
            this.ExistemConsumosCativosAsync(listaDeConsumos, PkArmazem, PkOrigemCativacao, null);
        }
        
        /// <summary>
        /// The three arguments must keep the same order as in the blocking method's array.
        /// </summary>
        public void ExistemConsumosCativosAsync(System.Guid[] listaDeConsumos, System.Guid PkArmazem, System.Guid PkOrigemCativacao, object userState) {
            if ((this.ExistemConsumosCativosOperationCompleted == null)) {
                this.ExistemConsumosCativosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistemConsumosCativosOperationCompleted);
            }
            this.InvokeAsync("ExistemConsumosCativos", new object[] {
                        listaDeConsumos,
                        PkArmazem,
                        PkOrigemCativacao}, this.ExistemConsumosCativosOperationCompleted, userState);
        }
        
        /// <summary>
        /// The bool outcome travels in Results inside ExistemConsumosCativosCompletedEventArgs.
        /// </summary>
        private void OnExistemConsumosCativosOperationCompleted(object arg) {
            if ((this.ExistemConsumosCativosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistemConsumosCativosCompleted(this, new ExistemConsumosCativosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a dataset and two Guids and gets an int back, which is unboxed as in the other int
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/PreparaConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PreparaConsumos(DSCaracterizacaoUtentes medicacaoPreparar, System.Guid pkArmazem, System.Guid idUtilizador) {
            // The argument order is medicacaoPreparar, pkArmazem, idUtilizador, matching the
            // parameter list.
            object[] results = this.Invoke("PreparaConsumos", new object[] {
                        medicacaoPreparar,
                        pkArmazem,
                        idUtilizador});
            return ((int)(results[0]));
        }
        
        public void PreparaConsumosAsync(DSCaracterizacaoUtentes medicacaoPreparar, System.Guid pkArmazem, System.Guid idUtilizador) {
            this.PreparaConsumosAsync(medicacaoPreparar, pkArmazem, idUtilizador, null);
        }
        
        /// <summary>
        /// The userState overload, which every call of this operation goes through, where the
        /// shared callback is created on first use.
        /// </summary>
        public void PreparaConsumosAsync(DSCaracterizacaoUtentes medicacaoPreparar, System.Guid pkArmazem, System.Guid idUtilizador, object userState) {
            if ((this.PreparaConsumosOperationCompleted == null)) {
                this.PreparaConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreparaConsumosOperationCompleted);
            }
            this.InvokeAsync("PreparaConsumos", new object[] {
                        medicacaoPreparar,
                        pkArmazem,
                        idUtilizador}, this.PreparaConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results, Error, Cancelled and UserState into PreparaConsumosCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnPreparaConsumosOperationCompleted(object arg) {
            if ((this.PreparaConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PreparaConsumosCompleted(this, new PreparaConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared void, so the service sends back no value. The decimal quantidade is serialized
        /// as an XML decimal alongside three Guids.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarProdutosConsumosEnfermagem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarProdutosConsumosEnfermagem(System.Guid pkConsumo, decimal quantidade, System.Guid pkProduto, System.Guid pkLote) {
            // The returned array is ignored because there is no return value to read, and a fault
            // still surfaces as an exception from Invoke.
            this.Invoke("ActualizarProdutosConsumosEnfermagem", new object[] {
                        pkConsumo,
                        quantidade,
                        pkProduto,
                        pkLote});
        }
        
        public void ActualizarProdutosConsumosEnfermagemAsync(System.Guid pkConsumo, decimal quantidade, System.Guid pkProduto, System.Guid pkLote) {
            this.ActualizarProdutosConsumosEnfermagemAsync(pkConsumo, quantidade, pkProduto, pkLote, null);
        }
        
        /// <summary>
        /// Like the other void operations, this queues the call and reports only success, failure
        /// or cancellation through the completion event.
        /// </summary>
        public void ActualizarProdutosConsumosEnfermagemAsync(System.Guid pkConsumo, decimal quantidade, System.Guid pkProduto, System.Guid pkLote, object userState) {
            if ((this.ActualizarProdutosConsumosEnfermagemOperationCompleted == null)) {
                this.ActualizarProdutosConsumosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProdutosConsumosEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ActualizarProdutosConsumosEnfermagem", new object[] {
                        pkConsumo,
                        quantidade,
                        pkProduto,
                        pkLote}, this.ActualizarProdutosConsumosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of a void operation, so no Results need forwarding.
        /// </summary>
        private void OnActualizarProdutosConsumosEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarProdutosConsumosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no payload, carrying
                // only the error, the cancel flag and the user state.
                this.ActualizarProdutosConsumosEnfermagemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one dataset and expects no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/SetDSUnidadesProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetDSUnidadesProduto(DSUnidadesProduto ds) {
            // The result array is discarded, and only an exception from Invoke signals that the
            // call failed.
            this.Invoke("SetDSUnidadesProduto", new object[] {
                        ds});
        }
        
        public void SetDSUnidadesProdutoAsync(DSUnidadesProduto ds) {
            this.SetDSUnidadesProdutoAsync(ds, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then queues the send without waiting for it.
        /// </summary>
        public void SetDSUnidadesProdutoAsync(DSUnidadesProduto ds, object userState) {
            if ((this.SetDSUnidadesProdutoOperationCompleted == null)) {
                this.SetDSUnidadesProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDSUnidadesProdutoOperationCompleted);
            }
            this.InvokeAsync("SetDSUnidadesProduto", new object[] {
                        ds}, this.SetDSUnidadesProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as the other void-operation completion handler, as it also has no result to
        /// pass on.
        /// </summary>
        private void OnSetDSUnidadesProdutoOperationCompleted(object arg) {
            if ((this.SetDSUnidadesProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs is enough here, since the server returns nothing to hand
                // over.
                this.SetDSUnidadesProdutoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a Guid and a DateTime. The XML serializer writes the DateTime as an xs:dateTime
        /// value, which can include a time-zone offset depending on the value's Kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetInventarioAT", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGeracaoInventarioAT GetInventarioAT(System.Guid pk_organizacao, System.DateTime data) {
            // The two arguments are sent in the order pk_organizacao, data.
            object[] results = this.Invoke("GetInventarioAT", new object[] {
                        pk_organizacao,
                        data});
            // Index 0 is the generated dataset, cast to its declared type.
            return ((DSGeracaoInventarioAT)(results[0]));
        }
        
        public void GetInventarioATAsync(System.Guid pk_organizacao, System.DateTime data) {
            this.GetInventarioATAsync(pk_organizacao, data, null);
        }
        
        /// <summary>
        /// The last operation uses the same lazy delegate initialisation and InvokeAsync call as
        /// all the others.
        /// </summary>
        public void GetInventarioATAsync(System.Guid pk_organizacao, System.DateTime data, object userState) {
            if ((this.GetInventarioATOperationCompleted == null)) {
                this.GetInventarioATOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventarioATOperationCompleted);
            }
            this.InvokeAsync("GetInventarioAT", new object[] {
                        pk_organizacao,
                        data}, this.GetInventarioATOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetInventarioATCompleted with the result array, or with the error or cancel state
        /// when the call did not succeed.
        /// </summary>
        private void OnGetInventarioATOperationCompleted(object arg) {
            if ((this.GetInventarioATCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventarioATCompleted(this, new GetInventarioATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
