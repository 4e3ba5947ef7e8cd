/*
 * Exposes remote stock and prescription operations as typed methods on a SOAP client, with the
 * transport supplied by the base protocol class. Each blocking method packs its parameters into an
 * object array in declared order, passes it to Invoke under the operation's name, and casts
 * element 0 of the reply to the declared return type. The Async forms run through a userState
 * overload. That overload creates the operation's SendOrPostCallback field on first use and hands
 * it to InvokeAsync. When the call ends, the callback unpacks the InvokeCompletedEventArgs and
 * raises the operation's Completed event with a typed args object carrying results, error,
 * cancellation flag and userState.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class StocksServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void ObterLocalRealizacaoConsumosAsync(System.Guid pkUtente, System.DateTime dataConsumo, System.Guid pkPessoa, System.Nullable<System.Guid> pkInternamento, object userState) {
            // The callback field is built only on the first async call of this operation and
            // reused afterwards, so every completion of ObterLocalRealizacaoConsumos goes through
            // the same private handler.
            if ((this.ObterLocalRealizacaoConsumosOperationCompleted == null)) {
                // The delegate points at the private On...Completed method rather than at
                // subscribers. The raw completion object is therefore converted to the typed args
                // before anyone outside sees it.
                this.ObterLocalRealizacaoConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLocalRealizacaoConsumosOperationCompleted);
            }
            // The array must list pkUtente, dataConsumo, pkPessoa and pkInternamento in this
            // order. A null pkInternamento still occupies its slot, so the positions do not shift.
            // userState comes back unchanged in the completed args, which lets a caller running
            // several calls match each result to its request.
            this.InvokeAsync("ObterLocalRealizacaoConsumos", new object[] {
                        pkUtente,
                        dataConsumo,
                        pkPessoa,
                        pkInternamento}, this.ObterLocalRealizacaoConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async call, whether it succeeded, failed or was cancelled. arg is
        /// the completion object produced by the base class's InvokeAsync.
        /// </summary>
        private void OnObterLocalRealizacaoConsumosOperationCompleted(object arg) {
            // With no subscriber the completion is dropped here, including any Error. A caller
            // that starts the Async form without handling the event gets no signal at all.
            if ((this.ObterLocalRealizacaoConsumosCompleted != null)) {
                // The cast expects arg to be an InvokeCompletedEventArgs; any other object would
                // throw InvalidCastException on the thread that runs the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four fields are copied into the operation-specific args type that
                // subscribers read, and the proxy itself is passed as sender.
                this.ObterLocalRealizacaoConsumosCompleted(this, new ObterLocalRealizacaoConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDescricaoPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Prescricao ObterDescricaoPrescricaoInterna(System.Guid pkPrescricao, System.DateTime dataInicio, System.DateTime dataFim, int pkProduto) {
            // Blocks the calling thread until the reply is read or the base class throws. The name
            // string must stay equal to this method's name, and the four parameters must stay in
            // declared order because they are written into the wrapped request element by
            // position.
            object[] results = this.Invoke("ObterDescricaoPrescricaoInterna", new object[] {
                        pkPrescricao,
                        dataInicio,
                        dataFim,
                        pkProduto});
            // Element 0 holds the deserialized return value. Prescricao is a reference type, so a
            // reply with no result element passes through the cast as null instead of throwing,
            // and callers need to allow for that.
            return ((Prescricao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDescricaoPrescricaoInternaAsync(System.Guid pkPrescricao, System.DateTime dataInicio, System.DateTime dataFim, int pkProduto) {
            // Forwards with a null userState, so the completed event for calls made through this
            // overload carries UserState null and cannot be told apart by state.
            this.ObterDescricaoPrescricaoInternaAsync(pkPrescricao, dataInicio, dataFim, pkProduto, null);
        }
        
        /// <remarks/>
        public void ObterDescricaoPrescricaoInternaAsync(System.Guid pkPrescricao, System.DateTime dataInicio, System.DateTime dataFim, int pkProduto, object userState) {
            // Lazy creation keeps a single delegate per operation, which means every pending
            // ObterDescricaoPrescricaoInterna call reports through
            // OnObterDescricaoPrescricaoInternaOperationCompleted.
            if ((this.ObterDescricaoPrescricaoInternaOperationCompleted == null)) {
                this.ObterDescricaoPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDescricaoPrescricaoInternaOperationCompleted);
            }
            // Same four arguments in the same order as the blocking form, plus the callback and
            // the caller's userState; the method returns at once and the outcome only arrives
            // through the event.
            this.InvokeAsync("ObterDescricaoPrescricaoInterna", new object[] {
                        pkPrescricao,
                        dataInicio,
                        dataFim,
                        pkProduto}, this.ObterDescricaoPrescricaoInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into ObterDescricaoPrescricaoInternaCompletedEventArgs,
        /// whose result is read from the Results array the base class filled.
        /// </summary>
        private void OnObterDescricaoPrescricaoInternaOperationCompleted(object arg) {
            if ((this.ObterDescricaoPrescricaoInternaCompleted != null)) {
                // Error is set when the remote call or the deserialization failed, and Cancelled
                // when the call was aborted; both are passed through unchanged rather than thrown
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDescricaoPrescricaoInternaCompleted(this, new ObterDescricaoPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/InvalidarPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvalidarPrescricaoInterna(InvalidacaoPrescricao invalidacaoPrescricao, System.Guid pkUtilizador) {
            // Two elements, the InvalidacaoPrescricao object first and pkUtilizador second. The
            // object is serialized as a nested element, so its shape must match what the service
            // expects.
            object[] results = this.Invoke("InvalidarPrescricaoInterna", new object[] {
                        invalidacaoPrescricao,
                        pkUtilizador});
            // Unboxing to bool differs from the reference-type casts elsewhere in this class. If
            // element 0 were null, this line would throw NullReferenceException instead of
            // returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InvalidarPrescricaoInternaAsync(InvalidacaoPrescricao invalidacaoPrescricao, System.Guid pkUtilizador) {
            // A null userState means callers who need to correlate several pending invalidations
            // should use the overload that takes a state object.
            this.InvalidarPrescricaoInternaAsync(invalidacaoPrescricao, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void InvalidarPrescricaoInternaAsync(InvalidacaoPrescricao invalidacaoPrescricao, System.Guid pkUtilizador, object userState) {
            // Creates the InvalidarPrescricaoInterna callback only once; later calls find the
            // field set and skip straight to InvokeAsync.
            if ((this.InvalidarPrescricaoInternaOperationCompleted == null)) {
                this.InvalidarPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvalidarPrescricaoInternaOperationCompleted);
            }
            // The invalidation object is captured in the argument array at call time, so later
            // changes to it by the caller may or may not be seen, depending on when serialization
            // runs.
            this.InvokeAsync("InvalidarPrescricaoInterna", new object[] {
                        invalidacaoPrescricao,
                        pkUtilizador}, this.InvalidarPrescricaoInternaOperationCompleted, userState);
        }
        
        private void OnInvalidarPrescricaoInternaOperationCompleted(object arg) {
            // The raise happens only when at least one handler is attached; the check and the call
            // read the event separately.
            if ((this.InvalidarPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the boolean result from
                // InvalidarPrescricaoInternaCompletedEventArgs and should check Error before
                // reading it.
                this.InvalidarPrescricaoInternaCompleted(this, new InvalidarPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidarPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarPrescricaoInterna(int idPrescricao, int idProdutoPrescricao, System.Guid pkUtilizador, System.Guid pkPrescritor, string assunto, string mensagem) {
            // Six parameters in declared order. For example, idPrescricao 10, idProdutoPrescricao
            // 3, two Guids, then assunto and mensagem end up as array positions 0 to 5. Swapping
            // the two ints or the two Guids would still compile but would send the wrong values.
            object[] results = this.Invoke("ValidarPrescricaoInterna", new object[] {
                        idPrescricao,
                        idProdutoPrescricao,
                        pkUtilizador,
                        pkPrescritor,
                        assunto,
                        mensagem});
            // As with the other bool operations, a missing result value makes this unboxing throw
            // rather than produce false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidarPrescricaoInternaAsync(int idPrescricao, int idProdutoPrescricao, System.Guid pkUtilizador, System.Guid pkPrescritor, string assunto, string mensagem) {
            // Passes null as userState so the six-argument form shares the same callback and event
            // as the seven-argument one.
            this.ValidarPrescricaoInternaAsync(idPrescricao, idProdutoPrescricao, pkUtilizador, pkPrescritor, assunto, mensagem, null);
        }
        
        /// <remarks/>
        public void ValidarPrescricaoInternaAsync(int idPrescricao, int idProdutoPrescricao, System.Guid pkUtilizador, System.Guid pkPrescritor, string assunto, string mensagem, object userState) {
            // The callback field is per operation, so ValidarPrescricaoInterna completions never
            // reach another operation's event.
            if ((this.ValidarPrescricaoInternaOperationCompleted == null)) {
                this.ValidarPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarPrescricaoInternaOperationCompleted);
            }
            // assunto and mensagem are strings and may be null; they are placed in the array as
            // they are, in the same positions as in the blocking call.
            this.InvokeAsync("ValidarPrescricaoInterna", new object[] {
                        idPrescricao,
                        idProdutoPrescricao,
                        pkUtilizador,
                        pkPrescritor,
                        assunto,
                        mensagem}, this.ValidarPrescricaoInternaOperationCompleted, userState);
        }
        
        private void OnValidarPrescricaoInternaOperationCompleted(object arg) {
            // Without a handler on ValidarPrescricaoInternaCompleted, the boolean outcome and any
            // error of the async call are lost.
            if ((this.ValidarPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarPrescricaoInternaCompleted(this, new ValidarPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDescricaoInvalidacaoPrescricaoInterna", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvalidacaoPrescricao ObterDescricaoInvalidacaoPrescricaoInterna(System.Guid pkPrescricao) {
            // Even a single parameter is wrapped in a one-element array, because Invoke always
            // takes the parameters as an array.
            object[] results = this.Invoke("ObterDescricaoInvalidacaoPrescricaoInterna", new object[] {
                        pkPrescricao});
            // InvalidacaoPrescricao is a reference type, so a reply without a value gives null
            // here rather than an exception.
            return ((InvalidacaoPrescricao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDescricaoInvalidacaoPrescricaoInternaAsync(System.Guid pkPrescricao) {
            // Forwards with a null state to the overload that holds the callback logic.
            this.ObterDescricaoInvalidacaoPrescricaoInternaAsync(pkPrescricao, null);
        }
        
        /// <remarks/>
        public void ObterDescricaoInvalidacaoPrescricaoInternaAsync(System.Guid pkPrescricao, object userState) {
            // The same lazy creation as the other operations; without it, InvokeAsync would
            // receive a null callback for this operation.
            if ((this.ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted == null)) {
                this.ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted);
            }
            // The one-element array matches the blocking form, so both paths send an identical
            // request body.
            this.InvokeAsync("ObterDescricaoInvalidacaoPrescricaoInterna", new object[] {
                        pkPrescricao}, this.ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted, userState);
        }
        
        private void OnObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted(object arg) {
            if ((this.ObterDescricaoInvalidacaoPrescricaoInternaCompleted != null)) {
                // The cast relies on the base class always supplying InvokeCompletedEventArgs to
                // callbacks passed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDescricaoInvalidacaoPrescricaoInternaCompleted(this, new ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/AtualizaRecaracterizacaoPorInternamento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizaRecaracterizacaoPorInternamento(System.Guid pkInternamento, bool requerRecaracterizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data) {
            // data is a nullable DateTime marked IsNullable=true, so a null value is written as an
            // element flagged xsi:nil instead of being left out. For example, pkInternamento,
            // true, null gives a three-element array whose last element becomes a nil data
            // element.
            object[] results = this.Invoke("AtualizaRecaracterizacaoPorInternamento", new object[] {
                        pkInternamento,
                        requerRecaracterizacao,
                        data});
            // The bool reply is unboxed directly, so an absent value throws here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaRecaracterizacaoPorInternamentoAsync(System.Guid pkInternamento, bool requerRecaracterizacao, System.Nullable<System.DateTime> data) {
            // Keeps the nullable data argument as it is when forwarding; only userState is added
            // as null.
            this.AtualizaRecaracterizacaoPorInternamentoAsync(pkInternamento, requerRecaracterizacao, data, null);
        }
        
        /// <remarks/>
        public void AtualizaRecaracterizacaoPorInternamentoAsync(System.Guid pkInternamento, bool requerRecaracterizacao, System.Nullable<System.DateTime> data, object userState) {
            // The callback for AtualizaRecaracterizacaoPorInternamento is stored once and reused
            // by every later async call.
            if ((this.AtualizaRecaracterizacaoPorInternamentoOperationCompleted == null)) {
                this.AtualizaRecaracterizacaoPorInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaRecaracterizacaoPorInternamentoOperationCompleted);
            }
            // The array order pkInternamento, requerRecaracterizacao, data is the same as the
            // blocking call, including a null data in the third slot.
            this.InvokeAsync("AtualizaRecaracterizacaoPorInternamento", new object[] {
                        pkInternamento,
                        requerRecaracterizacao,
                        data}, this.AtualizaRecaracterizacaoPorInternamentoOperationCompleted, userState);
        }
        
        private void OnAtualizaRecaracterizacaoPorInternamentoOperationCompleted(object arg) {
            if ((this.AtualizaRecaracterizacaoPorInternamentoCompleted != null)) {
                // arg is cast only after a subscriber is known to exist, so without subscribers
                // the completion object is never inspected.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaRecaracterizacaoPorInternamentoCompleted(this, new AtualizaRecaracterizacaoPorInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidaAtualizaStockConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidaConsumoResultado ValidaAtualizaStockConsumos(System.Guid[] consumos, System.Guid pkUtilizador, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica) {
            // consumos is sent as one array-valued element. An empty array produces an empty list
            // in the request, and the three Guids follow in declared order.
            object[] results = this.Invoke("ValidaAtualizaStockConsumos", new object[] {
                        consumos,
                        pkUtilizador,
                        pkOrganizacao,
                        pkUnidadeOrganica});
            // ValidaConsumoResultado is a reference type; a missing result becomes null, which
            // callers must handle before reading its members.
            return ((ValidaConsumoResultado)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaAtualizaStockConsumosAsync(System.Guid[] consumos, System.Guid pkUtilizador, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica) {
            // Forwards the same Guid array reference; the array is not copied here, so changing it
            // before serialization affects what is sent.
            this.ValidaAtualizaStockConsumosAsync(consumos, pkUtilizador, pkOrganizacao, pkUnidadeOrganica, null);
        }
        
        /// <remarks/>
        public void ValidaAtualizaStockConsumosAsync(System.Guid[] consumos, System.Guid pkUtilizador, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, object userState) {
            // The callback field for ValidaAtualizaStockConsumos is created on demand the first
            // time any async call of it runs.
            if ((this.ValidaAtualizaStockConsumosOperationCompleted == null)) {
                this.ValidaAtualizaStockConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAtualizaStockConsumosOperationCompleted);
            }
            // The same four-element layout as the blocking form, followed by the shared callback
            // and the caller's state.
            this.InvokeAsync("ValidaAtualizaStockConsumos", new object[] {
                        consumos,
                        pkUtilizador,
                        pkOrganizacao,
                        pkUnidadeOrganica}, this.ValidaAtualizaStockConsumosOperationCompleted, userState);
        }
        
        private void OnValidaAtualizaStockConsumosOperationCompleted(object arg) {
            if ((this.ValidaAtualizaStockConsumosCompleted != null)) {
                // The cast gives access to Results, Error, Cancelled and UserState, all of which
                // go into ValidaAtualizaStockConsumosCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAtualizaStockConsumosCompleted(this, new ValidaAtualizaStockConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarStockConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidaConsumoResultado ActualizarStockConsumos(Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo) {
            // Seven arguments in declared order. origemCativacao is nullable and marked
            // IsNullable=true, so null is sent as a nil element. For example, consumos, true,
            // false, null, two Guids and a context object give array positions 0 to 6 with a nil
            // at position 3.
            object[] results = this.Invoke("ActualizarStockConsumos", new object[] {
                        consumos,
                        fazValidacoes,
                        cativacaoAtiva,
                        origemCativacao,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo});
            // The result shares the ValidaConsumoResultado type with ValidaAtualizaStockConsumos
            // and ValidaConsumos, so one handling routine can serve all three replies.
            return ((ValidaConsumoResultado)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarStockConsumosAsync(Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo) {
            // The seven-argument Async form adds only a null userState and keeps the nullable
            // origemCativacao as passed.
            this.ActualizarStockConsumosAsync(consumos, fazValidacoes, cativacaoAtiva, origemCativacao, pkUtilizador, pkOrganizacao, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void ActualizarStockConsumosAsync(Consumo[] consumos, bool fazValidacoes, bool cativacaoAtiva, System.Nullable<System.Guid> origemCativacao, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, object userState) {
            // Stored once per proxy instance, so every ActualizarStockConsumos async call on this
            // instance completes through OnActualizarStockConsumosOperationCompleted.
            if ((this.ActualizarStockConsumosOperationCompleted == null)) {
                this.ActualizarStockConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarStockConsumosOperationCompleted);
            }
            // The two bool flags sit at positions 1 and 2; exchanging fazValidacoes and
            // cativacaoAtiva would still compile but would change the meaning of the request.
            this.InvokeAsync("ActualizarStockConsumos", new object[] {
                        consumos,
                        fazValidacoes,
                        cativacaoAtiva,
                        origemCativacao,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo}, this.ActualizarStockConsumosOperationCompleted, userState);
        }
        
        private void OnActualizarStockConsumosOperationCompleted(object arg) {
            if ((this.ActualizarStockConsumosCompleted != null)) {
                // The completion is converted only when ActualizarStockConsumosCompleted has a
                // handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarStockConsumosCompleted(this, new ActualizarStockConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidaConsumos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidaConsumoResultado ValidaConsumos(Consumo[] consumos, bool consumosParaGravacao, DSInventario dsStocks, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, bool validaLote) {
            // Seven arguments, with the DSInventario data set at position 2 and validaLote last.
            // The data set is serialized with the rest of the request, so its size directly
            // affects the message size.
            object[] results = this.Invoke("ValidaConsumos", new object[] {
                        consumos,
                        consumosParaGravacao,
                        dsStocks,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo,
                        validaLote});
            // The same ValidaConsumoResultado type as ActualizarStockConsumos; null is possible
            // when the reply carries no result.
            return ((ValidaConsumoResultado)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaConsumosAsync(Consumo[] consumos, bool consumosParaGravacao, DSInventario dsStocks, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, bool validaLote) {
            // Adds a null userState and passes the data set and flags on unchanged.
            this.ValidaConsumosAsync(consumos, consumosParaGravacao, dsStocks, pkUtilizador, pkOrganizacao, definitionContextInfo, validaLote, null);
        }
        
        /// <remarks/>
        public void ValidaConsumosAsync(Consumo[] consumos, bool consumosParaGravacao, DSInventario dsStocks, System.Guid pkUtilizador, System.Guid pkOrganizacao, DefinitionContextInfo definitionContextInfo, bool validaLote, object userState) {
            // The callback for ValidaConsumos is created the first time any caller uses the async
            // path.
            if ((this.ValidaConsumosOperationCompleted == null)) {
                this.ValidaConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaConsumosOperationCompleted);
            }
            // The argument order must match the blocking ValidaConsumos exactly, because both
            // calls build the same request for the same operation name.
            this.InvokeAsync("ValidaConsumos", new object[] {
                        consumos,
                        consumosParaGravacao,
                        dsStocks,
                        pkUtilizador,
                        pkOrganizacao,
                        definitionContextInfo,
                        validaLote}, this.ValidaConsumosOperationCompleted, userState);
        }
        
        private void OnValidaConsumosOperationCompleted(object arg) {
            if ((this.ValidaConsumosCompleted != null)) {
                // Error and Cancelled from the base completion tell subscribers whether the
                // Results array can be read at all.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaConsumosCompleted(this, new ValidaConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetConfiguracaoStocksAtributos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConfiguracaoStocksAtributos GetConfiguracaoStocksAtributos(System.Guid pkOrganizacao) {
            // A single organization Guid makes up the whole request, wrapped in a one-element
            // array.
            object[] results = this.Invoke("GetConfiguracaoStocksAtributos", new object[] {
                        pkOrganizacao});
            // A null return is possible and simply passes through the reference-type cast.
            return ((ConfiguracaoStocksAtributos)(results[0]));
        }
        
        /// <remarks/>
        public void GetConfiguracaoStocksAtributosAsync(System.Guid pkOrganizacao) {
            // Forwards with null userState to the overload that registers the callback.
            this.GetConfiguracaoStocksAtributosAsync(pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void GetConfiguracaoStocksAtributosAsync(System.Guid pkOrganizacao, object userState) {
            // Per-operation callback field, created once and reused for every later
            // GetConfiguracaoStocksAtributos async call.
            if ((this.GetConfiguracaoStocksAtributosOperationCompleted == null)) {
                this.GetConfiguracaoStocksAtributosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfiguracaoStocksAtributosOperationCompleted);
            }
            this.InvokeAsync("GetConfiguracaoStocksAtributos", new object[] {
                        pkOrganizacao}, this.GetConfiguracaoStocksAtributosOperationCompleted, userState);
        }
        
        private void OnGetConfiguracaoStocksAtributosOperationCompleted(object arg) {
            if ((this.GetConfiguracaoStocksAtributosCompleted != null)) {
                // arg comes from the base class's completion path for this operation's InvokeAsync
                // call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfiguracaoStocksAtributosCompleted(this, new GetConfiguracaoStocksAtributosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/VerificaBloqueioMovimentoStock", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaBloqueioMovimentoStock(System.Guid pkArmazem, System.DateTime data) {
            // The warehouse Guid and the date are sent in this order; the DateTime is serialized
            // with its time part as part of the request.
            object[] results = this.Invoke("VerificaBloqueioMovimentoStock", new object[] {
                        pkArmazem,
                        data});
            // Another direct unboxing to bool; a null element 0 would throw rather than read as
            // not blocked.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaBloqueioMovimentoStockAsync(System.Guid pkArmazem, System.DateTime data) {
            // A null userState here means pending checks for several warehouses cannot be told
            // apart in the event args.
            this.VerificaBloqueioMovimentoStockAsync(pkArmazem, data, null);
        }
        
        /// <remarks/>
        public void VerificaBloqueioMovimentoStockAsync(System.Guid pkArmazem, System.DateTime data, object userState) {
            // The lazy initialisation keeps one delegate for VerificaBloqueioMovimentoStock on
            // this proxy instance.
            if ((this.VerificaBloqueioMovimentoStockOperationCompleted == null)) {
                this.VerificaBloqueioMovimentoStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaBloqueioMovimentoStockOperationCompleted);
            }
            // The two arguments keep the blocking order, so both paths address the same
            // parameters.
            this.InvokeAsync("VerificaBloqueioMovimentoStock", new object[] {
                        pkArmazem,
                        data}, this.VerificaBloqueioMovimentoStockOperationCompleted, userState);
        }
        
        private void OnVerificaBloqueioMovimentoStockOperationCompleted(object arg) {
            if ((this.VerificaBloqueioMovimentoStockCompleted != null)) {
                // Converted only when VerificaBloqueioMovimentoStockCompleted has at least one
                // handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaBloqueioMovimentoStockCompleted(this, new VerificaBloqueioMovimentoStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetPatientsWithPrescriptionToAuthorization", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientWithPrescriptionToAuthorization[] GetPatientsWithPrescriptionToAuthorization(System.Guid PkOrganicUnit, System.Guid PkInpatientArea) {
            // Two Guids in the order PkOrganicUnit then PkInpatientArea; swapping them would still
            // compile but query the wrong scope.
            object[] results = this.Invoke("GetPatientsWithPrescriptionToAuthorization", new object[] {
                        PkOrganicUnit,
                        PkInpatientArea});
            // The cast yields an array; an absent result gives null rather than an empty array, so
            // callers should treat both as no patients.
            return ((PatientWithPrescriptionToAuthorization[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientsWithPrescriptionToAuthorizationAsync(System.Guid PkOrganicUnit, System.Guid PkInpatientArea) {
            // Forwards with null state; results arrive only through
            // GetPatientsWithPrescriptionToAuthorizationCompleted.
            this.GetPatientsWithPrescriptionToAuthorizationAsync(PkOrganicUnit, PkInpatientArea, null);
        }
        
        /// <remarks/>
        public void GetPatientsWithPrescriptionToAuthorizationAsync(System.Guid PkOrganicUnit, System.Guid PkInpatientArea, object userState) {
            // Created on the first async request for this operation and reused afterwards.
            if ((this.GetPatientsWithPrescriptionToAuthorizationOperationCompleted == null)) {
                this.GetPatientsWithPrescriptionToAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientsWithPrescriptionToAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetPatientsWithPrescriptionToAuthorization", new object[] {
                        PkOrganicUnit,
                        PkInpatientArea}, this.GetPatientsWithPrescriptionToAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetPatientsWithPrescriptionToAuthorizationOperationCompleted(object arg) {
            if ((this.GetPatientsWithPrescriptionToAuthorizationCompleted != null)) {
                // The typed args built from this cast are what exposes the patient array to
                // subscribers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientsWithPrescriptionToAuthorizationCompleted(this, new GetPatientsWithPrescriptionToAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetPatientPrescriptionToAuthorization", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrescriptionToAuthorize[] GetPatientPrescriptionToAuthorization(System.Guid PkInpatient) {
            // One inpatient Guid, wrapped in a one-element array.
            object[] results = this.Invoke("GetPatientPrescriptionToAuthorization", new object[] {
                        PkInpatient});
            // The array may come back null when the reply has no element, so callers need to check
            // for that as well as for zero length.
            return ((PrescriptionToAuthorize[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientPrescriptionToAuthorizationAsync(System.Guid PkInpatient) {
            // Forwards with a null userState to the callback-registering overload.
            this.GetPatientPrescriptionToAuthorizationAsync(PkInpatient, null);
        }
        
        /// <remarks/>
        public void GetPatientPrescriptionToAuthorizationAsync(System.Guid PkInpatient, object userState) {
            // One delegate per operation, so GetPatientPrescriptionToAuthorization completions go
            // through their own handler.
            if ((this.GetPatientPrescriptionToAuthorizationOperationCompleted == null)) {
                this.GetPatientPrescriptionToAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPrescriptionToAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetPatientPrescriptionToAuthorization", new object[] {
                        PkInpatient}, this.GetPatientPrescriptionToAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetPatientPrescriptionToAuthorizationOperationCompleted(object arg) {
            if ((this.GetPatientPrescriptionToAuthorizationCompleted != null)) {
                // Casts before raising so the typed args can be built from Results, Error,
                // Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientPrescriptionToAuthorizationCompleted(this, new GetPatientPrescriptionToAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetHistoricPrescriptionToAuthorization", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientAuthorizationHistory[] GetHistoricPrescriptionToAuthorization(System.DateTime dtStart, System.DateTime dtEnd) {
            // Two DateTime bounds in the order dtStart then dtEnd; this method does not check that
            // dtStart comes before dtEnd.
            object[] results = this.Invoke("GetHistoricPrescriptionToAuthorization", new object[] {
                        dtStart,
                        dtEnd});
            // As with the other array-returning operations, a missing reply element gives null
            // rather than an empty array.
            return ((PatientAuthorizationHistory[])(results[0]));
        }
        
        /// <remarks/>
        public void GetHistoricPrescriptionToAuthorizationAsync(System.DateTime dtStart, System.DateTime dtEnd) {
            // Null userState is forwarded; callers running several date ranges at once should pass
            // their own state object.
            this.GetHistoricPrescriptionToAuthorizationAsync(dtStart, dtEnd, null);
        }
        
        /// <remarks/>
        public void GetHistoricPrescriptionToAuthorizationAsync(System.DateTime dtStart, System.DateTime dtEnd, object userState) {
            // Created once, then shared by every async history request made on this instance.
            if ((this.GetHistoricPrescriptionToAuthorizationOperationCompleted == null)) {
                this.GetHistoricPrescriptionToAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoricPrescriptionToAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetHistoricPrescriptionToAuthorization", new object[] {
                        dtStart,
                        dtEnd}, this.GetHistoricPrescriptionToAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetHistoricPrescriptionToAuthorizationOperationCompleted(object arg) {
            if ((this.GetHistoricPrescriptionToAuthorizationCompleted != null)) {
                // The base completion object is read only when
                // GetHistoricPrescriptionToAuthorizationCompleted has a subscriber.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHistoricPrescriptionToAuthorizationCompleted(this, new GetHistoricPrescriptionToAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetPatientDrugValidationProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientDrugProductValidationDTO[] GetPatientDrugValidationProducts([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> patientProtocolId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> drugGroupId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> nursingPrescriptionProductId) {
            // All three parameters are nullable ints marked IsNullable=true, so each null is sent
            // as a nil element and keeps its position. For example, patientProtocolId 5 with the
            // others null gives the array {5, null, null}, which is sent as one value element and
            // two nil elements.
            object[] results = this.Invoke("GetPatientDrugValidationProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        nursingPrescriptionProductId});
            // Element 0 is cast to the DTO array and may be null when the reply contains no result
            // element.
            return ((PatientDrugProductValidationDTO[])(results[0]));
        }
    }
}
