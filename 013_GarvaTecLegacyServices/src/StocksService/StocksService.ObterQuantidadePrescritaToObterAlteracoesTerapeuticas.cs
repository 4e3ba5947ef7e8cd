/*
 * Forwards calls to a remote SOAP stocks service through the SoapHttpClientProtocol base class.
 * Each operation has a blocking method and a pair of Async overloads. The blocking method calls
 * Invoke and casts the first element of the returned array to its result type. The Async overloads
 * call InvokeAsync. Each async operation keeps a SendOrPostCallback field, created the first time
 * it is needed, that routes the finished call to a private handler; the handler wraps the raw
 * InvokeCompletedEventArgs in an operation-specific args object and raises the matching Completed
 * event. The name strings passed to Invoke and InvokeAsync must equal the names of the attributed
 * methods in this class, and each object array must list arguments in the same order as that
 * method's parameters.
 */
namespace GarvaTec.LegacyServices.StocksService {
    
    
    /// <remarks/>
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Overload for callers that do not need to match completions to calls: it forwards every
        /// argument unchanged and adds a null userState, so the Completed event later reports null
        /// as its UserState.
        /// </summary>
        public void ObterUtentesCaracterizacaoAsync(System.Guid pkUnidadeOrganica, System.Nullable<System.Guid> pkAreaInternamento, System.Nullable<System.Guid> pkSalaTratamento, bool caracterizado) {
            this.ObterUtentesCaracterizacaoAsync(pkUnidadeOrganica, pkAreaInternamento, pkSalaTratamento, caracterizado, null);
        }

        /// <summary>
        /// The userState object is not sent to the server; the base class keeps it with the pending
        /// call and hands it back in the completion args, so a caller with several requests in
        /// flight can tell which one finished.
        /// </summary>
        public void ObterUtentesCaracterizacaoAsync(System.Guid pkUnidadeOrganica, System.Nullable<System.Guid> pkAreaInternamento, System.Nullable<System.Guid> pkSalaTratamento, bool caracterizado, object userState) {
            // The callback delegate is created only on the first async call and kept in the field
            // for reuse by later calls; without it InvokeAsync would have no route back to
            // OnObterUtentesCaracterizacaoOperationCompleted, and the Completed event would never
            // fire.
            if ((this.ObterUtentesCaracterizacaoOperationCompleted == null)) {
                this.ObterUtentesCaracterizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtentesCaracterizacaoOperationCompleted);
            }
            // The first argument names the operation the base class looks up on this proxy type,
            // so it must stay in step with the method name. The nullable Guids are placed in the
            // array as they are, so a null area or room is passed to the serializer as null rather
            // than being replaced with an empty Guid.
            this.InvokeAsync("ObterUtentesCaracterizacao", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaTratamento,
                        caracterizado}, this.ObterUtentesCaracterizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback once the request ends, whether it succeeded, failed
        /// or was cancelled; the base class posts it through the async operation it created for the
        /// call.
        /// </summary>
        private void OnObterUtentesCaracterizacaoOperationCompleted(object arg) {
            // If nothing has subscribed to the Completed event, the result, any error and the
            // cancellation flag are dropped without notice, and nothing is thrown.
            if ((this.ObterUtentesCaracterizacaoCompleted != null)) {
                // The base class passes its own InvokeCompletedEventArgs as the callback state, so
                // this cast matches what InvokeAsync supplies; the handler is not meant to be
                // called with any other argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender. Results, Error, Cancelled and
                // UserState are copied over unchanged, so a failed call reaches subscribers as a
                // non-null Error and is not thrown here.
                this.ObterUtentesCaracterizacaoCompleted(this, new ObterUtentesCaracterizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterQuantidadePrescrita", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal ObterQuantidadePrescrita(System.Guid PkPrescricao, System.Guid PkUnidade, System.DateTime DtPlanificacao) {
            // Blocks the calling thread until the reply arrives. The array order PkPrescricao,
            // PkUnidade, DtPlanificacao must match the parameter order, because the base class
            // pairs values with the method's parameters by position. A SOAP fault or a transport
            // failure surfaces as an exception from this call, not as a return value.
            object[] results = this.Invoke("ObterQuantidadePrescrita", new object[] {PkPrescricao, PkUnidade, DtPlanificacao});
            // Element zero holds the deserialized return value. The unboxing cast succeeds only if
            // the boxed object is exactly a decimal.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void ObterQuantidadePrescritaAsync(System.Guid PkPrescricao, System.Guid PkUnidade, System.DateTime DtPlanificacao) {
            // Convenience overload: it passes a null userState and otherwise behaves the same as
            // the four-argument version.
            this.ObterQuantidadePrescritaAsync(PkPrescricao, PkUnidade, DtPlanificacao, null);
        }
        
        /// <remarks/>
        public void ObterQuantidadePrescritaAsync(System.Guid PkPrescricao, System.Guid PkUnidade, System.DateTime DtPlanificacao, object userState) {
            // Same lazy setup as the other operations: the delegate pointing at
            // OnObterQuantidadePrescritaOperationCompleted is built once per proxy instance and
            // reused by every later call.
            if ((this.ObterQuantidadePrescritaOperationCompleted == null)) {
                this.ObterQuantidadePrescritaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterQuantidadePrescritaOperationCompleted);
            }
            // Queues the request and returns at once. The outcome arrives only through
            // ObterQuantidadePrescritaCompleted, so a caller that has not subscribed before this
            // call has no other way to read the decimal result.
            this.InvokeAsync("ObterQuantidadePrescrita", new object[] {
                        PkPrescricao,
                        PkUnidade,
                        DtPlanificacao}, this.ObterQuantidadePrescritaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into ObterQuantidadePrescritaCompletedEventArgs,
        /// which gives subscribers the quantity that ObterQuantidadePrescrita would have returned
        /// synchronously.
        /// </summary>
        private void OnObterQuantidadePrescritaOperationCompleted(object arg) {
            // Without a subscriber the handler does nothing, so the computed quantity is lost.
            if ((this.ObterQuantidadePrescritaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterQuantidadePrescritaCompleted(this, new ObterQuantidadePrescritaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPreparacaoTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoUtentes ObterPreparacaoTerapeutica(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, bool devolvePreparados) {
            // The four values travel in parameter order: patient key, start, end, then the flag.
            // Swapping inicio and fim here would silently send the range reversed, because both
            // have the same type.
            object[] results = this.Invoke("ObterPreparacaoTerapeutica", new object[] {
                        pkUtente,
                        inicio,
                        fim,
                        devolvePreparados});
            // The reply is deserialized into the typed DSCaracterizacaoUtentes dataset. This cast
            // fails if the service answers with an element the serializer maps to another type.
            return ((DSCaracterizacaoUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPreparacaoTerapeuticaAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, bool devolvePreparados) {
            // Adds a null userState and delegates to the five-argument overload below.
            this.ObterPreparacaoTerapeuticaAsync(pkUtente, inicio, fim, devolvePreparados, null);
        }
        
        /// <remarks/>
        public void ObterPreparacaoTerapeuticaAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, bool devolvePreparados, object userState) {
            // Builds the completion callback on first use only, so repeated async calls share one
            // delegate instance.
            if ((this.ObterPreparacaoTerapeuticaOperationCompleted == null)) {
                this.ObterPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreparacaoTerapeuticaOperationCompleted);
            }
            // The argument array mirrors the synchronous call exactly, so both paths send the same
            // request body for the same inputs.
            this.InvokeAsync("ObterPreparacaoTerapeutica", new object[] {
                        pkUtente,
                        inicio,
                        fim,
                        devolvePreparados}, this.ObterPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for ObterPreparacaoTerapeutica. The dataset result stays inside
        /// invokeArgs.Results until the event args object exposes it.
        /// </summary>
        private void OnObterPreparacaoTerapeuticaOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if ((this.ObterPreparacaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState so subscribers receive the
                // dataset, or the error that replaced it.
                this.ObterPreparacaoTerapeuticaCompleted(this, new ObterPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDuplicadosTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDuplicacaoPreparacao ObterDuplicadosTerapeutica(System.DateTime inicio, System.DateTime fim, System.Guid pkPrescricao) {
            // The date range comes first and the prescription key last, which differs from the
            // order used by ObterQuantidadePrescrita; the array has to follow this method's own
            // parameter list.
            object[] results = this.Invoke("ObterDuplicadosTerapeutica", new object[] {
                        inicio,
                        fim,
                        pkPrescricao});
            // Returns the deserialized DSDuplicacaoPreparacao from the first and only result slot.
            return ((DSDuplicacaoPreparacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDuplicadosTerapeuticaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPrescricao) {
            // Forwards with a null userState.
            this.ObterDuplicadosTerapeuticaAsync(inicio, fim, pkPrescricao, null);
        }
        
        /// <remarks/>
        public void ObterDuplicadosTerapeuticaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkPrescricao, object userState) {
            // Lazily creates the callback that routes completion to
            // OnObterDuplicadosTerapeuticaOperationCompleted.
            if ((this.ObterDuplicadosTerapeuticaOperationCompleted == null)) {
                this.ObterDuplicadosTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDuplicadosTerapeuticaOperationCompleted);
            }
            // Sends inicio, fim and pkPrescricao in declaration order, matching the synchronous
            // method the base class looks up by name.
            this.InvokeAsync("ObterDuplicadosTerapeutica", new object[] {
                        inicio,
                        fim,
                        pkPrescricao}, this.ObterDuplicadosTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the duplicates request finishes, with the outcome in the argument.
        /// </summary>
        private void OnObterDuplicadosTerapeuticaOperationCompleted(object arg) {
            // With no subscriber, the handler returns without doing anything.
            if ((this.ObterDuplicadosTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array on, so the typed args class is responsible for
                // casting element zero to DSDuplicacaoPreparacao.
                this.ObterDuplicadosTerapeuticaCompleted(this, new ObterDuplicadosTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterMotivosDuplicacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicationDuplicationMotives ObterMotivosDuplicacao() {
            // The operation takes no parameters, so an empty array is sent. Passing null instead
            // of an empty array would not describe a call with no arguments in the same way.
            object[] results = this.Invoke("ObterMotivosDuplicacao", new object[0]);
            // Element zero is cast to the duplication motives dataset returned by the service.
            return ((DSMedicationDuplicationMotives)(results[0]));
        }
        
        /// <remarks/>
        public void ObterMotivosDuplicacaoAsync() {
            // The only overload without a userState; it passes null on.
            this.ObterMotivosDuplicacaoAsync(null);
        }
        
        /// <remarks/>
        public void ObterMotivosDuplicacaoAsync(object userState) {
            // Same one-time delegate setup as for every other operation in this class.
            if ((this.ObterMotivosDuplicacaoOperationCompleted == null)) {
                this.ObterMotivosDuplicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMotivosDuplicacaoOperationCompleted);
            }
            // The empty argument array matches the parameterless ObterMotivosDuplicacao, which the
            // base class finds by this name.
            this.InvokeAsync("ObterMotivosDuplicacao", new object[0], this.ObterMotivosDuplicacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the motives request.
        /// </summary>
        private void OnObterMotivosDuplicacaoOperationCompleted(object arg) {
            // No subscriber means the motives dataset is discarded.
            if ((this.ObterMotivosDuplicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object carries the raw results, and is later read as a
                // DSMedicationDuplicationMotives.
                this.ObterMotivosDuplicacaoCompleted(this, new ObterMotivosDuplicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DuplicaMedicacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DuplicaMedicacao(System.Guid[] pksPlanificacoes, int pkMotivo, System.Guid pkUtilizador, string utilizadorIns, System.Guid pkProduto, decimal quantidade) {
            // Six values in parameter order. The Guid array is sent as a single argument, not
            // spread into the array, so the service receives it as one list of planning keys.
            object[] results = this.Invoke("DuplicaMedicacao", new object[] {
                        pksPlanificacoes,
                        pkMotivo,
                        pkUtilizador,
                        utilizadorIns,
                        pkProduto,
                        quantidade});
            // The boolean answer comes from element zero; the unboxing cast requires a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DuplicaMedicacaoAsync(System.Guid[] pksPlanificacoes, int pkMotivo, System.Guid pkUtilizador, string utilizadorIns, System.Guid pkProduto, decimal quantidade) {
            // Delegates with a null userState, keeping all six operation arguments in order.
            this.DuplicaMedicacaoAsync(pksPlanificacoes, pkMotivo, pkUtilizador, utilizadorIns, pkProduto, quantidade, null);
        }
        
        /// <remarks/>
        public void DuplicaMedicacaoAsync(System.Guid[] pksPlanificacoes, int pkMotivo, System.Guid pkUtilizador, string utilizadorIns, System.Guid pkProduto, decimal quantidade, object userState) {
            // Creates the callback for DuplicaMedicacao the first time an async duplication is
            // started.
            if ((this.DuplicaMedicacaoOperationCompleted == null)) {
                this.DuplicaMedicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuplicaMedicacaoOperationCompleted);
            }
            // The same six-element array as the synchronous path, followed by the callback and the
            // caller's userState.
            this.InvokeAsync("DuplicaMedicacao", new object[] {
                        pksPlanificacoes,
                        pkMotivo,
                        pkUtilizador,
                        utilizadorIns,
                        pkProduto,
                        quantidade}, this.DuplicaMedicacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the duplication request completes, fails or is cancelled.
        /// </summary>
        private void OnDuplicaMedicacaoOperationCompleted(object arg) {
            // Without a subscriber the boolean outcome, and any error, go unseen.
            if ((this.DuplicaMedicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the result so subscribers can read the boolean, or the Error raised
                // instead of it.
                this.DuplicaMedicacaoCompleted(this, new DuplicaMedicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CaracterizarTerapeuticaAuto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CaracterizarTerapeuticaAuto(CaracterizacaoProdutoAuto[] lCaracterizacaoProdutoAuto, System.Guid pkUtilizador, System.Guid PkUtente) {
            // The product array is sent as one argument, followed by the user key and the patient
            // key, in the order the method declares them.
            object[] results = this.Invoke("CaracterizarTerapeuticaAuto", new object[] {
                        lCaracterizacaoProdutoAuto,
                        pkUtilizador,
                        PkUtente});
            // Unboxes the boolean reply from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAutoAsync(CaracterizacaoProdutoAuto[] lCaracterizacaoProdutoAuto, System.Guid pkUtilizador, System.Guid PkUtente) {
            // Forwards all three operation arguments with a null userState.
            this.CaracterizarTerapeuticaAutoAsync(lCaracterizacaoProdutoAuto, pkUtilizador, PkUtente, null);
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAutoAsync(CaracterizacaoProdutoAuto[] lCaracterizacaoProdutoAuto, System.Guid pkUtilizador, System.Guid PkUtente, object userState) {
            // Creates the completion delegate once per proxy instance.
            if ((this.CaracterizarTerapeuticaAutoOperationCompleted == null)) {
                this.CaracterizarTerapeuticaAutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCaracterizarTerapeuticaAutoOperationCompleted);
            }
            // The argument array mirrors the synchronous CaracterizarTerapeuticaAuto so the base
            // class can map each value to its parameter.
            this.InvokeAsync("CaracterizarTerapeuticaAuto", new object[] {
                        lCaracterizacaoProdutoAuto,
                        pkUtilizador,
                        PkUtente}, this.CaracterizarTerapeuticaAutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the automatic characterisation call.
        /// </summary>
        private void OnCaracterizarTerapeuticaAutoOperationCompleted(object arg) {
            // If no event handler is attached, the result is ignored.
            if ((this.CaracterizarTerapeuticaAutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the result, error, cancellation flag and userState to
                // CaracterizarTerapeuticaAutoCompletedEventArgs.
                this.CaracterizarTerapeuticaAutoCompleted(this, new CaracterizarTerapeuticaAutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CaracterizarTerapeutica", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CaracterizarTerapeutica(System.Guid pkPrescricao, System.Guid pkUtente, CaracterizacaoProduto[] produtosEscolhidosCaracterizacao, bool permiteSubstituicao, System.Guid pkUtilizador, decimal quantidadePrescrita, System.Guid pkProdutoPrescrito, InvalidacaoPrescricao notificacaoUtilizadores) {
            // Eight values, matched by position to the eight parameters. The two Guids and the
            // product key sit at different positions, so reordering this list would send one key
            // in another's place without a compile error.
            object[] results = this.Invoke("CaracterizarTerapeutica", new object[] {
                        pkPrescricao,
                        pkUtente,
                        produtosEscolhidosCaracterizacao,
                        permiteSubstituicao,
                        pkUtilizador,
                        quantidadePrescrita,
                        pkProdutoPrescrito,
                        notificacaoUtilizadores});
            // Returns the boolean the service sends back for the characterisation.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAsync(System.Guid pkPrescricao, System.Guid pkUtente, CaracterizacaoProduto[] produtosEscolhidosCaracterizacao, bool permiteSubstituicao, System.Guid pkUtilizador, decimal quantidadePrescrita, System.Guid pkProdutoPrescrito, InvalidacaoPrescricao notificacaoUtilizadores) {
            // Adds a null userState and keeps the other eight arguments in their declared order.
            this.CaracterizarTerapeuticaAsync(pkPrescricao, pkUtente, produtosEscolhidosCaracterizacao, permiteSubstituicao, pkUtilizador, quantidadePrescrita, pkProdutoPrescrito, notificacaoUtilizadores, null);
        }
        
        /// <remarks/>
        public void CaracterizarTerapeuticaAsync(System.Guid pkPrescricao, System.Guid pkUtente, CaracterizacaoProduto[] produtosEscolhidosCaracterizacao, bool permiteSubstituicao, System.Guid pkUtilizador, decimal quantidadePrescrita, System.Guid pkProdutoPrescrito, InvalidacaoPrescricao notificacaoUtilizadores, object userState) {
            // One-time creation of the callback that routes completion to
            // OnCaracterizarTerapeuticaOperationCompleted.
            if ((this.CaracterizarTerapeuticaOperationCompleted == null)) {
                this.CaracterizarTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCaracterizarTerapeuticaOperationCompleted);
            }
            // The eight-element array matches the synchronous call's array, value for value, so
            // the same request is sent either way.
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
        /// Runs once the characterisation request ends, with the raw outcome in the argument.
        /// </summary>
        private void OnCaracterizarTerapeuticaOperationCompleted(object arg) {
            // The handler does nothing when no one has subscribed.
            if ((this.CaracterizarTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in CaracterizarTerapeuticaCompletedEventArgs for
                // subscribers.
                this.CaracterizarTerapeuticaCompleted(this, new CaracterizarTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterCustomizacaoFarmacia", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCustomizacao ObterCustomizacaoFarmacia(System.Guid pkUtilizador) {
            // A single user key is the only argument, wrapped in a one-element array.
            object[] results = this.Invoke("ObterCustomizacaoFarmacia", new object[] {
                        pkUtilizador});
            // Casts the reply to the customisation dataset.
            return ((DSCustomizacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterCustomizacaoFarmaciaAsync(System.Guid pkUtilizador) {
            // Forwards with a null userState.
            this.ObterCustomizacaoFarmaciaAsync(pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterCustomizacaoFarmaciaAsync(System.Guid pkUtilizador, object userState) {
            // Creates the callback the first time the customisation is requested asynchronously.
            if ((this.ObterCustomizacaoFarmaciaOperationCompleted == null)) {
                this.ObterCustomizacaoFarmaciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCustomizacaoFarmaciaOperationCompleted);
            }
            // Sends the user key with the cached callback and the caller's userState.
            this.InvokeAsync("ObterCustomizacaoFarmacia", new object[] {
                        pkUtilizador}, this.ObterCustomizacaoFarmaciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for fetching the customisation.
        /// </summary>
        private void OnObterCustomizacaoFarmaciaOperationCompleted(object arg) {
            // Without a subscriber the returned dataset is discarded.
            if ((this.ObterCustomizacaoFarmaciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results to the typed args class, which exposes the
                // DSCustomizacao.
                this.ObterCustomizacaoFarmaciaCompleted(this, new ObterCustomizacaoFarmaciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarCustomizacaoFarmacia", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarCustomizacaoFarmacia(DSCustomizacao ds) {
            // The operation returns nothing, so the array from Invoke is not read. Failures still
            // surface as exceptions from Invoke.
            this.Invoke("ActualizarCustomizacaoFarmacia", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarCustomizacaoFarmaciaAsync(DSCustomizacao ds) {
            // Forwards the dataset with a null userState.
            this.ActualizarCustomizacaoFarmaciaAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarCustomizacaoFarmaciaAsync(DSCustomizacao ds, object userState) {
            // Creates the callback once, as for the other operations.
            if ((this.ActualizarCustomizacaoFarmaciaOperationCompleted == null)) {
                this.ActualizarCustomizacaoFarmaciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCustomizacaoFarmaciaOperationCompleted);
            }
            // Sends the dataset as the only argument; the caller's object is serialized into the
            // request body.
            this.InvokeAsync("ActualizarCustomizacaoFarmacia", new object[] {
                        ds}, this.ActualizarCustomizacaoFarmaciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the update, which has no return value to deliver.
        /// </summary>
        private void OnActualizarCustomizacaoFarmaciaOperationCompleted(object arg) {
            // The event fires only when a handler is attached.
            if ((this.ActualizarCustomizacaoFarmaciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to carry;
                // subscribers can only check Error and Cancelled.
                this.ActualizarCustomizacaoFarmaciaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarBloqueios", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueios ActualizarBloqueios(DSBloqueios dsBloqueios) {
            // The dataset is serialized into the request, and the service answers with a dataset
            // of the same type.
            object[] results = this.Invoke("ActualizarBloqueios", new object[] {
                        dsBloqueios});
            // Returns the DSBloqueios deserialized from the reply, which is a separate object from
            // the dsBloqueios argument, so changes made by the service show up only in the
            // returned instance.
            return ((DSBloqueios)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBloqueiosAsync(DSBloqueios dsBloqueios) {
            // Forwards with a null userState.
            this.ActualizarBloqueiosAsync(dsBloqueios, null);
        }
        
        /// <remarks/>
        public void ActualizarBloqueiosAsync(DSBloqueios dsBloqueios, object userState) {
            // Creates the completion delegate the first time it is needed.
            if ((this.ActualizarBloqueiosOperationCompleted == null)) {
                this.ActualizarBloqueiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBloqueiosOperationCompleted);
            }
            // Sends the dataset together with the cached callback and userState.
            this.InvokeAsync("ActualizarBloqueios", new object[] {
                        dsBloqueios}, this.ActualizarBloqueiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the update; the updated dataset arrives in invokeArgs.Results.
        /// </summary>
        private void OnActualizarBloqueiosOperationCompleted(object arg) {
            // Without a subscriber, the dataset returned by the service is lost.
            if ((this.ActualizarBloqueiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results so subscribers can read the returned DSBloqueios.
                this.ActualizarBloqueiosCompleted(this, new ActualizarBloqueiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterBloqueioActivoPrescricao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueios ObterBloqueioActivoPrescricao(System.Guid pkPrescricao, decimal quantidadePrescrita, System.Guid pkArmazem, System.Guid pkProduto) {
            // Four values in declared order. The decimal quantity sits between two Guids, so its
            // position cannot drift without the service reading a different parameter.
            object[] results = this.Invoke("ObterBloqueioActivoPrescricao", new object[] {
                        pkPrescricao,
                        quantidadePrescrita,
                        pkArmazem,
                        pkProduto});
            // Returns the bloqueios dataset that the service sends back.
            return ((DSBloqueios)(results[0]));
        }
        
        /// <remarks/>
        public void ObterBloqueioActivoPrescricaoAsync(System.Guid pkPrescricao, decimal quantidadePrescrita, System.Guid pkArmazem, System.Guid pkProduto) {
            // Adds a null userState and forwards the four arguments unchanged.
            this.ObterBloqueioActivoPrescricaoAsync(pkPrescricao, quantidadePrescrita, pkArmazem, pkProduto, null);
        }
        
        /// <remarks/>
        public void ObterBloqueioActivoPrescricaoAsync(System.Guid pkPrescricao, decimal quantidadePrescrita, System.Guid pkArmazem, System.Guid pkProduto, object userState) {
            // One-time creation of the callback for this operation.
            if ((this.ObterBloqueioActivoPrescricaoOperationCompleted == null)) {
                this.ObterBloqueioActivoPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBloqueioActivoPrescricaoOperationCompleted);
            }
            // The array matches the synchronous ObterBloqueioActivoPrescricao element for element.
            this.InvokeAsync("ObterBloqueioActivoPrescricao", new object[] {
                        pkPrescricao,
                        quantidadePrescrita,
                        pkArmazem,
                        pkProduto}, this.ObterBloqueioActivoPrescricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the lookup finishes, fails or is cancelled.
        /// </summary>
        private void OnObterBloqueioActivoPrescricaoOperationCompleted(object arg) {
            // With no handlers attached, nothing is raised.
            if ((this.ObterBloqueioActivoPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome in ObterBloqueioActivoPrescricaoCompletedEventArgs.
                this.ObterBloqueioActivoPrescricaoCompleted(this, new ObterBloqueioActivoPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterHistoricoAcoesAlteracoesTerapeut" +
            "icas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoAcoesAlteracoesTerapeuticas ObterHistoricoAcoesAlteracoesTerapeuticas() {
            // The SOAPAction in the attribute above is split over two string literals that the
            // compiler joins into one. The operation name passed here must still equal the method
            // name in full.
            object[] results = this.Invoke("ObterHistoricoAcoesAlteracoesTerapeuticas", new object[0]);
            // Casts element zero to the history dataset.
            return ((DSHistoricoAcoesAlteracoesTerapeuticas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterHistoricoAcoesAlteracoesTerapeuticasAsync() {
            // Forwards with a null userState.
            this.ObterHistoricoAcoesAlteracoesTerapeuticasAsync(null);
        }
        
        /// <remarks/>
        public void ObterHistoricoAcoesAlteracoesTerapeuticasAsync(object userState) {
            // Builds the callback once and keeps it in its field for later calls.
            if ((this.ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted == null)) {
                this.ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted);
            }
            // No parameters, so an empty array is sent along with the callback and userState.
            this.InvokeAsync("ObterHistoricoAcoesAlteracoesTerapeuticas", new object[0], this.ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the history request.
        /// </summary>
        private void OnObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted(object arg) {
            // Results are dropped when nothing has subscribed.
            if ((this.ObterHistoricoAcoesAlteracoesTerapeuticasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data on to the typed args class.
                this.ObterHistoricoAcoesAlteracoesTerapeuticasCompleted(this, new ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterHistoricoCaracterizacoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoCaracterizacoes ObterHistoricoCaracterizacoes(System.DateTime inicio, System.DateTime fim) {
            // Only the date range is sent, start first and end second.
            object[] results = this.Invoke("ObterHistoricoCaracterizacoes", new object[] {
                        inicio,
                        fim});
            // Returns the characterisation history dataset from the first result slot.
            return ((DSHistoricoCaracterizacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterHistoricoCaracterizacoesAsync(System.DateTime inicio, System.DateTime fim) {
            // Forwards the range with a null userState.
            this.ObterHistoricoCaracterizacoesAsync(inicio, fim, null);
        }
        
        /// <remarks/>
        public void ObterHistoricoCaracterizacoesAsync(System.DateTime inicio, System.DateTime fim, object userState) {
            // Creates the callback on the first asynchronous history request.
            if ((this.ObterHistoricoCaracterizacoesOperationCompleted == null)) {
                this.ObterHistoricoCaracterizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoricoCaracterizacoesOperationCompleted);
            }
            // Sends inicio then fim, matching the order the synchronous method declares.
            this.InvokeAsync("ObterHistoricoCaracterizacoes", new object[] {
                        inicio,
                        fim}, this.ObterHistoricoCaracterizacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the characterisation history.
        /// </summary>
        private void OnObterHistoricoCaracterizacoesOperationCompleted(object arg) {
            // The event is raised only when someone listens.
            if ((this.ObterHistoricoCaracterizacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ObterHistoricoCaracterizacoesCompletedEventArgs.
                this.ObterHistoricoCaracterizacoesCompleted(this, new ObterHistoricoCaracterizacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterAlteracoesTerapeuticas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlteracoesTerapeuticas ObterAlteracoesTerapeuticas() {
            // A parameterless operation, so an empty array is passed.
            object[] results = this.Invoke("ObterAlteracoesTerapeuticas", new object[0]);
            // Unwraps the DSAlteracoesTerapeuticas dataset from the reply.
            return ((DSAlteracoesTerapeuticas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAlteracoesTerapeuticasAsync() {
            // The only overload without a userState; it passes null on.
            this.ObterAlteracoesTerapeuticasAsync(null);
        }
        
        /// <remarks/>
        public void ObterAlteracoesTerapeuticasAsync(object userState) {
            // Creates the completion delegate once, as for every other operation here.
            if ((this.ObterAlteracoesTerapeuticasOperationCompleted == null)) {
                this.ObterAlteracoesTerapeuticasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAlteracoesTerapeuticasOperationCompleted);
            }
            // Queues the request with no arguments and returns at once; the dataset arrives only
            // through ObterAlteracoesTerapeuticasCompleted.
            this.InvokeAsync("ObterAlteracoesTerapeuticas", new object[0], this.ObterAlteracoesTerapeuticasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the therapeutic changes request.
        /// </summary>
        private void OnObterAlteracoesTerapeuticasOperationCompleted(object arg) {
            // Without a subscriber, the returned dataset and any error are discarded.
            if ((this.ObterAlteracoesTerapeuticasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState to subscribers in the typed
                // args object.
                this.ObterAlteracoesTerapeuticasCompleted(this, new ObterAlteracoesTerapeuticasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
