/*
 * Client-side calls to a SOAP stock service, each operation offered as one blocking method and two
 * event-based asynchronous overloads. A blocking method puts its arguments into an object array in
 * signature order and passes it, with the operation name, to the inherited Invoke. Invoke sends a
 * document/literal wrapped request and returns the decoded response parts, where element 0 holds
 * the return value if there is one. The asynchronous path runs from the short overload to the
 * overload taking userState, and from there to InvokeAsync. InvokeAsync later runs that
 * operation's cached SendOrPostCallback, and the callback turns the completion data into the
 * operation's public Completed event. Across calls, an instance shares only those lazily created
 * callback delegates and the handlers attached to each event.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Data;
    using GarvaTec.Network.Wse.Client;
    using Microsoft.Web.Services3;
    

    public partial class StocksServiceWse : ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Passes the completion of an ExisteStockArmazemInternamentoAtualUtente call on to its
        /// public event. Like the value-returning operations further down, it hands
        /// invokeArgs.Results to a typed event-args class instead of using the plain
        /// AsyncCompletedEventArgs. When no handler is attached, the outcome is discarded,
        /// including any error.
        /// </summary>
        private void OnExisteStockArmazemInternamentoAtualUtenteOperationCompleted(object arg) {
            if ((this.ExisteStockArmazemInternamentoAtualUtenteCompleted != null)) {
                // The cast works because InvokeAsync hands its SendOrPostCallback an
                // InvokeCompletedEventArgs. Any other argument type would throw
                // InvalidCastException at this point.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied straight from the completion, so a
                // handler must check Error before reading any result from the typed args.
                this.ExisteStockArmazemInternamentoAtualUtenteCompleted(this, new ExisteStockArmazemInternamentoAtualUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is the SOAP action for this operation. Both namespaces qualify the
        /// request and response elements. With the Wrapped style, the four parameters become child
        /// elements of a single element named after the operation. Editing any of these strings
        /// changes the wire contract the server has to match.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockInternamentoUtenteArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockInternamentoUtenteArmazem(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemTransferir, System.Guid pkUtente) {
            // The name string must match this C# method's name, because Invoke finds the
            // attributed method by that name to read its SOAP metadata. Array order must match
            // parameter order, since each value is written under the parameter name at the same
            // position. The operation returns nothing, so the results array is dropped. A server
            // fault surfaces as a thrown SoapException on the calling thread.
            this.Invoke("TransfereStockInternamentoUtenteArmazem", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemTransferir,
                        pkUtente});
        }
        
        /// <summary>
        /// Starts the call with a null userState, so a Completed handler cannot tell this call
        /// apart from other calls started through this overload.
        /// </summary>
        public void TransfereStockInternamentoUtenteArmazemAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemTransferir, System.Guid pkUtente) {
            this.TransfereStockInternamentoUtenteArmazemAsync(organizacao, pkUtilizador, pkArmazemTransferir, pkUtente, null);
        }
        
        /// <summary>
        /// Non-blocking form of the same transfer. Success or failure is reported only through
        /// TransfereStockInternamentoUtenteArmazemCompleted, never as a return value or a thrown
        /// server fault.
        /// </summary>
        public void TransfereStockInternamentoUtenteArmazemAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemTransferir, System.Guid pkUtente, object userState) {
            // The callback delegate is built on the first asynchronous call and stored, so later
            // calls on this instance reuse the same delegate.
            if ((this.TransfereStockInternamentoUtenteArmazemOperationCompleted == null)) {
                this.TransfereStockInternamentoUtenteArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockInternamentoUtenteArmazemOperationCompleted);
            }
            // InvokeAsync queues the request and returns at once. The stored callback runs when
            // the exchange ends and receives userState unchanged.
            this.InvokeAsync("TransfereStockInternamentoUtenteArmazem", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemTransferir,
                        pkUtente}, this.TransfereStockInternamentoUtenteArmazemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TransfereStockInternamentoUtenteArmazemCompleted only if a handler is attached.
        /// Without one, the completion is lost, including a server error.
        /// </summary>
        private void OnTransfereStockInternamentoUtenteArmazemOperationCompleted(object arg) {
            if ((this.TransfereStockInternamentoUtenteArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation is void, so AsyncCompletedEventArgs carries only Error, Cancelled
                // and UserState. A handler that ignores Error cannot know whether the transfer was
                // applied.
                this.TransfereStockInternamentoUtenteArmazemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document/literal wrapped binding in the stocks namespace. Only the SOAP action and
        /// the parameter names differ from the transfer above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockEntreArmazensInternamentoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockEntreArmazensInternamentoUtente(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemOrigem, System.Guid pkArmazemDestino) {
            // pkArmazemOrigem goes in slot 2 and pkArmazemDestino in slot 3. Swapping these two
            // array entries would send the origin key under the destination element name, and the
            // reverse.
            this.Invoke("TransfereStockEntreArmazensInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemOrigem,
                        pkArmazemDestino});
        }
        
        /// <summary>
        /// Null-userState shortcut, forwarding to the overload below.
        /// </summary>
        public void TransfereStockEntreArmazensInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemOrigem, System.Guid pkArmazemDestino) {
            this.TransfereStockEntreArmazensInternamentoUtenteAsync(organizacao, pkUtilizador, pkArmazemOrigem, pkArmazemDestino, null);
        }
        
        /// <summary>
        /// Asynchronous transfer between two warehouses. Its completion is reported on
        /// TransfereStockEntreArmazensInternamentoUtenteCompleted.
        /// </summary>
        public void TransfereStockEntreArmazensInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemOrigem, System.Guid pkArmazemDestino, object userState) {
            // The delegate is created lazily, once per instance, and reused for every later call
            // of this operation.
            if ((this.TransfereStockEntreArmazensInternamentoUtenteOperationCompleted == null)) {
                this.TransfereStockEntreArmazensInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockEntreArmazensInternamentoUtenteOperationCompleted);
            }
            // The argument array must keep the same order as in the blocking method above, because
            // both paths serialize by position against the same parameter list.
            this.InvokeAsync("TransfereStockEntreArmazensInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemOrigem,
                        pkArmazemDestino}, this.TransfereStockEntreArmazensInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the InvokeAsync completion to the public event. With no subscriber, the result
        /// and any error are silently dropped.
        /// </summary>
        private void OnTransfereStockEntreArmazensInternamentoUtenteOperationCompleted(object arg) {
            if ((this.TransfereStockEntreArmazensInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result values are forwarded because the operation is void. Only the error,
                // cancellation flag and caller state reach the handler.
                this.TransfereStockEntreArmazensInternamentoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding matches the other operations here. This operation sends a bed key (pkCama)
        /// in the third position, where the warehouse-based transfers send a warehouse key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockInternamentoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockInternamentoUtente(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkCama, System.Guid pkUtente) {
            // Four Guids in signature order: organization, user, bed, then patient key. Guid is a
            // value type, so none of these can be null, only whatever value the caller supplies.
            this.Invoke("TransfereStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkCama,
                        pkUtente});
        }
        
        /// <summary>
        /// Passes a null userState through to the full overload.
        /// </summary>
        public void TransfereStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkCama, System.Guid pkUtente) {
            this.TransfereStockInternamentoUtenteAsync(organizacao, pkUtilizador, pkCama, pkUtente, null);
        }
        
        /// <summary>
        /// Starts TransfereStockInternamentoUtente without blocking. The outcome is reported on
        /// TransfereStockInternamentoUtenteCompleted.
        /// </summary>
        public void TransfereStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkCama, System.Guid pkUtente, object userState) {
            // The callback field is filled on first use and kept for the lifetime of the instance.
            if ((this.TransfereStockInternamentoUtenteOperationCompleted == null)) {
                this.TransfereStockInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockInternamentoUtenteOperationCompleted);
            }
            // Same positional array as the blocking call, followed by the cached callback and the
            // caller's state object.
            this.InvokeAsync("TransfereStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkCama,
                        pkUtente}, this.TransfereStockInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for this operation only when at least one handler is
        /// attached.
        /// </summary>
        private void OnTransfereStockInternamentoUtenteOperationCompleted(object arg) {
            if ((this.TransfereStockInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs is enough here because the service returns no value for
                // this operation.
                this.TransfereStockInternamentoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the neighbouring transfers, this operation has no organization parameter, so the
        /// wrapped request holds three child elements, starting with the user key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockInternamentoLocalizacaoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockInternamentoLocalizacaoUtente(System.Guid pkUtilizador, System.Guid pkLocalizacaoOriginalUtente, System.Guid pkCamaDestino) {
            // The array has three entries: user, original patient location, then destination bed.
            // Adding an organization value here would shift every element by one position.
            this.Invoke("TransfereStockInternamentoLocalizacaoUtente", new object[] {
                        pkUtilizador,
                        pkLocalizacaoOriginalUtente,
                        pkCamaDestino});
        }
        
        /// <summary>
        /// Null-userState shortcut for the three-argument asynchronous overload.
        /// </summary>
        public void TransfereStockInternamentoLocalizacaoUtenteAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoOriginalUtente, System.Guid pkCamaDestino) {
            this.TransfereStockInternamentoLocalizacaoUtenteAsync(pkUtilizador, pkLocalizacaoOriginalUtente, pkCamaDestino, null);
        }
        
        /// <summary>
        /// Asynchronous form of the location-based transfer. Its completion arrives on
        /// TransfereStockInternamentoLocalizacaoUtenteCompleted.
        /// </summary>
        public void TransfereStockInternamentoLocalizacaoUtenteAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoOriginalUtente, System.Guid pkCamaDestino, object userState) {
            // The delegate is built once and then reused for every call of this operation on the
            // same instance.
            if ((this.TransfereStockInternamentoLocalizacaoUtenteOperationCompleted == null)) {
                this.TransfereStockInternamentoLocalizacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockInternamentoLocalizacaoUtenteOperationCompleted);
            }
            // Queues the request with the same three-element positional array used by the blocking
            // method.
            this.InvokeAsync("TransfereStockInternamentoLocalizacaoUtente", new object[] {
                        pkUtilizador,
                        pkLocalizacaoOriginalUtente,
                        pkCamaDestino}, this.TransfereStockInternamentoLocalizacaoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the public event. Nothing is raised, and an error goes
        /// unseen, when no handler is attached.
        /// </summary>
        private void OnTransfereStockInternamentoLocalizacaoUtenteOperationCompleted(object arg) {
            if ((this.TransfereStockInternamentoLocalizacaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only Error, Cancelled and UserState are passed on to the
                // handler.
                this.TransfereStockInternamentoLocalizacaoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for PermutaStockInternamentoUtentes, which takes two warehouse keys as
        /// peers, named 1 and 2 rather than origin and destination.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/PermutaStockInternamentoUtentes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PermutaStockInternamentoUtentes(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazem1, System.Guid pkArmazem2) {
            // pkArmazem1 goes in slot 2 and pkArmazem2 in slot 3. Each value is serialized under
            // the parameter name at its position.
            this.Invoke("PermutaStockInternamentoUtentes", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazem1,
                        pkArmazem2});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PermutaStockInternamentoUtentesAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazem1, System.Guid pkArmazem2) {
            this.PermutaStockInternamentoUtentesAsync(organizacao, pkUtilizador, pkArmazem1, pkArmazem2, null);
        }
        
        /// <summary>
        /// Starts the exchange asynchronously. The result is reported only through
        /// PermutaStockInternamentoUtentesCompleted.
        /// </summary>
        public void PermutaStockInternamentoUtentesAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazem1, System.Guid pkArmazem2, object userState) {
            // Lazily creates and caches this operation's callback, as the other operations do with
            // their own fields.
            if ((this.PermutaStockInternamentoUtentesOperationCompleted == null)) {
                this.PermutaStockInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPermutaStockInternamentoUtentesOperationCompleted);
            }
            // Same four-element argument order as the blocking method, plus the cached callback
            // and the caller state.
            this.InvokeAsync("PermutaStockInternamentoUtentes", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazem1,
                        pkArmazem2}, this.PermutaStockInternamentoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PermutaStockInternamentoUtentesCompleted if subscribed. Without a subscriber, the
        /// completion data is discarded.
        /// </summary>
        private void OnPermutaStockInternamentoUtentesOperationCompleted(object arg) {
            if ((this.PermutaStockInternamentoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach the handler because the operation
                // returns nothing.
                this.PermutaStockInternamentoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Location-based variant of the exchange. Like the location-based transfer, it has no
        /// organization parameter, so only three elements are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/PermutaStockInternamentoLocalizacoesUtentes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PermutaStockInternamentoLocalizacoesUtentes(System.Guid pkUtilizador, System.Guid pkLocalizacaoUtente1, System.Guid pkLocalizacaoUtente2) {
            // User key first, then the two patient location keys in their declared order.
            this.Invoke("PermutaStockInternamentoLocalizacoesUtentes", new object[] {
                        pkUtilizador,
                        pkLocalizacaoUtente1,
                        pkLocalizacaoUtente2});
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void PermutaStockInternamentoLocalizacoesUtentesAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoUtente1, System.Guid pkLocalizacaoUtente2) {
            this.PermutaStockInternamentoLocalizacoesUtentesAsync(pkUtilizador, pkLocalizacaoUtente1, pkLocalizacaoUtente2, null);
        }
        
        /// <summary>
        /// Non-blocking exchange of two locations. Completion is reported on
        /// PermutaStockInternamentoLocalizacoesUtentesCompleted.
        /// </summary>
        public void PermutaStockInternamentoLocalizacoesUtentesAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoUtente1, System.Guid pkLocalizacaoUtente2, object userState) {
            // The callback is created on first use and stored for reuse by later calls.
            if ((this.PermutaStockInternamentoLocalizacoesUtentesOperationCompleted == null)) {
                this.PermutaStockInternamentoLocalizacoesUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPermutaStockInternamentoLocalizacoesUtentesOperationCompleted);
            }
            // The array order matches the blocking call, so both paths produce the same wrapped
            // request.
            this.InvokeAsync("PermutaStockInternamentoLocalizacoesUtentes", new object[] {
                        pkUtilizador,
                        pkLocalizacaoUtente1,
                        pkLocalizacaoUtente2}, this.PermutaStockInternamentoLocalizacoesUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion on to PermutaStockInternamentoLocalizacoesUtentesCompleted, but
        /// only when a handler is attached.
        /// </summary>
        private void OnPermutaStockInternamentoLocalizacoesUtentesOperationCompleted(object arg) {
            if ((this.PermutaStockInternamentoLocalizacoesUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void result, so a plain AsyncCompletedEventArgs is raised and its Error property
                // is the only sign of failure.
                this.PermutaStockInternamentoLocalizacoesUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for RegistaEntregaProdutosStockInternamentoUtente, a void operation taking
        /// organization, user and patient keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/RegistaEntregaProdutosStockInternamentoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegistaEntregaProdutosStockInternamentoUtente(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkUtente) {
            // A three-element array in signature order. The server reads the values by the element
            // names derived from these positions.
            this.Invoke("RegistaEntregaProdutosStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkUtente});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RegistaEntregaProdutosStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkUtente) {
            this.RegistaEntregaProdutosStockInternamentoUtenteAsync(organizacao, pkUtilizador, pkUtente, null);
        }
        
        /// <summary>
        /// Asynchronous form. Completion is reported through
        /// RegistaEntregaProdutosStockInternamentoUtenteCompleted.
        /// </summary>
        public void RegistaEntregaProdutosStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkUtente, object userState) {
            // The delegate is created once and reused for every later asynchronous call of this
            // operation.
            if ((this.RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted == null)) {
                this.RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaEntregaProdutosStockInternamentoUtenteOperationCompleted);
            }
            // Queues the request and returns at once. The cached callback runs when the exchange
            // ends.
            this.InvokeAsync("RegistaEntregaProdutosStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkUtente}, this.RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only for subscribers. Otherwise the outcome, including
        /// faults, is dropped.
        /// </summary>
        private void OnRegistaEntregaProdutosStockInternamentoUtenteOperationCompleted(object arg) {
            if ((this.RegistaEntregaProdutosStockInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No response values are forwarded because the operation is void.
                this.RegistaEntregaProdutosStockInternamentoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First operation here with a return value. The wrapped response carries a LinhaInventario
        /// array that Invoke decodes into results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemLocal", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinhaInventario[] ObterArmazemLocal(Consumo[] consumos, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid Local, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            // Eight arguments in signature order: consumos at index 0, the four Guids at indices 1
            // to 4, and the three bool flags at indices 5, 6 and 7. Reordering the flags here
            // would silently swap their meanings on the wire.
            object[] results = this.Invoke("ObterArmazemLocal", new object[] {
                        consumos,
                        organizacao,
                        unidadeOrganica,
                        Local,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios});
            // results[0] is the only response part, the decoded return value. The cast only
            // retypes it as the declared array type.
            return ((LinhaInventario[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut with the same eight arguments.
        /// </summary>
        public void ObterArmazemLocalAsync(Consumo[] consumos, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid Local, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            this.ObterArmazemLocalAsync(consumos, organizacao, unidadeOrganica, Local, utilizador, permiteConsumoSemStock, permiteConsumoSemInventario, selecionaArmazemQuandoTemAcessoVarios, null);
        }
        
        /// <summary>
        /// Non-blocking form. The returned array is not given back here; it arrives through
        /// ObterArmazemLocalCompleted.
        /// </summary>
        public void ObterArmazemLocalAsync(Consumo[] consumos, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid Local, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios, object userState) {
            // Creates and caches the callback on first use for this operation.
            if ((this.ObterArmazemLocalOperationCompleted == null)) {
                this.ObterArmazemLocalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemLocalOperationCompleted);
            }
            // Same eight-element order as the blocking call, so both paths send identical requests
            // for identical inputs.
            this.InvokeAsync("ObterArmazemLocal", new object[] {
                        consumos,
                        organizacao,
                        unidadeOrganica,
                        Local,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios}, this.ObterArmazemLocalOperationCompleted, userState);
        }
        
        /// <summary>
        /// For this value-returning operation, the completion carries the decoded results, which
        /// are passed on together with the error and state.
        /// </summary>
        private void OnObterArmazemLocalOperationCompleted(object arg) {
            if ((this.ObterArmazemLocalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ObterArmazemLocalCompletedEventArgs receives the raw Results array. The handler
                // should check Error before using any result read from it.
                this.ObterArmazemLocalCompleted(this, new ObterArmazemLocalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for a single-argument lookup that returns a DsArmazem. That type is the declared
        /// response element, so Invoke decodes it into results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemDefeitoAreaInternamento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsArmazem ObterArmazemDefeitoAreaInternamento(System.Guid PkAreaInternamento) {
            // One-element array holding the area key.
            object[] results = this.Invoke("ObterArmazemDefeitoAreaInternamento", new object[] {
                        PkAreaInternamento});
            // Index 0 holds the decoded DsArmazem, which is the only response part.
            return ((DsArmazem)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ObterArmazemDefeitoAreaInternamentoAsync(System.Guid PkAreaInternamento) {
            this.ObterArmazemDefeitoAreaInternamentoAsync(PkAreaInternamento, null);
        }
        
        /// <summary>
        /// Asynchronous lookup. The DsArmazem is delivered through
        /// ObterArmazemDefeitoAreaInternamentoCompleted.
        /// </summary>
        public void ObterArmazemDefeitoAreaInternamentoAsync(System.Guid PkAreaInternamento, object userState) {
            // Lazily creates and stores this operation's callback.
            if ((this.ObterArmazemDefeitoAreaInternamentoOperationCompleted == null)) {
                this.ObterArmazemDefeitoAreaInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemDefeitoAreaInternamentoOperationCompleted);
            }
            // Queues the request with the single area key and the cached callback.
            this.InvokeAsync("ObterArmazemDefeitoAreaInternamento", new object[] {
                        PkAreaInternamento}, this.ObterArmazemDefeitoAreaInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion, including the results array, on to the typed event if anyone
        /// subscribed.
        /// </summary>
        private void OnObterArmazemDefeitoAreaInternamentoOperationCompleted(object arg) {
            if ((this.ObterArmazemDefeitoAreaInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive Results, so the handler reads the DsArmazem from
                // them instead of from a return value.
                this.ObterArmazemDefeitoAreaInternamentoCompleted(this, new ObterArmazemDefeitoAreaInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataSet as the single parameter and returns a bool decoded from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarLog", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            // The DataSet is the only element of the argument array and is serialized by Invoke as
            // the wrapped parameter.
            object[] results = this.Invoke("ActualizarLog", new object[] {
                        ds});
            // Index 0 holds the boxed bool returned by the service, unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous form. The bool result arrives through ActualizarLogCompleted.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            // Queues the request with the DataSet and the cached callback.
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarLogCompleted only when a handler exists.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the results array that holds the boolean reply.
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Query operation taking an organization key, an int nivelVisibilidade and a filter
        /// object, and returning a DSReceituarioInterno.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSReceituarioInternoPorAviar", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReceituarioInterno ObterDSReceituarioInternoPorAviar(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoPorAviar filtro) {
            // Three elements in signature order. The filter object is serialized as the third
            // wrapped parameter.
            object[] results = this.Invoke("ObterDSReceituarioInternoPorAviar", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro});
            // results[0] is the decoded DSReceituarioInterno.
            return ((DSReceituarioInterno)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ObterDSReceituarioInternoPorAviarAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoPorAviar filtro) {
            this.ObterDSReceituarioInternoPorAviarAsync(pkOrganizacao, nivelVisibilidade, filtro, null);
        }
        
        /// <summary>
        /// Non-blocking query. The dataset arrives through
        /// ObterDSReceituarioInternoPorAviarCompleted.
        /// </summary>
        public void ObterDSReceituarioInternoPorAviarAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoPorAviar filtro, object userState) {
            // Creates the callback once per instance and reuses it.
            if ((this.ObterDSReceituarioInternoPorAviarOperationCompleted == null)) {
                this.ObterDSReceituarioInternoPorAviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReceituarioInternoPorAviarOperationCompleted);
            }
            // Same three-element order as the blocking query.
            this.InvokeAsync("ObterDSReceituarioInternoPorAviar", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro}, this.ObterDSReceituarioInternoPorAviarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion, with its results, on to the typed event when subscribed.
        /// </summary>
        private void OnObterDSReceituarioInternoPorAviarOperationCompleted(object arg) {
            if ((this.ObterDSReceituarioInternoPorAviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler reads the returned dataset from the typed args built from Results,
                // after checking Error.
                this.ObterDSReceituarioInternoPorAviarCompleted(this, new ObterDSReceituarioInternoPorAviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the previous query, but it takes a FiltroReceituarioInternoAviado filter.
        /// Both queries return DSReceituarioInterno.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSReceituarioInternoAviado", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReceituarioInterno ObterDSReceituarioInternoAviado(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoAviado filtro) {
            // Organization, visibility level and filter, in that order.
            object[] results = this.Invoke("ObterDSReceituarioInternoAviado", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro});
            // Index 0 holds the decoded DSReceituarioInterno.
            return ((DSReceituarioInterno)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ObterDSReceituarioInternoAviadoAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoAviado filtro) {
            this.ObterDSReceituarioInternoAviadoAsync(pkOrganizacao, nivelVisibilidade, filtro, null);
        }
        
        /// <summary>
        /// Asynchronous form, reported through ObterDSReceituarioInternoAviadoCompleted.
        /// </summary>
        public void ObterDSReceituarioInternoAviadoAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoAviado filtro, object userState) {
            // The callback is built on first use and cached.
            if ((this.ObterDSReceituarioInternoAviadoOperationCompleted == null)) {
                this.ObterDSReceituarioInternoAviadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReceituarioInternoAviadoOperationCompleted);
            }
            // Queues the three-argument request with the cached callback.
            this.InvokeAsync("ObterDSReceituarioInternoAviado", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro}, this.ObterDSReceituarioInternoAviadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event if a handler is attached.
        /// </summary>
        private void OnObterDSReceituarioInternoAviadoOperationCompleted(object arg) {
            if ((this.ObterDSReceituarioInternoAviadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through so the handler can read the dataset.
                this.ObterDSReceituarioInternoAviadoCompleted(this, new ObterDSReceituarioInternoAviadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DSReceituarioInterno for a grouping key. It reuses the
        /// FiltroReceituarioInternoPorAviar filter type from the first receituario query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSReceitaInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReceituarioInterno ObterDSReceitaInterna(System.Guid pkAgrupador, FiltroReceituarioInternoPorAviar filtro) {
            // Two elements: the grouping key first, then the filter.
            object[] results = this.Invoke("ObterDSReceitaInterna", new object[] {
                        pkAgrupador,
                        filtro});
            // results[0] is the decoded dataset.
            return ((DSReceituarioInterno)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ObterDSReceitaInternaAsync(System.Guid pkAgrupador, FiltroReceituarioInternoPorAviar filtro) {
            this.ObterDSReceitaInternaAsync(pkAgrupador, filtro, null);
        }
        
        /// <summary>
        /// Non-blocking form, reported through ObterDSReceitaInternaCompleted.
        /// </summary>
        public void ObterDSReceitaInternaAsync(System.Guid pkAgrupador, FiltroReceituarioInternoPorAviar filtro, object userState) {
            // Lazily creates the cached callback.
            if ((this.ObterDSReceitaInternaOperationCompleted == null)) {
                this.ObterDSReceitaInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReceitaInternaOperationCompleted);
            }
            // Same two-element order as the blocking call.
            this.InvokeAsync("ObterDSReceitaInterna", new object[] {
                        pkAgrupador,
                        filtro}, this.ObterDSReceitaInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion, results included, to the typed event when subscribed.
        /// </summary>
        private void OnObterDSReceitaInternaOperationCompleted(object arg) {
            if ((this.ObterDSReceitaInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from Results, Error, Cancelled and UserState in that
                // order.
                this.ObterDSReceitaInternaCompleted(this, new ObterDSReceitaInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSReceituarioInterno of changes plus a bool flag. A bool decoded from the
        /// response is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaReceituario", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaReceituario(DSReceituarioInterno dsChanges, bool bSeriePorArmazem) {
            // The dataset goes in slot 0 and the flag in slot 1, matching the parameter order.
            object[] results = this.Invoke("ActualizaReceituario", new object[] {
                        dsChanges,
                        bSeriePorArmazem});
            // Index 0 holds the boxed bool reply, unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void ActualizaReceituarioAsync(DSReceituarioInterno dsChanges, bool bSeriePorArmazem) {
            this.ActualizaReceituarioAsync(dsChanges, bSeriePorArmazem, null);
        }
        
        /// <summary>
        /// Asynchronous form of the update. The result is delivered through the callback created
        /// below, not returned.
        /// </summary>
        public void ActualizaReceituarioAsync(DSReceituarioInterno dsChanges, bool bSeriePorArmazem, object userState) {
            // The callback for this operation is created on first use and reused by later calls.
            if ((this.ActualizaReceituarioOperationCompleted == null)) {
                this.ActualizaReceituarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaReceituarioOperationCompleted);
            }
            // Queues the two-element request with the cached callback and the caller's state.
            this.InvokeAsync("ActualizaReceituario", new object[] {
                        dsChanges,
                        bSeriePorArmazem}, this.ActualizaReceituarioOperationCompleted, userState);
        }
    }
}
