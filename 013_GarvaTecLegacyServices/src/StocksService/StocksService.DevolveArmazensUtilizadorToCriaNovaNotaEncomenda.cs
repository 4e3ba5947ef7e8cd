/*
 * Exposes the operations of a remote stocks SOAP service as local methods, most of them in three
 * forms: a blocking call that returns the deserialized result, an Async call that returns at once,
 * and a private handler that turns a finished Async call into a typed Completed event. Blocking
 * calls pass the operation name and a positional argument array to Invoke, then unbox the returned
 * object array: slot 0 holds the return value and slot 1 holds any out or ref value. Async calls
 * create one SendOrPostCallback per operation on first use, cache it in a field and pass it to
 * InvokeAsync with the caller's user state. The handler raises the operation's event only when
 * something has subscribed to it. Requests and responses are mostly dataset-style objects,
 * selected by Guid keys, flags, dates and page numbers.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ActualizarTodosStocksProdutosAsync(short criarUnidoses, System.Guid pkFamilia, short tipoImportacao, object userState) {
            // The callback is built on the first Async call for this operation and kept in the
            // field, so later calls reuse one delegate bound to
            // OnActualizarTodosStocksProdutosOperationCompleted instead of allocating a new one
            // each time.
            if ((this.ActualizarTodosStocksProdutosOperationCompleted == null)) {
                this.ActualizarTodosStocksProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTodosStocksProdutosOperationCompleted);
            }
            // InvokeAsync finds the operation's SOAP metadata by this name, so the string must
            // match the proxy method that carries the SoapDocumentMethod attribute for this
            // operation. Values are serialized by position, so the array must follow that method's
            // parameter order. The userState object is handed back unchanged in the completion
            // event, which lets a caller match overlapping calls to their results.
            this.InvokeAsync("ActualizarTodosStocksProdutos", new object[] {
                        criarUnidoses,
                        pkFamilia,
                        tipoImportacao}, this.ActualizarTodosStocksProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context captured when the
        /// call started, so under a UI context the event is raised on that thread rather than on a
        /// worker thread.
        /// </summary>
        private void OnActualizarTodosStocksProdutosOperationCompleted(object arg) {
            // When no handler is attached, the outcome is discarded, including any error. A caller
            // that needs to see failures from the Async form must subscribe before starting the
            // call.
            if ((this.ActualizarTodosStocksProdutosCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, so the cast from
                // object holds for every completion routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are carried over into the
                // operation-specific event args, so subscribers read a typed outcome instead of
                // the raw object array.
                this.ActualizarTodosStocksProdutosCompleted(this, new ActualizarTodosStocksProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveArmazensUtilizador", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAcessosArmazens DevolveArmazensUtilizador(System.Guid pkUtilizador, bool fillArmazens, bool fillUnidades, bool fillOrganizacoes) {
            // Invoke blocks the calling thread until the response is read. A SOAP fault comes back
            // as a SoapException and a transport failure as a WebException, and in both cases
            // nothing is returned. The four values go out in declaration order as children of the
            // wrapper element named after the operation.
            object[] results = this.Invoke("DevolveArmazensUtilizador", new object[] {
                        pkUtilizador,
                        fillArmazens,
                        fillUnidades,
                        fillOrganizacoes});
            // The operation has no out or ref parameters, so the response carries one value, in
            // slot 0. The cast only reinterprets what the response deserializer built for this
            // operation's return type.
            return ((DSAcessosArmazens)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveArmazensUtilizadorAsync(System.Guid pkUtilizador, bool fillArmazens, bool fillUnidades, bool fillOrganizacoes) {
            // Forwards with a null user state. Completion events from overlapping calls made
            // through this overload therefore cannot be told apart by UserState.
            this.DevolveArmazensUtilizadorAsync(pkUtilizador, fillArmazens, fillUnidades, fillOrganizacoes, null);
        }
        
        /// <remarks/>
        public void DevolveArmazensUtilizadorAsync(System.Guid pkUtilizador, bool fillArmazens, bool fillUnidades, bool fillOrganizacoes, object userState) {
            // The handler is bound lazily, the same way as for every other operation here. After
            // the first Async call, the check finds the cached delegate and skips construction.
            if ((this.DevolveArmazensUtilizadorOperationCompleted == null)) {
                this.DevolveArmazensUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveArmazensUtilizadorOperationCompleted);
            }
            // Same four values and order as the blocking DevolveArmazensUtilizador. Changing one
            // without the other would send mismatched requests depending on which form is used.
            this.InvokeAsync("DevolveArmazensUtilizador", new object[] {
                        pkUtilizador,
                        fillArmazens,
                        fillUnidades,
                        fillOrganizacoes}, this.DevolveArmazensUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveArmazensUtilizadorAsync. It runs once per finished call,
        /// whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnDevolveArmazensUtilizadorOperationCompleted(object arg) {
            // Reads the event once for the null check and again for the call. With no subscriber
            // the finished call leaves no trace.
            if ((this.DevolveArmazensUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw Results array. Slot 0 of that array is the
                // DSAcessosArmazens value the blocking form returns.
                this.DevolveArmazensUtilizadorCompleted(this, new DevolveArmazensUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventario", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInventario ObterDSInventario(System.Guid pkUtilizador, bool enviarDetalhe) {
            // Two inputs, sent in this order: a Guid and a bool.
            object[] results = this.Invoke("ObterDSInventario", new object[] {
                        pkUtilizador,
                        enviarDetalhe});
            // Slot 0 is the DSInventario built from the response body. It is returned as is, with
            // no check for null.
            return ((DSInventario)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInventarioAsync(System.Guid pkUtilizador, bool enviarDetalhe) {
            // Convenience overload. It passes null as userState and adds nothing else.
            this.ObterDSInventarioAsync(pkUtilizador, enviarDetalhe, null);
        }
        
        /// <remarks/>
        public void ObterDSInventarioAsync(System.Guid pkUtilizador, bool enviarDetalhe, object userState) {
            // First use binds OnObterDSInventarioOperationCompleted. Every later
            // ObterDSInventarioAsync call on this instance shares it.
            if ((this.ObterDSInventarioOperationCompleted == null)) {
                this.ObterDSInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioOperationCompleted);
            }
            // The argument array mirrors the blocking ObterDSInventario exactly, so both forms
            // send identical request bodies for the same inputs.
            this.InvokeAsync("ObterDSInventario", new object[] {
                        pkUtilizador,
                        enviarDetalhe}, this.ObterDSInventarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSInventarioCompleted after ObterDSInventarioAsync finishes, on the context
        /// captured when the call began.
        /// </summary>
        private void OnObterDSInventarioOperationCompleted(object arg) {
            if ((this.ObterDSInventarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When Error is set, Results may not hold a usable DSInventario. Subscribers
                // should look at Error and Cancelled first.
                this.ObterDSInventarioCompleted(this, new ObterDSInventarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSAlertasBlocos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlertas ObterDSAlertasBlocos(System.Guid PkArmazem, int pageNumber, out int nextPage) {
            // Only the two inputs are sent. nextPage is an out parameter, so it has no place in
            // the request and comes back only in the response.
            object[] results = this.Invoke("ObterDSAlertasBlocos", new object[] {
                        PkArmazem,
                        pageNumber});
            // The out value sits in slot 1, after the return value. Unboxing it to int throws
            // NullReferenceException if that slot came back null, and then the caller receives
            // neither value.
            nextPage = ((int)(results[1]));
            // For a reply carrying a dataset and the integer 2, results is [dataset, 2]: nextPage
            // becomes 2 and the dataset is returned.
            return ((DSAlertas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAlertasBlocosAsync(System.Guid PkArmazem, int pageNumber) {
            // Forwards with a null user state to the overload below.
            this.ObterDSAlertasBlocosAsync(PkArmazem, pageNumber, null);
        }
        
        /// <remarks/>
        public void ObterDSAlertasBlocosAsync(System.Guid PkArmazem, int pageNumber, object userState) {
            // The callback is cached per operation, so ObterDSAlertasBlocos completions never go
            // through another operation's handler.
            if ((this.ObterDSAlertasBlocosOperationCompleted == null)) {
                this.ObterDSAlertasBlocosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlertasBlocosOperationCompleted);
            }
            // The Async form has no out parameter. The nextPage value is reached through the
            // completion event's results rather than through a variable.
            this.InvokeAsync("ObterDSAlertasBlocos", new object[] {
                        PkArmazem,
                        pageNumber}, this.ObterDSAlertasBlocosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDSAlertasBlocosAsync. The results array passed on keeps both
        /// slots, the dataset and the page value.
        /// </summary>
        private void OnObterDSAlertasBlocosOperationCompleted(object arg) {
            if ((this.ObterDSAlertasBlocosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, so both slots the blocking form
                // reads are still there for subscribers.
                this.ObterDSAlertasBlocosCompleted(this, new ObterDSAlertasBlocosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventarioBlocos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInventario ObterDSInventarioBlocos(System.Guid pkArmazem, System.Guid PkOrganizacao, System.Guid PkProduto, string nomeTabela, int pageNumber, out int nextPage) {
            // Five inputs are sent in this order: three Guid keys, the nomeTabela string and the
            // page number. The out nextPage is not part of the request.
            object[] results = this.Invoke("ObterDSInventarioBlocos", new object[] {
                        pkArmazem,
                        PkOrganizacao,
                        PkProduto,
                        nomeTabela,
                        pageNumber});
            // Slot 1 holds the page value reported by the service and is assigned before the
            // dataset is read. Like the other paged calls, it throws if that slot is null.
            nextPage = ((int)(results[1]));
            // Slot 0 is the DSInventario for the requested page.
            return ((DSInventario)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInventarioBlocosAsync(System.Guid pkArmazem, System.Guid PkOrganizacao, System.Guid PkProduto, string nomeTabela, int pageNumber) {
            // Passes every argument straight through and adds a null userState.
            this.ObterDSInventarioBlocosAsync(pkArmazem, PkOrganizacao, PkProduto, nomeTabela, pageNumber, null);
        }
        
        /// <remarks/>
        public void ObterDSInventarioBlocosAsync(System.Guid pkArmazem, System.Guid PkOrganizacao, System.Guid PkProduto, string nomeTabela, int pageNumber, object userState) {
            // Built once per proxy instance. Any later ObterDSInventarioBlocosAsync call reuses
            // the same delegate.
            if ((this.ObterDSInventarioBlocosOperationCompleted == null)) {
                this.ObterDSInventarioBlocosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioBlocosOperationCompleted);
            }
            // The order must match the blocking form: pkArmazem, PkOrganizacao, PkProduto,
            // nomeTabela, pageNumber. Swapping two Guid values would still compile but send the
            // keys under the wrong element names.
            this.InvokeAsync("ObterDSInventarioBlocos", new object[] {
                        pkArmazem,
                        PkOrganizacao,
                        PkProduto,
                        nomeTabela,
                        pageNumber}, this.ObterDSInventarioBlocosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after ObterDSInventarioBlocosAsync completes. It does nothing unless
        /// ObterDSInventarioBlocosCompleted has a subscriber.
        /// </summary>
        private void OnObterDSInventarioBlocosOperationCompleted(object arg) {
            if ((this.ObterDSInventarioBlocosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both result slots travel in invokeArgs.Results, the dataset in slot 0 and the
                // page value in slot 1.
                this.ObterDSInventarioBlocosCompleted(this, new ObterDSInventarioBlocosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSMovimentosProdutosBlocos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMovimentosProdutos ObterDSMovimentosProdutosBlocos(System.Guid pkUtilizador, System.Guid pkArmazem, System.DateTime inicio, System.DateTime fim, Produto produto, int pageNumber, out int nextPage) {
            // Six inputs are sent, including two DateTime values and a Produto object that is
            // serialized in full. The XML serializer writes each DateTime with an offset that
            // depends on its Kind: Local values carry the machine offset, Utc values a Z,
            // Unspecified values neither.
            object[] results = this.Invoke("ObterDSMovimentosProdutosBlocos", new object[] {
                        pkUtilizador,
                        pkArmazem,
                        inicio,
                        fim,
                        produto,
                        pageNumber});
            // Same layout as the other paged calls: slot 1 is the page value, unboxed before the
            // return.
            nextPage = ((int)(results[1]));
            // Slot 0 is the DSMovimentosProdutos for this page.
            return ((DSMovimentosProdutos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMovimentosProdutosBlocosAsync(System.Guid pkUtilizador, System.Guid pkArmazem, System.DateTime inicio, System.DateTime fim, Produto produto, int pageNumber) {
            // Adds a null userState and forwards the six inputs unchanged.
            this.ObterDSMovimentosProdutosBlocosAsync(pkUtilizador, pkArmazem, inicio, fim, produto, pageNumber, null);
        }
        
        /// <remarks/>
        public void ObterDSMovimentosProdutosBlocosAsync(System.Guid pkUtilizador, System.Guid pkArmazem, System.DateTime inicio, System.DateTime fim, Produto produto, int pageNumber, object userState) {
            // The first async request binds OnObterDSMovimentosProdutosBlocosOperationCompleted,
            // and later requests reuse it.
            if ((this.ObterDSMovimentosProdutosBlocosOperationCompleted == null)) {
                this.ObterDSMovimentosProdutosBlocosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMovimentosProdutosBlocosOperationCompleted);
            }
            // The Produto argument is serialized when the request is written. Changes made to that
            // object afterwards are not part of the request.
            this.InvokeAsync("ObterDSMovimentosProdutosBlocos", new object[] {
                        pkUtilizador,
                        pkArmazem,
                        inicio,
                        fim,
                        produto,
                        pageNumber}, this.ObterDSMovimentosProdutosBlocosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSMovimentosProdutosBlocosAsync, posted through the captured
        /// synchronization context.
        /// </summary>
        private void OnObterDSMovimentosProdutosBlocosOperationCompleted(object arg) {
            if ((this.ObterDSMovimentosProdutosBlocosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the dataset in slot 0 and the page value in slot 1, the same as
                // the blocking form.
                this.ObterDSMovimentosProdutosBlocosCompleted(this, new ObterDSMovimentosProdutosBlocosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventarioArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInventario ObterDSInventarioArmazem(System.Guid pkArmazem, bool enviarListaProdutos, System.Guid PkOrganizacao) {
            // Three inputs in this order: a Guid, the bool flag, then a second Guid. The second
            // Guid comes after the flag, unlike the key-first order of ObterDSInventarioBlocos.
            object[] results = this.Invoke("ObterDSInventarioArmazem", new object[] {
                        pkArmazem,
                        enviarListaProdutos,
                        PkOrganizacao});
            // Single return value in slot 0. There are no out parameters.
            return ((DSInventario)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInventarioArmazemAsync(System.Guid pkArmazem, bool enviarListaProdutos, System.Guid PkOrganizacao) {
            // Null userState overload. Use the next overload when overlapping calls must be
            // matched to their results.
            this.ObterDSInventarioArmazemAsync(pkArmazem, enviarListaProdutos, PkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDSInventarioArmazemAsync(System.Guid pkArmazem, bool enviarListaProdutos, System.Guid PkOrganizacao, object userState) {
            // Lazily binds OnObterDSInventarioArmazemOperationCompleted, once per instance.
            if ((this.ObterDSInventarioArmazemOperationCompleted == null)) {
                this.ObterDSInventarioArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioArmazemOperationCompleted);
            }
            // Mirrors the blocking argument order exactly, since the values are serialized by
            // position against the operation's parameter list.
            this.InvokeAsync("ObterDSInventarioArmazem", new object[] {
                        pkArmazem,
                        enviarListaProdutos,
                        PkOrganizacao}, this.ObterDSInventarioArmazemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when ObterDSInventarioArmazemAsync finishes, on the caller's captured context when
        /// one exists.
        /// </summary>
        private void OnObterDSInventarioArmazemOperationCompleted(object arg) {
            if ((this.ObterDSInventarioArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState on unchanged in the typed event
                // args.
                this.ObterDSInventarioArmazemCompleted(this, new ObterDSInventarioArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSInventarioArmazemPorProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInventario ObterDSInventarioArmazemPorProduto(System.Guid pkArmazem, System.Guid pkProduto) {
            // Two Guid keys are sent. Both have the same type, so passing them in the wrong order
            // would compile and silently query the wrong pair.
            object[] results = this.Invoke("ObterDSInventarioArmazemPorProduto", new object[] {
                        pkArmazem,
                        pkProduto});
            // Slot 0 holds the DSInventario.
            return ((DSInventario)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInventarioArmazemPorProdutoAsync(System.Guid pkArmazem, System.Guid pkProduto) {
            // Forwards both keys with a null userState.
            this.ObterDSInventarioArmazemPorProdutoAsync(pkArmazem, pkProduto, null);
        }
        
        /// <remarks/>
        public void ObterDSInventarioArmazemPorProdutoAsync(System.Guid pkArmazem, System.Guid pkProduto, object userState) {
            // Cached per instance and shared by every ObterDSInventarioArmazemPorProdutoAsync
            // call.
            if ((this.ObterDSInventarioArmazemPorProdutoOperationCompleted == null)) {
                this.ObterDSInventarioArmazemPorProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInventarioArmazemPorProdutoOperationCompleted);
            }
            // Same two keys and order as the blocking form.
            this.InvokeAsync("ObterDSInventarioArmazemPorProduto", new object[] {
                        pkArmazem,
                        pkProduto}, this.ObterDSInventarioArmazemPorProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler. It does nothing without a subscriber to
        /// ObterDSInventarioArmazemPorProdutoCompleted.
        /// </summary>
        private void OnObterDSInventarioArmazemPorProdutoOperationCompleted(object arg) {
            if ((this.ObterDSInventarioArmazemPorProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is kept inside the typed args. Its slot 0 is the dataset.
                this.ObterDSInventarioArmazemPorProdutoCompleted(this, new ObterDSInventarioArmazemPorProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNotasEncomendas ObterDSNotasEncomendas(System.Guid pk_utilizador, int Tipoencomenda) {
            // Sends the user key and the integer Tipoencomenda. The integer is passed through as
            // given, with no check on its range here.
            object[] results = this.Invoke("ObterDSNotasEncomendas", new object[] {
                        pk_utilizador,
                        Tipoencomenda});
            // Returns the DSNotasEncomendas from slot 0.
            return ((DSNotasEncomendas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasAsync(System.Guid pk_utilizador, int Tipoencomenda) {
            // Null userState overload.
            this.ObterDSNotasEncomendasAsync(pk_utilizador, Tipoencomenda, null);
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasAsync(System.Guid pk_utilizador, int Tipoencomenda, object userState) {
            // The first async call binds OnObterDSNotasEncomendasOperationCompleted, and later
            // calls reuse it.
            if ((this.ObterDSNotasEncomendasOperationCompleted == null)) {
                this.ObterDSNotasEncomendasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasOperationCompleted);
            }
            // Positional arguments matching the blocking ObterDSNotasEncomendas.
            this.InvokeAsync("ObterDSNotasEncomendas", new object[] {
                        pk_utilizador,
                        Tipoencomenda}, this.ObterDSNotasEncomendasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSNotasEncomendasCompleted when a subscriber exists, otherwise the outcome
        /// is dropped.
        /// </summary>
        private void OnObterDSNotasEncomendasOperationCompleted(object arg) {
            if ((this.ObterDSNotasEncomendasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results, where slot 0 is the DSNotasEncomendas.
                this.ObterDSNotasEncomendasCompleted(this, new ObterDSNotasEncomendasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendasEmitidas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNotasEncomendas ObterDSNotasEncomendasEmitidas(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, System.Guid pkNotaEncomenda, string sNumEncomenda, System.Guid pkOrganizacao) {
            // Nine inputs go out in declaration order, among them a date range, a bool, a second
            // Guid key, the sNumEncomenda string and a third Guid. Adding, removing or reordering
            // entries here without matching the SOAP parameter list sends values under the wrong
            // element names.
            object[] results = this.Invoke("ObterDSNotasEncomendasEmitidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pkNotaEncomenda,
                        sNumEncomenda,
                        pkOrganizacao});
            // The single result in slot 0 is cast to DSNotasEncomendas.
            return ((DSNotasEncomendas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasEmitidasAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, System.Guid pkNotaEncomenda, string sNumEncomenda, System.Guid pkOrganizacao) {
            // Passes all nine inputs on with a null userState.
            this.ObterDSNotasEncomendasEmitidasAsync(pk_utilizador, Tipoencomenda, pk_armazem, dataInicio, dataFim, processada, pkNotaEncomenda, sNumEncomenda, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasEmitidasAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, System.Guid pkNotaEncomenda, string sNumEncomenda, System.Guid pkOrganizacao, object userState) {
            // Cached callback, created once for ObterDSNotasEncomendasEmitidas.
            if ((this.ObterDSNotasEncomendasEmitidasOperationCompleted == null)) {
                this.ObterDSNotasEncomendasEmitidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasEmitidasOperationCompleted);
            }
            // The order must match the blocking form one for one. Several parameters share the
            // Guid or DateTime type, so a misplaced value would not be caught at compile time.
            this.InvokeAsync("ObterDSNotasEncomendasEmitidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pkNotaEncomenda,
                        sNumEncomenda,
                        pkOrganizacao}, this.ObterDSNotasEncomendasEmitidasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSNotasEncomendasEmitidasAsync.
        /// </summary>
        private void OnObterDSNotasEncomendasEmitidasOperationCompleted(object arg) {
            if ((this.ObterDSNotasEncomendasEmitidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState on in the typed args.
                this.ObterDSNotasEncomendasEmitidasCompleted(this, new ObterDSNotasEncomendasEmitidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendasRecebidas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNotasEncomendas ObterDSNotasEncomendasRecebidas(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> pendente, string sNumEncomenda) {
            // pendente is a nullable bool marked IsNullable=true, so a null value is written as an
            // element flagged xsi:nil rather than left out of the request. True and false are
            // written as ordinary values.
            object[] results = this.Invoke("ObterDSNotasEncomendasRecebidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pendente,
                        sNumEncomenda});
            // Returns slot 0 as DSNotasEncomendas.
            return ((DSNotasEncomendas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasRecebidasAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, System.Nullable<bool> pendente, string sNumEncomenda) {
            // Forwards the eight inputs, including a nullable pendente, with a null userState.
            this.ObterDSNotasEncomendasRecebidasAsync(pk_utilizador, Tipoencomenda, pk_armazem, dataInicio, dataFim, processada, pendente, sNumEncomenda, null);
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasRecebidasAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, System.Nullable<bool> pendente, string sNumEncomenda, object userState) {
            // Lazily binds OnObterDSNotasEncomendasRecebidasOperationCompleted.
            if ((this.ObterDSNotasEncomendasRecebidasOperationCompleted == null)) {
                this.ObterDSNotasEncomendasRecebidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasRecebidasOperationCompleted);
            }
            // The nil handling for pendente comes from the attribute on the blocking method, so
            // the Async form writes a null pendente the same way.
            this.InvokeAsync("ObterDSNotasEncomendasRecebidas", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        pendente,
                        sNumEncomenda}, this.ObterDSNotasEncomendasRecebidasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSNotasEncomendasRecebidasAsync.
        /// </summary>
        private void OnObterDSNotasEncomendasRecebidasOperationCompleted(object arg) {
            if ((this.ObterDSNotasEncomendasRecebidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the full results, error and cancel state.
                this.ObterDSNotasEncomendasRecebidasCompleted(this, new ObterDSNotasEncomendasRecebidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotasEncomendasPendentes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNotasEncomendas ObterDSNotasEncomendasPendentes(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, string sNumEncomenda, System.Guid pkOrganizacao) {
            // Eight inputs in declaration order. sNumEncomenda comes before pkOrganizacao here,
            // unlike the Emitidas call, where pkNotaEncomenda sits between them.
            object[] results = this.Invoke("ObterDSNotasEncomendasPendentes", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        sNumEncomenda,
                        pkOrganizacao});
            // Slot 0 holds the DSNotasEncomendas.
            return ((DSNotasEncomendas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasPendentesAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, string sNumEncomenda, System.Guid pkOrganizacao) {
            // Adds a null userState and forwards the rest.
            this.ObterDSNotasEncomendasPendentesAsync(pk_utilizador, Tipoencomenda, pk_armazem, dataInicio, dataFim, processada, sNumEncomenda, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDSNotasEncomendasPendentesAsync(System.Guid pk_utilizador, int Tipoencomenda, System.Guid pk_armazem, System.DateTime dataInicio, System.DateTime dataFim, bool processada, string sNumEncomenda, System.Guid pkOrganizacao, object userState) {
            // Cached per instance and reused by later ObterDSNotasEncomendasPendentesAsync calls.
            if ((this.ObterDSNotasEncomendasPendentesOperationCompleted == null)) {
                this.ObterDSNotasEncomendasPendentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasEncomendasPendentesOperationCompleted);
            }
            // Same order as the blocking ObterDSNotasEncomendasPendentes, which the request body
            // depends on.
            this.InvokeAsync("ObterDSNotasEncomendasPendentes", new object[] {
                        pk_utilizador,
                        Tipoencomenda,
                        pk_armazem,
                        dataInicio,
                        dataFim,
                        processada,
                        sNumEncomenda,
                        pkOrganizacao}, this.ObterDSNotasEncomendasPendentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished ObterDSNotasEncomendasPendentesAsync call.
        /// </summary>
        private void OnObterDSNotasEncomendasPendentesOperationCompleted(object arg) {
            if ((this.ObterDSNotasEncomendasPendentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the raw results, with the dataset in slot 0.
                this.ObterDSNotasEncomendasPendentesCompleted(this, new ObterDSNotasEncomendasPendentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterEncomendasNaoProcessadas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNotasEncomendas ObterEncomendasNaoProcessadas(System.Guid pk_utilizador, int Tipoencomenda) {
            // Sends the same two inputs as ObterDSNotasEncomendas, but under a different operation
            // name, so the request goes to a different operation.
            object[] results = this.Invoke("ObterEncomendasNaoProcessadas", new object[] {
                        pk_utilizador,
                        Tipoencomenda});
            // Returns slot 0 as DSNotasEncomendas.
            return ((DSNotasEncomendas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEncomendasNaoProcessadasAsync(System.Guid pk_utilizador, int Tipoencomenda) {
            // Null userState overload.
            this.ObterEncomendasNaoProcessadasAsync(pk_utilizador, Tipoencomenda, null);
        }
        
        /// <remarks/>
        public void ObterEncomendasNaoProcessadasAsync(System.Guid pk_utilizador, int Tipoencomenda, object userState) {
            // Binds OnObterEncomendasNaoProcessadasOperationCompleted on first use.
            if ((this.ObterEncomendasNaoProcessadasOperationCompleted == null)) {
                this.ObterEncomendasNaoProcessadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEncomendasNaoProcessadasOperationCompleted);
            }
            // Positional arguments matching the blocking form.
            this.InvokeAsync("ObterEncomendasNaoProcessadas", new object[] {
                        pk_utilizador,
                        Tipoencomenda}, this.ObterEncomendasNaoProcessadasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterEncomendasNaoProcessadasAsync.
        /// </summary>
        private void OnObterEncomendasNaoProcessadasOperationCompleted(object arg) {
            if ((this.ObterEncomendasNaoProcessadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results and state on to subscribers.
                this.ObterEncomendasNaoProcessadasCompleted(this, new ObterEncomendasNaoProcessadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarDSDetalhesNotasEncomenda", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDetalhesNotasEncomenda(DSNotasEncomendas ds) {
            // The operation returns nothing, so the array from Invoke is ignored. Success means
            // only that no exception was thrown. The dataset is sent in serialized form, and
            // changes the service makes are not copied back into ds.
            this.Invoke("ActualizarDSDetalhesNotasEncomenda", new object[] {
                        ds});
        }

        /// <remarks/>
        public void ActualizarDSDetalhesNotasEncomendaAsync(DSNotasEncomendas ds) {
            // Forwards ds with a null userState.
            this.ActualizarDSDetalhesNotasEncomendaAsync(ds, null);
        }

        /// <remarks/>
        public void ActualizarDSDetalhesNotasEncomendaAsync(DSNotasEncomendas ds, object userState) {
            // First use binds OnActualizarDSDetalhesNotasEncomendaOperationCompleted.
            if ((this.ActualizarDSDetalhesNotasEncomendaOperationCompleted == null)) {
                this.ActualizarDSDetalhesNotasEncomendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDetalhesNotasEncomendaOperationCompleted);
            }
            // Sends the single dataset argument. There is no result to collect later.
            this.InvokeAsync("ActualizarDSDetalhesNotasEncomenda", new object[] {
                        ds}, this.ActualizarDSDetalhesNotasEncomendaOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ActualizarDSDetalhesNotasEncomendaAsync.
        /// </summary>
        private void OnActualizarDSDetalhesNotasEncomendaOperationCompleted(object arg) {
            if ((this.ActualizarDSDetalhesNotasEncomendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because a void operation has no result.
                // Subscribers can only inspect Error, Cancelled and UserState.
                this.ActualizarDSDetalhesNotasEncomendaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CriaNovaNotaEncomenda", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CriaNovaNotaEncomenda(ref DSNotasEncomendas ds, bool bSeriePorArmazem) {
            // ds is a ref parameter, so it is sent in the request and also comes back in the
            // response. bSeriePorArmazem is sent after it.
            object[] results = this.Invoke("CriaNovaNotaEncomenda", new object[] {
                        ds,
                        bSeriePorArmazem});
            // The caller's variable is replaced with the dataset deserialized from slot 1. The
            // object originally passed is not updated in place, so other references to it keep the
            // old contents.
            ds = ((DSNotasEncomendas)(results[1]));
            // Slot 0 holds the bool outcome. A reply of [true, updatedDataset] sets ds to
            // updatedDataset and returns true.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CriaNovaNotaEncomendaAsync(DSNotasEncomendas ds, bool bSeriePorArmazem) {
            // Forwards with a null userState. The Async form takes ds by value, so the returned
            // dataset is reached through the completion results rather than through the argument.
            this.CriaNovaNotaEncomendaAsync(ds, bSeriePorArmazem, null);
        }
    }
}
