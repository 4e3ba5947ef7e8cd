/*
 * Client proxy that forwards stock transfers, warehouse lookups, prescription queries and updates,
 * and a log update to a remote SOAP service over HTTP, with no logic of its own. Every operation
 * has the same shape: a synchronous method packs its arguments into an object array and calls
 * Invoke, which serializes them under the method's SOAPAction and blocks until the reply comes
 * back. Two Async overloads call InvokeAsync instead and return at once. On first use, each
 * operation creates a SendOrPostCallback field that routes completion into a private
 * On...OperationCompleted method, which raises the matching ...Completed event. The name string
 * passed to Invoke or InvokeAsync must equal the name of the attributed synchronous method,
 * because the base class looks up the SOAP metadata by that name.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument is the SOAPAction header sent with the request. Literal use with
        /// Wrapped style means the four Guids travel as child elements of one wrapper element named
        /// after the operation, in the given request namespace. Changing the action or the
        /// namespaces changes the wire contract, so any change has to match what the server
        /// expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockEntreArmazensInternamentoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockEntreArmazensInternamentoUtente(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemOrigem, System.Guid pkArmazemDestino) {
            // Blocks until the HTTP response arrives, and a SOAP fault from the server comes out
            // of this call as an exception. The operation returns nothing, so the result array is
            // ignored. Arguments are matched to this method's parameters by position, so the array
            // order must follow the signature exactly.
            this.Invoke("TransfereStockEntreArmazensInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemOrigem,
                        pkArmazemDestino});
        }
        
        /// <summary>
        /// This overload passes a null userState, so the caller gets no token back in the
        /// completion event and cannot cancel this particular call by state.
        /// </summary>
        public void TransfereStockEntreArmazensInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemOrigem, System.Guid pkArmazemDestino) {
            this.TransfereStockEntreArmazensInternamentoUtenteAsync(organizacao, pkUtilizador, pkArmazemOrigem, pkArmazemDestino, null);
        }
        
        /// <summary>
        /// Starts the transfer without blocking; the outcome arrives later through
        /// TransfereStockEntreArmazensInternamentoUtenteCompleted. userState is carried through
        /// unchanged and returned as UserState in the event args, which lets callers running
        /// several transfers at once match each completion to its request.
        /// </summary>
        public void TransfereStockEntreArmazensInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemOrigem, System.Guid pkArmazemDestino, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse that instance instead of allocating a new one each time.
            if ((this.TransfereStockEntreArmazensInternamentoUtenteOperationCompleted == null)) {
                this.TransfereStockEntreArmazensInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockEntreArmazensInternamentoUtenteOperationCompleted);
            }
            // InvokeAsync uses the same operation name as the synchronous method to find its SOAP
            // metadata, so the attributed method above must stay in place for the async path to
            // serialize correctly.
            this.InvokeAsync("TransfereStockEntreArmazensInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemOrigem,
                        pkArmazemDestino}, this.TransfereStockEntreArmazensInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this when the async request finishes; arg carries the error,
        /// cancellation flag and user state of that request.
        /// </summary>
        private void OnTransfereStockEntreArmazensInternamentoUtenteOperationCompleted(object arg) {
            // If no handler is attached, the outcome is not reported anywhere, and that includes
            // any error.
            if ((this.TransfereStockEntreArmazensInternamentoUtenteCompleted != null)) {
                // The cast relies on the base class passing an InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so only Error, Cancelled and UserState are
                // forwarded, in a plain AsyncCompletedEventArgs. A handler must check Error before
                // treating the transfer as done, because a failed call still raises this event.
                this.TransfereStockEntreArmazensInternamentoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same SOAP binding settings as the other operations in this class; only the action and
        /// the wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockInternamentoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockInternamentoUtente(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkCama, System.Guid pkUtente) {
            // All four arguments are Guids, so swapping two of them still compiles. The position
            // in this array alone decides which value the server reads as pkCama and which as
            // pkUtente.
            this.Invoke("TransfereStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkCama,
                        pkUtente});
        }
        
        /// <summary>
        /// This overload supplies a null userState to the overload below.
        /// </summary>
        public void TransfereStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkCama, System.Guid pkUtente) {
            this.TransfereStockInternamentoUtenteAsync(organizacao, pkUtilizador, pkCama, pkUtente, null);
        }
        
        /// <summary>
        /// Non-blocking form; completion is reported through
        /// TransfereStockInternamentoUtenteCompleted once the response or an error arrives.
        /// </summary>
        public void TransfereStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkCama, System.Guid pkUtente, object userState) {
            // The delegate is created only once and then reused on every later async call of this
            // operation.
            if ((this.TransfereStockInternamentoUtenteOperationCompleted == null)) {
                this.TransfereStockInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockInternamentoUtenteOperationCompleted);
            }
            // The argument order here must match the synchronous method, because both paths are
            // serialized from that method's signature.
            this.InvokeAsync("TransfereStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkCama,
                        pkUtente}, this.TransfereStockInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion data into the event for this operation.
        /// </summary>
        private void OnTransfereStockInternamentoUtenteOperationCompleted(object arg) {
            // When no subscriber is attached, completions, including failures, pass unseen.
            if ((this.TransfereStockInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancellation flag and caller state are passed on, because this
                // operation has no result to deliver.
                this.TransfereStockInternamentoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other transfer operations, this one sends no organizacao value, only three
        /// Guids.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockInternamentoLocalizacaoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockInternamentoLocalizacaoUtente(System.Guid pkUtilizador, System.Guid pkLocalizacaoOriginalUtente, System.Guid pkCamaDestino) {
            // The three Guids go in signature order: pkUtilizador, pkLocalizacaoOriginalUtente,
            // pkCamaDestino. Nothing is returned, so a server fault surfacing as an exception is
            // the only failure signal on this path.
            this.Invoke("TransfereStockInternamentoLocalizacaoUtente", new object[] {
                        pkUtilizador,
                        pkLocalizacaoOriginalUtente,
                        pkCamaDestino});
        }
        
        /// <summary>
        /// Starts the call with no caller state attached.
        /// </summary>
        public void TransfereStockInternamentoLocalizacaoUtenteAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoOriginalUtente, System.Guid pkCamaDestino) {
            this.TransfereStockInternamentoLocalizacaoUtenteAsync(pkUtilizador, pkLocalizacaoOriginalUtente, pkCamaDestino, null);
        }
        
        /// <summary>
        /// Returns immediately; the event TransfereStockInternamentoLocalizacaoUtenteCompleted
        /// reports the end of the call along with the userState given here.
        /// </summary>
        public void TransfereStockInternamentoLocalizacaoUtenteAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoOriginalUtente, System.Guid pkCamaDestino, object userState) {
            // Lazy creation keeps one callback instance per client for this operation.
            if ((this.TransfereStockInternamentoLocalizacaoUtenteOperationCompleted == null)) {
                this.TransfereStockInternamentoLocalizacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockInternamentoLocalizacaoUtenteOperationCompleted);
            }
            // The same three values in the same order as the synchronous call.
            this.InvokeAsync("TransfereStockInternamentoLocalizacaoUtente", new object[] {
                        pkUtilizador,
                        pkLocalizacaoOriginalUtente,
                        pkCamaDestino}, this.TransfereStockInternamentoLocalizacaoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the async form of TransfereStockInternamentoLocalizacaoUtente.
        /// </summary>
        private void OnTransfereStockInternamentoLocalizacaoUtenteOperationCompleted(object arg) {
            // This event is raised only when a handler is subscribed.
            if ((this.TransfereStockInternamentoLocalizacaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler sees success only as Error being null and Cancelled being false,
                // because no result is carried.
                this.TransfereStockInternamentoLocalizacaoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapper element for the PermutaStockInternamentoUtentes operation, with
        /// literal, wrapped encoding as elsewhere in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/PermutaStockInternamentoUtentes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PermutaStockInternamentoUtentes(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazem1, System.Guid pkArmazem2) {
            // pkArmazem1 and pkArmazem2 are sent in that order. The proxy does not compare them,
            // so equal keys are passed to the server as they are.
            this.Invoke("PermutaStockInternamentoUtentes", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazem1,
                        pkArmazem2});
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void PermutaStockInternamentoUtentesAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazem1, System.Guid pkArmazem2) {
            this.PermutaStockInternamentoUtentesAsync(organizacao, pkUtilizador, pkArmazem1, pkArmazem2, null);
        }
        
        /// <summary>
        /// Async form; the outcome is reported through PermutaStockInternamentoUtentesCompleted.
        /// </summary>
        public void PermutaStockInternamentoUtentesAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazem1, System.Guid pkArmazem2, object userState) {
            // The callback is built once and then reused by later async calls of this operation.
            if ((this.PermutaStockInternamentoUtentesOperationCompleted == null)) {
                this.PermutaStockInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPermutaStockInternamentoUtentesOperationCompleted);
            }
            // Argument order mirrors the synchronous PermutaStockInternamentoUtentes signature.
            this.InvokeAsync("PermutaStockInternamentoUtentes", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazem1,
                        pkArmazem2}, this.PermutaStockInternamentoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when the async request ends, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnPermutaStockInternamentoUtentesOperationCompleted(object arg) {
            // Without a subscriber, the result of the async call is dropped.
            if ((this.PermutaStockInternamentoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the error, cancellation flag and user state only; the operation returns
                // nothing.
                this.PermutaStockInternamentoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped, literal SOAP call with three Guid parameters and no organizacao value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/PermutaStockInternamentoLocalizacoesUtentes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PermutaStockInternamentoLocalizacoesUtentes(System.Guid pkUtilizador, System.Guid pkLocalizacaoUtente1, System.Guid pkLocalizacaoUtente2) {
            // pkLocalizacaoUtente1 and pkLocalizacaoUtente2 are passed through in order, with no
            // check here that they differ or are non-empty.
            this.Invoke("PermutaStockInternamentoLocalizacoesUtentes", new object[] {
                        pkUtilizador,
                        pkLocalizacaoUtente1,
                        pkLocalizacaoUtente2});
        }
        
        /// <summary>
        /// Overload that sends no user state.
        /// </summary>
        public void PermutaStockInternamentoLocalizacoesUtentesAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoUtente1, System.Guid pkLocalizacaoUtente2) {
            this.PermutaStockInternamentoLocalizacoesUtentesAsync(pkUtilizador, pkLocalizacaoUtente1, pkLocalizacaoUtente2, null);
        }
        
        /// <summary>
        /// Starts the async call; completion comes through
        /// PermutaStockInternamentoLocalizacoesUtentesCompleted.
        /// </summary>
        public void PermutaStockInternamentoLocalizacoesUtentesAsync(System.Guid pkUtilizador, System.Guid pkLocalizacaoUtente1, System.Guid pkLocalizacaoUtente2, object userState) {
            // The delegate is created on first use and kept in the field for later calls.
            if ((this.PermutaStockInternamentoLocalizacoesUtentesOperationCompleted == null)) {
                this.PermutaStockInternamentoLocalizacoesUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPermutaStockInternamentoLocalizacoesUtentesOperationCompleted);
            }
            // The order must stay aligned with the synchronous method's parameter list.
            this.InvokeAsync("PermutaStockInternamentoLocalizacoesUtentes", new object[] {
                        pkUtilizador,
                        pkLocalizacaoUtente1,
                        pkLocalizacaoUtente2}, this.PermutaStockInternamentoLocalizacoesUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the async form of PermutaStockInternamentoLocalizacoesUtentes.
        /// </summary>
        private void OnPermutaStockInternamentoLocalizacoesUtentesOperationCompleted(object arg) {
            if ((this.PermutaStockInternamentoLocalizacoesUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, because there is no return value to expose.
                this.PermutaStockInternamentoLocalizacoesUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for RegistaEntregaProdutosStockInternamentoUtente; the request wrapper holds
        /// three Guid elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/RegistaEntregaProdutosStockInternamentoUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegistaEntregaProdutosStockInternamentoUtente(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkUtente) {
            // Sends organizacao, pkUtilizador and pkUtente. There is no return value, so
            // completion without an exception is the only sign of success.
            this.Invoke("RegistaEntregaProdutosStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkUtente});
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void RegistaEntregaProdutosStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkUtente) {
            this.RegistaEntregaProdutosStockInternamentoUtenteAsync(organizacao, pkUtilizador, pkUtente, null);
        }
        
        /// <summary>
        /// Async form, reported through RegistaEntregaProdutosStockInternamentoUtenteCompleted.
        /// </summary>
        public void RegistaEntregaProdutosStockInternamentoUtenteAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkUtente, object userState) {
            // Builds the shared callback on the first async call only.
            if ((this.RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted == null)) {
                this.RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaEntregaProdutosStockInternamentoUtenteOperationCompleted);
            }
            // Same three values, in the same order, as the blocking call.
            this.InvokeAsync("RegistaEntregaProdutosStockInternamentoUtente", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkUtente}, this.RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async request ends and raises the completion event if anyone listens.
        /// </summary>
        private void OnRegistaEntregaProdutosStockInternamentoUtenteOperationCompleted(object arg) {
            if ((this.RegistaEntregaProdutosStockInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancellation flag and user state are forwarded.
                this.RegistaEntregaProdutosStockInternamentoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First operation in this group that returns data; the wrapped response element carries a
        /// LinhaInventario array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemLocal", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinhaInventario[] ObterArmazemLocal(Consumo[] consumos, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid Local, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            // Eight arguments, matched by position: the consumos array, four Guids, then three
            // booleans. Swapping the booleans compiles without error but changes what the server
            // reads as permiteConsumoSemStock, permiteConsumoSemInventario and
            // selecionaArmazemQuandoTemAcessoVarios.
            object[] results = this.Invoke("ObterArmazemLocal", new object[] {
                        consumos,
                        organizacao,
                        unidadeOrganica,
                        Local,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios});
            // The base class places the single return element at index 0. The cast is unchecked,
            // so a response of another type throws InvalidCastException instead of returning.
            return ((LinhaInventario[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments with a null userState.
        /// </summary>
        public void ObterArmazemLocalAsync(Consumo[] consumos, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid Local, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            this.ObterArmazemLocalAsync(consumos, organizacao, unidadeOrganica, Local, utilizador, permiteConsumoSemStock, permiteConsumoSemInventario, selecionaArmazemQuandoTemAcessoVarios, null);
        }
        
        /// <summary>
        /// Async form; the LinhaInventario array reaches the caller through
        /// ObterArmazemLocalCompleted instead of a return value.
        /// </summary>
        public void ObterArmazemLocalAsync(Consumo[] consumos, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid Local, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios, object userState) {
            // Lazily creates the completion delegate, which is then reused on later calls.
            if ((this.ObterArmazemLocalOperationCompleted == null)) {
                this.ObterArmazemLocalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemLocalOperationCompleted);
            }
            // Must keep the same eight-argument order as the synchronous call, because
            // serialization follows that method's signature.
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
        /// Completion callback for ObterArmazemLocalAsync.
        /// </summary>
        private void OnObterArmazemLocalOperationCompleted(object arg) {
            // Without a handler, the returned array and any error are discarded.
            if ((this.ObterArmazemLocalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the raw Results array is passed along, so
                // ObterArmazemLocalCompletedEventArgs can expose the returned data next to Error
                // and Cancelled.
                this.ObterArmazemLocalCompleted(this, new ObterArmazemLocalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one Guid and returns a DsArmazem from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemDefeitoAreaInternamento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsArmazem ObterArmazemDefeitoAreaInternamento(System.Guid PkAreaInternamento) {
            // A single-element argument array, sent as one child element of the request wrapper.
            object[] results = this.Invoke("ObterArmazemDefeitoAreaInternamento", new object[] {
                        PkAreaInternamento});
            // The returned object at index 0 is cast to DsArmazem without a type check.
            return ((DsArmazem)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with a null userState.
        /// </summary>
        public void ObterArmazemDefeitoAreaInternamentoAsync(System.Guid PkAreaInternamento) {
            this.ObterArmazemDefeitoAreaInternamentoAsync(PkAreaInternamento, null);
        }
        
        /// <summary>
        /// Non-blocking lookup; the DsArmazem is delivered through
        /// ObterArmazemDefeitoAreaInternamentoCompleted.
        /// </summary>
        public void ObterArmazemDefeitoAreaInternamentoAsync(System.Guid PkAreaInternamento, object userState) {
            // The delegate is created once per client instance, on the first async call.
            if ((this.ObterArmazemDefeitoAreaInternamentoOperationCompleted == null)) {
                this.ObterArmazemDefeitoAreaInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemDefeitoAreaInternamentoOperationCompleted);
            }
            this.InvokeAsync("ObterArmazemDefeitoAreaInternamento", new object[] {
                        PkAreaInternamento}, this.ObterArmazemDefeitoAreaInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async lookup ends.
        /// </summary>
        private void OnObterArmazemDefeitoAreaInternamentoOperationCompleted(object arg) {
            if ((this.ObterArmazemDefeitoAreaInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed event args can carry the DsArmazem back to the
                // handler.
                this.ObterArmazemDefeitoAreaInternamentoCompleted(this, new ObterArmazemDefeitoAreaInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataSet and gets a bool back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarLog", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            // XmlSerializer writes the DataSet argument into the request body. A DataSet with many
            // rows therefore produces a large request, which all goes out in this one blocking
            // call.
            object[] results = this.Invoke("ActualizarLog", new object[] {
                        ds});
            // A false return and a thrown exception are separate outcomes, so callers need to
            // handle both.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// No user state is attached to this async call.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <summary>
        /// The bool result is delivered through ActualizarLogCompleted.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            // One callback instance, created here the first time, is used by every async call of
            // this operation.
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ActualizarLogAsync.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so ActualizarLogCompletedEventArgs can hold the bool the
                // server returned.
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Query with a typed filter object; the result is a DSReceituarioInterno.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSReceituarioInternoPorAviar", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReceituarioInterno ObterDSReceituarioInternoPorAviar(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoPorAviar filtro) {
            // nivelVisibilidade is sent as given, with no range check in the proxy. The filtro
            // object is serialized field by field into the request.
            object[] results = this.Invoke("ObterDSReceituarioInternoPorAviar", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro});
            // Index 0 holds the response's return element, cast to DSReceituarioInterno without a
            // check.
            return ((DSReceituarioInterno)(results[0]));
        }
        
        /// <summary>
        /// Starts the query with a null userState.
        /// </summary>
        public void ObterDSReceituarioInternoPorAviarAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoPorAviar filtro) {
            this.ObterDSReceituarioInternoPorAviarAsync(pkOrganizacao, nivelVisibilidade, filtro, null);
        }
        
        /// <summary>
        /// Async form; the dataset arrives through ObterDSReceituarioInternoPorAviarCompleted.
        /// </summary>
        public void ObterDSReceituarioInternoPorAviarAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoPorAviar filtro, object userState) {
            // The completion delegate is built once and then reused.
            if ((this.ObterDSReceituarioInternoPorAviarOperationCompleted == null)) {
                this.ObterDSReceituarioInternoPorAviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReceituarioInternoPorAviarOperationCompleted);
            }
            this.InvokeAsync("ObterDSReceituarioInternoPorAviar", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro}, this.ObterDSReceituarioInternoPorAviarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the async PorAviar query.
        /// </summary>
        private void OnObterDSReceituarioInternoPorAviarOperationCompleted(object arg) {
            if ((this.ObterDSReceituarioInternoPorAviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results so the typed args can expose the returned dataset.
                this.ObterDSReceituarioInternoPorAviarCompleted(this, new ObterDSReceituarioInternoPorAviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ObterDSReceituarioInternoPorAviar but takes FiltroReceituarioInternoAviado
        /// as its filter type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSReceituarioInternoAviado", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReceituarioInterno ObterDSReceituarioInternoAviado(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoAviado filtro) {
            // Arguments go in the order pkOrganizacao, nivelVisibilidade, filtro, as in the
            // signature.
            object[] results = this.Invoke("ObterDSReceituarioInternoAviado", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro});
            // Unchecked cast of the single returned element.
            return ((DSReceituarioInterno)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void ObterDSReceituarioInternoAviadoAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoAviado filtro) {
            this.ObterDSReceituarioInternoAviadoAsync(pkOrganizacao, nivelVisibilidade, filtro, null);
        }
        
        /// <summary>
        /// Dataset delivered later through ObterDSReceituarioInternoAviadoCompleted.
        /// </summary>
        public void ObterDSReceituarioInternoAviadoAsync(System.Guid pkOrganizacao, int nivelVisibilidade, FiltroReceituarioInternoAviado filtro, object userState) {
            // The callback is created once, on the first async call of this operation.
            if ((this.ObterDSReceituarioInternoAviadoOperationCompleted == null)) {
                this.ObterDSReceituarioInternoAviadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReceituarioInternoAviadoOperationCompleted);
            }
            this.InvokeAsync("ObterDSReceituarioInternoAviado", new object[] {
                        pkOrganizacao,
                        nivelVisibilidade,
                        filtro}, this.ObterDSReceituarioInternoAviadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async Aviado query ends.
        /// </summary>
        private void OnObterDSReceituarioInternoAviadoOperationCompleted(object arg) {
            if ((this.ObterDSReceituarioInternoAviadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded for the typed event args.
                this.ObterDSReceituarioInternoAviadoCompleted(this, new ObterDSReceituarioInternoAviadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same filter type as ObterDSReceituarioInternoPorAviar, together with a
        /// pkAgrupador key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSReceitaInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReceituarioInterno ObterDSReceitaInterna(System.Guid pkAgrupador, FiltroReceituarioInternoPorAviar filtro) {
            // Only two arguments: pkAgrupador first, then filtro.
            object[] results = this.Invoke("ObterDSReceitaInterna", new object[] {
                        pkAgrupador,
                        filtro});
            // Returns the DSReceituarioInterno at index 0 of the response results.
            return ((DSReceituarioInterno)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without user state.
        /// </summary>
        public void ObterDSReceitaInternaAsync(System.Guid pkAgrupador, FiltroReceituarioInternoPorAviar filtro) {
            this.ObterDSReceitaInternaAsync(pkAgrupador, filtro, null);
        }
        
        /// <summary>
        /// Async form, completed through ObterDSReceitaInternaCompleted.
        /// </summary>
        public void ObterDSReceitaInternaAsync(System.Guid pkAgrupador, FiltroReceituarioInternoPorAviar filtro, object userState) {
            // The delegate is built on first use.
            if ((this.ObterDSReceitaInternaOperationCompleted == null)) {
                this.ObterDSReceitaInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReceitaInternaOperationCompleted);
            }
            this.InvokeAsync("ObterDSReceitaInterna", new object[] {
                        pkAgrupador,
                        filtro}, this.ObterDSReceitaInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterDSReceitaInternaAsync.
        /// </summary>
        private void OnObterDSReceitaInternaOperationCompleted(object arg) {
            if ((this.ObterDSReceitaInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the returned dataset reaches the handler.
                this.ObterDSReceitaInternaCompleted(this, new ObterDSReceitaInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSReceituarioInterno of changes plus a flag, and receives a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaReceituario", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaReceituario(DSReceituarioInterno dsChanges, bool bSeriePorArmazem) {
            // The whole dsChanges object is serialized into the request, so whatever rows it holds
            // are sent in this single call.
            object[] results = this.Invoke("ActualizaReceituario", new object[] {
                        dsChanges,
                        bSeriePorArmazem});
            // The bool at index 0 is the server's reply, separate from any exception thrown by a
            // fault.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards both arguments with a null userState.
        /// </summary>
        public void ActualizaReceituarioAsync(DSReceituarioInterno dsChanges, bool bSeriePorArmazem) {
            this.ActualizaReceituarioAsync(dsChanges, bSeriePorArmazem, null);
        }
        
        /// <summary>
        /// Non-blocking update; the bool comes back through ActualizaReceituarioCompleted.
        /// </summary>
        public void ActualizaReceituarioAsync(DSReceituarioInterno dsChanges, bool bSeriePorArmazem, object userState) {
            // Creates the shared callback once.
            if ((this.ActualizaReceituarioOperationCompleted == null)) {
                this.ActualizaReceituarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaReceituarioOperationCompleted);
            }
            this.InvokeAsync("ActualizaReceituario", new object[] {
                        dsChanges,
                        bSeriePorArmazem}, this.ActualizaReceituarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the async update.
        /// </summary>
        private void OnActualizaReceituarioOperationCompleted(object arg) {
            if ((this.ActualizaReceituarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so ActualizaReceituarioCompletedEventArgs can carry the
                // bool.
                this.ActualizaReceituarioCompleted(this, new ActualizaReceituarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PkCativacao is a nullable Guid marked IsNullable=true, so a null value is written as an
        /// element with xsi:nil="true" instead of being left out. The async overloads lack the
        /// attribute but are serialized from this method's metadata, so they encode null the same
        /// way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazensDisponiveisProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSArmazensDisponiveisProduto ObterArmazensDisponiveisProduto(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkCativacao) {
            // Four arguments in signature order, with PkCativacao last and possibly null.
            object[] results = this.Invoke("ObterArmazensDisponiveisProduto", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkUnidadeOrganica,
                        PkCativacao});
            // Returns the DSArmazensDisponiveisProduto found at index 0 of the results, cast
            // without a check.
            return ((DSArmazensDisponiveisProduto)(results[0]));
        }
        
        /// <summary>
        /// Passes the nullable PkCativacao through unchanged, with a null userState.
        /// </summary>
        public void ObterArmazensDisponiveisProdutoAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkUnidadeOrganica, System.Nullable<System.Guid> PkCativacao) {
            this.ObterArmazensDisponiveisProdutoAsync(PkProduto, PkUtilizador, PkUnidadeOrganica, PkCativacao, null);
        }
        
        /// <summary>
        /// Async form; the dataset is delivered through ObterArmazensDisponiveisProdutoCompleted.
        /// </summary>
        public void ObterArmazensDisponiveisProdutoAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkUnidadeOrganica, System.Nullable<System.Guid> PkCativacao, object userState) {
            // The completion delegate is built once per client and then reused.
            if ((this.ObterArmazensDisponiveisProdutoOperationCompleted == null)) {
                this.ObterArmazensDisponiveisProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazensDisponiveisProdutoOperationCompleted);
            }
            // Same order as the synchronous call, including the nullable last argument.
            this.InvokeAsync("ObterArmazensDisponiveisProduto", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkUnidadeOrganica,
                        PkCativacao}, this.ObterArmazensDisponiveisProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async lookup finishes.
        /// </summary>
        private void OnObterArmazensDisponiveisProdutoOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached, so the returned dataset and any error
            // are then lost.
            if ((this.ObterArmazensDisponiveisProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so the typed args can expose the returned dataset alongside
                // Error and Cancelled.
                this.ObterArmazensDisponiveisProdutoCompleted(this, new ObterArmazensDisponiveisProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
