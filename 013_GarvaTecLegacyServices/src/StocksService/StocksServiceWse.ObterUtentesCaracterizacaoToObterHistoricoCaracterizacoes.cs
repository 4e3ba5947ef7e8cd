/*
 * Client calls to a SOAP stocks service. Most operations have three routes to the same remote
 * call. A blocking method passes the operation name and an ordered argument array to the inherited
 * Invoke, then casts the first result element to the declared return type. A short Async overload
 * forwards with a null userState to a long overload. The long overload creates the operation's
 * SendOrPostCallback field on first use and hands it to InvokeAsync. A private completion method
 * then wraps the InvokeCompletedEventArgs in typed event args and raises the matching Completed
 * event, but only when someone has subscribed.
 */
namespace GarvaTec.LegacyServices.StocksService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using GarvaTec.Network.Wse.Client;
    
    
    public partial class StocksServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void ObterPrescricaoParaValidacaoAsync(System.Guid pkUnidade, System.Nullable<System.Guid> PkInternamento, System.Nullable<System.Guid> PkSalaTratamento, bool caracterizado, System.Nullable<System.Guid> pkUtente, object userState) {
            // The callback field starts out null. The first async call of this operation on this
            // instance creates the delegate, and later calls reuse it instead of allocating a new
            // one per request.
            if ((this.ObterPrescricaoParaValidacaoOperationCompleted == null)) {
                this.ObterPrescricaoParaValidacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPrescricaoParaValidacaoOperationCompleted);
            }
            // The array order must match the parameter order of the wrapped request (pkUnidade,
            // PkInternamento, PkSalaTratamento, caracterizado, pkUtente), because arguments are
            // matched by position rather than by name. userState goes through untouched so it
            // comes back in the completion args.
            this.InvokeAsync("ObterPrescricaoParaValidacao", new object[] {
                        pkUnidade,
                        PkInternamento,
                        PkSalaTratamento,
                        caracterizado,
                        pkUtente}, this.ObterPrescricaoParaValidacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, through the callback created above. It turns the untyped
        /// completion object into the event args type for this operation and passes results, error,
        /// cancellation flag and userState unchanged to subscribers.
        /// </summary>
        private void OnObterPrescricaoParaValidacaoOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped without notice;
            // callers of the Async overloads must attach to the Completed event before calling to
            // see the result.
            if ((this.ObterPrescricaoParaValidacaoCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs boxed as object, so
                // the cast is what exposes Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed as the whole array; the typed args class decides which element
                // it exposes. The sender is this proxy instance.
                this.ObterPrescricaoParaValidacaoCompleted(this, new ObterPrescricaoParaValidacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterUtentesCaracterizacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoTerapeutica ObterUtentesCaracterizacao(System.Guid pkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkAreaInternamento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkSalaTratamento, bool caracterizado) {
            // With wrapped document/literal style, the four arguments become child elements of one
            // request element named after the operation. The two nullable Guids are marked
            // IsNullable=true, so a null value is serialized as an element flagged nil rather than
            // being left out. For example, pkAreaInternamento = null with a set pkSalaTratamento
            // still sends both elements in order.
            object[] results = this.Invoke("ObterUtentesCaracterizacao", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaTratamento,
                        caracterizado});
            // The response array carries the return value at index 0; the cast expects a
            // DSCaracterizacaoTerapeutica, and a null element yields a null reference here instead
            // of an exception.
            return ((DSCaracterizacaoTerapeutica)(results[0]));
        }
        
        /// <remarks/>
        public void ObterUtentesCaracterizacaoAsync(System.Guid pkUnidadeOrganica, System.Nullable<System.Guid> pkAreaInternamento, System.Nullable<System.Guid> pkSalaTratamento, bool caracterizado) {
            // Delegates with a null userState, so completion args for calls started this way all
            // carry the same null state and cannot be told apart by it.
            this.ObterUtentesCaracterizacaoAsync(pkUnidadeOrganica, pkAreaInternamento, pkSalaTratamento, caracterizado, null);
        }
        
        /// <remarks/>
        public void ObterUtentesCaracterizacaoAsync(System.Guid pkUnidadeOrganica, System.Nullable<System.Guid> pkAreaInternamento, System.Nullable<System.Guid> pkSalaTratamento, bool caracterizado, object userState) {
            // Same lazy creation as for the other operations: one delegate per operation, built on
            // the first async call and kept in an instance field.
            if ((this.ObterUtentesCaracterizacaoOperationCompleted == null)) {
                this.ObterUtentesCaracterizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtentesCaracterizacaoOperationCompleted);
            }
            // The arguments go in the same order as in the blocking call. The request is described
            // by the operation name, which must match the SoapDocumentMethod-decorated method of
            // the same name.
            this.InvokeAsync("ObterUtentesCaracterizacao", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaTratamento,
                        caracterizado}, this.ObterUtentesCaracterizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished ObterUtentesCaracterizacao call to subscribers; the typed args
        /// receive the whole Results array together with error and cancel state.
        /// </summary>
        private void OnObterUtentesCaracterizacaoOperationCompleted(object arg) {
            if ((this.ObterUtentesCaracterizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the call failed, Error is set and Results is passed as it came; reading the
                // result from the args is then up to the typed args class.
                this.ObterUtentesCaracterizacaoCompleted(this, new ObterUtentesCaracterizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterQuantidadePrescrita", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal ObterQuantidadePrescrita(System.Guid PkPrescricao, System.Guid PkUnidade, System.DateTime DtPlanificacao) {
            // The three values are sent in this order; DtPlanificacao is serialized as an XML
            // date-time, so its Kind (local, UTC or unspecified) affects the text that is sent.
            object[] results = this.Invoke("ObterQuantidadePrescrita", new object[] {
                        PkPrescricao,
                        PkUnidade,
                        DtPlanificacao});
            // The return type is a value type, so this is an unboxing: element 0 must hold a boxed
            // decimal, and a null or differently typed value makes the cast throw.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void ObterQuantidadePrescritaAsync(System.Guid PkPrescricao, System.Guid PkUnidade, System.DateTime DtPlanificacao) {
            // Convenience overload: identical request with no userState.
            this.ObterQuantidadePrescritaAsync(PkPrescricao, PkUnidade, DtPlanificacao, null);
        }
        
        /// <remarks/>
        public void ObterQuantidadePrescritaAsync(System.Guid PkPrescricao, System.Guid PkUnidade, System.DateTime DtPlanificacao, object userState) {
            // The callback for ObterQuantidadePrescrita is built once per instance and shared by
            // every later async call of this operation.
            if ((this.ObterQuantidadePrescritaOperationCompleted == null)) {
                this.ObterQuantidadePrescritaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterQuantidadePrescritaOperationCompleted);
            }
            // Starts the call without blocking; the outcome arrives only through
            // OnObterQuantidadePrescritaOperationCompleted.
            this.InvokeAsync("ObterQuantidadePrescrita", new object[] {
                        PkPrescricao,
                        PkUnidade,
                        DtPlanificacao}, this.ObterQuantidadePrescritaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ObterQuantidadePrescrita; it raises the event only when a handler
        /// is attached.
        /// </summary>
        private void OnObterQuantidadePrescritaOperationCompleted(object arg) {
            if ((this.ObterQuantidadePrescritaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decimal stays boxed inside Results here; the typed args are built from the
                // raw array.
                this.ObterQuantidadePrescritaCompleted(this, new ObterQuantidadePrescritaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPreparacaoTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoUtentes ObterPreparacaoTerapeutica(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, bool devolvePreparados) {
            // Passes the patient key, the start and end of the period and the devolvePreparados
            // flag, in that order. No check here ensures inicio precedes fim; the values go out as
            // given.
            object[] results = this.Invoke("ObterPreparacaoTerapeutica", new object[] {
                        pkUtente,
                        inicio,
                        fim,
                        devolvePreparados});
            // Element 0 is cast to DSCaracterizacaoUtentes; a null response element gives null.
            return ((DSCaracterizacaoUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPreparacaoTerapeuticaAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, bool devolvePreparados) {
            // Forwards to the overload below with a null userState.
            this.ObterPreparacaoTerapeuticaAsync(pkUtente, inicio, fim, devolvePreparados, null);
        }
        
        /// <remarks/>
        public void ObterPreparacaoTerapeuticaAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, bool devolvePreparados, object userState) {
            // Lazily creates and caches the completion delegate for ObterPreparacaoTerapeutica.
            if ((this.ObterPreparacaoTerapeuticaOperationCompleted == null)) {
                this.ObterPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreparacaoTerapeuticaOperationCompleted);
            }
            // The argument order mirrors the blocking ObterPreparacaoTerapeutica; changing one
            // without the other would send values in the wrong positions.
            this.InvokeAsync("ObterPreparacaoTerapeutica", new object[] {
                        pkUtente,
                        inicio,
                        fim,
                        devolvePreparados}, this.ObterPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the async completion into ObterPreparacaoTerapeuticaCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnObterPreparacaoTerapeuticaOperationCompleted(object arg) {
            if ((this.ObterPreparacaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied over unchanged from the
                // InvokeCompletedEventArgs.
                this.ObterPreparacaoTerapeuticaCompleted(this, new ObterPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDuplicadosTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDuplicacaoPreparacao ObterDuplicadosTerapeutica(System.DateTime inicio, System.DateTime fim, System.Guid pkPrescricao) {
            // Unlike most calls here, the date range comes first and the prescription key last;
            // the order must match the remote wrapped request.
            object[] results = this.Invoke("ObterDuplicadosTerapeutica", new object[] {
                        inicio,
                        fim,
                        pkPrescricao});
            // Casts the first response element to DSDuplicacaoPreparacao.
            return ((DSDuplicacaoPreparacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDuplicadosTerapeuticaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPrescricao) {
            // No-state variant: forwards with userState = null.
            this.ObterDuplicadosTerapeuticaAsync(inicio, fim, pkPrescricao, null);
        }
        
        /// <remarks/>
        public void ObterDuplicadosTerapeuticaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPrescricao, object userState) {
            // One cached delegate per operation; the null test makes creation happen only on the
            // first async call.
            if ((this.ObterDuplicadosTerapeuticaOperationCompleted == null)) {
                this.ObterDuplicadosTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDuplicadosTerapeuticaOperationCompleted);
            }
            // Same argument order as the blocking ObterDuplicadosTerapeutica (inicio, fim,
            // pkPrescricao).
            this.InvokeAsync("ObterDuplicadosTerapeutica", new object[] {
                        inicio,
                        fim,
                        pkPrescricao}, this.ObterDuplicadosTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the ObterDuplicadosTerapeutica outcome to the Completed event, if anyone is
        /// listening.
        /// </summary>
        private void OnObterDuplicadosTerapeuticaOperationCompleted(object arg) {
            if ((this.ObterDuplicadosTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the raw Results array together with the error, cancel flag
                // and userState.
                this.ObterDuplicadosTerapeuticaCompleted(this, new ObterDuplicadosTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterMotivosDuplicacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicationDuplicationMotives ObterMotivosDuplicacao() {
            // The operation takes no arguments, so an empty array is passed; the request still
            // carries the wrapped element with no children.
            object[] results = this.Invoke("ObterMotivosDuplicacao", new object[0]);
            // Reads the single return value at index 0 as DSMedicationDuplicationMotives.
            return ((DSMedicationDuplicationMotives)(results[0]));
        }
        
        /// <remarks/>
        public void ObterMotivosDuplicacaoAsync() {
            // Starts the parameterless call with no userState.
            this.ObterMotivosDuplicacaoAsync(null);
        }
        
        /// <remarks/>
        public void ObterMotivosDuplicacaoAsync(object userState) {
            // Lazily builds the callback used by every ObterMotivosDuplicacao async call on this
            // instance.
            if ((this.ObterMotivosDuplicacaoOperationCompleted == null)) {
                this.ObterMotivosDuplicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMotivosDuplicacaoOperationCompleted);
            }
            // The empty argument array matches the parameterless blocking method above.
            this.InvokeAsync("ObterMotivosDuplicacao", new object[0], this.ObterMotivosDuplicacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ObterMotivosDuplicacao.
        /// </summary>
        private void OnObterMotivosDuplicacaoOperationCompleted(object arg) {
            if ((this.ObterMotivosDuplicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for the typed event; nothing is raised without a subscriber.
                this.ObterMotivosDuplicacaoCompleted(this, new ObterMotivosDuplicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DuplicaMedicacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DuplicaMedicacao(System.Guid[] pksPlanificacoes, int pkMotivo, System.Guid pkUtilizador, string utilizadorIns, System.Guid pkProduto, decimal quantidade) {
            // Sends an array of planning keys plus the motive, user, product and quantity values.
            // The Guid array is serialized as one element holding one child per key, so an empty
            // array sends an empty list and a null array sends no list.
            object[] results = this.Invoke("DuplicaMedicacao", new object[] {
                        pksPlanificacoes,
                        pkMotivo,
                        pkUtilizador,
                        utilizadorIns,
                        pkProduto,
                        quantidade});
            // The bool result is unboxed from element 0; anything other than a boxed bool there
            // makes the cast throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DuplicaMedicacaoAsync(System.Guid[] pksPlanificacoes, int pkMotivo, System.Guid pkUtilizador, string utilizadorIns, System.Guid pkProduto, decimal quantidade) {
            // Forwards with a null userState, leaving the six arguments unchanged.
            this.DuplicaMedicacaoAsync(pksPlanificacoes, pkMotivo, pkUtilizador, utilizadorIns, pkProduto, quantidade, null);
        }
        
        /// <remarks/>
        public void DuplicaMedicacaoAsync(System.Guid[] pksPlanificacoes, int pkMotivo, System.Guid pkUtilizador, string utilizadorIns, System.Guid pkProduto, decimal quantidade, object userState) {
            // Creates the DuplicaMedicacao callback once and reuses it afterwards.
            if ((this.DuplicaMedicacaoOperationCompleted == null)) {
                this.DuplicaMedicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuplicaMedicacaoOperationCompleted);
            }
            // The six arguments must stay in the same order as the blocking DuplicaMedicacao.
            this.InvokeAsync("DuplicaMedicacao", new object[] {
                        pksPlanificacoes,
                        pkMotivo,
                        pkUtilizador,
                        utilizadorIns,
                        pkProduto,
                        quantidade}, this.DuplicaMedicacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async DuplicaMedicacao call ends and passes the outcome to subscribers.
        /// </summary>
        private void OnDuplicaMedicacaoOperationCompleted(object arg) {
            if ((this.DuplicaMedicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result is still inside Results at this point; the typed args expose it.
                this.DuplicaMedicacaoCompleted(this, new DuplicaMedicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CaracterizarTerapeuticaAuto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CaracterizarTerapeuticaAuto(CaracterizacaoProdutoAuto[] lCaracterizacaoProdutoAuto, System.Guid pkUtilizador, System.Guid PkUtente) {
            // The array of CaracterizacaoProdutoAuto items is sent as the first argument, followed
            // by the user and patient keys.
            object[] results = this.Invoke("CaracterizarTerapeuticaAuto", new object[] {
                        lCaracterizacaoProdutoAuto,
                        pkUtilizador,
                        PkUtente});
            // Returns the boolean from element 0 of the response.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAutoAsync(CaracterizacaoProdutoAuto[] lCaracterizacaoProdutoAuto, System.Guid pkUtilizador, System.Guid PkUtente) {
            // Convenience overload without userState.
            this.CaracterizarTerapeuticaAutoAsync(lCaracterizacaoProdutoAuto, pkUtilizador, PkUtente, null);
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAutoAsync(CaracterizacaoProdutoAuto[] lCaracterizacaoProdutoAuto, System.Guid pkUtilizador, System.Guid PkUtente, object userState) {
            // Lazy one-time creation of the completion delegate for CaracterizarTerapeuticaAuto.
            if ((this.CaracterizarTerapeuticaAutoOperationCompleted == null)) {
                this.CaracterizarTerapeuticaAutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCaracterizarTerapeuticaAutoOperationCompleted);
            }
            // Argument order is the same as in the blocking method: product array, pkUtilizador,
            // PkUtente.
            this.InvokeAsync("CaracterizarTerapeuticaAuto", new object[] {
                        lCaracterizacaoProdutoAuto,
                        pkUtilizador,
                        PkUtente}, this.CaracterizarTerapeuticaAutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for CaracterizarTerapeuticaAuto; it does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnCaracterizarTerapeuticaAutoOperationCompleted(object arg) {
            if ((this.CaracterizarTerapeuticaAutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds CaracterizarTerapeuticaAutoCompletedEventArgs from the raw completion
                // data.
                this.CaracterizarTerapeuticaAutoCompleted(this, new CaracterizarTerapeuticaAutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CaracterizarTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CaracterizarTerapeutica(System.Guid pkPrescricao, System.Guid pkUtente, CaracterizacaoProduto[] produtosEscolhidosCaracterizacao, bool permiteSubstituicao, System.Guid pkUtilizador, decimal quantidadePrescrita, System.Guid pkProdutoPrescrito, InvalidacaoPrescricao notificacaoUtilizadores) {
            // This is the widest request here, with eight arguments. The product array and the
            // InvalidacaoPrescricao object are serialized as nested elements, and all eight stay
            // positional within the wrapped request.
            object[] results = this.Invoke("CaracterizarTerapeutica", new object[] {
                        pkPrescricao,
                        pkUtente,
                        produtosEscolhidosCaracterizacao,
                        permiteSubstituicao,
                        pkUtilizador,
                        quantidadePrescrita,
                        pkProdutoPrescrito,
                        notificacaoUtilizadores});
            // Unboxes the boolean reply at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAsync(System.Guid pkPrescricao, System.Guid pkUtente, CaracterizacaoProduto[] produtosEscolhidosCaracterizacao, bool permiteSubstituicao, System.Guid pkUtilizador, decimal quantidadePrescrita, System.Guid pkProdutoPrescrito, InvalidacaoPrescricao notificacaoUtilizadores) {
            // Passes all eight arguments through and sets userState to null.
            this.CaracterizarTerapeuticaAsync(pkPrescricao, pkUtente, produtosEscolhidosCaracterizacao, permiteSubstituicao, pkUtilizador, quantidadePrescrita, pkProdutoPrescrito, notificacaoUtilizadores, null);
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAsync(System.Guid pkPrescricao, System.Guid pkUtente, CaracterizacaoProduto[] produtosEscolhidosCaracterizacao, bool permiteSubstituicao, System.Guid pkUtilizador, decimal quantidadePrescrita, System.Guid pkProdutoPrescrito, InvalidacaoPrescricao notificacaoUtilizadores, object userState) {
            // Creates the CaracterizarTerapeutica callback only when the field is still null.
            if ((this.CaracterizarTerapeuticaOperationCompleted == null)) {
                this.CaracterizarTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCaracterizarTerapeuticaOperationCompleted);
            }
            // Same eight arguments in the same order as the blocking call, plus the cached
            // callback and userState.
            this.InvokeAsync("CaracterizarTerapeutica", new object[] {
                        pkPrescricao,
                        pkUtente,
                        produtosEscolhidosCaracterizacao,
                        permiteSubstituicao,
                        pkUtilizador,
                        quantidadePrescrita,
                        pkProdutoPrescrito,
                        notificacaoUtilizadores}, this.CaracterizarTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished CaracterizarTerapeutica call to the Completed event.
        /// </summary>
        private void OnCaracterizarTerapeuticaOperationCompleted(object arg) {
            if ((this.CaracterizarTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the Results array, the error, the cancel flag and
                // userState.
                this.CaracterizarTerapeuticaCompleted(this, new CaracterizarTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterCustomizacaoFarmacia", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCustomizacao ObterCustomizacaoFarmacia(System.Guid pkUtilizador) {
            // A single user key is the only argument.
            object[] results = this.Invoke("ObterCustomizacaoFarmacia", new object[] {
                        pkUtilizador});
            // The pharmacy customization dataset comes back as element 0.
            return ((DSCustomizacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterCustomizacaoFarmaciaAsync(System.Guid pkUtilizador) {
            // Forwards to the userState overload with null.
            this.ObterCustomizacaoFarmaciaAsync(pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterCustomizacaoFarmaciaAsync(System.Guid pkUtilizador, object userState) {
            // The delegate is built on first use and reused for later ObterCustomizacaoFarmacia
            // async calls.
            if ((this.ObterCustomizacaoFarmaciaOperationCompleted == null)) {
                this.ObterCustomizacaoFarmaciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCustomizacaoFarmaciaOperationCompleted);
            }
            // Wraps the single key in a one-element array, as the blocking call does.
            this.InvokeAsync("ObterCustomizacaoFarmacia", new object[] {
                        pkUtilizador}, this.ObterCustomizacaoFarmaciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ObterCustomizacaoFarmacia.
        /// </summary>
        private void OnObterCustomizacaoFarmaciaOperationCompleted(object arg) {
            if ((this.ObterCustomizacaoFarmaciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in ObterCustomizacaoFarmaciaCompletedEventArgs.
                this.ObterCustomizacaoFarmaciaCompleted(this, new ObterCustomizacaoFarmaciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarCustomizacaoFarmacia", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarCustomizacaoFarmacia(DSCustomizacao ds) {
            // The operation returns nothing, so the array returned by Invoke is not read; a remote
            // fault can still surface from the call itself.
            this.Invoke("ActualizarCustomizacaoFarmacia", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarCustomizacaoFarmaciaAsync(DSCustomizacao ds) {
            // Starts the update without userState.
            this.ActualizarCustomizacaoFarmaciaAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarCustomizacaoFarmaciaAsync(DSCustomizacao ds, object userState) {
            // Creates the callback for ActualizarCustomizacaoFarmacia on first use.
            if ((this.ActualizarCustomizacaoFarmaciaOperationCompleted == null)) {
                this.ActualizarCustomizacaoFarmaciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCustomizacaoFarmaciaOperationCompleted);
            }
            // Sends the dataset as the only argument.
            this.InvokeAsync("ActualizarCustomizacaoFarmacia", new object[] {
                        ds}, this.ActualizarCustomizacaoFarmaciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value there are no Results to carry, so a plain AsyncCompletedEventArgs
        /// is enough here.
        /// </summary>
        private void OnActualizarCustomizacaoFarmaciaOperationCompleted(object arg) {
            if ((this.ActualizarCustomizacaoFarmaciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancellation flag and userState reach subscribers;
                // invokeArgs.Results is not passed on.
                this.ActualizarCustomizacaoFarmaciaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarBloqueios", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueios ActualizarBloqueios(DSBloqueios dsBloqueios) {
            // The dataset is sent and a DSBloqueios comes back. The returned dataset is a separate
            // deserialized object, so changes made by the service appear only in the return value,
            // not in the argument.
            object[] results = this.Invoke("ActualizarBloqueios", new object[] {
                        dsBloqueios});
            // Casts element 0 to DSBloqueios; a null element yields null.
            return ((DSBloqueios)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBloqueiosAsync(DSBloqueios dsBloqueios) {
            // No-state overload for ActualizarBloqueios.
            this.ActualizarBloqueiosAsync(dsBloqueios, null);
        }
        
        /// <remarks/>
        public void ActualizarBloqueiosAsync(DSBloqueios dsBloqueios, object userState) {
            // Lazily creates the ActualizarBloqueios completion delegate.
            if ((this.ActualizarBloqueiosOperationCompleted == null)) {
                this.ActualizarBloqueiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBloqueiosOperationCompleted);
            }
            // One-element argument array holding the dataset to update.
            this.InvokeAsync("ActualizarBloqueios", new object[] {
                        dsBloqueios}, this.ActualizarBloqueiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the ActualizarBloqueios result to subscribers.
        /// </summary>
        private void OnActualizarBloqueiosOperationCompleted(object arg) {
            if ((this.ActualizarBloqueiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned dataset travels inside Results to the typed args.
                this.ActualizarBloqueiosCompleted(this, new ActualizarBloqueiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterBloqueioActivoPrescricao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueios ObterBloqueioActivoPrescricao(System.Guid pkPrescricao, decimal quantidadePrescrita, System.Guid pkArmazem, System.Guid pkProduto) {
            // The four values go out in order: prescription key, prescribed quantity, warehouse
            // key, product key.
            object[] results = this.Invoke("ObterBloqueioActivoPrescricao", new object[] {
                        pkPrescricao,
                        quantidadePrescrita,
                        pkArmazem,
                        pkProduto});
            // Element 0 is the DSBloqueios reply for this lookup.
            return ((DSBloqueios)(results[0]));
        }
        
        /// <remarks/>
        public void ObterBloqueioActivoPrescricaoAsync(System.Guid pkPrescricao, decimal quantidadePrescrita, System.Guid pkArmazem, System.Guid pkProduto) {
            // Forwards all four arguments with a null userState.
            this.ObterBloqueioActivoPrescricaoAsync(pkPrescricao, quantidadePrescrita, pkArmazem, pkProduto, null);
        }
        
        /// <remarks/>
        public void ObterBloqueioActivoPrescricaoAsync(System.Guid pkPrescricao, decimal quantidadePrescrita, System.Guid pkArmazem, System.Guid pkProduto, object userState) {
            // Same cached-delegate pattern: created once, then reused.
            if ((this.ObterBloqueioActivoPrescricaoOperationCompleted == null)) {
                this.ObterBloqueioActivoPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBloqueioActivoPrescricaoOperationCompleted);
            }
            // The order matches the blocking ObterBloqueioActivoPrescricao.
            this.InvokeAsync("ObterBloqueioActivoPrescricao", new object[] {
                        pkPrescricao,
                        quantidadePrescrita,
                        pkArmazem,
                        pkProduto}, this.ObterBloqueioActivoPrescricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ObterBloqueioActivoPrescricao.
        /// </summary>
        private void OnObterBloqueioActivoPrescricaoOperationCompleted(object arg) {
            if ((this.ObterBloqueioActivoPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the raw completion data.
                this.ObterBloqueioActivoPrescricaoCompleted(this, new ObterBloqueioActivoPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterHistoricoAcoesAlteracoesTerapeuticas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoAcoesAlteracoesTerapeuticas ObterHistoricoAcoesAlteracoesTerapeuticas() {
            // Parameterless request: an empty argument array.
            object[] results = this.Invoke("ObterHistoricoAcoesAlteracoesTerapeuticas", new object[0]);
            // Reads the history dataset from index 0.
            return ((DSHistoricoAcoesAlteracoesTerapeuticas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterHistoricoAcoesAlteracoesTerapeuticasAsync() {
            // Starts the parameterless history call with no userState.
            this.ObterHistoricoAcoesAlteracoesTerapeuticasAsync(null);
        }
        
        /// <remarks/>
        public void ObterHistoricoAcoesAlteracoesTerapeuticasAsync(object userState) {
            // Creates the callback for this history operation on the first async call.
            if ((this.ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted == null)) {
                this.ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted);
            }
            // Uses the empty argument array, like the blocking version.
            this.InvokeAsync("ObterHistoricoAcoesAlteracoesTerapeuticas", new object[0], this.ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished history call to the Completed event when it has handlers.
        /// </summary>
        private void OnObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted(object arg) {
            if ((this.ObterHistoricoAcoesAlteracoesTerapeuticasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are carried unchanged; the dataset stays inside
                // Results.
                this.ObterHistoricoAcoesAlteracoesTerapeuticasCompleted(this, new ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterHistoricoCaracterizacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoCaracterizacoes ObterHistoricoCaracterizacoes(System.DateTime inicio, System.DateTime fim) {
            // The period bounds go in the order inicio then fim; they are sent exactly as given,
            // with no range check.
            object[] results = this.Invoke("ObterHistoricoCaracterizacoes", new object[] {
                        inicio,
                        fim});
            // Casts the first response element to DSHistoricoCaracterizacoes.
            return ((DSHistoricoCaracterizacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterHistoricoCaracterizacoesAsync(System.DateTime inicio, System.DateTime fim) {
            // Forwards the two dates with a null userState.
            this.ObterHistoricoCaracterizacoesAsync(inicio, fim, null);
        }
        
        /// <remarks/>
        public void ObterHistoricoCaracterizacoesAsync(System.DateTime inicio, System.DateTime fim, object userState) {
            // Creates the ObterHistoricoCaracterizacoes callback once per instance.
            if ((this.ObterHistoricoCaracterizacoesOperationCompleted == null)) {
                this.ObterHistoricoCaracterizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoCaracterizacoesOperationCompleted);
            }
            // Sends inicio and fim in the same order as the blocking call and registers the cached
            // callback for completion.
            this.InvokeAsync("ObterHistoricoCaracterizacoes", new object[] {
                        inicio,
                        fim}, this.ObterHistoricoCaracterizacoesOperationCompleted, userState);
        }
    }
}
