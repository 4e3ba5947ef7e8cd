/*
 * Implements part of a SOAP client for a stock service, with one set of members for each remote
 * operation. The blocking method sends its arguments as an object array through the inherited
 * Invoke, naming the operation. It then casts the first element of the returned array to the
 * declared type. The two Async overloads start the same call through InvokeAsync and return at
 * once. When the call ends, the matching private On...OperationCompleted handler wraps the outcome
 * in event arguments and raises the operation's Completed event. The instance holds the shared
 * state: one lazily created callback field and one event per operation.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class StocksServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Public completion events for further stock operations, each typed by its own handler
        /// delegate. An event field stays null until a caller attaches a handler with +=. A raiser
        /// that follows this class's pattern checks for null first, so an operation whose event has
        /// no handlers finishes without telling anyone. Attach handlers before starting the
        /// matching Async call, or its completion may be missed.
        /// </summary>
        public event ObterArmazemDefeitoAreaInternamentoCompletedEventHandler ObterArmazemDefeitoAreaInternamentoCompleted;
        
        public event ActualizarLogCompletedEventHandler ActualizarLogCompleted;
        
        public event ObterDSReceituarioInternoPorAviarCompletedEventHandler ObterDSReceituarioInternoPorAviarCompleted;
        
        public event ObterDSReceituarioInternoAviadoCompletedEventHandler ObterDSReceituarioInternoAviadoCompleted;
        
        public event ObterDSReceitaInternaCompletedEventHandler ObterDSReceitaInternaCompleted;
        
        public event ActualizaReceituarioCompletedEventHandler ActualizaReceituarioCompleted;
        
        public event ObterArmazensDisponiveisProdutoCompletedEventHandler ObterArmazensDisponiveisProdutoCompleted;
        
        public event ObterArmazensDisponiveisUtilizadorCompletedEventHandler ObterArmazensDisponiveisUtilizadorCompleted;
        
        public event ApagaConsumoActoClinicoCompletedEventHandler ApagaConsumoActoClinicoCompleted;
        
        public event ObterLoteDefeitoCaracterizacaoCompletedEventHandler ObterLoteDefeitoCaracterizacaoCompleted;
        
        public event ObterLoteDefeitoCompletedEventHandler ObterLoteDefeitoCompleted;
        
        public event IniciaPreparacaoTerapeuticaCompletedEventHandler IniciaPreparacaoTerapeuticaCompleted;
        
        public event ObterConsumosCompletedEventHandler ObterConsumosCompleted;
        
        public event DevolveProdutosRegistarConsumosCompletedEventHandler DevolveProdutosRegistarConsumosCompleted;
        
        public event DevolveProdutosFamiliaRegistarConsumosCompletedEventHandler DevolveProdutosFamiliaRegistarConsumosCompleted;
        
        public event ObterCativacoesCompletedEventHandler ObterCativacoesCompleted;
        
        public event ObterListaCativacoesCompletedEventHandler ObterListaCativacoesCompleted;
        
        public event LibertaCativosEncomendaCompletedEventHandler LibertaCativosEncomendaCompleted;
        
        public event EliminaExistentesCativaProdutosCompletedEventHandler EliminaExistentesCativaProdutosCompleted;
        
        public event ActualizaCativacoesCompletedEventHandler ActualizaCativacoesCompleted;
        
        public event CativaProdutosCompletedEventHandler CativaProdutosCompleted;
        
        public event DescativaProdutosCompletedEventHandler DescativaProdutosCompleted;
        
        public event GerarNotificacoesStocksCompletedEventHandler GerarNotificacoesStocksCompleted;
        
        public event ObterDSNotificacoesStocksCompletedEventHandler ObterDSNotificacoesStocksCompleted;
        
        public event ObterContagemNotificacoesStocksCompletedEventHandler ObterContagemNotificacoesStocksCompleted;
        
        public event ActualizarDSNotificacoesStocksCompletedEventHandler ActualizarDSNotificacoesStocksCompleted;
        
        public event ObterDSAlertasCompletedEventHandler ObterDSAlertasCompleted;
        
        public event ObterDSAlertasProdutosCompletedEventHandler ObterDSAlertasProdutosCompleted;
        
        public event ObterDSAlertasArmazensAcessiveisCompletedEventHandler ObterDSAlertasArmazensAcessiveisCompleted;
        
        public event ActualizarAlertasCompletedEventHandler ActualizarAlertasCompleted;
        
        public event ActualizaInventarioGeraHistoricoCompletedEventHandler ActualizaInventarioGeraHistoricoCompleted;
        
        public event ActualizarDSInventarioCompletedEventHandler ActualizarDSInventarioCompleted;
        
        public event ActualizarStocksProdutosCompletedEventHandler ActualizarStocksProdutosCompleted;
        
        public event ObtemProdutosSimilaresCompletedEventHandler ObtemProdutosSimilaresCompleted;
        
        public event ObtemFornecimentoLotesCompletedEventHandler ObtemFornecimentoLotesCompleted;
        
        public event ObtemFornecimentoProdutosCompletedEventHandler ObtemFornecimentoProdutosCompleted;
        
        public event ObtemHistoricoFornecimentoProdutosCompletedEventHandler ObtemHistoricoFornecimentoProdutosCompleted;
        
        public event ObtemHistoricoFornecimentoLotesCompletedEventHandler ObtemHistoricoFornecimentoLotesCompleted;
        
        public event ActualizaFornecimentoProdutosCompletedEventHandler ActualizaFornecimentoProdutosCompleted;
        
        public event ActualizaFornecimentoLotesCompletedEventHandler ActualizaFornecimentoLotesCompleted;
        
        public event ActualizarTodosStocksProdutosCompletedEventHandler ActualizarTodosStocksProdutosCompleted;
        
        public event DevolveArmazensUtilizadorCompletedEventHandler DevolveArmazensUtilizadorCompleted;
        
        public event ObterDSInventarioCompletedEventHandler ObterDSInventarioCompleted;
        
        public event ObterDSAlertasBlocosCompletedEventHandler ObterDSAlertasBlocosCompleted;
        
        public event ObterDSInventarioBlocosCompletedEventHandler ObterDSInventarioBlocosCompleted;
        
        public event ObterDSMovimentosProdutosBlocosCompletedEventHandler ObterDSMovimentosProdutosBlocosCompleted;
        
        public event ObterDSInventarioArmazemCompletedEventHandler ObterDSInventarioArmazemCompleted;
        
        public event ObterDSInventarioArmazemPorProdutoCompletedEventHandler ObterDSInventarioArmazemPorProdutoCompleted;
        
        public event ObterDSNotasEncomendasCompletedEventHandler ObterDSNotasEncomendasCompleted;
        
        public event ObterDSNotasEncomendasEmitidasCompletedEventHandler ObterDSNotasEncomendasEmitidasCompleted;
        
        public event ObterDSNotasEncomendasRecebidasCompletedEventHandler ObterDSNotasEncomendasRecebidasCompleted;
        
        public event ObterDSNotasEncomendasPendentesCompletedEventHandler ObterDSNotasEncomendasPendentesCompleted;
        
        public event ObterEncomendasNaoProcessadasCompletedEventHandler ObterEncomendasNaoProcessadasCompleted;
        
        public event ActualizarDSDetalhesNotasEncomendaCompletedEventHandler ActualizarDSDetalhesNotasEncomendaCompleted;
        
        public event CriaNovaNotaEncomendaCompletedEventHandler CriaNovaNotaEncomendaCompleted;
        
        public event RemoveAlertasStocksCompletedEventHandler RemoveAlertasStocksCompleted;
        
        public event ActualizarDSNotasEncomendaCompletedEventHandler ActualizarDSNotasEncomendaCompleted;
        
        public event ObterDSHistoricoInventariosCompletedEventHandler ObterDSHistoricoInventariosCompleted;
        
        public event ActualizarDSLotesProdutoCompletedEventHandler ActualizarDSLotesProdutoCompleted;
        
        public event ObterLotesProdutoCompletedEventHandler ObterLotesProdutoCompleted;
        
        public event ObterLotesProdutoDispositivoMedicoCompletedEventHandler ObterLotesProdutoDispositivoMedicoCompleted;
        
        public event ObterDSHistoricoInventariosComDetalhesCompletedEventHandler ObterDSHistoricoInventariosComDetalhesCompleted;
        
        public event ActualizaInventarioCompletedEventHandler ActualizaInventarioCompleted;
        
        public event ActualizarDetalhesDSHistoricoInventariosCompletedEventHandler ActualizarDetalhesDSHistoricoInventariosCompleted;
        
        public event ActualizarDSMovimentosProdutosCompletedEventHandler ActualizarDSMovimentosProdutosCompleted;
        
        public event RegistarConsumoProdutosCompletedEventHandler RegistarConsumoProdutosCompleted;
        
        public event ObterReservasProdutosCompletedEventHandler ObterReservasProdutosCompleted;
        
        public event ObterDSMovimentosProdutosTodosArmazensCompletedEventHandler ObterDSMovimentosProdutosTodosArmazensCompleted;
        
        public event ObterArmazensCompletedEventHandler ObterArmazensCompleted;

        /// <summary>
        /// The attribute binds the method to the remote operation as document/literal with wrapped
        /// parameters. Under that binding the request element carries the method's parameters in
        /// declared order, and the parameters are serialized by their XML schema rather than by
        /// SOAP encoding. If the operation name or namespaces here stop matching the service
        /// description, the server will reject the call or answer with an element the client cannot
        /// read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetProductStockInformation", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductStockInfo GetProductStockInformation(System.Guid pkProduct) {
            // Invoke takes the operation name and the arguments by position. The string and the
            // array order must follow the method's own name and parameter list, because the
            // protocol reads parameter metadata from this method. Invoke blocks the calling thread
            // until the reply arrives or the call fails.
            object[] results = this.Invoke("GetProductStockInformation", new object[] {
                        pkProduct});
            // Invoke returns the reply's out values as an array, and the return value is element
            // 0. The cast assumes the server sent a ProductStockInfo. If the reply deserializes as
            // null, this returns null and does not throw, because ProductStockInfo is used here as
            // a reference type.
            return ((ProductStockInfo)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload for callers that do not need to tell concurrent calls apart. It
        /// passes a null userState, so the completion event arguments will carry null in UserState.
        /// </summary>
        public void GetProductStockInformationAsync(System.Guid pkProduct) {
            this.GetProductStockInformationAsync(pkProduct, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns before any reply exists. The result is
        /// reported only through GetProductStockInformationCompleted, so handlers should be
        /// attached first. The userState value is handed back unchanged in the completion
        /// arguments. That lets a caller match several overlapping calls of the same operation to
        /// their replies.
        /// </summary>
        public void GetProductStockInformationAsync(System.Guid pkProduct, object userState) {
            // The callback delegate is built on first use and then kept in the field, so every
            // later call reuses one delegate instead of allocating a new one.
            if ((this.GetProductStockInformationOperationCompleted == null)) {
                this.GetProductStockInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductStockInformationOperationCompleted);
            }
            // InvokeAsync gets the same argument array as the blocking path. It also gets the
            // stored callback, which it calls with an InvokeCompletedEventArgs once the call
            // finishes, fails or is cancelled.
            this.InvokeAsync("GetProductStockInformation", new object[] {
                        pkProduct}, this.GetProductStockInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion from InvokeAsync as a plain object, because SendOrPostCallback
        /// takes a single object argument.
        /// </summary>
        private void OnGetProductStockInformationOperationCompleted(object arg) {
            // With no handler attached, the reply and any error are dropped here without notice.
            if ((this.GetProductStockInformationCompleted != null)) {
                // The cast relies on InvokeAsync passing an InvokeCompletedEventArgs; any other
                // argument type would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // arguments, which expose the typed result. This object is passed as sender, so
                // one handler can serve several client instances.
                this.GetProductStockInformationCompleted(this, new GetProductStockInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Same binding as the other operations; the remote name ends in
        /// GetProductCurrentStockWarehouse and the request wraps three Guid parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetProductCurrentStockWarehouse", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetProductCurrentStockWarehouse(System.Guid pkProduct, System.Guid pkOrderNote, System.Guid pkWarehouse) {
            // All three arguments are Guid, so swapping two of them in this array would still
            // compile but would send each value under the wrong element. The order must stay
            // product, order note, warehouse.
            object[] results = this.Invoke("GetProductCurrentStockWarehouse", new object[] {
                        pkProduct,
                        pkOrderNote,
                        pkWarehouse});
            // Unboxing element 0 to decimal needs a boxed decimal. A null element would throw
            // NullReferenceException, because decimal is a value type.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The three Guids keep the same order as in the blocking
        /// method.
        /// </summary>
        public void GetProductCurrentStockWarehouseAsync(System.Guid pkProduct, System.Guid pkOrderNote, System.Guid pkWarehouse) {
            this.GetProductCurrentStockWarehouseAsync(pkProduct, pkOrderNote, pkWarehouse, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart. The decimal result arrives later in
        /// GetProductCurrentStockWarehouseCompleted, tagged with the userState given here.
        /// </summary>
        public void GetProductCurrentStockWarehouseAsync(System.Guid pkProduct, System.Guid pkOrderNote, System.Guid pkWarehouse, object userState) {
            // Lazy one-time creation of the callback for this operation. Each operation keeps its
            // own field, so completions never cross between operations.
            if ((this.GetProductCurrentStockWarehouseOperationCompleted == null)) {
                this.GetProductCurrentStockWarehouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCurrentStockWarehouseOperationCompleted);
            }
            // The argument order here must match the blocking call above, because both go through
            // the same operation name.
            this.InvokeAsync("GetProductCurrentStockWarehouse", new object[] {
                        pkProduct,
                        pkOrderNote,
                        pkWarehouse}, this.GetProductCurrentStockWarehouseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the warehouse stock query; it runs when InvokeAsync finishes the
        /// call.
        /// </summary>
        private void OnGetProductCurrentStockWarehouseOperationCompleted(object arg) {
            // Skipped entirely when nothing listens.
            if ((this.GetProductCurrentStockWarehouseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the raw Results array; with them comes Error, which
                // holds the exception when the call failed, and in that case Results is not a
                // usable value.
                this.GetProductCurrentStockWarehouseCompleted(this, new GetProductCurrentStockWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the operation that takes an organization's integer identifier and answers
        /// with a Boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/AllowsMovementsWithoutStock", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Boolean AllowsMovementsWithoutStock(int organizationID) {
            // The single int argument is boxed into the array. Its value is sent unchanged, with
            // no range check on the client side.
            object[] results = this.Invoke("AllowsMovementsWithoutStock", new object[] {
                        organizationID});
            // Element 0 is unboxed to bool; the same null caveat as for decimal applies.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the full overload with null state.
        /// </summary>
        public void AllowsMovementsWithoutStockAsync(int organizationID) {
            this.AllowsMovementsWithoutStockAsync(organizationID, null);
        }
        
        /// <summary>
        /// Starts the Boolean query asynchronously; the answer comes back through
        /// AllowsMovementsWithoutStockCompleted.
        /// </summary>
        public void AllowsMovementsWithoutStockAsync(int organizationID, object userState) {
            // Builds the callback only the first time this operation is started asynchronously on
            // this instance.
            if ((this.AllowsMovementsWithoutStockOperationCompleted == null)) {
                this.AllowsMovementsWithoutStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllowsMovementsWithoutStockOperationCompleted);
            }
            // Sends the organization identifier with the stored callback and the caller's state.
            this.InvokeAsync("AllowsMovementsWithoutStock", new object[] {
                        organizationID}, this.AllowsMovementsWithoutStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into the Boolean-specific event arguments.
        /// </summary>
        private void OnAllowsMovementsWithoutStockOperationCompleted(object arg) {
            // Null check on the event, so an unsubscribed client does no further work.
            if ((this.AllowsMovementsWithoutStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler reads the Boolean through the typed arguments; Cancelled and Error
                // show whether that value can be trusted.
                this.AllowsMovementsWithoutStockCompleted(this, new AllowsMovementsWithoutStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation that returns a whole DataSet for one product Guid. The DataSet travels as XML
        /// and is rebuilt on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetSubProductsByProduct", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSubProductsByProduct(System.Guid pkProduct) {
            // One-element argument array holding the product key.
            object[] results = this.Invoke("GetSubProductsByProduct", new object[] {
                        pkProduct});
            // The DataSet cast is a reference cast, so a null reply yields null rather than an
            // exception; callers should check before reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetSubProductsByProductAsync(System.Guid pkProduct) {
            this.GetSubProductsByProductAsync(pkProduct, null);
        }
        
        /// <summary>
        /// Asynchronous DataSet request; the built DataSet is delivered in
        /// GetSubProductsByProductCompleted.
        /// </summary>
        public void GetSubProductsByProductAsync(System.Guid pkProduct, object userState) {
            // First-use creation of the delegate for this operation's completions.
            if ((this.GetSubProductsByProductOperationCompleted == null)) {
                this.GetSubProductsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubProductsByProductOperationCompleted);
            }
            // The product key is the only argument and is passed alongside the cached callback.
            this.InvokeAsync("GetSubProductsByProduct", new object[] {
                        pkProduct}, this.GetSubProductsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet request.
        /// </summary>
        private void OnGetSubProductsByProductOperationCompleted(object arg) {
            // No subscribers means the received DataSet is discarded.
            if ((this.GetSubProductsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The arguments expose the DataSet; a handler should inspect Error before using
                // it.
                this.GetSubProductsByProductCompleted(this, new GetSubProductsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with a Boolean flag followed by two Guids, answering with a Boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/PermiteConsumo", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Boolean PermiteConsumo(bool isConsumoServico, System.Guid pkArmazem, System.Guid pkProduto) {
            // The flag comes first and the warehouse key before the product key. Reversing the two
            // Guids would send each one in the other's element without any compile error.
            object[] results = this.Invoke("PermiteConsumo", new object[] {
                        isConsumoServico,
                        pkArmazem,
                        pkProduto});
            // Unboxes the Boolean reply from element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all three values plus a null state.
        /// </summary>
        public void PermiteConsumoAsync(bool isConsumoServico, System.Guid pkArmazem, System.Guid pkProduto) {
            this.PermiteConsumoAsync(isConsumoServico, pkArmazem, pkProduto, null);
        }
        
        /// <summary>
        /// Non-blocking form; the Boolean answer arrives in PermiteConsumoCompleted.
        /// </summary>
        public void PermiteConsumoAsync(bool isConsumoServico, System.Guid pkArmazem, System.Guid pkProduto, object userState) {
            // Creates this operation's callback once and keeps it on the instance.
            if ((this.PermiteConsumoOperationCompleted == null)) {
                this.PermiteConsumoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPermiteConsumoOperationCompleted);
            }
            // Same argument order as the blocking call: flag, warehouse, product.
            this.InvokeAsync("PermiteConsumo", new object[] {
                        isConsumoServico,
                        pkArmazem,
                        pkProduto}, this.PermiteConsumoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PermiteConsumo.
        /// </summary>
        private void OnPermiteConsumoOperationCompleted(object arg) {
            // Returns silently when no handler is attached.
            if ((this.PermiteConsumoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply in PermiteConsumoCompletedEventArgs for the attached handlers.
                this.PermiteConsumoCompleted(this, new PermiteConsumoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch lookup that sends an array of product Guids and returns an array of
        /// ProductBasicInfo. Under the literal binding the array is written as a sequence of child
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetProductsBasicInfo", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductBasicInfo[] GetProductsBasicInfo(System.Guid[] listPkProducts) {
            // The Guid array is wrapped as the single element of the argument array, not spread
            // into it. Spreading it would send the wrong number of parameters.
            object[] results = this.Invoke("GetProductsBasicInfo", new object[] {
                        listPkProducts});
            // Cast to the element array type; a null or empty reply comes back as null or as a
            // zero-length array, according to what was deserialized.
            return ((ProductBasicInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the batch lookup.
        /// </summary>
        public void GetProductsBasicInfoAsync(System.Guid[] listPkProducts) {
            this.GetProductsBasicInfoAsync(listPkProducts, null);
        }
        
        /// <summary>
        /// Asynchronous batch lookup; results are delivered in GetProductsBasicInfoCompleted.
        /// </summary>
        public void GetProductsBasicInfoAsync(System.Guid[] listPkProducts, object userState) {
            // One-time creation of this operation's callback delegate.
            if ((this.GetProductsBasicInfoOperationCompleted == null)) {
                this.GetProductsBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductsBasicInfoOperationCompleted);
            }
            // The whole array is again passed as one argument.
            this.InvokeAsync("GetProductsBasicInfo", new object[] {
                        listPkProducts}, this.GetProductsBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the batch lookup.
        /// </summary>
        private void OnGetProductsBasicInfoOperationCompleted(object arg) {
            // Nothing is raised without subscribers.
            if ((this.GetProductsBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results into the typed arguments, whose handler reads the
                // ProductBasicInfo array.
                this.GetProductsBasicInfoCompleted(this, new GetProductsBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation returning basic information for every product the service
        /// reports.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetAllProductsBasicInfo", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductBasicInfo[] GetAllProductsBasicInfo() {
            // An empty argument array is still required, because Invoke always takes an array even
            // when the operation has no parameters.
            object[] results = this.Invoke("GetAllProductsBasicInfo", new object[0]);
            // Element 0 holds the full product array. A large catalogue arrives in one reply and
            // is held in memory all at once.
            return ((ProductBasicInfo[])(results[0]));
        }
        
        /// <summary>
        /// Only the state is missing here, so it forwards a single null.
        /// </summary>
        public void GetAllProductsBasicInfoAsync() {
            this.GetAllProductsBasicInfoAsync(null);
        }
        
        /// <summary>
        /// Asynchronous form of the full catalogue fetch.
        /// </summary>
        public void GetAllProductsBasicInfoAsync(object userState) {
            // Creates the callback on first use.
            if ((this.GetAllProductsBasicInfoOperationCompleted == null)) {
                this.GetAllProductsBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductsBasicInfoOperationCompleted);
            }
            // Empty argument array, just as in the blocking call, plus the callback and state.
            this.InvokeAsync("GetAllProductsBasicInfo", new object[0], this.GetAllProductsBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the full catalogue fetch.
        /// </summary>
        private void OnGetAllProductsBasicInfoOperationCompleted(object arg) {
            // The received array is dropped if no handler is attached.
            if ((this.GetAllProductsBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetAllProductsBasicInfoCompleted with the typed arguments.
                this.GetAllProductsBasicInfoCompleted(this, new GetAllProductsBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with ten parameters, mixing two typed DataSets, Boolean switches, a user
        /// Guid, a string, two integer precisions and a TipoMovimento value. No reply value is
        /// read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/RegistarMovimentosProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegistarMovimentosProdutos(DSMovimentosProdutos dataSetMovimentosProdutos, DSNotasEncomendas dataSetNotasEncomendas, bool seriePorArmazem, bool atualizaPrecoProduto, bool atualizaTaxaIvaProdutos, System.Guid pkUtilizador, string sqlUsername, int numCasasDecimaisUnitarios, int numCasasDecimaisTotais, TipoMovimento tipoMovimento) {
            // The return of Invoke is ignored because the operation has no result. Failure is
            // reported only as an exception thrown by Invoke. The order of all ten arguments must
            // match the parameter list exactly, including the two adjacent ints, which would swap
            // silently.
            this.Invoke("RegistarMovimentosProdutos", new object[] {
                        dataSetMovimentosProdutos,
                        dataSetNotasEncomendas,
                        seriePorArmazem,
                        atualizaPrecoProduto,
                        atualizaTaxaIvaProdutos,
                        pkUtilizador,
                        sqlUsername,
                        numCasasDecimaisUnitarios,
                        numCasasDecimaisTotais,
                        tipoMovimento});
        }
        
        /// <summary>
        /// Forwards all ten arguments unchanged plus a null userState.
        /// </summary>
        public void RegistarMovimentosProdutosAsync(DSMovimentosProdutos dataSetMovimentosProdutos, DSNotasEncomendas dataSetNotasEncomendas, bool seriePorArmazem, bool atualizaPrecoProduto, bool atualizaTaxaIvaProdutos, System.Guid pkUtilizador, string sqlUsername, int numCasasDecimaisUnitarios, int numCasasDecimaisTotais, TipoMovimento tipoMovimento) {
            this.RegistarMovimentosProdutosAsync(dataSetMovimentosProdutos, dataSetNotasEncomendas, seriePorArmazem, atualizaPrecoProduto, atualizaTaxaIvaProdutos, pkUtilizador, sqlUsername, numCasasDecimaisUnitarios, numCasasDecimaisTotais, tipoMovimento, null);
        }
        
        /// <summary>
        /// Asynchronous form of the void operation; its completion carries only error, cancellation
        /// and state.
        /// </summary>
        public void RegistarMovimentosProdutosAsync(DSMovimentosProdutos dataSetMovimentosProdutos, DSNotasEncomendas dataSetNotasEncomendas, bool seriePorArmazem, bool atualizaPrecoProduto, bool atualizaTaxaIvaProdutos, System.Guid pkUtilizador, string sqlUsername, int numCasasDecimaisUnitarios, int numCasasDecimaisTotais, TipoMovimento tipoMovimento, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.RegistarMovimentosProdutosOperationCompleted == null)) {
                this.RegistarMovimentosProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarMovimentosProdutosOperationCompleted);
            }
            // Same ten arguments in the same order as the blocking call.
            this.InvokeAsync("RegistarMovimentosProdutos", new object[] {
                        dataSetMovimentosProdutos,
                        dataSetNotasEncomendas,
                        seriePorArmazem,
                        atualizaPrecoProduto,
                        atualizaTaxaIvaProdutos,
                        pkUtilizador,
                        sqlUsername,
                        numCasasDecimaisUnitarios,
                        numCasasDecimaisTotais,
                        tipoMovimento}, this.RegistarMovimentosProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void operation.
        /// </summary>
        private void OnRegistarMovimentosProdutosOperationCompleted(object arg) {
            // Without subscribers, even a failure of the call goes unseen.
            if ((this.RegistarMovimentosProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because there is no result to expose.
                // Handlers learn of success only by finding Error null and Cancelled false.
                this.RegistarMovimentosProdutosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation that takes a warehouse Guid and returns an array of ProdutoStock.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterProdutosStockArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProdutoStock[] ObterProdutosStockArmazem(System.Guid pkArmazem) {
            // Sends the warehouse key as the only argument.
            object[] results = this.Invoke("ObterProdutosStockArmazem", new object[] {
                        pkArmazem});
            // Reference cast of element 0 to the ProdutoStock array.
            return ((ProdutoStock[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterProdutosStockArmazemAsync(System.Guid pkArmazem) {
            this.ObterProdutosStockArmazemAsync(pkArmazem, null);
        }
        
        /// <summary>
        /// Asynchronous form; results are delivered in ObterProdutosStockArmazemCompleted.
        /// </summary>
        public void ObterProdutosStockArmazemAsync(System.Guid pkArmazem, object userState) {
            // Builds the callback on first asynchronous use.
            if ((this.ObterProdutosStockArmazemOperationCompleted == null)) {
                this.ObterProdutosStockArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProdutosStockArmazemOperationCompleted);
            }
            // Passes the warehouse key with the cached callback.
            this.InvokeAsync("ObterProdutosStockArmazem", new object[] {
                        pkArmazem}, this.ObterProdutosStockArmazemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the warehouse product list.
        /// </summary>
        private void OnObterProdutosStockArmazemOperationCompleted(object arg) {
            // Handlers are optional; without them the array is discarded.
            if ((this.ObterProdutosStockArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply for the typed event.
                this.ObterProdutosStockArmazemCompleted(this, new ObterProdutosStockArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Operation that sends one TransferenciaProdutos object and receives a
        /// TransferenciaProdutosResult. Both are serialized as XML according to their own type
        /// definitions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/RegistaTransferenciaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransferenciaProdutosResult RegistaTransferenciaProdutos(TransferenciaProdutos transferenciaProdutos) {
            // The request object is the single argument and is serialized, not shared by
            // reference, so changes made to it after this call do not reach the server.
            object[] results = this.Invoke("RegistaTransferenciaProdutos", new object[] {
                        transferenciaProdutos});
            // Casts element 0 to the result type; null stays null.
            return ((TransferenciaProdutosResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards the request object with null state.
        /// </summary>
        public void RegistaTransferenciaProdutosAsync(TransferenciaProdutos transferenciaProdutos) {
            this.RegistaTransferenciaProdutosAsync(transferenciaProdutos, null);
        }
        
        /// <summary>
        /// Asynchronous form of the transfer call. Because the object is serialized later, changing
        /// it before the call completes is unsafe to rely on.
        /// </summary>
        public void RegistaTransferenciaProdutosAsync(TransferenciaProdutos transferenciaProdutos, object userState) {
            // First-use creation of this operation's callback.
            if ((this.RegistaTransferenciaProdutosOperationCompleted == null)) {
                this.RegistaTransferenciaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaTransferenciaProdutosOperationCompleted);
            }
            // Sends the request object with the callback and the caller's state.
            this.InvokeAsync("RegistaTransferenciaProdutos", new object[] {
                        transferenciaProdutos}, this.RegistaTransferenciaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the transfer call.
        /// </summary>
        private void OnRegistaTransferenciaProdutosOperationCompleted(object arg) {
            // Raised only when handlers exist.
            if ((this.RegistaTransferenciaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the TransferenciaProdutosResult to handlers through the typed arguments.
                this.RegistaTransferenciaProdutosCompleted(this, new RegistaTransferenciaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Operation that sends a DSMovimentosProdutos DataSet and returns an array of strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterProdutosComTaxaIvaDiferenteDoMovimento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ObterProdutosComTaxaIvaDiferenteDoMovimento(DSMovimentosProdutos dataSetMovimentosProdutos) {
            // The DataSet is sent as the sole argument.
            object[] results = this.Invoke("ObterProdutosComTaxaIvaDiferenteDoMovimento", new object[] {
                        dataSetMovimentosProdutos});
            // Casts the reply to a string array, which may be null or empty.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterProdutosComTaxaIvaDiferenteDoMovimentoAsync(DSMovimentosProdutos dataSetMovimentosProdutos) {
            this.ObterProdutosComTaxaIvaDiferenteDoMovimentoAsync(dataSetMovimentosProdutos, null);
        }
        
        /// <summary>
        /// Asynchronous form; the string array arrives in
        /// ObterProdutosComTaxaIvaDiferenteDoMovimentoCompleted.
        /// </summary>
        public void ObterProdutosComTaxaIvaDiferenteDoMovimentoAsync(DSMovimentosProdutos dataSetMovimentosProdutos, object userState) {
            // Creates the callback once per instance.
            if ((this.ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted == null)) {
                this.ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted);
            }
            // The same DataSet argument goes with the callback.
            this.InvokeAsync("ObterProdutosComTaxaIvaDiferenteDoMovimento", new object[] {
                        dataSetMovimentosProdutos}, this.ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the string-array query.
        /// </summary>
        private void OnObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted(object arg) {
            // No handler, no notification.
            if ((this.ObterProdutosComTaxaIvaDiferenteDoMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed arguments from the raw completion data.
                this.ObterProdutosComTaxaIvaDiferenteDoMovimentoCompleted(this, new ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the only operation here with a nullable Guid parameter and a nullable Guid
        /// return. The IsNullable attributes make a null value travel as an explicit nil element,
        /// not as an omitted one. The server can therefore tell "no value" apart from a missing
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterLocalRealizacaoConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ObterLocalRealizacaoConsumos(System.Guid pkUtente, System.DateTime dataConsumo, System.Guid pkPessoa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInternamento) {
            // The nullable argument is boxed: a null pkInternamento becomes a null array element,
            // and a value becomes a boxed Guid.
            object[] results = this.Invoke("ObterLocalRealizacaoConsumos", new object[] {
                        pkUtente,
                        dataConsumo,
                        pkPessoa,
                        pkInternamento});
            // Casting element 0 to Nullable<Guid> accepts both a boxed Guid and null. A nil reply
            // therefore yields a null result instead of throwing, unlike the plain decimal and
            // bool casts above.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four values, including a possibly null pkInternamento, to the overload that
        /// takes userState, passing null as that state.
        /// </summary>
        public void ObterLocalRealizacaoConsumosAsync(System.Guid pkUtente, System.DateTime dataConsumo, System.Guid pkPessoa, System.Nullable<System.Guid> pkInternamento) {
            this.ObterLocalRealizacaoConsumosAsync(pkUtente, dataConsumo, pkPessoa, pkInternamento, null);
        }

    }
}
