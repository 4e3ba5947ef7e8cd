/*
 * Exposes stock-service SOAP operations on a client proxy, each in three forms: a blocking call, a
 * pair of asynchronous starters and a private completion handler. The blocking form packs its
 * arguments into an object array in declared order, passes it with the operation name to the
 * inherited Invoke, and casts element zero of the returned array to its result type. The
 * asynchronous form creates and caches a SendOrPostCallback for the operation on first use. It
 * then passes the same array, that callback and an optional user state to the inherited
 * InvokeAsync. When the call ends, the handler wraps the outcome in an event-args object and
 * raises the matching Completed event, if anything is subscribed.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class StocksServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Completion handler for the ActualizaReceituario asynchronous call; it is the callback
        /// given to InvokeAsync and forwards the finished call's outcome to subscribers of
        /// ActualizaReceituarioCompleted.
        /// </summary>
        private void OnActualizaReceituarioOperationCompleted(object arg) {
            // With no subscribers the result, any error and the user state are dropped here;
            // nothing else keeps them, so a caller must subscribe before starting the call.
            if ((this.ActualizaReceituarioCompleted != null)) {
                // The callback parameter is typed object, so the outcome must be cast back to
                // InvokeCompletedEventArgs before its fields can be read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event-args type, so a failed call reaches the listener through its Error
                // property rather than as a thrown exception.
                this.ActualizaReceituarioCompleted(this, new ActualizaReceituarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazensDisponiveisProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSArmazensDisponiveisProduto ObterArmazensDisponiveisProduto(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkCativacao) {
            // The four arguments are placed in the order the method declares them, and the request
            // is built from them in that order, so reordering the array breaks the call.
            // PkCativacao is marked IsNullable, so a null value is sent as an xsi:nil element
            // instead of being left out. Element zero of the reply is the dataset result.
            return ((DSArmazensDisponiveisProduto)(this.Invoke("ObterArmazensDisponiveisProduto", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkUnidadeOrganica,
                        PkCativacao})[0]));
        }
        
        /// <remarks/>
        public void ObterArmazensDisponiveisProdutoAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkUnidadeOrganica, System.Nullable<System.Guid> PkCativacao) {
            // Shorthand overload that forwards with a null user state, so completions of several
            // calls started this way cannot be told apart by UserState.
            this.ObterArmazensDisponiveisProdutoAsync(PkProduto, PkUtilizador, PkUnidadeOrganica, PkCativacao, null);
        }
        
        /// <remarks/>
        public void ObterArmazensDisponiveisProdutoAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkUnidadeOrganica, System.Nullable<System.Guid> PkCativacao, object userState) {
            // The callback delegate is built only on the first asynchronous call of this operation
            // and reused on every later one; each operation has its own delegate, so completions
            // never reach another operation's handler.
            if ((this.ObterArmazensDisponiveisProdutoOperationCompleted == null)) {
                this.ObterArmazensDisponiveisProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazensDisponiveisProdutoOperationCompleted);
            }
            // Starts the call without blocking the caller; the argument order matches the blocking
            // form, and the outcome comes back later through the cached callback along with
            // userState.
            this.InvokeAsync("ObterArmazensDisponiveisProduto", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkUnidadeOrganica,
                        PkCativacao}, this.ObterArmazensDisponiveisProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the asynchronous product warehouse lookup; it turns the finished call into
        /// an ObterArmazensDisponiveisProdutoCompleted event.
        /// </summary>
        private void OnObterArmazensDisponiveisProdutoOperationCompleted(object arg) {
            // Raised only if a listener is attached; otherwise the returned dataset is discarded.
            if ((this.ObterArmazensDisponiveisProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned dataset stays inside Results until the listener reads it through
                // the event-args object.
                this.ObterArmazensDisponiveisProdutoCompleted(this, new ObterArmazensDisponiveisProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazensDisponiveisUtilizador", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSArmazensDisponiveisProduto ObterArmazensDisponiveisUtilizador(System.Guid PkUtilizador) {
            // Takes only the user key but returns the same DSArmazensDisponiveisProduto type as
            // the product lookup, so both calls fill one result shape.
            return ((DSArmazensDisponiveisProduto)(this.Invoke("ObterArmazensDisponiveisUtilizador", new object[] {
                        PkUtilizador})[0]));
        }
        
        /// <remarks/>
        public void ObterArmazensDisponiveisUtilizadorAsync(System.Guid PkUtilizador) {
            // Forwards with a null user state; use the other overload to tag concurrent calls.
            this.ObterArmazensDisponiveisUtilizadorAsync(PkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterArmazensDisponiveisUtilizadorAsync(System.Guid PkUtilizador, object userState) {
            // Lazily creates this operation's callback once; later calls reuse it.
            if ((this.ObterArmazensDisponiveisUtilizadorOperationCompleted == null)) {
                this.ObterArmazensDisponiveisUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazensDisponiveisUtilizadorOperationCompleted);
            }
            // The single user key is the only argument, so the array holds one element.
            this.InvokeAsync("ObterArmazensDisponiveisUtilizador", new object[] {
                        PkUtilizador}, this.ObterArmazensDisponiveisUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterArmazensDisponiveisUtilizadorCompleted when the warehouse lookup by user
        /// finishes.
        /// </summary>
        private void OnObterArmazensDisponiveisUtilizadorOperationCompleted(object arg) {
            if ((this.ObterArmazensDisponiveisUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged, so the listener should check them
                // before reading the result.
                this.ObterArmazensDisponiveisUtilizadorCompleted(this, new ObterArmazensDisponiveisUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ApagaConsumoActoClinico", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaConsumoActoClinico(System.Guid Pk_Consumo) {
            // The reply's first element is unboxed to bool, the success flag for deleting the
            // consumption record identified by Pk_Consumo.
            return ((bool)(this.Invoke("ApagaConsumoActoClinico", new object[] {
                        Pk_Consumo})[0]));
        }
        
        /// <remarks/>
        public void ApagaConsumoActoClinicoAsync(System.Guid Pk_Consumo) {
            // Forwards with a null user state.
            this.ApagaConsumoActoClinicoAsync(Pk_Consumo, null);
        }
        
        /// <remarks/>
        public void ApagaConsumoActoClinicoAsync(System.Guid Pk_Consumo, object userState) {
            // Callback built once on first use, then shared by all later delete calls on this
            // instance.
            if ((this.ApagaConsumoActoClinicoOperationCompleted == null)) {
                this.ApagaConsumoActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaConsumoActoClinicoOperationCompleted);
            }
            // Sends only the consumption key; the bool outcome arrives later in the completion
            // event.
            this.InvokeAsync("ApagaConsumoActoClinico", new object[] {
                        Pk_Consumo}, this.ApagaConsumoActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of the asynchronous delete to ApagaConsumoActoClinicoCompleted.
        /// </summary>
        private void OnApagaConsumoActoClinicoOperationCompleted(object arg) {
            if ((this.ApagaConsumoActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result stays inside Results until the listener reads it through the
                // event-args object.
                this.ApagaConsumoActoClinicoCompleted(this, new ApagaConsumoActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterLoteDefeitoCaracterizacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoteDefeito ObterLoteDefeitoCaracterizacao(System.Guid produto, System.Guid armazem) {
            // Arguments go as produto then armazem; both are Guid, so swapping them still compiles
            // but sends the keys in the wrong slots.
            return ((LoteDefeito)(this.Invoke("ObterLoteDefeitoCaracterizacao", new object[] {
                        produto,
                        armazem})[0]));
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoCaracterizacaoAsync(System.Guid produto, System.Guid armazem) {
            // Forwards with a null user state.
            this.ObterLoteDefeitoCaracterizacaoAsync(produto, armazem, null);
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoCaracterizacaoAsync(System.Guid produto, System.Guid armazem, object userState) {
            // Creates the shared callback only on the first call.
            if ((this.ObterLoteDefeitoCaracterizacaoOperationCompleted == null)) {
                this.ObterLoteDefeitoCaracterizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLoteDefeitoCaracterizacaoOperationCompleted);
            }
            // Same two-key order as the blocking form: product first, warehouse second.
            this.InvokeAsync("ObterLoteDefeitoCaracterizacao", new object[] {
                        produto,
                        armazem}, this.ObterLoteDefeitoCaracterizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterLoteDefeitoCaracterizacaoCompleted with the LoteDefeito result, if a
        /// listener is attached.
        /// </summary>
        private void OnObterLoteDefeitoCaracterizacaoOperationCompleted(object arg) {
            if ((this.ObterLoteDefeitoCaracterizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterLoteDefeitoCaracterizacaoCompleted(this, new ObterLoteDefeitoCaracterizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterLoteDefeito", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoteDefeito ObterLoteDefeito(System.Guid produto, System.Guid armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkCativacao, bool consumoSemStock, int organizationID) {
            // Five arguments in fixed order: product, warehouse, optional PkCativacao, the
            // consumoSemStock flag and organizationID. Only PkCativacao may be null, and it is
            // then sent as a nil element; the bool and int are always sent as values. Element zero
            // of the reply is cast to LoteDefeito, and a reference cast lets a null result through
            // as null.
            return ((LoteDefeito)(this.Invoke("ObterLoteDefeito", new object[] {
                        produto,
                        armazem,
                        PkCativacao,
                        consumoSemStock,
                        organizationID})[0]));
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoAsync(System.Guid produto, System.Guid armazem, System.Nullable<System.Guid> PkCativacao, bool consumoSemStock, int organizationID) {
            // Forwards with a null user state.
            this.ObterLoteDefeitoAsync(produto, armazem, PkCativacao, consumoSemStock, organizationID, null);
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoAsync(System.Guid produto, System.Guid armazem, System.Nullable<System.Guid> PkCativacao, bool consumoSemStock, int organizationID, object userState) {
            // Builds this operation's callback once and keeps it for later calls.
            if ((this.ObterLoteDefeitoOperationCompleted == null)) {
                this.ObterLoteDefeitoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLoteDefeitoOperationCompleted);
            }
            // Uses the same five-argument order as the blocking ObterLoteDefeito, so the two forms
            // must change together.
            this.InvokeAsync("ObterLoteDefeito", new object[] {
                        produto,
                        armazem,
                        PkCativacao,
                        consumoSemStock,
                        organizationID}, this.ObterLoteDefeitoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the finished batch lookup to ObterLoteDefeitoCompleted listeners.
        /// </summary>
        private void OnObterLoteDefeitoOperationCompleted(object arg) {
            if ((this.ObterLoteDefeitoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The listener receives the LoteDefeito inside Results along with any error and
                // the caller's user state.
                this.ObterLoteDefeitoCompleted(this, new ObterLoteDefeitoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/IniciaPreparacaoTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IniciaPreparacaoTerapeuticaReturn IniciaPreparacaoTerapeutica(IniciaPreparacaoTerapeutica[] Consumos, System.Guid pkArmazem, bool permiteConsumosSemStock, System.Guid pkUtilizador, bool permiteConsumoSemIndicarLote) {
            // The whole Consumos array goes in one request together with the warehouse, the user
            // key and two permission flags. The flags are plain bools, so both are always sent.
            // The reply is cast to IniciaPreparacaoTerapeuticaReturn.
            return ((IniciaPreparacaoTerapeuticaReturn)(this.Invoke("IniciaPreparacaoTerapeutica", new object[] {
                        Consumos,
                        pkArmazem,
                        permiteConsumosSemStock,
                        pkUtilizador,
                        permiteConsumoSemIndicarLote})[0]));
        }
        
        /// <remarks/>
        public void IniciaPreparacaoTerapeuticaAsync(IniciaPreparacaoTerapeutica[] Consumos, System.Guid pkArmazem, bool permiteConsumosSemStock, System.Guid pkUtilizador, bool permiteConsumoSemIndicarLote) {
            // Forwards with a null user state.
            this.IniciaPreparacaoTerapeuticaAsync(Consumos, pkArmazem, permiteConsumosSemStock, pkUtilizador, permiteConsumoSemIndicarLote, null);
        }
        
        /// <remarks/>
        public void IniciaPreparacaoTerapeuticaAsync(IniciaPreparacaoTerapeutica[] Consumos, System.Guid pkArmazem, bool permiteConsumosSemStock, System.Guid pkUtilizador, bool permiteConsumoSemIndicarLote, object userState) {
            // Callback created on first use only.
            if ((this.IniciaPreparacaoTerapeuticaOperationCompleted == null)) {
                this.IniciaPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIniciaPreparacaoTerapeuticaOperationCompleted);
            }
            // Argument order matches the blocking form: consumptions, warehouse, stock flag, user,
            // batch flag.
            this.InvokeAsync("IniciaPreparacaoTerapeutica", new object[] {
                        Consumos,
                        pkArmazem,
                        permiteConsumosSemStock,
                        pkUtilizador,
                        permiteConsumoSemIndicarLote}, this.IniciaPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IniciaPreparacaoTerapeuticaCompleted when the preparation request finishes.
        /// </summary>
        private void OnIniciaPreparacaoTerapeuticaOperationCompleted(object arg) {
            if ((this.IniciaPreparacaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the IniciaPreparacaoTerapeuticaReturn for the listener; Error
                // carries any failure instead of a thrown exception.
                this.IniciaPreparacaoTerapeuticaCompleted(this, new IniciaPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ObterConsumos(object[] lPkConsumos) {
            // The keys arrive as object[], so each element is written with an xsi:type taken from
            // its runtime type and must be a type the serializer knows. The reply is read back as
            // a DataTable.
            return ((System.Data.DataTable)(this.Invoke("ObterConsumos", new object[] {
                        lPkConsumos})[0]));
        }
        
        /// <remarks/>
        public void ObterConsumosAsync(object[] lPkConsumos) {
            // Forwards with a null user state.
            this.ObterConsumosAsync(lPkConsumos, null);
        }
        
        /// <remarks/>
        public void ObterConsumosAsync(object[] lPkConsumos, object userState) {
            // Builds the shared callback once.
            if ((this.ObterConsumosOperationCompleted == null)) {
                this.ObterConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsumosOperationCompleted);
            }
            // The array is wrapped in another object array because InvokeAsync takes one slot per
            // parameter, and lPkConsumos is a single parameter.
            this.InvokeAsync("ObterConsumos", new object[] {
                        lPkConsumos}, this.ObterConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterConsumosCompleted with the DataTable result.
        /// </summary>
        private void OnObterConsumosOperationCompleted(object arg) {
            if ((this.ObterConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterConsumosCompleted(this, new ObterConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveProdutosRegistarConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegistarConsumos DevolveProdutosRegistarConsumos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkFornecedor, string pesquisa) {
            // PkFornecedor is optional and sent as nil when null; the search text pesquisa follows
            // it as the second argument.
            return ((DSRegistarConsumos)(this.Invoke("DevolveProdutosRegistarConsumos", new object[] {
                        PkFornecedor,
                        pesquisa})[0]));
        }
        
        /// <remarks/>
        public void DevolveProdutosRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, string pesquisa) {
            // Forwards with a null user state.
            this.DevolveProdutosRegistarConsumosAsync(PkFornecedor, pesquisa, null);
        }
        
        /// <remarks/>
        public void DevolveProdutosRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, string pesquisa, object userState) {
            // Callback created on first use only.
            if ((this.DevolveProdutosRegistarConsumosOperationCompleted == null)) {
                this.DevolveProdutosRegistarConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProdutosRegistarConsumosOperationCompleted);
            }
            // Same order as the blocking form: supplier first, search text second.
            this.InvokeAsync("DevolveProdutosRegistarConsumos", new object[] {
                        PkFornecedor,
                        pesquisa}, this.DevolveProdutosRegistarConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveProdutosRegistarConsumosCompleted when the product search returns.
        /// </summary>
        private void OnDevolveProdutosRegistarConsumosOperationCompleted(object arg) {
            if ((this.DevolveProdutosRegistarConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the DSRegistarConsumos dataset for the listener.
                this.DevolveProdutosRegistarConsumosCompleted(this, new DevolveProdutosRegistarConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveProdutosFamiliaRegistarConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegistarConsumos DevolveProdutosFamiliaRegistarConsumos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkFornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkFamilia) {
            // Both keys are nullable and marked IsNullable, so each one that is null is sent as
            // its own nil element rather than dropped; the result uses the same DSRegistarConsumos
            // type as the text search.
            return ((DSRegistarConsumos)(this.Invoke("DevolveProdutosFamiliaRegistarConsumos", new object[] {
                        PkFornecedor,
                        PkFamilia})[0]));
        }
        
        /// <remarks/>
        public void DevolveProdutosFamiliaRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, System.Nullable<System.Guid> PkFamilia) {
            // Forwards with a null user state.
            this.DevolveProdutosFamiliaRegistarConsumosAsync(PkFornecedor, PkFamilia, null);
        }
        
        /// <remarks/>
        public void DevolveProdutosFamiliaRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, System.Nullable<System.Guid> PkFamilia, object userState) {
            // Builds the shared callback once.
            if ((this.DevolveProdutosFamiliaRegistarConsumosOperationCompleted == null)) {
                this.DevolveProdutosFamiliaRegistarConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProdutosFamiliaRegistarConsumosOperationCompleted);
            }
            // Supplier key first, family key second, as in the blocking form.
            this.InvokeAsync("DevolveProdutosFamiliaRegistarConsumos", new object[] {
                        PkFornecedor,
                        PkFamilia}, this.DevolveProdutosFamiliaRegistarConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveProdutosFamiliaRegistarConsumosCompleted for the family-based product
        /// lookup.
        /// </summary>
        private void OnDevolveProdutosFamiliaRegistarConsumosOperationCompleted(object arg) {
            if ((this.DevolveProdutosFamiliaRegistarConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveProdutosFamiliaRegistarConsumosCompleted(this, new DevolveProdutosFamiliaRegistarConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterCativacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCativacao ObterCativacoes(System.Guid PkCativacao) {
            // One key in, a DSCativacao dataset out.
            return ((DSCativacao)(this.Invoke("ObterCativacoes", new object[] {
                        PkCativacao})[0]));
        }
        
        /// <remarks/>
        public void ObterCativacoesAsync(System.Guid PkCativacao) {
            // Forwards with a null user state.
            this.ObterCativacoesAsync(PkCativacao, null);
        }
        
        /// <remarks/>
        public void ObterCativacoesAsync(System.Guid PkCativacao, object userState) {
            // Callback created on first use only.
            if ((this.ObterCativacoesOperationCompleted == null)) {
                this.ObterCativacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCativacoesOperationCompleted);
            }
            // Sends the single key; the dataset arrives through ObterCativacoesCompleted.
            this.InvokeAsync("ObterCativacoes", new object[] {
                        PkCativacao}, this.ObterCativacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished lookup to ObterCativacoesCompleted listeners.
        /// </summary>
        private void OnObterCativacoesOperationCompleted(object arg) {
            if ((this.ObterCativacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCativacoesCompleted(this, new ObterCativacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterListaCativacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCativacao ObterListaCativacoes(System.Guid[] pkCativacoes) {
            // Takes an array of keys instead of one and returns the same DSCativacao type as
            // ObterCativacoes.
            return ((DSCativacao)(this.Invoke("ObterListaCativacoes", new object[] {
                        pkCativacoes})[0]));
        }
        
        /// <remarks/>
        public void ObterListaCativacoesAsync(System.Guid[] pkCativacoes) {
            // Forwards with a null user state.
            this.ObterListaCativacoesAsync(pkCativacoes, null);
        }
        
        /// <remarks/>
        public void ObterListaCativacoesAsync(System.Guid[] pkCativacoes, object userState) {
            // Builds this operation's callback once.
            if ((this.ObterListaCativacoesOperationCompleted == null)) {
                this.ObterListaCativacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaCativacoesOperationCompleted);
            }
            // The Guid array fills a single parameter slot, like the blocking form.
            this.InvokeAsync("ObterListaCativacoes", new object[] {
                        pkCativacoes}, this.ObterListaCativacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterListaCativacoesCompleted with the combined dataset.
        /// </summary>
        private void OnObterListaCativacoesOperationCompleted(object arg) {
            if ((this.ObterListaCativacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterListaCativacoesCompleted(this, new ObterListaCativacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/LibertaCativosEncomenda", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LibertaCativosEncomenda(System.Guid PkCativacaoApagar) {
            // The operation returns nothing, so the reply array from Invoke is ignored; the call
            // still waits for the exchange to finish before returning.
            this.Invoke("LibertaCativosEncomenda", new object[] {
                        PkCativacaoApagar});
        }
        
        /// <remarks/>
        public void LibertaCativosEncomendaAsync(System.Guid PkCativacaoApagar) {
            // Forwards with a null user state.
            this.LibertaCativosEncomendaAsync(PkCativacaoApagar, null);
        }
        
        /// <remarks/>
        public void LibertaCativosEncomendaAsync(System.Guid PkCativacaoApagar, object userState) {
            // Callback built on the first asynchronous call.
            if ((this.LibertaCativosEncomendaOperationCompleted == null)) {
                this.LibertaCativosEncomendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibertaCativosEncomendaOperationCompleted);
            }
            // Sends only the key; completion brings no result value.
            this.InvokeAsync("LibertaCativosEncomenda", new object[] {
                        PkCativacaoApagar}, this.LibertaCativosEncomendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the void operation: only outcome flags and user state reach the listener.
        /// </summary>
        private void OnLibertaCativosEncomendaOperationCompleted(object arg) {
            if ((this.LibertaCativosEncomendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because the call yields no value, so
                // there is no Results to copy.
                this.LibertaCativosEncomendaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/EliminaExistentesCativaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EliminaExistentesCativaProdutos(DSCativacao dsCativar, System.Guid PkCativacaoApagar) {
            // Sends the dataset and the key in that order; element zero of the reply is unboxed to
            // bool.
            return ((bool)(this.Invoke("EliminaExistentesCativaProdutos", new object[] {
                        dsCativar,
                        PkCativacaoApagar})[0]));
        }
        
        /// <remarks/>
        public void EliminaExistentesCativaProdutosAsync(DSCativacao dsCativar, System.Guid PkCativacaoApagar) {
            // Forwards with a null user state.
            this.EliminaExistentesCativaProdutosAsync(dsCativar, PkCativacaoApagar, null);
        }
        
        /// <remarks/>
        public void EliminaExistentesCativaProdutosAsync(DSCativacao dsCativar, System.Guid PkCativacaoApagar, object userState) {
            // Creates the shared callback once.
            if ((this.EliminaExistentesCativaProdutosOperationCompleted == null)) {
                this.EliminaExistentesCativaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminaExistentesCativaProdutosOperationCompleted);
            }
            // Dataset first, key second, matching the blocking form.
            this.InvokeAsync("EliminaExistentesCativaProdutos", new object[] {
                        dsCativar,
                        PkCativacaoApagar}, this.EliminaExistentesCativaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EliminaExistentesCativaProdutosCompleted with the boolean outcome.
        /// </summary>
        private void OnEliminaExistentesCativaProdutosOperationCompleted(object arg) {
            if ((this.EliminaExistentesCativaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EliminaExistentesCativaProdutosCompleted(this, new EliminaExistentesCativaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaCativacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaCativacoes(DSCativacao ds) {
            // The whole DSCativacao dataset is serialized into the request; element zero of the
            // reply is the bool result.
            return ((bool)(this.Invoke("ActualizaCativacoes", new object[] {
                        ds})[0]));
        }
        
        /// <remarks/>
        public void ActualizaCativacoesAsync(DSCativacao ds) {
            // Forwards with a null user state.
            this.ActualizaCativacoesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizaCativacoesAsync(DSCativacao ds, object userState) {
            // Callback built on first use only.
            if ((this.ActualizaCativacoesOperationCompleted == null)) {
                this.ActualizaCativacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaCativacoesOperationCompleted);
            }
            // The dataset fills the single parameter slot.
            this.InvokeAsync("ActualizaCativacoes", new object[] {
                        ds}, this.ActualizaCativacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizaCativacoesCompleted when the update call finishes.
        /// </summary>
        private void OnActualizaCativacoesOperationCompleted(object arg) {
            if ((this.ActualizaCativacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaCativacoesCompleted(this, new ActualizaCativacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CativaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CativaProdutos(DSCativacao ds) {
            // Same dataset-in, bool-out shape as ActualizaCativacoes, but sent as the
            // CativaProdutos operation.
            return ((bool)(this.Invoke("CativaProdutos", new object[] {
                        ds})[0]));
        }
        
        /// <remarks/>
        public void CativaProdutosAsync(DSCativacao ds) {
            // Forwards with a null user state.
            this.CativaProdutosAsync(ds, null);
        }
        
        /// <remarks/>
        public void CativaProdutosAsync(DSCativacao ds, object userState) {
            // Creates the shared callback once.
            if ((this.CativaProdutosOperationCompleted == null)) {
                this.CativaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCativaProdutosOperationCompleted);
            }
            // Sends the dataset; the bool outcome comes back later through
            // CativaProdutosCompleted.
            this.InvokeAsync("CativaProdutos", new object[] {
                        ds}, this.CativaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of the asynchronous CativaProdutos call to its listeners.
        /// </summary>
        private void OnCativaProdutosOperationCompleted(object arg) {
            if ((this.CativaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CativaProdutosCompleted(this, new CativaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DescativaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DescativaProdutos(DSCativacao ds) {
            // The operation returns nothing, so only the request matters and the reply array from
            // Invoke is discarded.
            this.Invoke("DescativaProdutos", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void DescativaProdutosAsync(DSCativacao ds) {
            // Forwards with a null user state.
            this.DescativaProdutosAsync(ds, null);
        }
        
        /// <remarks/>
        public void DescativaProdutosAsync(DSCativacao ds, object userState) {
            // Callback created on the first call and reused afterwards.
            if ((this.DescativaProdutosOperationCompleted == null)) {
                this.DescativaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescativaProdutosOperationCompleted);
            }
            // Sends the dataset as the only argument.
            this.InvokeAsync("DescativaProdutos", new object[] {
                        ds}, this.DescativaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the void DescativaProdutos call.
        /// </summary>
        private void OnDescativaProdutosOperationCompleted(object arg) {
            if ((this.DescativaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operation, it passes only error, cancellation and user
                // state, through a plain AsyncCompletedEventArgs.
                this.DescativaProdutosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
