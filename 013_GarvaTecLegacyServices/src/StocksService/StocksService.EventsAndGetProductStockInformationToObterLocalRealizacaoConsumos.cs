/*
 * Client-side SOAP proxy methods for a stock-management web service, each remote operation exposed
 * in three forms: a blocking call, a pair of Async overloads that return at once, and a private
 * completion handler. The blocking method packs its arguments into an object array in the
 * service's parameter order, passes them to the inherited Invoke, and casts the first returned
 * element to the typed result. The Async overloads create one SendOrPostCallback per operation on
 * first use, keep it in an instance field, and pass it to InvokeAsync together with an optional
 * userState token. When the request ends, that callback wraps the raw InvokeCompletedEventArgs in
 * a typed event-args object and raises the matching Completed event, but only when a handler is
 * attached. The event fields at the top hold handlers for further operations of the same service.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion events for asynchronous calls on this proxy, each typed by its own delegate.
        /// They follow the shape the handlers further down raise: sender is this proxy and the args
        /// carry Error, Cancelled, UserState and, for operations with a return value, the results.
        /// A handler should inspect Error and Cancelled before using any result.
        /// </summary>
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
        
        /// <summary>
        /// Last of the completion events. The operations below raise events of this same form from
        /// their own On...OperationCompleted handlers.
        /// </summary>
        public event ObterArmazensCompletedEventHandler ObterArmazensCompleted;
        
        /// <summary>
        /// The SOAP action URI goes into the SOAPAction header, and the two namespaces qualify the
        /// request and response wrapper elements. Literal use means the body is plain
        /// schema-defined XML rather than SOAP section 5 encoding. Wrapped style places every
        /// argument as a child element of a single element named after the operation. The later
        /// operations use the same settings, so a change here must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetProductStockInformation", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductStockInfo GetProductStockInformation(System.Guid pkProduct) {
            // Invoke serializes the array by position against this method's parameter list, so the
            // array order must stay identical to the signature. It blocks the calling thread until
            // the response arrives, and a SOAP fault or transport error surfaces as an exception
            // instead of a return value.
            object[] results = this.Invoke("GetProductStockInformation", new object[] {
                        pkProduct});
            // Element 0 holds the deserialized return value. ProductStockInfo is a reference type,
            // so a nil response element comes back as null instead of throwing.
            return ((ProductStockInfo)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The completion args then carry a null
        /// UserState, so a handler cannot tell overlapping calls apart by that token.
        /// </summary>
        public void GetProductStockInformationAsync(System.Guid pkProduct) {
            this.GetProductStockInformationAsync(pkProduct, null);
        }
        
        /// <summary>
        /// The userState object is handed back unchanged in the completion args, which lets one
        /// handler match results to the calls that started them.
        /// </summary>
        public void GetProductStockInformationAsync(System.Guid pkProduct, object userState) {
            // The callback delegate is created only on the first asynchronous call and reused
            // afterwards. It points at this instance's handler, so completions always come back to
            // the proxy object that started them.
            if ((this.GetProductStockInformationOperationCompleted == null)) {
                this.GetProductStockInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductStockInformationOperationCompleted);
            }
            // InvokeAsync returns without waiting. When the request finishes, the stored callback
            // is posted through the synchronization context captured at call time, so a UI caller
            // gets its event on its own thread.
            this.InvokeAsync("GetProductStockInformation", new object[] {
                        pkProduct}, this.GetProductStockInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of an asynchronous GetProductStockInformation call and forwards it
        /// to subscribers as typed event args.
        /// </summary>
        private void OnGetProductStockInformationOperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped and nothing reports
            // that the call ran.
            if ((this.GetProductStockInformationCompleted != null)) {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed through, together with Error, Cancelled and
                // the caller's UserState, so a handler can inspect the failure and cancellation
                // flags before reading a value.
                this.GetProductStockInformationCompleted(this, new GetProductStockInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three Guids make up the request; each becomes its own child element of the wrapper, in
        /// the order declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetProductCurrentStockWarehouse", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetProductCurrentStockWarehouse(System.Guid pkProduct, System.Guid pkOrderNote, System.Guid pkWarehouse) {
            // The array order pkProduct, pkOrderNote, pkWarehouse must match the signature;
            // swapping two Guids would still compile and serialize, but it would send the wrong
            // identifiers.
            object[] results = this.Invoke("GetProductCurrentStockWarehouse", new object[] {
                        pkProduct,
                        pkOrderNote,
                        pkWarehouse});
            // decimal is a value type, so the cast unboxes the deserialized element. For example,
            // a response element holding 12.5 becomes a boxed decimal 12.5, and the cast returns
            // 12.5.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState and otherwise defers to the full overload.
        /// </summary>
        public void GetProductCurrentStockWarehouseAsync(System.Guid pkProduct, System.Guid pkOrderNote, System.Guid pkWarehouse) {
            this.GetProductCurrentStockWarehouseAsync(pkProduct, pkOrderNote, pkWarehouse, null);
        }
        
        /// <summary>
        /// The three Guids are forwarded in the same order as the blocking call uses.
        /// </summary>
        public void GetProductCurrentStockWarehouseAsync(System.Guid pkProduct, System.Guid pkOrderNote, System.Guid pkWarehouse, object userState) {
            // The delegate is created on first use and then shared by every later asynchronous
            // call of this operation on this instance.
            if ((this.GetProductCurrentStockWarehouseOperationCompleted == null)) {
                this.GetProductCurrentStockWarehouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCurrentStockWarehouseOperationCompleted);
            }
            this.InvokeAsync("GetProductCurrentStockWarehouse", new object[] {
                        pkProduct,
                        pkOrderNote,
                        pkWarehouse}, this.GetProductCurrentStockWarehouseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in GetProductCurrentStockWarehouseCompletedEventArgs; a handler
        /// should check Error before reading the decimal result.
        /// </summary>
        private void OnGetProductCurrentStockWarehouseOperationCompleted(object arg) {
            if ((this.GetProductCurrentStockWarehouseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductCurrentStockWarehouseCompleted(this, new GetProductCurrentStockWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single int argument is serialized as one child element of the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/AllowsMovementsWithoutStock", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AllowsMovementsWithoutStock(int organizationID) {
            // Blocks until the service answers; a fault becomes an exception here rather than a
            // false result.
            object[] results = this.Invoke("AllowsMovementsWithoutStock", new object[] {
                        organizationID});
            // Unboxes the boolean answer from element 0 of the results.
            return ((bool)(results[0]));
        }
        
        public void AllowsMovementsWithoutStockAsync(int organizationID) {
            this.AllowsMovementsWithoutStockAsync(organizationID, null);
        }
        
        /// <summary>
        /// Same asynchronous pattern: the callback is created once, then InvokeAsync starts the
        /// request and returns.
        /// </summary>
        public void AllowsMovementsWithoutStockAsync(int organizationID, object userState) {
            if ((this.AllowsMovementsWithoutStockOperationCompleted == null)) {
                this.AllowsMovementsWithoutStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllowsMovementsWithoutStockOperationCompleted);
            }
            this.InvokeAsync("AllowsMovementsWithoutStock", new object[] {
                        organizationID}, this.AllowsMovementsWithoutStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AllowsMovementsWithoutStockCompleted only when subscribed; the Results array is
        /// wrapped as it arrived.
        /// </summary>
        private void OnAllowsMovementsWithoutStockOperationCompleted(object arg) {
            if ((this.AllowsMovementsWithoutStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllowsMovementsWithoutStockCompleted(this, new AllowsMovementsWithoutStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet comes back through XmlSerializer, which carries the schema and data of the
        /// DataSet in the response body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetSubProductsByProduct", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSubProductsByProduct(System.Guid pkProduct) {
            object[] results = this.Invoke("GetSubProductsByProduct", new object[] {
                        pkProduct});
            // The cast yields whatever DataSet the service serialized, tables included; its shape
            // depends entirely on the service's answer.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetSubProductsByProductAsync(System.Guid pkProduct) {
            this.GetSubProductsByProductAsync(pkProduct, null);
        }
        
        /// <summary>
        /// userState travels to the completion args unchanged.
        /// </summary>
        public void GetSubProductsByProductAsync(System.Guid pkProduct, object userState) {
            if ((this.GetSubProductsByProductOperationCompleted == null)) {
                this.GetSubProductsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubProductsByProductOperationCompleted);
            }
            this.InvokeAsync("GetSubProductsByProduct", new object[] {
                        pkProduct}, this.GetSubProductsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to GetSubProductsByProductCompletedEventArgs for typed access by
        /// the handler.
        /// </summary>
        private void OnGetSubProductsByProductOperationCompleted(object arg) {
            if ((this.GetSubProductsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubProductsByProductCompleted(this, new GetSubProductsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Arguments go out in the order bool, Guid, Guid; since the two Guids share a type, only
        /// their position tells the service which is the warehouse and which is the product.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/PermiteConsumo", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PermiteConsumo(bool isConsumoServico, System.Guid pkArmazem, System.Guid pkProduto) {
            object[] results = this.Invoke("PermiteConsumo", new object[] {
                        isConsumoServico,
                        pkArmazem,
                        pkProduto});
            // Unboxes the boolean decision from the first result element.
            return ((bool)(results[0]));
        }
        
        public void PermiteConsumoAsync(bool isConsumoServico, System.Guid pkArmazem, System.Guid pkProduto) {
            this.PermiteConsumoAsync(isConsumoServico, pkArmazem, pkProduto, null);
        }
        
        /// <summary>
        /// Forwards the same three values in the same order as the blocking version, plus the
        /// caller's userState.
        /// </summary>
        public void PermiteConsumoAsync(bool isConsumoServico, System.Guid pkArmazem, System.Guid pkProduto, object userState) {
            if ((this.PermiteConsumoOperationCompleted == null)) {
                this.PermiteConsumoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPermiteConsumoOperationCompleted);
            }
            this.InvokeAsync("PermiteConsumo", new object[] {
                        isConsumoServico,
                        pkArmazem,
                        pkProduto}, this.PermiteConsumoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is delivered through PermiteConsumoCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnPermiteConsumoOperationCompleted(object arg) {
            if ((this.PermiteConsumoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PermiteConsumoCompleted(this, new PermiteConsumoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Guid array is serialized as a nested element with one child per identifier, inside
        /// the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetProductsBasicInfo", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductBasicInfo[] GetProductsBasicInfo(System.Guid[] listPkProducts) {
            object[] results = this.Invoke("GetProductsBasicInfo", new object[] {
                        listPkProducts});
            // Casts the deserialized array of ProductBasicInfo objects taken from element 0.
            return ((ProductBasicInfo[])(results[0]));
        }
        
        public void GetProductsBasicInfoAsync(System.Guid[] listPkProducts) {
            this.GetProductsBasicInfoAsync(listPkProducts, null);
        }
        
        /// <summary>
        /// The array reference is placed in the argument list as it stands; it is serialized when
        /// the request is built.
        /// </summary>
        public void GetProductsBasicInfoAsync(System.Guid[] listPkProducts, object userState) {
            if ((this.GetProductsBasicInfoOperationCompleted == null)) {
                this.GetProductsBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductsBasicInfoOperationCompleted);
            }
            this.InvokeAsync("GetProductsBasicInfo", new object[] {
                        listPkProducts}, this.GetProductsBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that wraps the raw outcome in GetProductsBasicInfoCompletedEventArgs.
        /// </summary>
        private void OnGetProductsBasicInfoOperationCompleted(object arg) {
            if ((this.GetProductsBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductsBasicInfoCompleted(this, new GetProductsBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation takes no arguments, so the request body carries only the empty wrapper
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetAllProductsBasicInfo", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductBasicInfo[] GetAllProductsBasicInfo() {
            // An empty array rather than null is passed, since Invoke expects an argument array
            // even when no parameters are sent.
            object[] results = this.Invoke("GetAllProductsBasicInfo", new object[0]);
            // The full product list arrives as one array in element 0 of the results.
            return ((ProductBasicInfo[])(results[0]));
        }
        
        public void GetAllProductsBasicInfoAsync() {
            this.GetAllProductsBasicInfoAsync(null);
        }
        
        /// <summary>
        /// Uses the same empty argument array as the blocking call, with the lazily created
        /// callback.
        /// </summary>
        public void GetAllProductsBasicInfoAsync(object userState) {
            if ((this.GetAllProductsBasicInfoOperationCompleted == null)) {
                this.GetAllProductsBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductsBasicInfoOperationCompleted);
            }
            this.InvokeAsync("GetAllProductsBasicInfo", new object[0], this.GetAllProductsBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllProductsBasicInfoCompleted only when a handler is attached.
        /// </summary>
        private void OnGetAllProductsBasicInfoOperationCompleted(object arg) {
            if ((this.GetAllProductsBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProductsBasicInfoCompleted(this, new GetAllProductsBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten values are sent in one request: two typed DataSets, three flags, a user Guid, a
        /// string, two ints and a TipoMovimento enum. XmlSerializer writes the enum by its member
        /// name, so renaming a member changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/RegistarMovimentosProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegistarMovimentosProdutos(DSMovimentosProdutos dataSetMovimentosProdutos, DSNotasEncomendas dataSetNotasEncomendas, bool seriePorArmazem, bool atualizaPrecoProduto, bool atualizaTaxaIvaProdutos, System.Guid pkUtilizador, string sqlUsername, int numCasasDecimaisUnitarios, int numCasasDecimaisTotais, TipoMovimento tipoMovimento) {
            // The result of Invoke is discarded because the operation has no return value. A
            // failed registration can therefore only show up as an exception thrown from this
            // call.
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
        /// Passes a null userState and otherwise forwards all ten arguments unchanged.
        /// </summary>
        public void RegistarMovimentosProdutosAsync(DSMovimentosProdutos dataSetMovimentosProdutos, DSNotasEncomendas dataSetNotasEncomendas, bool seriePorArmazem, bool atualizaPrecoProduto, bool atualizaTaxaIvaProdutos, System.Guid pkUtilizador, string sqlUsername, int numCasasDecimaisUnitarios, int numCasasDecimaisTotais, TipoMovimento tipoMovimento) {
            this.RegistarMovimentosProdutosAsync(dataSetMovimentosProdutos, dataSetNotasEncomendas, seriePorArmazem, atualizaPrecoProduto, atualizaTaxaIvaProdutos, pkUtilizador, sqlUsername, numCasasDecimaisUnitarios, numCasasDecimaisTotais, tipoMovimento, null);
        }
        
        /// <summary>
        /// The full overload takes the same ten arguments followed by userState, and that token is
        /// returned in the completion args.
        /// </summary>
        public void RegistarMovimentosProdutosAsync(DSMovimentosProdutos dataSetMovimentosProdutos, DSNotasEncomendas dataSetNotasEncomendas, bool seriePorArmazem, bool atualizaPrecoProduto, bool atualizaTaxaIvaProdutos, System.Guid pkUtilizador, string sqlUsername, int numCasasDecimaisUnitarios, int numCasasDecimaisTotais, TipoMovimento tipoMovimento, object userState) {
            if ((this.RegistarMovimentosProdutosOperationCompleted == null)) {
                this.RegistarMovimentosProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarMovimentosProdutosOperationCompleted);
            }
            // The argument order here must stay identical to the blocking version and to the
            // signature, since serialization is positional.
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
        /// With no return value there are no results to expose, so the plain
        /// AsyncCompletedEventArgs is used instead of a typed subclass.
        /// </summary>
        private void OnRegistarMovimentosProdutosOperationCompleted(object arg) {
            if ((this.RegistarMovimentosProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded. A handler learns of success
                // only by finding Error null and Cancelled false.
                this.RegistarMovimentosProdutosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single warehouse Guid and returns the service's array of ProdutoStock entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterProdutosStockArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProdutoStock[] ObterProdutosStockArmazem(System.Guid pkArmazem) {
            object[] results = this.Invoke("ObterProdutosStockArmazem", new object[] {
                        pkArmazem});
            // Casts element 0 to the array type; the array's length and contents are whatever the
            // service returned.
            return ((ProdutoStock[])(results[0]));
        }
        
        public void ObterProdutosStockArmazemAsync(System.Guid pkArmazem) {
            this.ObterProdutosStockArmazemAsync(pkArmazem, null);
        }
        
        /// <summary>
        /// The callback is created once per instance and then reused by InvokeAsync for every later
        /// call.
        /// </summary>
        public void ObterProdutosStockArmazemAsync(System.Guid pkArmazem, object userState) {
            if ((this.ObterProdutosStockArmazemOperationCompleted == null)) {
                this.ObterProdutosStockArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProdutosStockArmazemOperationCompleted);
            }
            this.InvokeAsync("ObterProdutosStockArmazem", new object[] {
                        pkArmazem}, this.ObterProdutosStockArmazemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in ObterProdutosStockArmazemCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OnObterProdutosStockArmazemOperationCompleted(object arg) {
            if ((this.ObterProdutosStockArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterProdutosStockArmazemCompleted(this, new ObterProdutosStockArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The transfer request object is serialized through XmlSerializer, so only its public
        /// read/write members reach the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/RegistaTransferenciaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransferenciaProdutosResult RegistaTransferenciaProdutos(TransferenciaProdutos transferenciaProdutos) {
            object[] results = this.Invoke("RegistaTransferenciaProdutos", new object[] {
                        transferenciaProdutos});
            // The service's answer is returned as a TransferenciaProdutosResult object, not as an
            // exception, when the call itself succeeds.
            return ((TransferenciaProdutosResult)(results[0]));
        }
        
        public void RegistaTransferenciaProdutosAsync(TransferenciaProdutos transferenciaProdutos) {
            this.RegistaTransferenciaProdutosAsync(transferenciaProdutos, null);
        }
        
        /// <summary>
        /// The same transfer object is passed to InvokeAsync; userState comes back with the
        /// completion.
        /// </summary>
        public void RegistaTransferenciaProdutosAsync(TransferenciaProdutos transferenciaProdutos, object userState) {
            if ((this.RegistaTransferenciaProdutosOperationCompleted == null)) {
                this.RegistaTransferenciaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaTransferenciaProdutosOperationCompleted);
            }
            this.InvokeAsync("RegistaTransferenciaProdutos", new object[] {
                        transferenciaProdutos}, this.RegistaTransferenciaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegistaTransferenciaProdutosCompleted with the typed result when a handler is
        /// attached.
        /// </summary>
        private void OnRegistaTransferenciaProdutosOperationCompleted(object arg) {
            if ((this.RegistaTransferenciaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistaTransferenciaProdutosCompleted(this, new RegistaTransferenciaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a typed DataSet of movements and receives an array of strings in return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterProdutosComTaxaIvaDiferenteDoMovimento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ObterProdutosComTaxaIvaDiferenteDoMovimento(DSMovimentosProdutos dataSetMovimentosProdutos) {
            object[] results = this.Invoke("ObterProdutosComTaxaIvaDiferenteDoMovimento", new object[] {
                        dataSetMovimentosProdutos});
            // Casts the first result element to string[].
            return ((string[])(results[0]));
        }
        
        public void ObterProdutosComTaxaIvaDiferenteDoMovimentoAsync(DSMovimentosProdutos dataSetMovimentosProdutos) {
            this.ObterProdutosComTaxaIvaDiferenteDoMovimentoAsync(dataSetMovimentosProdutos, null);
        }
        
        /// <summary>
        /// Starts the request without blocking, using the callback created on first use.
        /// </summary>
        public void ObterProdutosComTaxaIvaDiferenteDoMovimentoAsync(DSMovimentosProdutos dataSetMovimentosProdutos, object userState) {
            if ((this.ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted == null)) {
                this.ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted);
            }
            this.InvokeAsync("ObterProdutosComTaxaIvaDiferenteDoMovimento", new object[] {
                        dataSetMovimentosProdutos}, this.ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome through
        /// ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventArgs.
        /// </summary>
        private void OnObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted(object arg) {
            if ((this.ObterProdutosComTaxaIvaDiferenteDoMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterProdutosComTaxaIvaDiferenteDoMovimentoCompleted(this, new ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Marking the return element as nullable lets the service answer with an xsi:nil element,
        /// which deserializes to a null Guid? instead of failing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterLocalRealizacaoConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ObterLocalRealizacaoConsumos(System.Guid pkUtente, System.DateTime dataConsumo, System.Guid pkPessoa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInternamento) {
            // pkInternamento is marked nullable in the signature, so passing null sends an
            // explicit nil element rather than leaving the element out.
            object[] results = this.Invoke("ObterLocalRealizacaoConsumos", new object[] {
                        pkUtente,
                        dataConsumo,
                        pkPessoa,
                        pkInternamento});
            // Casting a null object to Nullable<Guid> yields null, unlike the decimal and bool
            // unboxing casts above, which need a value to be present.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState and forwards the four arguments, with pkInternamento allowed to
        /// be null.
        /// </summary>
        public void ObterLocalRealizacaoConsumosAsync(System.Guid pkUtente, System.DateTime dataConsumo, System.Guid pkPessoa, System.Nullable<System.Guid> pkInternamento) {
            this.ObterLocalRealizacaoConsumosAsync(pkUtente, dataConsumo, pkPessoa, pkInternamento, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking call, then userState, which is returned to the
        /// completion handler.
        /// </summary>
        public void ObterLocalRealizacaoConsumosAsync(System.Guid pkUtente, System.DateTime dataConsumo, System.Guid pkPessoa, System.Nullable<System.Guid> pkInternamento, object userState) {
            // Creates the completion callback once, bound to this instance's
            // OnObterLocalRealizacaoConsumosOperationCompleted, and keeps it for later calls.
            if ((this.ObterLocalRealizacaoConsumosOperationCompleted == null)) {
                this.ObterLocalRealizacaoConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLocalRealizacaoConsumosOperationCompleted);
            }
            // InvokeAsync returns at once; the stored callback receives the outcome when the
            // request finishes.
            this.InvokeAsync("ObterLocalRealizacaoConsumos", new object[] {
                        pkUtente,
                        dataConsumo,
                        pkPessoa,
                        pkInternamento}, this.ObterLocalRealizacaoConsumosOperationCompleted, userState);
        }
    }
}
