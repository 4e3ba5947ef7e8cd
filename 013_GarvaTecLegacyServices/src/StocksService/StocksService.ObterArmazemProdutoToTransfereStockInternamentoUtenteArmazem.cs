/*
 * Exposes remote stock and warehouse operations as SOAP calls over HTTP by extending
 * SoapHttpClientProtocol, with one group of members per operation. Each blocking method packs its
 * arguments into an object array, passes it to Invoke, and casts the returned slots back to the
 * declared types. Two Async overloads start the same request through InvokeAsync without waiting.
 * Completion then flows through a per-operation SendOrPostCallback field, built on first use, into
 * a private handler that raises the matching Completed event with the raw results. Calls need no
 * particular order, and the cached callbacks are the only state reused between calls.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Binds the call to a document/literal SOAP message. The first string is sent as the
        /// SOAPAction header. Because parameters are Wrapped, they travel as child elements of one
        /// element named after the method in the request namespace, and the reply is read from the
        /// response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterArmazemProduto(System.Guid pkProdutoStocks) {
            // Invoke finds the operation by this method name and serializes the array entries
            // against this method's parameters by position. It then posts the request and blocks
            // until the reply is deserialized. A SOAP fault surfaces as a thrown SoapException,
            // not as a result.
            object[] results = this.Invoke("ObterArmazemProduto", new object[] {
                        pkProdutoStocks});
            // Slot 0 of the returned array holds the method's return value. Here it is an untyped
            // DataSet, so its tables and columns are known only from the response itself.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so a subscriber cannot use UserState to tell this call apart
        /// from another call that was also started with null.
        /// </summary>
        public void ObterArmazemProdutoAsync(System.Guid pkProdutoStocks) {
            this.ObterArmazemProdutoAsync(pkProdutoStocks, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. userState is carried unchanged to the event's
        /// UserState, so a caller with several requests in flight can pair each completion with its
        /// request.
        /// </summary>
        public void ObterArmazemProdutoAsync(System.Guid pkProdutoStocks, object userState) {
            // The delegate is built once and cached in the field, so every later async call of
            // this operation reuses it instead of allocating a new one.
            if ((this.ObterArmazemProdutoOperationCompleted == null)) {
                this.ObterArmazemProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemProdutoOperationCompleted);
            }
            // Returns at once. When the reply arrives, the base class posts the cached callback
            // with an InvokeCompletedEventArgs through the synchronization context captured at
            // this call, so a call started on a UI thread completes on that thread.
            this.InvokeAsync("ObterArmazemProduto", new object[] {
                        pkProdutoStocks}, this.ObterArmazemProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Takes a plain object because SendOrPostCallback requires that signature, and turns the
        /// base class completion into this operation's Completed event.
        /// </summary>
        private void OnObterArmazemProdutoOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped: the result, any error and the
            // cancellation flag are all discarded and nothing is thrown.
            if ((this.ObterArmazemProdutoCompleted != null)) {
                // The cast matches because this handler is reached only through the delegate
                // created above and handed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded in that order. Results is
                // still the object array from the service, with the DataSet in slot 0 when the
                // call succeeded.
                this.ObterArmazemProdutoCompleted(this, new ObterArmazemProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the other operations; only the SOAPAction and
        /// the element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CheckProductHasSubProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckProductHasSubProducts(System.Guid pkProduct) {
            // The product Guid becomes the single child element of the wrapped request.
            object[] results = this.Invoke("CheckProductHasSubProducts", new object[] {
                        pkProduct});
            // The reply is deserialized against this method's bool return type, so unboxing slot 0
            // to bool matches what Invoke produced.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Results reach CheckProductHasSubProductsCompleted with UserState set to null.
        /// </summary>
        public void CheckProductHasSubProductsAsync(System.Guid pkProduct) {
            this.CheckProductHasSubProductsAsync(pkProduct, null);
        }
        
        /// <summary>
        /// The argument list matches the blocking method, plus the state object that identifies
        /// this call on completion.
        /// </summary>
        public void CheckProductHasSubProductsAsync(System.Guid pkProduct, object userState) {
            // The field is null only before the first async call of this operation; afterwards the
            // same callback serves every call.
            if ((this.CheckProductHasSubProductsOperationCompleted == null)) {
                this.CheckProductHasSubProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckProductHasSubProductsOperationCompleted);
            }
            // The argument array must follow the same order as the blocking call, because both are
            // serialized against the same method description.
            this.InvokeAsync("CheckProductHasSubProducts", new object[] {
                        pkProduct}, this.CheckProductHasSubProductsOperationCompleted, userState);
        }
        
        private void OnCheckProductHasSubProductsOperationCompleted(object arg) {
            // An unhandled completion is silently discarded, including a failed one.
            if ((this.CheckProductHasSubProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, slot 0 of Results holds the bool answer; on failure Error is set
                // instead.
                this.CheckProductHasSubProductsCompleted(this, new CheckProductHasSubProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has no parameters, so the wrapped request element is sent with no
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSeriesDocumentosArmazens", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsSeriesDocumentosArmazens ObterSeriesDocumentosArmazens() {
            // new object[0] supplies zero entries for zero declared parameters.
            object[] results = this.Invoke("ObterSeriesDocumentosArmazens", new object[0]);
            // Slot 0 is cast to the typed dataset DsSeriesDocumentosArmazens, the same type
            // returned by the two per-warehouse series lookups below.
            return ((DsSeriesDocumentosArmazens)(results[0]));
        }
        
        public void ObterSeriesDocumentosArmazensAsync() {
            // A null state here gives the completion nothing to identify the caller by.
            this.ObterSeriesDocumentosArmazensAsync(null);
        }
        
        public void ObterSeriesDocumentosArmazensAsync(object userState) {
            // The callback is created lazily, exactly as for the other operations, and is kept for
            // later calls.
            if ((this.ObterSeriesDocumentosArmazensOperationCompleted == null)) {
                this.ObterSeriesDocumentosArmazensOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSeriesDocumentosArmazensOperationCompleted);
            }
            // Sends the same empty argument array as the blocking call; only the callback and the
            // state are added.
            this.InvokeAsync("ObterSeriesDocumentosArmazens", new object[0], this.ObterSeriesDocumentosArmazensOperationCompleted, userState);
        }
        
        private void OnObterSeriesDocumentosArmazensOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.ObterSeriesDocumentosArmazensCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed dataset, when present, sits in slot 0 of the forwarded Results.
                this.ObterSeriesDocumentosArmazensCompleted(this, new ObterSeriesDocumentosArmazensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrows the series lookup to one warehouse, identified by the Guid parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSeriesDocumentosPorArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsSeriesDocumentosArmazens ObterSeriesDocumentosPorArmazem(System.Guid pkArmazem) {
            // One Guid entry, pkArmazem, forms the whole wrapped request.
            object[] results = this.Invoke("ObterSeriesDocumentosPorArmazem", new object[] {
                        pkArmazem});
            // Returns the same typed dataset shape as ObterSeriesDocumentosArmazens, so callers
            // can process both results with the same code.
            return ((DsSeriesDocumentosArmazens)(results[0]));
        }
        
        public void ObterSeriesDocumentosPorArmazemAsync(System.Guid pkArmazem) {
            // Forwards to the full overload with a null state.
            this.ObterSeriesDocumentosPorArmazemAsync(pkArmazem, null);
        }
        
        public void ObterSeriesDocumentosPorArmazemAsync(System.Guid pkArmazem, object userState) {
            // Cached after first use so repeated lookups share one delegate.
            if ((this.ObterSeriesDocumentosPorArmazemOperationCompleted == null)) {
                this.ObterSeriesDocumentosPorArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSeriesDocumentosPorArmazemOperationCompleted);
            }
            // Passes the warehouse key and this operation's cached completion callback.
            this.InvokeAsync("ObterSeriesDocumentosPorArmazem", new object[] {
                        pkArmazem}, this.ObterSeriesDocumentosPorArmazemOperationCompleted, userState);
        }
        
        private void OnObterSeriesDocumentosPorArmazemOperationCompleted(object arg) {
            // No subscriber means the completion is ignored.
            if ((this.ObterSeriesDocumentosPorArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data unchanged, with the dataset in slot 0 of Results.
                this.ObterSeriesDocumentosPorArmazemCompleted(this, new ObterSeriesDocumentosPorArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an int document type to the warehouse key, so the request carries two child
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSerieTipoDocumentoPorArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsSeriesDocumentosArmazens ObterSerieTipoDocumentoPorArmazem(System.Guid pkArmazem, int tipoDocumento) {
            // Entries are matched to parameters by position, so pkArmazem must come before
            // tipoDocumento as in the signature.
            object[] results = this.Invoke("ObterSerieTipoDocumentoPorArmazem", new object[] {
                        pkArmazem,
                        tipoDocumento});
            // Returns the same typed series dataset as the two broader lookups above.
            return ((DsSeriesDocumentosArmazens)(results[0]));
        }
        
        public void ObterSerieTipoDocumentoPorArmazemAsync(System.Guid pkArmazem, int tipoDocumento) {
            // The two-argument form simply adds a null state.
            this.ObterSerieTipoDocumentoPorArmazemAsync(pkArmazem, tipoDocumento, null);
        }
        
        public void ObterSerieTipoDocumentoPorArmazemAsync(System.Guid pkArmazem, int tipoDocumento, object userState) {
            // The first async call creates the delegate; later calls reuse it.
            if ((this.ObterSerieTipoDocumentoPorArmazemOperationCompleted == null)) {
                this.ObterSerieTipoDocumentoPorArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSerieTipoDocumentoPorArmazemOperationCompleted);
            }
            // The two arguments are sent in the same order as the blocking call.
            this.InvokeAsync("ObterSerieTipoDocumentoPorArmazem", new object[] {
                        pkArmazem,
                        tipoDocumento}, this.ObterSerieTipoDocumentoPorArmazemOperationCompleted, userState);
        }
        
        private void OnObterSerieTipoDocumentoPorArmazemOperationCompleted(object arg) {
            // A completion without a handler is dropped.
            if ((this.ObterSerieTipoDocumentoPorArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the raw array, with the dataset in slot 0.
                this.ObterSerieTipoDocumentoPorArmazemCompleted(this, new ObterSerieTipoDocumentoPorArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three Guids for product, warehouse and PkCativacao, and returns a typed
        /// DSStockDisponivel dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterStockDisponivelProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSStockDisponivel ObterStockDisponivelProduto(System.Guid PkProduto, System.Guid PkArmazem, System.Guid PkCativacao) {
            // For example, product P, warehouse A and key C are sent as three child elements in
            // that order inside one request element.
            object[] results = this.Invoke("ObterStockDisponivelProduto", new object[] {
                        PkProduto,
                        PkArmazem,
                        PkCativacao});
            // Slot 0 is cast to DSStockDisponivel; a wrong-typed reply would fail here with an
            // InvalidCastException.
            return ((DSStockDisponivel)(results[0]));
        }
        
        public void ObterStockDisponivelProdutoAsync(System.Guid PkProduto, System.Guid PkArmazem, System.Guid PkCativacao) {
            // Adds a null state and keeps the three keys in the same order.
            this.ObterStockDisponivelProdutoAsync(PkProduto, PkArmazem, PkCativacao, null);
        }
        
        public void ObterStockDisponivelProdutoAsync(System.Guid PkProduto, System.Guid PkArmazem, System.Guid PkCativacao, object userState) {
            // The delegate is created once per client instance for this operation.
            if ((this.ObterStockDisponivelProdutoOperationCompleted == null)) {
                this.ObterStockDisponivelProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterStockDisponivelProdutoOperationCompleted);
            }
            // The argument order must mirror the blocking call exactly.
            this.InvokeAsync("ObterStockDisponivelProduto", new object[] {
                        PkProduto,
                        PkArmazem,
                        PkCativacao}, this.ObterStockDisponivelProdutoOperationCompleted, userState);
        }
        
        private void OnObterStockDisponivelProdutoOperationCompleted(object arg) {
            // Ignored if nothing is subscribed.
            if ((this.ObterStockDisponivelProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion; slot 0 of Results carries the dataset on success.
                this.ObterStockDisponivelProdutoCompleted(this, new ObterStockDisponivelProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole array of LinhaInventarioInfo and receives a DSInventario dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterInventarioProdutosArmazens", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInventario ObterInventarioProdutosArmazens(LinhaInventarioInfo[] inventarioInfo) {
            // Wrapping the array in new object[] { inventarioInfo } makes it one argument. Passed
            // directly, the LinhaInventarioInfo[] would be accepted as the object[] itself, and
            // each item would be treated as a separate parameter.
            object[] results = this.Invoke("ObterInventarioProdutosArmazens", new object[] {
                        inventarioInfo});
            // The inventory dataset is read from slot 0.
            return ((DSInventario)(results[0]));
        }
        
        public void ObterInventarioProdutosArmazensAsync(LinhaInventarioInfo[] inventarioInfo) {
            // The array reference is forwarded as is, with a null state.
            this.ObterInventarioProdutosArmazensAsync(inventarioInfo, null);
        }
        
        /// <summary>
        /// The same single-argument wrapping is needed here for the same reason as in the blocking
        /// call.
        /// </summary>
        public void ObterInventarioProdutosArmazensAsync(LinhaInventarioInfo[] inventarioInfo, object userState) {
            if ((this.ObterInventarioProdutosArmazensOperationCompleted == null)) {
                this.ObterInventarioProdutosArmazensOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInventarioProdutosArmazensOperationCompleted);
            }
            // The array again travels as the only entry of a one-element argument array.
            this.InvokeAsync("ObterInventarioProdutosArmazens", new object[] {
                        inventarioInfo}, this.ObterInventarioProdutosArmazensOperationCompleted, userState);
        }
        
        private void OnObterInventarioProdutosArmazensOperationCompleted(object arg) {
            // With no handler, the inventory result is discarded.
            if ((this.ObterInventarioProdutosArmazensCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the raw Results array, with the DSInventario in slot 0.
                this.ObterInventarioProdutosArmazensCompleted(this, new ObterInventarioProdutosArmazensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless read whose DSFornecedoresProdutosPrecos result is the type the update
        /// operation below expects as its first argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSFornecedoresProdutosPrecos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFornecedoresProdutosPrecos ObterDSFornecedoresProdutosPrecos() {
            // An empty argument array, since the operation declares no parameters.
            object[] results = this.Invoke("ObterDSFornecedoresProdutosPrecos", new object[0]);
            // The typed dataset returned here can be modified and sent back through
            // ActualizarDSFornecedoresProdutosPrecos.
            return ((DSFornecedoresProdutosPrecos)(results[0]));
        }
        
        public void ObterDSFornecedoresProdutosPrecosAsync() {
            // No arguments other than the null state are passed on.
            this.ObterDSFornecedoresProdutosPrecosAsync(null);
        }
        
        public void ObterDSFornecedoresProdutosPrecosAsync(object userState) {
            // The callback is cached after its first creation.
            if ((this.ObterDSFornecedoresProdutosPrecosOperationCompleted == null)) {
                this.ObterDSFornecedoresProdutosPrecosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFornecedoresProdutosPrecosOperationCompleted);
            }
            // The request carries no parameters, only the callback and state.
            this.InvokeAsync("ObterDSFornecedoresProdutosPrecos", new object[0], this.ObterDSFornecedoresProdutosPrecosOperationCompleted, userState);
        }
        
        private void OnObterDSFornecedoresProdutosPrecosOperationCompleted(object arg) {
            // No subscriber means no notification of the read.
            if ((this.ObterDSFornecedoresProdutosPrecosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the dataset in slot 0 of Results.
                this.ObterDSFornecedoresProdutosPrecosCompleted(this, new ObterDSFornecedoresProdutosPrecosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two datasets, ds and dslog, and declares no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarDSFornecedoresProdutosPrecos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFornecedoresProdutosPrecos(DSFornecedoresProdutosPrecos ds, System.Data.DataSet dslog) {
            // Invoke's result is ignored because there is no return value; the update counts as
            // successful only when no exception is thrown.
            this.Invoke("ActualizarDSFornecedoresProdutosPrecos", new object[] {
                        ds,
                        dslog});
        }
        
        public void ActualizarDSFornecedoresProdutosPrecosAsync(DSFornecedoresProdutosPrecos ds, System.Data.DataSet dslog) {
            // Keeps the two datasets in order and adds a null state.
            this.ActualizarDSFornecedoresProdutosPrecosAsync(ds, dslog, null);
        }
        
        public void ActualizarDSFornecedoresProdutosPrecosAsync(DSFornecedoresProdutosPrecos ds, System.Data.DataSet dslog, object userState) {
            // One delegate is shared by every async update.
            if ((this.ActualizarDSFornecedoresProdutosPrecosOperationCompleted == null)) {
                this.ActualizarDSFornecedoresProdutosPrecosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFornecedoresProdutosPrecosOperationCompleted);
            }
            // Both datasets are sent in the same order as the blocking method.
            this.InvokeAsync("ActualizarDSFornecedoresProdutosPrecos", new object[] {
                        ds,
                        dslog}, this.ActualizarDSFornecedoresProdutosPrecosOperationCompleted, userState);
        }
        
        private void OnActualizarDSFornecedoresProdutosPrecosOperationCompleted(object arg) {
            // If no handler is attached, an update error is not reported anywhere.
            if ((this.ActualizarDSFornecedoresProdutosPrecosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because there is no result to carry;
                // subscribers learn of failure only through Error.
                this.ActualizarDSFornecedoresProdutosPrecosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one string code and returns a long read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveStockProdutoSAPMM", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long DevolveStockProdutoSAPMM(string Codigo) {
            // The code string is the single wrapped parameter element.
            object[] results = this.Invoke("DevolveStockProdutoSAPMM", new object[] {
                        Codigo});
            // Slot 0 is unboxed to long to match the declared return type.
            return ((long)(results[0]));
        }
        
        public void DevolveStockProdutoSAPMMAsync(string Codigo) {
            // Forwards the code with a null state.
            this.DevolveStockProdutoSAPMMAsync(Codigo, null);
        }
        
        public void DevolveStockProdutoSAPMMAsync(string Codigo, object userState) {
            // Built once, then reused for every later async call of this operation.
            if ((this.DevolveStockProdutoSAPMMOperationCompleted == null)) {
                this.DevolveStockProdutoSAPMMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveStockProdutoSAPMMOperationCompleted);
            }
            // The same one-element argument array as the blocking call.
            this.InvokeAsync("DevolveStockProdutoSAPMM", new object[] {
                        Codigo}, this.DevolveStockProdutoSAPMMOperationCompleted, userState);
        }
        
        private void OnDevolveStockProdutoSAPMMOperationCompleted(object arg) {
            // Completions with no handler are dropped.
            if ((this.DevolveStockProdutoSAPMMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the forwarded Results holds the long on success.
                this.DevolveStockProdutoSAPMMCompleted(this, new DevolveStockProdutoSAPMMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a string code and a long quantity, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaStockProdutoSAPMM", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaStockProdutoSAPMM(string Codigo, long Quantidade) {
            // For example, code X with quantity 5 sends X first and then 5, matching the parameter
            // order.
            object[] results = this.Invoke("ActualizaStockProdutoSAPMM", new object[] {
                        Codigo,
                        Quantidade});
            // The bool in slot 0 is the service's answer for the update.
            return ((bool)(results[0]));
        }
        
        public void ActualizaStockProdutoSAPMMAsync(string Codigo, long Quantidade) {
            // Adds a null state to the code and quantity.
            this.ActualizaStockProdutoSAPMMAsync(Codigo, Quantidade, null);
        }
        
        public void ActualizaStockProdutoSAPMMAsync(string Codigo, long Quantidade, object userState) {
            // The callback is created on first use and then kept.
            if ((this.ActualizaStockProdutoSAPMMOperationCompleted == null)) {
                this.ActualizaStockProdutoSAPMMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaStockProdutoSAPMMOperationCompleted);
            }
            // The code and quantity keep the same positions as in the blocking call.
            this.InvokeAsync("ActualizaStockProdutoSAPMM", new object[] {
                        Codigo,
                        Quantidade}, this.ActualizaStockProdutoSAPMMOperationCompleted, userState);
        }
        
        private void OnActualizaStockProdutoSAPMMOperationCompleted(object arg) {
            // Ignored without a subscriber.
            if ((this.ActualizaStockProdutoSAPMMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion; slot 0 of Results holds the bool on success.
                this.ActualizaStockProdutoSAPMMCompleted(this, new ActualizaStockProdutoSAPMMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Consumo object, three Guids and three bool flags, and returns one
        /// LinhaInventario.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemDefeito", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinhaInventario ObterArmazemDefeito(Consumo consumo, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            // Seven entries in signature order. The Consumo object is serialized into its own
            // element, and the three flags follow the Guids in the order declared.
            object[] results = this.Invoke("ObterArmazemDefeito", new object[] {
                        consumo,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios});
            // A single LinhaInventario is read from slot 0.
            return ((LinhaInventario)(results[0]));
        }
        
        public void ObterArmazemDefeitoAsync(Consumo consumo, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            // All seven arguments pass through unchanged, followed by a null state.
            this.ObterArmazemDefeitoAsync(consumo, organizacao, unidadeOrganica, utilizador, permiteConsumoSemStock, permiteConsumoSemInventario, selecionaArmazemQuandoTemAcessoVarios, null);
        }
        
        public void ObterArmazemDefeitoAsync(Consumo consumo, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios, object userState) {
            // One cached delegate serves every async call of this operation.
            if ((this.ObterArmazemDefeitoOperationCompleted == null)) {
                this.ObterArmazemDefeitoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemDefeitoOperationCompleted);
            }
            // The same seven entries are sent in the same order as the blocking call.
            this.InvokeAsync("ObterArmazemDefeito", new object[] {
                        consumo,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios}, this.ObterArmazemDefeitoOperationCompleted, userState);
        }
        
        private void OnObterArmazemDefeitoOperationCompleted(object arg) {
            // With no handler, the chosen LinhaInventario is discarded.
            if ((this.ObterArmazemDefeitoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The LinhaInventario, if any, is in slot 0 of the forwarded Results.
                this.ObterArmazemDefeitoCompleted(this, new ObterArmazemDefeitoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ObterArmazemDefeito, but takes an array of Consumo plus pkUtente, and returns an
        /// array of LinhaInventario.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemUtenteInternado", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinhaInventario[] ObterArmazemUtenteInternado(Consumo[] consumos, System.Guid pkUtente, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            // Eight entries. The Consumo array is one entry, so it serializes as a single
            // parameter, followed by pkUtente and the same organization, user and flag arguments
            // as the single-item form.
            object[] results = this.Invoke("ObterArmazemUtenteInternado", new object[] {
                        consumos,
                        pkUtente,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios});
            // Slot 0 is cast to LinhaInventario[], one array for the whole request.
            return ((LinhaInventario[])(results[0]));
        }
        
        public void ObterArmazemUtenteInternadoAsync(Consumo[] consumos, System.Guid pkUtente, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios) {
            // Forwards the eight arguments with a null state.
            this.ObterArmazemUtenteInternadoAsync(consumos, pkUtente, organizacao, unidadeOrganica, utilizador, permiteConsumoSemStock, permiteConsumoSemInventario, selecionaArmazemQuandoTemAcessoVarios, null);
        }
        
        public void ObterArmazemUtenteInternadoAsync(Consumo[] consumos, System.Guid pkUtente, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios, object userState) {
            // The delegate is created on the first async call and then reused.
            if ((this.ObterArmazemUtenteInternadoOperationCompleted == null)) {
                this.ObterArmazemUtenteInternadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemUtenteInternadoOperationCompleted);
            }
            // The Consumo array again fills exactly one entry of the argument array.
            this.InvokeAsync("ObterArmazemUtenteInternado", new object[] {
                        consumos,
                        pkUtente,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios}, this.ObterArmazemUtenteInternadoOperationCompleted, userState);
        }
        
        private void OnObterArmazemUtenteInternadoOperationCompleted(object arg) {
            // Completions without a handler are dropped.
            if ((this.ObterArmazemUtenteInternadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of Results holds the LinhaInventario[] on success.
                this.ObterArmazemUtenteInternadoCompleted(this, new ObterArmazemUtenteInternadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool and also sets the Guid pkArmazemCama through an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ExisteStockArmazemInternamentoAtualUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteStockArmazemInternamentoAtualUtente(System.Guid organizacao, System.Guid pkUtente, out System.Guid pkArmazemCama) {
            // Only the two input parameters go into the array; the out parameter has no outgoing
            // value, so it is not sent.
            object[] results = this.Invoke("ExisteStockArmazemInternamentoAtualUtente", new object[] {
                        organizacao,
                        pkUtente});
            // Invoke returns the return value first and then each out value in declaration order,
            // so slot 1 is pkArmazemCama. A reply of true and G sets pkArmazemCama to G and
            // returns true.
            pkArmazemCama = ((System.Guid)(results[1]));
            // Slot 0 carries the bool return value.
            return ((bool)(results[0]));
        }
        
        public void ExisteStockArmazemInternamentoAtualUtenteAsync(System.Guid organizacao, System.Guid pkUtente) {
            // Only the two inputs and a null state are forwarded; an async call has no out
            // parameter.
            this.ExisteStockArmazemInternamentoAtualUtenteAsync(organizacao, pkUtente, null);
        }
        
        public void ExisteStockArmazemInternamentoAtualUtenteAsync(System.Guid organizacao, System.Guid pkUtente, object userState) {
            // The delegate is cached for later calls.
            if ((this.ExisteStockArmazemInternamentoAtualUtenteOperationCompleted == null)) {
                this.ExisteStockArmazemInternamentoAtualUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteStockArmazemInternamentoAtualUtenteOperationCompleted);
            }
            // Sends the same two inputs as the blocking call; the out value will arrive in the
            // completion's Results.
            this.InvokeAsync("ExisteStockArmazemInternamentoAtualUtente", new object[] {
                        organizacao,
                        pkUtente}, this.ExisteStockArmazemInternamentoAtualUtenteOperationCompleted, userState);
        }
        
        private void OnExisteStockArmazemInternamentoAtualUtenteOperationCompleted(object arg) {
            // Without a handler, both the bool and the returned warehouse Guid are discarded.
            if ((this.ExisteStockArmazemInternamentoAtualUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results keeps both slots, so subscribers can find the bool at 0 and the
                // Guid at 1.
                this.ExisteStockArmazemInternamentoAtualUtenteCompleted(this, new ExisteStockArmazemInternamentoAtualUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four Guids and declares no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/TransfereStockInternamentoUtenteArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransfereStockInternamentoUtenteArmazem(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemTransferir, System.Guid pkUtente) {
            // The order here is organizacao, pkUtilizador, pkArmazemTransferir and then pkUtente,
            // unlike ExisteStockArmazemInternamentoAtualUtente, where pkUtente comes second.
            this.Invoke("TransfereStockInternamentoUtenteArmazem", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemTransferir,
                        pkUtente});
        }
        
        public void TransfereStockInternamentoUtenteArmazemAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemTransferir, System.Guid pkUtente) {
            // Forwards the four keys unchanged with a null state.
            this.TransfereStockInternamentoUtenteArmazemAsync(organizacao, pkUtilizador, pkArmazemTransferir, pkUtente, null);
        }
        
        public void TransfereStockInternamentoUtenteArmazemAsync(System.Guid organizacao, System.Guid pkUtilizador, System.Guid pkArmazemTransferir, System.Guid pkUtente, object userState) {
            // The callback is created once and then kept.
            if ((this.TransfereStockInternamentoUtenteArmazemOperationCompleted == null)) {
                this.TransfereStockInternamentoUtenteArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransfereStockInternamentoUtenteArmazemOperationCompleted);
            }
            // The four Guids keep the blocking method's order.
            this.InvokeAsync("TransfereStockInternamentoUtenteArmazem", new object[] {
                        organizacao,
                        pkUtilizador,
                        pkArmazemTransferir,
                        pkUtente}, this.TransfereStockInternamentoUtenteArmazemOperationCompleted, userState);
        }
        
        private void OnTransfereStockInternamentoUtenteArmazemOperationCompleted(object arg) {
            // A failed transfer goes unreported if no one subscribes.
            if ((this.TransfereStockInternamentoUtenteArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises plain AsyncCompletedEventArgs because there is no result; Error and
                // Cancelled are the only outcome a subscriber receives.
                this.TransfereStockInternamentoUtenteArmazemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
