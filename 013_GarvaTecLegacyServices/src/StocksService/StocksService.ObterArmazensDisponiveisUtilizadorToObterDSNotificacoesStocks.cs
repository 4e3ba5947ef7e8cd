/*
 * Exposes the stock service's remote operations as client calls over SOAP. For each operation
 * there is a blocking method, two asynchronous start methods and a completion handler that raises
 * an event. A blocking call packs its arguments into an object array in parameter order, passes it
 * with the operation name to the inherited Invoke, and casts element 0 of the reply to the
 * declared return type. An asynchronous start creates the operation's callback once, caches it in
 * a field shared by every later call on the same instance, and hands it to InvokeAsync. When the
 * background call ends, that callback turns the raw completion data into the operation's own event
 * arguments and raises its event.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute tells the base protocol how to build the message. It uses document style
        /// and literal encoding. The parameters are wrapped in one request element named after the
        /// operation in the stocks namespace, and the reply is read from a response element in the
        /// same namespace. The first argument goes out as the SOAPAction header, so it must keep
        /// matching what the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazensDisponiveisUtilizador", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSArmazensDisponiveisProduto ObterArmazensDisponiveisUtilizador(System.Guid PkUtilizador) {
            // Invoke finds this method's metadata through the name string, so the string must
            // match the method name exactly. The array must list the arguments in the parameter
            // order. The call blocks until the reply arrives and throws on a server fault or a
            // transport failure.
            object[] results = Invoke("ObterArmazensDisponiveisUtilizador", new object[] {
                        PkUtilizador});
            // Element 0 of the reply array holds the return value. If the reply carries no element
            // for it, the deserializer leaves it null, so callers should allow for a null data
            // set.
            return ((DSArmazensDisponiveisProduto)(results[0]));
        }
        
        /// <remarks/>
        public void ObterArmazensDisponiveisUtilizadorAsync(System.Guid PkUtilizador) {
            // Passing null as the state means the completion event reports a null UserState. A
            // caller that starts several calls at once needs the other overload to tell their
            // replies apart.
            this.ObterArmazensDisponiveisUtilizadorAsync(PkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterArmazensDisponiveisUtilizadorAsync(System.Guid PkUtilizador, object userState) {
            // The delegate is built only on the first asynchronous call. Later calls find the
            // field set and reuse the same instance.
            if ((this.ObterArmazensDisponiveisUtilizadorOperationCompleted == null)) {
                // The delegate targets the private handler below. The base class posts it through
                // the synchronization context captured at the start of the call, so in a UI
                // application the handler runs back on the starting thread.
                this.ObterArmazensDisponiveisUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazensDisponiveisUtilizadorOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. Failures do
            // not throw here; they arrive later as the Error of the completion event.
            this.InvokeAsync("ObterArmazensDisponiveisUtilizador", new object[] {
                        PkUtilizador}, this.ObterArmazensDisponiveisUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion data as a plain object and turns it into the event
        /// arguments that this operation's subscribers expect.
        /// </summary>
        private void OnObterArmazensDisponiveisUtilizadorOperationCompleted(object arg) {
            // If no handler is attached, the reply is dropped silently, and so is any error it
            // carries.
            if ((this.ObterArmazensDisponiveisUtilizadorCompleted != null)) {
                // The base protocol hands this callback an InvokeCompletedEventArgs, so the cast
                // succeeds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is forwarded unchanged, together with the error, the
                // cancel flag and the caller's state. When Error is set or the call was cancelled,
                // the results do not hold a usable reply.
                this.ObterArmazensDisponiveisUtilizadorCompleted(this, new ObterArmazensDisponiveisUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ApagaConsumoActoClinico", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaConsumoActoClinico(System.Guid Pk_Consumo) {
            // Guid is a value type, so the key is always written into the request. This signature
            // cannot send it as absent.
            object[] results = this.Invoke("ApagaConsumoActoClinico", new object[] {
                        Pk_Consumo});
            // The boxed boolean at element 0 is unboxed here. Outcome reaches the caller only
            // through this value or through an exception thrown by Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaConsumoActoClinicoAsync(System.Guid Pk_Consumo) {
            // Forwards the key with a null state, so the completion event cannot tell overlapping
            // calls of this operation apart.
            this.ApagaConsumoActoClinicoAsync(Pk_Consumo, null);
        }
        
        /// <remarks/>
        public void ApagaConsumoActoClinicoAsync(System.Guid Pk_Consumo, object userState) {
            // This is a lazy cache checked without a lock. If two threads start the first call
            // together, both may build a delegate, but both point at the same handler, so either
            // one serves.
            if ((this.ApagaConsumoActoClinicoOperationCompleted == null)) {
                this.ApagaConsumoActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaConsumoActoClinicoOperationCompleted);
            }
            // The asynchronous form packs its array in the same order as the blocking form. Both
            // resolve the operation by the same name string and therefore read the same parameter
            // list.
            this.InvokeAsync("ApagaConsumoActoClinico", new object[] {
                        Pk_Consumo}, this.ApagaConsumoActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for the deletion call. A subscriber reads the boolean
        /// outcome from the typed arguments rather than from a return value.
        /// </summary>
        private void OnApagaConsumoActoClinicoOperationCompleted(object arg) {
            if ((this.ApagaConsumoActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fault raised by the server reaches subscribers as the Error property here. It
                // is never thrown on the thread that started the call.
                this.ApagaConsumoActoClinicoCompleted(this, new ApagaConsumoActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterLoteDefeitoCaracterizacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoteDefeito ObterLoteDefeitoCaracterizacao(System.Guid produto, System.Guid armazem) {
            // Two keys go as separate child elements, product first, then warehouse. If the
            // arguments are swapped, the request still serializes, but it asks the server about a
            // different pair.
            object[] results = this.Invoke("ObterLoteDefeitoCaracterizacao", new object[] {
                        produto,
                        armazem});
            // Returns whatever object the reply's element deserializes to, or null when the
            // element is absent.
            return ((LoteDefeito)(results[0]));
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoCaracterizacaoAsync(System.Guid produto, System.Guid armazem) {
            // Same two keys with a null state. The state only matters to subscribers that must
            // match replies to requests.
            this.ObterLoteDefeitoCaracterizacaoAsync(produto, armazem, null);
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoCaracterizacaoAsync(System.Guid produto, System.Guid armazem, object userState) {
            // The delegate is cached per operation, so this field is independent of the other
            // operations' callback fields.
            if ((this.ObterLoteDefeitoCaracterizacaoOperationCompleted == null)) {
                // Binds the cached delegate to this operation's handler, which runs on the context
                // captured when the first asynchronous call began.
                this.ObterLoteDefeitoCaracterizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLoteDefeitoCaracterizacaoOperationCompleted);
            }
            // The key order here must stay identical to the blocking overload's array. The
            // serializer maps array positions to parameter names by index.
            this.InvokeAsync("ObterLoteDefeitoCaracterizacao", new object[] {
                        produto,
                        armazem}, this.ObterLoteDefeitoCaracterizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the reply of the two-key lookup and raises its event on the captured context.
        /// </summary>
        private void OnObterLoteDefeitoCaracterizacaoOperationCompleted(object arg) {
            if ((this.ObterLoteDefeitoCaracterizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the same results array that the blocking call would
                // cast directly.
                this.ObterLoteDefeitoCaracterizacaoCompleted(this, new ObterLoteDefeitoCaracterizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterLoteDefeito", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoteDefeito ObterLoteDefeito(System.Guid produto, System.Guid armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkCativacao, bool consumoSemStock, int organizationID) {
            // PkCativacao is the only optional argument. Because its parameter allows nil, a null
            // is written as an element marked nil rather than left out, so the element is present
            // either way. consumoSemStock and organizationID go over as plain boolean and integer
            // elements.
            object[] results = this.Invoke("ObterLoteDefeito", new object[] {
                        produto,
                        armazem,
                        PkCativacao,
                        consumoSemStock,
                        organizationID});
            // The reply element is cast to the same type that the two-key lookup above returns,
            // although this request carries five arguments.
            return ((LoteDefeito)(results[0]));
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoAsync(System.Guid produto, System.Guid armazem, System.Nullable<System.Guid> PkCativacao, bool consumoSemStock, int organizationID) {
            // All five arguments are forwarded unchanged, and the state is set to null.
            this.ObterLoteDefeitoAsync(produto, armazem, PkCativacao, consumoSemStock, organizationID, null);
        }
        
        /// <remarks/>
        public void ObterLoteDefeitoAsync(System.Guid produto, System.Guid armazem, System.Nullable<System.Guid> PkCativacao, bool consumoSemStock, int organizationID, object userState) {
            // The callback field for this five-argument operation is filled once and then reused
            // by every later start.
            if ((this.ObterLoteDefeitoOperationCompleted == null)) {
                this.ObterLoteDefeitoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLoteDefeitoOperationCompleted);
            }
            // Boxing the nullable key into the array stores either a null reference or a boxed
            // Guid. The serializer then writes the nil element or the value.
            this.InvokeAsync("ObterLoteDefeito", new object[] {
                        produto,
                        armazem,
                        PkCativacao,
                        consumoSemStock,
                        organizationID}, this.ObterLoteDefeitoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of the five-argument lookup to its subscribers.
        /// </summary>
        private void OnObterLoteDefeitoOperationCompleted(object arg) {
            if ((this.ObterLoteDefeitoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results are forwarded even when Error is set. Subscribers must check Error
                // and Cancelled before reading any result.
                this.ObterLoteDefeitoCompleted(this, new ObterLoteDefeitoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/IniciaPreparacaoTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IniciaPreparacaoTerapeuticaReturn IniciaPreparacaoTerapeutica(IniciaPreparacaoTerapeutica[] Consumos, System.Guid pkArmazem, bool permiteConsumosSemStock, System.Guid pkUtilizador, bool permiteConsumoSemIndicarLote) {
            // Consumos is written as one element holding one child per array entry. An empty array
            // still produces the wrapping element, while a null array leaves it out of the
            // request. The other arguments go by value in the order shown.
            object[] results = this.Invoke("IniciaPreparacaoTerapeutica", new object[] {
                        Consumos,
                        pkArmazem,
                        permiteConsumosSemStock,
                        pkUtilizador,
                        permiteConsumoSemIndicarLote});
            // The reply is cast to the operation's return type, which is a separate type from the
            // array element type sent in.
            return ((IniciaPreparacaoTerapeuticaReturn)(results[0]));
        }
        
        /// <remarks/>
        public void IniciaPreparacaoTerapeuticaAsync(IniciaPreparacaoTerapeutica[] Consumos, System.Guid pkArmazem, bool permiteConsumosSemStock, System.Guid pkUtilizador, bool permiteConsumoSemIndicarLote) {
            // Passes the array by reference along with the scalars. Changing its entries before
            // the background request is written would change what gets sent.
            this.IniciaPreparacaoTerapeuticaAsync(Consumos, pkArmazem, permiteConsumosSemStock, pkUtilizador, permiteConsumoSemIndicarLote, null);
        }
        
        /// <remarks/>
        public void IniciaPreparacaoTerapeuticaAsync(IniciaPreparacaoTerapeutica[] Consumos, System.Guid pkArmazem, bool permiteConsumosSemStock, System.Guid pkUtilizador, bool permiteConsumoSemIndicarLote, object userState) {
            // Creates the shared callback for this operation on the first call only.
            if ((this.IniciaPreparacaoTerapeuticaOperationCompleted == null)) {
                this.IniciaPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIniciaPreparacaoTerapeuticaOperationCompleted);
            }
            // Five arguments, in the same positions as the blocking call, so one parameter list
            // serves both forms.
            this.InvokeAsync("IniciaPreparacaoTerapeutica", new object[] {
                        Consumos,
                        pkArmazem,
                        permiteConsumosSemStock,
                        pkUtilizador,
                        permiteConsumoSemIndicarLote}, this.IniciaPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for the preparation call once the background request ends.
        /// </summary>
        private void OnIniciaPreparacaoTerapeuticaOperationCompleted(object arg) {
            if ((this.IniciaPreparacaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array sent in is not handed back here. Subscribers get only the reply, the
                // error, the cancel flag and their own state.
                this.IniciaPreparacaoTerapeuticaCompleted(this, new IniciaPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ObterConsumos(object[] lPkConsumos) {
            // lPkConsumos is typed as an object array, so each entry is written with an xsi:type
            // naming its runtime type. An entry of a type the serializer does not know makes the
            // call fail while the request is being written.
            object[] results = this.Invoke("ObterConsumos", new object[] {
                        lPkConsumos});
            // The reply is read back as a DataTable. Its XML form carries its own schema, so the
            // columns are rebuilt on the client without a predefined layout.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ObterConsumosAsync(object[] lPkConsumos) {
            // Starts the consumption lookup with the array as given and no state.
            this.ObterConsumosAsync(lPkConsumos, null);
        }
        
        /// <remarks/>
        public void ObterConsumosAsync(object[] lPkConsumos, object userState) {
            // Builds this operation's callback only if it is not already cached.
            if ((this.ObterConsumosOperationCompleted == null)) {
                this.ObterConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsumosOperationCompleted);
            }
            // The object array is wrapped as one argument inside a new outer array. Passing it
            // directly would spread its entries over the parameter list.
            this.InvokeAsync("ObterConsumos", new object[] {
                        lPkConsumos}, this.ObterConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the table reply of the consumption lookup to its subscribers.
        /// </summary>
        private void OnObterConsumosOperationCompleted(object arg) {
            if ((this.ObterConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On error or cancellation, the results array does not hold a usable table.
                this.ObterConsumosCompleted(this, new ObterConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveProdutosRegistarConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegistarConsumos DevolveProdutosRegistarConsumos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkFornecedor, string pesquisa) {
            // PkFornecedor may be null, and is then written as a nil element. pesquisa is a plain
            // string, which the serializer leaves out when it is null, while an empty string is
            // still sent as an empty element.
            object[] results = this.Invoke("DevolveProdutosRegistarConsumos", new object[] {
                        PkFornecedor,
                        pesquisa});
            // Casts the reply to the data set type that the family-based product query below also
            // returns.
            return ((DSRegistarConsumos)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveProdutosRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, string pesquisa) {
            // Both arguments are passed on as given, including a null supplier key.
            this.DevolveProdutosRegistarConsumosAsync(PkFornecedor, pesquisa, null);
        }
        
        /// <remarks/>
        public void DevolveProdutosRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, string pesquisa, object userState) {
            // Lazily creates the callback for the product query.
            if ((this.DevolveProdutosRegistarConsumosOperationCompleted == null)) {
                this.DevolveProdutosRegistarConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProdutosRegistarConsumosOperationCompleted);
            }
            // The array keeps supplier first, then search text, matching the blocking call.
            this.InvokeAsync("DevolveProdutosRegistarConsumos", new object[] {
                        PkFornecedor,
                        pesquisa}, this.DevolveProdutosRegistarConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the product query's reply to its subscribers on the captured context.
        /// </summary>
        private void OnDevolveProdutosRegistarConsumosOperationCompleted(object arg) {
            if ((this.DevolveProdutosRegistarConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's state comes back unchanged as UserState. This is how a caller
                // matches this reply to the search that produced it.
                this.DevolveProdutosRegistarConsumosCompleted(this, new DevolveProdutosRegistarConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveProdutosFamiliaRegistarConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegistarConsumos DevolveProdutosFamiliaRegistarConsumos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkFornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkFamilia) {
            // Both keys are optional, and each null is sent as nil. That lets the server receive
            // four combinations: both set, only the supplier set, only the family set, or both
            // nil.
            object[] results = this.Invoke("DevolveProdutosFamiliaRegistarConsumos", new object[] {
                        PkFornecedor,
                        PkFamilia});
            // The cast gives the same data set type as the text-based query above, so callers can
            // treat both replies alike.
            return ((DSRegistarConsumos)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveProdutosFamiliaRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, System.Nullable<System.Guid> PkFamilia) {
            // Starts the family-based query with no state object.
            this.DevolveProdutosFamiliaRegistarConsumosAsync(PkFornecedor, PkFamilia, null);
        }
        
        /// <remarks/>
        public void DevolveProdutosFamiliaRegistarConsumosAsync(System.Nullable<System.Guid> PkFornecedor, System.Nullable<System.Guid> PkFamilia, object userState) {
            // The callback for this operation is kept in its own field and reused.
            if ((this.DevolveProdutosFamiliaRegistarConsumosOperationCompleted == null)) {
                this.DevolveProdutosFamiliaRegistarConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProdutosFamiliaRegistarConsumosOperationCompleted);
            }
            // Both nullable keys are boxed into the array in signature order.
            this.InvokeAsync("DevolveProdutosFamiliaRegistarConsumos", new object[] {
                        PkFornecedor,
                        PkFamilia}, this.DevolveProdutosFamiliaRegistarConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the family query's completion event if anyone listens.
        /// </summary>
        private void OnDevolveProdutosFamiliaRegistarConsumosOperationCompleted(object arg) {
            if ((this.DevolveProdutosFamiliaRegistarConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results on for the typed arguments to expose.
                this.DevolveProdutosFamiliaRegistarConsumosCompleted(this, new DevolveProdutosFamiliaRegistarConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterCativacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCativacao ObterCativacoes(System.Guid PkCativacao) {
            // One key returns a whole data set. The list variant below fetches several keys in one
            // request.
            object[] results = this.Invoke("ObterCativacoes", new object[] {
                        PkCativacao});
            // The cast may yield null if the reply has no data set element.
            return ((DSCativacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterCativacoesAsync(System.Guid PkCativacao) {
            // Single-key form without caller state.
            this.ObterCativacoesAsync(PkCativacao, null);
        }
        
        /// <remarks/>
        public void ObterCativacoesAsync(System.Guid PkCativacao, object userState) {
            // The first asynchronous start of this operation fills the cached callback.
            if ((this.ObterCativacoesOperationCompleted == null)) {
                this.ObterCativacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCativacoesOperationCompleted);
            }
            // The single key is the only element of the argument array.
            this.InvokeAsync("ObterCativacoes", new object[] {
                        PkCativacao}, this.ObterCativacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the single-key reply to subscribers.
        /// </summary>
        private void OnObterCativacoesOperationCompleted(object arg) {
            if ((this.ObterCativacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments are built from the same results that the blocking call casts.
                this.ObterCativacoesCompleted(this, new ObterCativacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterListaCativacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCativacao ObterListaCativacoes(System.Guid[] pkCativacoes) {
            // Many keys travel in one request as a Guid array, so loading n entries costs one
            // round trip instead of n. For example, three keys produce one request element holding
            // three Guid children.
            object[] results = this.Invoke("ObterListaCativacoes", new object[] {
                        pkCativacoes});
            // The reply is the same data set type as the single-key call, so callers can merge
            // either result the same way.
            return ((DSCativacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterListaCativacoesAsync(System.Guid[] pkCativacoes) {
            // Starts the list lookup with the array as given and no state.
            this.ObterListaCativacoesAsync(pkCativacoes, null);
        }
        
        /// <remarks/>
        public void ObterListaCativacoesAsync(System.Guid[] pkCativacoes, object userState) {
            // Creates this operation's callback on first use.
            if ((this.ObterListaCativacoesOperationCompleted == null)) {
                this.ObterListaCativacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaCativacoesOperationCompleted);
            }
            // The Guid array is wrapped as a single argument, not spread over parameters.
            this.InvokeAsync("ObterListaCativacoes", new object[] {
                        pkCativacoes}, this.ObterListaCativacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the list reply to subscribers.
        /// </summary>
        private void OnObterListaCativacoesOperationCompleted(object arg) {
            if ((this.ObterListaCativacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Even an empty key array yields a completion event, carrying whatever the server
                // returned.
                this.ObterListaCativacoesCompleted(this, new ObterListaCativacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/LibertaCativosEncomenda", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LibertaCativosEncomenda(System.Guid PkCativacaoApagar) {
            // No value is read from the reply. Success shows only as Invoke returning without
            // throwing.
            this.Invoke("LibertaCativosEncomenda", new object[] {
                        PkCativacaoApagar});
        }
        
        /// <remarks/>
        public void LibertaCativosEncomendaAsync(System.Guid PkCativacaoApagar) {
            // Starts the release call with no state.
            this.LibertaCativosEncomendaAsync(PkCativacaoApagar, null);
        }
        
        /// <remarks/>
        public void LibertaCativosEncomendaAsync(System.Guid PkCativacaoApagar, object userState) {
            // Caches the callback for the release operation.
            if ((this.LibertaCativosEncomendaOperationCompleted == null)) {
                this.LibertaCativosEncomendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibertaCativosEncomendaOperationCompleted);
            }
            // The key is the only argument, matching the blocking form.
            this.InvokeAsync("LibertaCativosEncomenda", new object[] {
                        PkCativacaoApagar}, this.LibertaCativosEncomendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation with no return value.
        /// </summary>
        private void OnLibertaCativosEncomendaOperationCompleted(object arg) {
            if ((this.LibertaCativosEncomendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to forward, so the plain AsyncCompletedEventArgs carries only
                // the error, the cancel flag and the state.
                this.LibertaCativosEncomendaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/EliminaExistentesCativaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EliminaExistentesCativaProdutos(DSCativacao dsCativar, System.Guid PkCativacaoApagar) {
            // The whole typed data set is written into the request as XML, with its schema and row
            // states, alongside the key. A large data set therefore makes a large message.
            object[] results = this.Invoke("EliminaExistentesCativaProdutos", new object[] {
                        dsCativar,
                        PkCativacaoApagar});
            // The boolean at element 0 is the operation's only result besides exceptions.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EliminaExistentesCativaProdutosAsync(DSCativacao dsCativar, System.Guid PkCativacaoApagar) {
            // Forwards both arguments with a null state.
            this.EliminaExistentesCativaProdutosAsync(dsCativar, PkCativacaoApagar, null);
        }
        
        /// <remarks/>
        public void EliminaExistentesCativaProdutosAsync(DSCativacao dsCativar, System.Guid PkCativacaoApagar, object userState) {
            // Lazily creates the callback for this combined operation.
            if ((this.EliminaExistentesCativaProdutosOperationCompleted == null)) {
                this.EliminaExistentesCativaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminaExistentesCativaProdutosOperationCompleted);
            }
            // The data set comes first and the key second, in the same order as the blocking form.
            this.InvokeAsync("EliminaExistentesCativaProdutos", new object[] {
                        dsCativar,
                        PkCativacaoApagar}, this.EliminaExistentesCativaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises this operation's completion event with the boolean reply inside.
        /// </summary>
        private void OnEliminaExistentesCativaProdutosOperationCompleted(object arg) {
            if ((this.EliminaExistentesCativaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error before reading the boolean, because a failed call
                // leaves no valid reply.
                this.EliminaExistentesCativaProdutosCompleted(this, new EliminaExistentesCativaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaCativacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaCativacoes(DSCativacao ds) {
            // The data set is serialized with its row states. The server therefore sees the same
            // added, modified and deleted marks that the client holds when the call starts, and
            // accepting changes beforehand would send every row as unchanged.
            object[] results = this.Invoke("ActualizaCativacoes", new object[] {
                        ds});
            // Unboxes the boolean reply. A fault reaches the caller as an exception from Invoke,
            // not as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaCativacoesAsync(DSCativacao ds) {
            // Starts the update without caller state.
            this.ActualizaCativacoesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizaCativacoesAsync(DSCativacao ds, object userState) {
            // Fills the update operation's callback field once.
            if ((this.ActualizaCativacoesOperationCompleted == null)) {
                this.ActualizaCativacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaCativacoesOperationCompleted);
            }
            // The data set reference is placed in the array. It is serialized when the background
            // request is written, not at this moment.
            this.InvokeAsync("ActualizaCativacoes", new object[] {
                        ds}, this.ActualizaCativacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the update's outcome to subscribers.
        /// </summary>
        private void OnActualizaCativacoesOperationCompleted(object arg) {
            if ((this.ActualizaCativacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed arguments from the raw completion data.
                this.ActualizaCativacoesCompleted(this, new ActualizaCativacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CativaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CativaProdutos(DSCativacao ds) {
            // Sends the data set in the same way as the update call and reads back a boolean.
            object[] results = this.Invoke("CativaProdutos", new object[] {
                        ds});
            // The returned boolean is the server's answer. Changes to the data set on the server
            // side are not sent back into the client's copy.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CativaProdutosAsync(DSCativacao ds) {
            // Starts the reservation without state.
            this.CativaProdutosAsync(ds, null);
        }
        
        /// <remarks/>
        public void CativaProdutosAsync(DSCativacao ds, object userState) {
            // Caches this operation's callback on first use.
            if ((this.CativaProdutosOperationCompleted == null)) {
                this.CativaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCativaProdutosOperationCompleted);
            }
            // Wraps the single data set argument.
            this.InvokeAsync("CativaProdutos", new object[] {
                        ds}, this.CativaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reservation reply to subscribers.
        /// </summary>
        private void OnCativaProdutosOperationCompleted(object arg) {
            if ((this.CativaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments expose the boolean from the results array.
                this.CativaProdutosCompleted(this, new CativaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DescativaProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DescativaProdutos(DSCativacao ds) {
            // No reply value is read. Completion without an exception is the only sign of success.
            this.Invoke("DescativaProdutos", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void DescativaProdutosAsync(DSCativacao ds) {
            // Starts the call with a null state.
            this.DescativaProdutosAsync(ds, null);
        }
        
        /// <remarks/>
        public void DescativaProdutosAsync(DSCativacao ds, object userState) {
            // Creates this operation's callback once and keeps it.
            if ((this.DescativaProdutosOperationCompleted == null)) {
                this.DescativaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescativaProdutosOperationCompleted);
            }
            // The data set is the only argument.
            this.InvokeAsync("DescativaProdutos", new object[] {
                        ds}, this.DescativaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a void operation, mirroring the release handler above.
        /// </summary>
        private void OnDescativaProdutosOperationCompleted(object arg) {
            if ((this.DescativaProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing in the results to pass on, only the error,
                // the cancel flag and the state.
                this.DescativaProdutosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GerarNotificacoesStocks", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GerarNotificacoesStocks(System.Guid[] PkMovimentos, DSMovimentosProdutos dsMovimentos) {
            // Two differently shaped inputs go in one request: the key array as a repeated Guid
            // list and the data set as XML with its schema. Nothing in this method checks that the
            // two agree.
            object[] results = this.Invoke("GerarNotificacoesStocks", new object[] {
                        PkMovimentos,
                        dsMovimentos});
            // Reports the server's boolean outcome. A fault throws from Invoke instead.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GerarNotificacoesStocksAsync(System.Guid[] PkMovimentos, DSMovimentosProdutos dsMovimentos) {
            // Forwards the keys and data set with no state.
            this.GerarNotificacoesStocksAsync(PkMovimentos, dsMovimentos, null);
        }
        
        /// <remarks/>
        public void GerarNotificacoesStocksAsync(System.Guid[] PkMovimentos, DSMovimentosProdutos dsMovimentos, object userState) {
            // Lazily builds the callback for notification generation.
            if ((this.GerarNotificacoesStocksOperationCompleted == null)) {
                this.GerarNotificacoesStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGerarNotificacoesStocksOperationCompleted);
            }
            // The keys come before the data set, matching the blocking call's order.
            this.InvokeAsync("GerarNotificacoesStocks", new object[] {
                        PkMovimentos,
                        dsMovimentos}, this.GerarNotificacoesStocksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for notification generation.
        /// </summary>
        private void OnGerarNotificacoesStocksOperationCompleted(object arg) {
            if ((this.GerarNotificacoesStocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied from the base class's arguments
                // unchanged.
                this.GerarNotificacoesStocksCompleted(this, new GerarNotificacoesStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotificacoesStocks", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNotificacoesStocks ObterDSNotificacoesStocks(System.Guid PkUtilizador) {
            // Sends the single user key and reads back a data set.
            object[] results = this.Invoke("ObterDSNotificacoesStocks", new object[] {
                        PkUtilizador});
            // The reply may be null if the response holds no data set element.
            return ((DSNotificacoesStocks)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSNotificacoesStocksAsync(System.Guid PkUtilizador) {
            // Starts the lookup without caller state.
            this.ObterDSNotificacoesStocksAsync(PkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterDSNotificacoesStocksAsync(System.Guid PkUtilizador, object userState) {
            // Caches the callback for this operation on the first asynchronous call.
            if ((this.ObterDSNotificacoesStocksOperationCompleted == null)) {
                // Binds the cached delegate to the completion handler named for this operation.
                this.ObterDSNotificacoesStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotificacoesStocksOperationCompleted);
            }
            // Starts the background request. The cached callback is invoked when the request
            // finishes or fails.
            this.InvokeAsync("ObterDSNotificacoesStocks", new object[] {
                        PkUtilizador}, this.ObterDSNotificacoesStocksOperationCompleted, userState);
        }
    }
}
