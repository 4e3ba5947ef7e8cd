/*
 * Holds the client side of SOAP calls to a remote stock and prescription service. Each remote
 * operation has three parts: a blocking method, two Async starters and a private completion
 * callback. The blocking method packs its arguments into an object array in parameter order and
 * passes it to Invoke, which sends a literal, wrapped SOAP request and returns the decoded reply;
 * element zero of that reply is cast to the method's return type. The Async starters build and
 * cache one SendOrPostCallback per operation on first use, then pass the same operation name and
 * argument array to InvokeAsync. When the reply arrives, that callback copies the
 * InvokeCompletedEventArgs into a typed args object and raises the operation's Completed event,
 * but only if something has subscribed.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the ObterLocalRealizacaoConsumos asynchronous call. InvokeAsync
        /// runs it through the synchronization context captured when the call started, so in a UI
        /// application the event fires on the thread that started the call.
        /// </summary>
        private void OnObterLocalRealizacaoConsumosOperationCompleted(object arg) {
            // With no subscriber the outcome of the call is dropped without notice, and that
            // includes any error.
            if ((this.ObterLocalRealizacaoConsumosCompleted != null)) {
                // The cast is valid because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs carrying the results, error, cancel flag and caller
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are forwarded unchanged, so a failed or cancelled call still
                // raises the event. Handlers should check Error and Cancelled before using the
                // results.
                this.ObterLocalRealizacaoConsumosCompleted(this, new ObterLocalRealizacaoConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoke finds this method's SOAP metadata by the string name it is given, so the name
        /// passed below must match this method's own name. With Wrapped style each argument becomes
        /// a child element named after its parameter, so renaming a parameter changes the element
        /// the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDescricaoPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Prescricao ObterDescricaoPrescricaoInterna(System.Guid pkPrescricao, System.DateTime dataInicio, System.DateTime dataFim, int pkProduto) {
            // Invoke serializes the array by position against this method's parameters, so the
            // entries must stay in signature order; swapping dataInicio and dataFim would silently
            // send the dates reversed. The call blocks until the reply arrives, and a server fault
            // surfaces as a SoapException.
            object[] results = this.Invoke("ObterDescricaoPrescricaoInterna", new object[] {
                        pkPrescricao,
                        dataInicio,
                        dataFim,
                        pkProduto});
            // In a wrapped reply the return value is element zero. A reference result such as
            // Prescricao passes through the cast unchanged even when it is null.
            return ((Prescricao)(results[0]));
        }
        
        /// <summary>
        /// This overload uses a null user state, so replies from several calls made this way cannot
        /// be told apart by state in the Completed event.
        /// </summary>
        public void ObterDescricaoPrescricaoInternaAsync(System.Guid pkPrescricao, System.DateTime dataInicio, System.DateTime dataFim, int pkProduto) {
            this.ObterDescricaoPrescricaoInternaAsync(pkPrescricao, dataInicio, dataFim, pkProduto, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. The result arrives only through
        /// ObterDescricaoPrescricaoInternaCompleted, and userState comes back unchanged in the
        /// event args so callers can match replies to requests or pass it to CancelAsync.
        /// </summary>
        public void ObterDescricaoPrescricaoInternaAsync(System.Guid pkPrescricao, System.DateTime dataInicio, System.DateTime dataFim, int pkProduto, object userState) {
            // The delegate is built on first use and stored, so later calls reuse one instance
            // instead of allocating a new one each time.
            if ((this.ObterDescricaoPrescricaoInternaOperationCompleted == null)) {
                this.ObterDescricaoPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDescricaoPrescricaoInternaOperationCompleted);
            }
            // InvokeAsync reads its serialization metadata from the synchronous method of the same
            // name. That method and its SoapDocumentMethod attribute must therefore stay in place
            // for this asynchronous path to work.
            this.InvokeAsync("ObterDescricaoPrescricaoInterna", new object[] {
                        pkPrescricao,
                        dataInicio,
                        dataFim,
                        pkProduto}, this.ObterDescricaoPrescricaoInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous ObterDescricaoPrescricaoInterna request finishes and converts
        /// the untyped completion state into the operation's typed event args.
        /// </summary>
        private void OnObterDescricaoPrescricaoInternaOperationCompleted(object arg) {
            if ((this.ObterDescricaoPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the Prescricao decoded from element zero of Results, while
                // Error holds any transport or SOAP fault.
                this.ObterDescricaoPrescricaoInternaCompleted(this, new ObterDescricaoPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole InvalidacaoPrescricao object, serialized as a nested element, together
        /// with the acting user key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/InvalidarPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvalidarPrescricaoInterna(InvalidacaoPrescricao invalidacaoPrescricao, System.Guid pkUtilizador) {
            // The object is serialized when the request is sent, so changes made to it after
            // Invoke returns do not reach the server.
            object[] results = this.Invoke("InvalidarPrescricaoInterna", new object[] {
                        invalidacaoPrescricao,
                        pkUtilizador});
            // The boolean reply is unboxed directly from element zero of the decoded response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state; use the three-argument overload when replies must be matched to
        /// requests.
        /// </summary>
        public void InvalidarPrescricaoInternaAsync(InvalidacaoPrescricao invalidacaoPrescricao, System.Guid pkUtilizador) {
            this.InvalidarPrescricaoInternaAsync(invalidacaoPrescricao, pkUtilizador, null);
        }
        
        /// <summary>
        /// Asynchronous form of InvalidarPrescricaoInterna. The boolean outcome is delivered
        /// through InvalidarPrescricaoInternaCompleted rather than returned here.
        /// </summary>
        public void InvalidarPrescricaoInternaAsync(InvalidacaoPrescricao invalidacaoPrescricao, System.Guid pkUtilizador, object userState) {
            // The completion delegate is created once and reused by every later call to this
            // operation.
            if ((this.InvalidarPrescricaoInternaOperationCompleted == null)) {
                this.InvalidarPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvalidarPrescricaoInternaOperationCompleted);
            }
            // The array order must match the synchronous signature: the object first, then the
            // user key.
            this.InvokeAsync("InvalidarPrescricaoInterna", new object[] {
                        invalidacaoPrescricao,
                        pkUtilizador}, this.InvalidarPrescricaoInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InvalidarPrescricaoInternaCompleted for the finished asynchronous call, passing
        /// along results, error, cancel flag and user state.
        /// </summary>
        private void OnInvalidarPrescricaoInternaOperationCompleted(object arg) {
            if ((this.InvalidarPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvalidarPrescricaoInternaCompleted(this, new InvalidarPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six arguments are sent: two integer identifiers, two Guid keys, and the assunto and
        /// mensagem strings, which go as text elements in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidarPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarPrescricaoInterna(int idPrescricao, int idProdutoPrescricao, System.Guid pkUtilizador, System.Guid pkPrescritor, string assunto, string mensagem) {
            // The array order is the wire order. Moving assunto after mensagem would swap their
            // contents on the server without any error.
            object[] results = this.Invoke("ValidarPrescricaoInterna", new object[] {
                        idPrescricao,
                        idProdutoPrescricao,
                        pkUtilizador,
                        pkPrescritor,
                        assunto,
                        mensagem});
            // Element zero holds the server's boolean answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with no user state.
        /// </summary>
        public void ValidarPrescricaoInternaAsync(int idPrescricao, int idProdutoPrescricao, System.Guid pkUtilizador, System.Guid pkPrescritor, string assunto, string mensagem) {
            this.ValidarPrescricaoInternaAsync(idPrescricao, idProdutoPrescricao, pkUtilizador, pkPrescritor, assunto, mensagem, null);
        }
        
        /// <summary>
        /// Non-blocking form of ValidarPrescricaoInterna. The boolean result reaches callers only
        /// through ValidarPrescricaoInternaCompleted.
        /// </summary>
        public void ValidarPrescricaoInternaAsync(int idPrescricao, int idProdutoPrescricao, System.Guid pkUtilizador, System.Guid pkPrescritor, string assunto, string mensagem, object userState) {
            // The callback is built on first use and cached for later calls.
            if ((this.ValidarPrescricaoInternaOperationCompleted == null)) {
                this.ValidarPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarPrescricaoInternaOperationCompleted);
            }
            // The same six values, in the same order as the blocking method, are handed to
            // InvokeAsync along with the cached callback.
            this.InvokeAsync("ValidarPrescricaoInterna", new object[] {
                        idPrescricao,
                        idProdutoPrescricao,
                        pkUtilizador,
                        pkPrescritor,
                        assunto,
                        mensagem}, this.ValidarPrescricaoInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion state of a ValidarPrescricaoInterna call into typed args and
        /// raises the event if anyone is listening.
        /// </summary>
        private void OnValidarPrescricaoInternaOperationCompleted(object arg) {
            if ((this.ValidarPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarPrescricaoInternaCompleted(this, new ValidarPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument lookup: the prescription key is the only element inside the request
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDescricaoInvalidacaoPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvalidacaoPrescricao ObterDescricaoInvalidacaoPrescricaoInterna(System.Guid pkPrescricao) {
            // The one-element array still has to follow the positional rule that Invoke applies to
            // every operation.
            object[] results = this.Invoke("ObterDescricaoInvalidacaoPrescricaoInterna", new object[] {
                        pkPrescricao});
            // Returns the decoded InvalidacaoPrescricao from element zero; a null reference passes
            // through the cast.
            return ((InvalidacaoPrescricao)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterDescricaoInvalidacaoPrescricaoInternaAsync(System.Guid pkPrescricao) {
            this.ObterDescricaoInvalidacaoPrescricaoInternaAsync(pkPrescricao, null);
        }
        
        /// <summary>
        /// Non-blocking form; the InvalidacaoPrescricao result is delivered through
        /// ObterDescricaoInvalidacaoPrescricaoInternaCompleted.
        /// </summary>
        public void ObterDescricaoInvalidacaoPrescricaoInternaAsync(System.Guid pkPrescricao, object userState) {
            // Lazily creates and keeps the completion delegate for this operation.
            if ((this.ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted == null)) {
                this.ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted);
            }
            // Starts the request with the cached callback and the caller's state.
            this.InvokeAsync("ObterDescricaoInvalidacaoPrescricaoInterna", new object[] {
                        pkPrescricao}, this.ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of ObterDescricaoInvalidacaoPrescricaoInterna to its typed
        /// event.
        /// </summary>
        private void OnObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted(object arg) {
            if ((this.ObterDescricaoInvalidacaoPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDescricaoInvalidacaoPrescricaoInternaCompleted(this, new ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute on data makes XmlSerializer write a null value as an element marked
        /// xsi:nil instead of leaving it out. For example, a null data sends an explicit nil
        /// element, while a set value sends an xs:dateTime string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/AtualizaRecaracterizacaoPorInternamento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizaRecaracterizacaoPorInternamento(System.Guid pkInternamento, bool requerRecaracterizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data) {
            // The nullable date is boxed into the array as is, so a null entry reaches the
            // serializer and is encoded as nil.
            object[] results = this.Invoke("AtualizaRecaracterizacaoPorInternamento", new object[] {
                        pkInternamento,
                        requerRecaracterizacao,
                        data});
            // Element zero carries the boolean result of the update.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous overloads lack the IsNullable attribute but take their metadata from
        /// the blocking method, so a null data is encoded the same way on this path.
        /// </summary>
        public void AtualizaRecaracterizacaoPorInternamentoAsync(System.Guid pkInternamento, bool requerRecaracterizacao, System.Nullable<System.DateTime> data) {
            this.AtualizaRecaracterizacaoPorInternamentoAsync(pkInternamento, requerRecaracterizacao, data, null);
        }
        
        /// <summary>
        /// Starts the update without blocking; the result arrives through
        /// AtualizaRecaracterizacaoPorInternamentoCompleted.
        /// </summary>
        public void AtualizaRecaracterizacaoPorInternamentoAsync(System.Guid pkInternamento, bool requerRecaracterizacao, System.Nullable<System.DateTime> data, object userState) {
            // The callback is created once and then reused.
            if ((this.AtualizaRecaracterizacaoPorInternamentoOperationCompleted == null)) {
                this.AtualizaRecaracterizacaoPorInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaRecaracterizacaoPorInternamentoOperationCompleted);
            }
            // The argument order must match the blocking signature: key, flag, then the nullable
            // date.
            this.InvokeAsync("AtualizaRecaracterizacaoPorInternamento", new object[] {
                        pkInternamento,
                        requerRecaracterizacao,
                        data}, this.AtualizaRecaracterizacaoPorInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AtualizaRecaracterizacaoPorInternamentoCompleted with the outcome of the
        /// asynchronous update.
        /// </summary>
        private void OnAtualizaRecaracterizacaoPorInternamentoOperationCompleted(object arg) {
            if ((this.AtualizaRecaracterizacaoPorInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaRecaracterizacaoPorInternamentoCompleted(this, new AtualizaRecaracterizacaoPorInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Guid array is serialized as one element with a child element for each key, so an
        /// empty array still sends an empty consumos element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidaAtualizaStockConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidaConsumoResultado ValidaAtualizaStockConsumos(System.Guid[] consumos, System.Guid pkUtilizador, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica) {
            // The array is placed in the request as a single argument, so its items are not spread
            // out into separate parameters.
            object[] results = this.Invoke("ValidaAtualizaStockConsumos", new object[] {
                        consumos,
                        pkUtilizador,
                        pkOrganizacao,
                        pkUnidadeOrganica});
            // The reply is decoded into a ValidaConsumoResultado taken from element zero.
            return ((ValidaConsumoResultado)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ValidaAtualizaStockConsumosAsync(System.Guid[] consumos, System.Guid pkUtilizador, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica) {
            this.ValidaAtualizaStockConsumosAsync(consumos, pkUtilizador, pkOrganizacao, pkUnidadeOrganica, null);
        }
        
        /// <summary>
        /// Non-blocking form; the ValidaConsumoResultado arrives through
        /// ValidaAtualizaStockConsumosCompleted.
        /// </summary>
        public void ValidaAtualizaStockConsumosAsync(System.Guid[] consumos, System.Guid pkUtilizador, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.ValidaAtualizaStockConsumosOperationCompleted == null)) {
                this.ValidaAtualizaStockConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAtualizaStockConsumosOperationCompleted);
            }
            // The four arguments are passed in the same order as the blocking call.
            this.InvokeAsync("ValidaAtualizaStockConsumos", new object[] {
                        consumos,
                        pkUtilizador,
                        pkOrganizacao,
                        pkUnidadeOrganica}, this.ValidaAtualizaStockConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished ValidaAtualizaStockConsumos call to its typed completion event.
        /// </summary>
        private void OnValidaAtualizaStockConsumosOperationCompleted(object arg) {
            if ((this.ValidaAtualizaStockConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAtualizaStockConsumosCompleted(this, new ValidaAtualizaStockConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven arguments are sent. origemCativacao is a nullable Guid marked IsNullable, so null
        /// goes as an explicit nil element, and definitionContextInfo is serialized as a nested
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarStockConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidaConsumoResultado ActualizarStockConsumos(Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo) {
            // The order here fixes the wire order, and the two booleans sit next to each other, so
            // swapping them would compile but flip their meaning on the server.
            object[] results = this.Invoke("ActualizarStockConsumos", new object[] {
                        consumos,
                        fazValidacoes,
                        cativacaoAtiva,
                        origemCativacao,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo});
            // Returns the server's ValidaConsumoResultado from element zero.
            return ((ValidaConsumoResultado)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void ActualizarStockConsumosAsync(Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo) {
            this.ActualizarStockConsumosAsync(consumos, fazValidacoes, cativacaoAtiva, origemCativacao, pkUtilizador, pkOrganizacao, definitionContextInfo, null);
        }
        
        /// <summary>
        /// Non-blocking form of ActualizarStockConsumos; the result arrives through
        /// ActualizarStockConsumosCompleted.
        /// </summary>
        public void ActualizarStockConsumosAsync(Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, object userState) {
            // The completion callback is created once and cached.
            if ((this.ActualizarStockConsumosOperationCompleted == null)) {
                this.ActualizarStockConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarStockConsumosOperationCompleted);
            }
            // Same seven values, in signature order, plus the cached callback and the caller's
            // state.
            this.InvokeAsync("ActualizarStockConsumos", new object[] {
                        consumos,
                        fazValidacoes,
                        cativacaoAtiva,
                        origemCativacao,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo}, this.ActualizarStockConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarStockConsumosCompleted once the asynchronous update has finished or
        /// failed.
        /// </summary>
        private void OnActualizarStockConsumosOperationCompleted(object arg) {
            if ((this.ActualizarStockConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarStockConsumosCompleted(this, new ActualizarStockConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the consumption array, a DSInventario object, two keys, a context object and two
        /// booleans, with consumosParaGravacao second and validaLote last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidaConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidaConsumoResultado ValidaConsumos(Consumo[] consumos, bool consumosParaGravacao, DSInventario dsStocks, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, bool validaLote) {
            // The positional order must follow the signature, especially for the two booleans,
            // which are four slots apart.
            object[] results = this.Invoke("ValidaConsumos", new object[] {
                        consumos,
                        consumosParaGravacao,
                        dsStocks,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo,
                        validaLote});
            // Element zero holds the ValidaConsumoResultado.
            return ((ValidaConsumoResultado)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ValidaConsumosAsync(Consumo[] consumos, bool consumosParaGravacao, DSInventario dsStocks, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, bool validaLote) {
            this.ValidaConsumosAsync(consumos, consumosParaGravacao, dsStocks, pkUtilizador, pkOrganizacao, definitionContextInfo, validaLote, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result is delivered through ValidaConsumosCompleted.
        /// </summary>
        public void ValidaConsumosAsync(Consumo[] consumos, bool consumosParaGravacao, DSInventario dsStocks, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, bool validaLote, object userState) {
            // Builds the delegate on first use and reuses it afterwards.
            if ((this.ValidaConsumosOperationCompleted == null)) {
                this.ValidaConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaConsumosOperationCompleted);
            }
            // Passes the seven arguments in signature order to InvokeAsync.
            this.InvokeAsync("ValidaConsumos", new object[] {
                        consumos,
                        consumosParaGravacao,
                        dsStocks,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo,
                        validaLote}, this.ValidaConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the ValidaConsumos completion into typed args for subscribers.
        /// </summary>
        private void OnValidaConsumosOperationCompleted(object arg) {
            if ((this.ValidaConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaConsumosCompleted(this, new ValidaConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a ConfiguracaoStocksAtributos object for the given organization key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetConfiguracaoStocksAtributos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConfiguracaoStocksAtributos GetConfiguracaoStocksAtributos(System.Guid pkOrganizacao) {
            // A single-key request in the same wrapped form as the other operations.
            object[] results = this.Invoke("GetConfiguracaoStocksAtributos", new object[] {
                        pkOrganizacao});
            // A null reference result passes through the cast unchanged.
            return ((ConfiguracaoStocksAtributos)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetConfiguracaoStocksAtributosAsync(System.Guid pkOrganizacao) {
            this.GetConfiguracaoStocksAtributosAsync(pkOrganizacao, null);
        }
        
        /// <summary>
        /// Non-blocking form; the configuration arrives through
        /// GetConfiguracaoStocksAtributosCompleted.
        /// </summary>
        public void GetConfiguracaoStocksAtributosAsync(System.Guid pkOrganizacao, object userState) {
            // The callback is cached after the first call.
            if ((this.GetConfiguracaoStocksAtributosOperationCompleted == null)) {
                this.GetConfiguracaoStocksAtributosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfiguracaoStocksAtributosOperationCompleted);
            }
            // Starts the request with the organization key.
            this.InvokeAsync("GetConfiguracaoStocksAtributos", new object[] {
                        pkOrganizacao}, this.GetConfiguracaoStocksAtributosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetConfiguracaoStocksAtributosCompleted for the finished call.
        /// </summary>
        private void OnGetConfiguracaoStocksAtributosOperationCompleted(object arg) {
            if ((this.GetConfiguracaoStocksAtributosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfiguracaoStocksAtributosCompleted(this, new GetConfiguracaoStocksAtributosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// data is written as an xs:dateTime string that depends on its Kind: a Utc value gets a Z
        /// suffix, a Local value gets the machine's offset, and an Unspecified value gets no zone
        /// at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/VerificaBloqueioMovimentoStock", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaBloqueioMovimentoStock(System.Guid pkArmazem, System.DateTime data) {
            // Sends the storage key first and the date second, matching the signature.
            object[] results = this.Invoke("VerificaBloqueioMovimentoStock", new object[] {
                        pkArmazem,
                        data});
            // The boolean answer is unboxed from element zero.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void VerificaBloqueioMovimentoStockAsync(System.Guid pkArmazem, System.DateTime data) {
            this.VerificaBloqueioMovimentoStockAsync(pkArmazem, data, null);
        }
        
        /// <summary>
        /// Non-blocking form; the boolean arrives through VerificaBloqueioMovimentoStockCompleted.
        /// </summary>
        public void VerificaBloqueioMovimentoStockAsync(System.Guid pkArmazem, System.DateTime data, object userState) {
            // The completion delegate is created lazily and kept.
            if ((this.VerificaBloqueioMovimentoStockOperationCompleted == null)) {
                this.VerificaBloqueioMovimentoStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaBloqueioMovimentoStockOperationCompleted);
            }
            // The two arguments keep the order of the blocking method.
            this.InvokeAsync("VerificaBloqueioMovimentoStock", new object[] {
                        pkArmazem,
                        data}, this.VerificaBloqueioMovimentoStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion of VerificaBloqueioMovimentoStock to its typed event.
        /// </summary>
        private void OnVerificaBloqueioMovimentoStockOperationCompleted(object arg) {
            if ((this.VerificaBloqueioMovimentoStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaBloqueioMovimentoStockCompleted(this, new VerificaBloqueioMovimentoStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names start with capitals and are used unchanged as the wire element
        /// names, so they must stay exactly as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetPatientsWithPrescriptionToAuthorization", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientWithPrescriptionToAuthorization[] GetPatientsWithPrescriptionToAuthorization(System.Guid PkOrganicUnit, System.Guid PkInpatientArea) {
            // The two organic unit and area keys are sent in signature order.
            object[] results = this.Invoke("GetPatientsWithPrescriptionToAuthorization", new object[] {
                        PkOrganicUnit,
                        PkInpatientArea});
            // The reply's element zero is cast straight to the array type, with no copy or
            // filtering.
            return ((PatientWithPrescriptionToAuthorization[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetPatientsWithPrescriptionToAuthorizationAsync(System.Guid PkOrganicUnit, System.Guid PkInpatientArea) {
            this.GetPatientsWithPrescriptionToAuthorizationAsync(PkOrganicUnit, PkInpatientArea, null);
        }
        
        /// <summary>
        /// Non-blocking form; the array arrives through
        /// GetPatientsWithPrescriptionToAuthorizationCompleted.
        /// </summary>
        public void GetPatientsWithPrescriptionToAuthorizationAsync(System.Guid PkOrganicUnit, System.Guid PkInpatientArea, object userState) {
            // The callback is built once and reused.
            if ((this.GetPatientsWithPrescriptionToAuthorizationOperationCompleted == null)) {
                this.GetPatientsWithPrescriptionToAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientsWithPrescriptionToAuthorizationOperationCompleted);
            }
            // Starts the request with both keys and the caller's state.
            this.InvokeAsync("GetPatientsWithPrescriptionToAuthorization", new object[] {
                        PkOrganicUnit,
                        PkInpatientArea}, this.GetPatientsWithPrescriptionToAuthorizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for GetPatientsWithPrescriptionToAuthorization.
        /// </summary>
        private void OnGetPatientsWithPrescriptionToAuthorizationOperationCompleted(object arg) {
            if ((this.GetPatientsWithPrescriptionToAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientsWithPrescriptionToAuthorizationCompleted(this, new GetPatientsWithPrescriptionToAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up prescriptions awaiting authorization for one inpatient key; PkInpatient is used
        /// as the element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetPatientPrescriptionToAuthorization", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrescriptionToAuthorize[] GetPatientPrescriptionToAuthorization(System.Guid PkInpatient) {
            // A one-element argument array.
            object[] results = this.Invoke("GetPatientPrescriptionToAuthorization", new object[] {
                        PkInpatient});
            // Returns the decoded PrescriptionToAuthorize array from element zero.
            return ((PrescriptionToAuthorize[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetPatientPrescriptionToAuthorizationAsync(System.Guid PkInpatient) {
            this.GetPatientPrescriptionToAuthorizationAsync(PkInpatient, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result arrives through
        /// GetPatientPrescriptionToAuthorizationCompleted.
        /// </summary>
        public void GetPatientPrescriptionToAuthorizationAsync(System.Guid PkInpatient, object userState) {
            // The delegate is cached after first use.
            if ((this.GetPatientPrescriptionToAuthorizationOperationCompleted == null)) {
                this.GetPatientPrescriptionToAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPrescriptionToAuthorizationOperationCompleted);
            }
            // Starts the request with the single key.
            this.InvokeAsync("GetPatientPrescriptionToAuthorization", new object[] {
                        PkInpatient}, this.GetPatientPrescriptionToAuthorizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of GetPatientPrescriptionToAuthorization to subscribers.
        /// </summary>
        private void OnGetPatientPrescriptionToAuthorizationOperationCompleted(object arg) {
            if ((this.GetPatientPrescriptionToAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientPrescriptionToAuthorizationCompleted(this, new GetPatientPrescriptionToAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a start and end date; both are serialized as xs:dateTime, so their Kind controls
        /// the zone suffix the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetHistoricPrescriptionToAuthorization", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientAuthorizationHistory[] GetHistoricPrescriptionToAuthorization(System.DateTime dtStart, System.DateTime dtEnd) {
            // dtStart must come before dtEnd in the array; reversing them would send the bounds
            // swapped.
            object[] results = this.Invoke("GetHistoricPrescriptionToAuthorization", new object[] {
                        dtStart,
                        dtEnd});
            // Returns the history array from element zero.
            return ((PatientAuthorizationHistory[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetHistoricPrescriptionToAuthorizationAsync(System.DateTime dtStart, System.DateTime dtEnd) {
            this.GetHistoricPrescriptionToAuthorizationAsync(dtStart, dtEnd, null);
        }
        
        /// <summary>
        /// Non-blocking form; the history arrives through
        /// GetHistoricPrescriptionToAuthorizationCompleted.
        /// </summary>
        public void GetHistoricPrescriptionToAuthorizationAsync(System.DateTime dtStart, System.DateTime dtEnd, object userState) {
            // The completion delegate is created once.
            if ((this.GetHistoricPrescriptionToAuthorizationOperationCompleted == null)) {
                this.GetHistoricPrescriptionToAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoricPrescriptionToAuthorizationOperationCompleted);
            }
            // Passes the two dates in signature order.
            this.InvokeAsync("GetHistoricPrescriptionToAuthorization", new object[] {
                        dtStart,
                        dtEnd}, this.GetHistoricPrescriptionToAuthorizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetHistoricPrescriptionToAuthorizationCompleted with the outcome.
        /// </summary>
        private void OnGetHistoricPrescriptionToAuthorizationOperationCompleted(object arg) {
            if ((this.GetHistoricPrescriptionToAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHistoricPrescriptionToAuthorizationCompleted(this, new GetHistoricPrescriptionToAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All three filters are nullable ints marked IsNullable. For example, (5, null, null)
        /// sends 5 for the first element and xsi:nil elements for the other two, so absent filters
        /// are still sent explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetPatientDrugValidationProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientDrugProductValidationDTO[] GetPatientDrugValidationProducts([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> patientProtocolId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> drugGroupId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> nursingPrescriptionProductId) {
            // Nulls are boxed into the array and kept in position so that the nil encoding applies
            // to the right element.
            object[] results = this.Invoke("GetPatientDrugValidationProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        nursingPrescriptionProductId});
            // Returns the PatientDrugProductValidationDTO array from element zero.
            return ((PatientDrugProductValidationDTO[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload; the nullable filters are passed through unchanged.
        /// </summary>
        public void GetPatientDrugValidationProductsAsync(System.Nullable<int> patientProtocolId, System.Nullable<int> drugGroupId, System.Nullable<int> nursingPrescriptionProductId) {
            this.GetPatientDrugValidationProductsAsync(patientProtocolId, drugGroupId, nursingPrescriptionProductId, null);
        }
        
        /// <summary>
        /// Non-blocking form. It has no IsNullable attributes of its own, but it uses the blocking
        /// method's metadata, so null filters are encoded the same way.
        /// </summary>
        public void GetPatientDrugValidationProductsAsync(System.Nullable<int> patientProtocolId, System.Nullable<int> drugGroupId, System.Nullable<int> nursingPrescriptionProductId, object userState) {
            // The callback is created on first use and reused for later calls.
            if ((this.GetPatientDrugValidationProductsOperationCompleted == null)) {
                this.GetPatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientDrugValidationProductsOperationCompleted);
            }
            // Starts the request with the three filters in signature order and the caller's state.
            this.InvokeAsync("GetPatientDrugValidationProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        nursingPrescriptionProductId}, this.GetPatientDrugValidationProductsOperationCompleted, userState);
        }
    }
}
