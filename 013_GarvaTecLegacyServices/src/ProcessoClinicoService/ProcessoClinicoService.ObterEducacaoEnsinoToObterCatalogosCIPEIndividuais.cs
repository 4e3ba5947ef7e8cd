/*
 * Exposes remote SOAP operations for education records, nursing acts and CIPE catalogue terms as
 * typed methods on the proxy. Each operation has up to three forms. The synchronous form passes
 * its arguments to Invoke and casts the returned object array. Two Async overloads pass the same
 * arguments to InvokeAsync and report back through that operation's Completed event. The string
 * given to Invoke or InvokeAsync names the operation, and the base class finds the
 * SoapDocumentMethodAttribute on the method of that name, so name, argument order and attribute
 * must stay in step. The only state kept between calls is each operation's lazily built completion
 * delegate and the handlers callers attach to the Completed events.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {

    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Shorter overload: forwards to the seven-argument form with a null userState, so the
        /// handler cannot tell this call apart from other pending calls of the same operation by
        /// state.
        /// </summary>
        public void ObterEducacaoEnsinoByIntervencaoAsync(System.Guid pk_intervencao, System.Guid pkAgrupador, System.Guid pkPrescricao, System.DateTime dataPlanificacao, long pkTipoIntervencaoEnfermagem, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEducacaoEnsinoByIntervencaoAsync(pk_intervencao, pkAgrupador, pkPrescricao, dataPlanificacao, pkTipoIntervencaoEnfermagem, btgDetail, null);
        }

        /// <summary>
        /// Starts the request and returns at once. The outcome reaches callers only through
        /// ObterEducacaoEnsinoByIntervencaoCompleted, where userState comes back unchanged.
        /// </summary>
        public void ObterEducacaoEnsinoByIntervencaoAsync(System.Guid pk_intervencao, System.Guid pkAgrupador, System.Guid pkPrescricao, System.DateTime dataPlanificacao, long pkTipoIntervencaoEnfermagem, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built on the first async call and kept in a field, so later
            // calls on this proxy reuse one instance instead of allocating a new delegate each
            // time.
            if ((this.ObterEducacaoEnsinoByIntervencaoOperationCompleted == null)) {
                this.ObterEducacaoEnsinoByIntervencaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoEnsinoByIntervencaoOperationCompleted);
            }
            // Arguments are serialized by position, so this array must follow the parameter order
            // of the SOAP operation named by the string. The string also selects the attribute
            // metadata that shapes the request envelope.
            this.InvokeAsync("ObterEducacaoEnsinoByIntervencao", new object[] {
                        pk_intervencao,
                        pkAgrupador,
                        pkPrescricao,
                        dataPlanificacao,
                        pkTipoIntervencaoEnfermagem,
                        btgDetail}, this.ObterEducacaoEnsinoByIntervencaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback once the request has finished; arg is the
        /// InvokeCompletedEventArgs the base class built for this call.
        /// </summary>
        private void OnObterEducacaoEnsinoByIntervencaoOperationCompleted(object arg) {
            // With no subscriber attached, the result is dropped without notice, including any
            // Error or Cancelled outcome.
            if ((this.ObterEducacaoEnsinoByIntervencaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the untyped completion data into this operation's own event-args
                // type, passing Results, Error, Cancelled and UserState through as received.
                this.ObterEducacaoEnsinoByIntervencaoCompleted(this, new ObterEducacaoEnsinoByIntervencaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding. The request body is one element named after the
        /// operation, in the request namespace, with one child per parameter. The reply is read
        /// from the matching response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoEnsino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsino ObterEducacaoEnsino(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, BreakTheGlassAccessDetail btgDetail) {
            // Invoke blocks until the reply arrives. A SOAP fault is thrown to the caller as a
            // SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("ObterEducacaoEnsino", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        btgDetail});
            // results[0] holds the operation's return value. If it cannot be treated as
            // DSEducacaoEnsino, this cast throws InvalidCastException.
            return ((DSEducacaoEnsino)(results[0]));
        }

        /// <summary>
        /// Convenience form: forwards to the six-argument overload with a null userState.
        /// </summary>
        public void ObterEducacaoEnsinoAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEducacaoEnsinoAsync(pkUtente, pkUtilizador, data_inicio, data_fim, btgDetail, null);
        }

        /// <summary>
        /// Runs the same remote operation as ObterEducacaoEnsino without blocking. The typed
        /// DSEducacaoEnsino arrives later inside ObterEducacaoEnsinoCompletedEventArgs.
        /// </summary>
        public void ObterEducacaoEnsinoAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily creates the completion delegate once per proxy instance, the same pattern
            // every async method in this class follows.
            if ((this.ObterEducacaoEnsinoOperationCompleted == null)) {
                this.ObterEducacaoEnsinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoEnsinoOperationCompleted);
            }
            // Uses the same name and argument order as the synchronous call above, so both paths
            // produce the same request for the same inputs.
            this.InvokeAsync("ObterEducacaoEnsino", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        btgDetail}, this.ObterEducacaoEnsinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for ObterEducacaoEnsino. It only forwards to the public event and does
        /// no work of its own.
        /// </summary>
        private void OnObterEducacaoEnsinoOperationCompleted(object arg) {
            if ((this.ObterEducacaoEnsinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the whole Results array. Index 0 is the DSEducacaoEnsino
                // the synchronous method would have returned.
                this.ObterEducacaoEnsinoCompleted(this, new ObterEducacaoEnsinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped, literal binding as the other operations, here for
        /// ObterEducacaoEnsinoPorRealizar, which takes only the patient key, the user key and
        /// btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoEnsinoPorRealizar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsinoPorRealizar ObterEducacaoEnsinoPorRealizar(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments in declaration order; reordering them here without matching the
            // remote contract would send values under the wrong element names.
            object[] results = this.Invoke("ObterEducacaoEnsinoPorRealizar", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            // The single return value is cast to DSEducacaoEnsinoPorRealizar. This operation
            // declares no out parameters, so only index 0 is read.
            return ((DSEducacaoEnsinoPorRealizar)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the non-blocking form.
        /// </summary>
        public void ObterEducacaoEnsinoPorRealizarAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEducacaoEnsinoPorRealizarAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result is raised through ObterEducacaoEnsinoPorRealizarCompleted.
        /// </summary>
        public void ObterEducacaoEnsinoPorRealizarAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Built once and cached so repeated async calls share one callback.
            if ((this.ObterEducacaoEnsinoPorRealizarOperationCompleted == null)) {
                this.ObterEducacaoEnsinoPorRealizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoEnsinoPorRealizarOperationCompleted);
            }
            // The completion delegate and userState follow the argument array. The base class
            // passes userState back in the InvokeCompletedEventArgs it gives to that delegate.
            this.InvokeAsync("ObterEducacaoEnsinoPorRealizar", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterEducacaoEnsinoPorRealizarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into the typed event for ObterEducacaoEnsinoPorRealizar.
        /// </summary>
        private void OnObterEducacaoEnsinoPorRealizarOperationCompleted(object arg) {
            // Skips all work when nobody has subscribed, so errors of unobserved calls are lost.
            if ((this.ObterEducacaoEnsinoPorRealizarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEducacaoEnsinoPorRealizarCompleted(this, new ObterEducacaoEnsinoPorRealizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update operation: sends the changed DSEducacaoEnsino with the patient key and a separate
        /// DataSet of log data, and the service answers with a single bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEducacaoEnsino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEducacaoEnsino(DSEducacaoEnsino alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // The DataSets are serialized into the request body together with the Guid, in this
            // order.
            object[] results = this.Invoke("ActualizarEducacaoEnsino", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // Unboxing to bool needs results[0] to hold a boolean. Any other value, null included,
            // throws instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarEducacaoEnsinoAsync(DSEducacaoEnsino alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            this.ActualizarEducacaoEnsinoAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking update. The bool outcome is read from
        /// ActualizarEducacaoEnsinoCompletedEventArgs after the event fires.
        /// </summary>
        public void ActualizarEducacaoEnsinoAsync(DSEducacaoEnsino alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // Delegate is created on first use and kept for the lifetime of the proxy.
            if ((this.ActualizarEducacaoEnsinoOperationCompleted == null)) {
                this.ActualizarEducacaoEnsinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEducacaoEnsinoOperationCompleted);
            }
            // Same three arguments, same order, as the blocking update.
            this.InvokeAsync("ActualizarEducacaoEnsino", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarEducacaoEnsinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for the update. It raises ActualizarEducacaoEnsinoCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnActualizarEducacaoEnsinoOperationCompleted(object arg) {
            if ((this.ActualizarEducacaoEnsinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEducacaoEnsinoCompleted(this, new ActualizarEducacaoEnsinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two Guid keys and returns a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaCamposEducacaoEnsino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CalculaCamposEducacaoEnsino(System.Guid pkAccaoEducacao, System.Guid pkTema) {
            // Two Guids, sent as the two children of the wrapped request element.
            object[] results = this.Invoke("CalculaCamposEducacaoEnsino", new object[] {
                        pkAccaoEducacao,
                        pkTema});
            // The array comes straight from the deserialized reply; this method neither copies it
            // nor checks its length.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CalculaCamposEducacaoEnsinoAsync(System.Guid pkAccaoEducacao, System.Guid pkTema) {
            this.CalculaCamposEducacaoEnsinoAsync(pkAccaoEducacao, pkTema, null);
        }
        
        /// <summary>
        /// Non-blocking form; the string array is reported through
        /// CalculaCamposEducacaoEnsinoCompleted.
        /// </summary>
        public void CalculaCamposEducacaoEnsinoAsync(System.Guid pkAccaoEducacao, System.Guid pkTema, object userState) {
            if ((this.CalculaCamposEducacaoEnsinoOperationCompleted == null)) {
                this.CalculaCamposEducacaoEnsinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaCamposEducacaoEnsinoOperationCompleted);
            }
            // Passes the same operation name so the request is built from the attribute on
            // CalculaCamposEducacaoEnsino.
            this.InvokeAsync("CalculaCamposEducacaoEnsino", new object[] {
                        pkAccaoEducacao,
                        pkTema}, this.CalculaCamposEducacaoEnsinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to the typed event, or does nothing if no handler is attached.
        /// </summary>
        private void OnCalculaCamposEducacaoEnsinoOperationCompleted(object arg) {
            if ((this.CalculaCamposEducacaoEnsinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaCamposEducacaoEnsinoCompleted(this, new CalculaCamposEducacaoEnsinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest call in this class: thirteen inputs and two out DataSets. IsNullable=true on
        /// pkPersonType makes a null value travel as an element marked xsi:nil instead of being
        /// left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEnfermagem ObterActosEnfermagem(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, System.Guid pkPlaneamento, System.Guid pkAgrupador, System.DateTime dataPlanificacao, System.Guid pkContacto, BreakTheGlassAccessDetail btgDetail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPersonType, bool onlyPhysiotherapyRecords, bool onlyNursingRecords, bool mostraDetalhesPlanificacao, out System.Data.DataSet dsActos, out System.Data.DataSet dsConsumos) {
            // All thirteen inputs, in declaration order. The out parameters are not part of the
            // request and are absent from this array.
            object[] results = this.Invoke("ObterActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        pkPlaneamento,
                        pkAgrupador,
                        dataPlanificacao,
                        pkContacto,
                        btgDetail,
                        pkPersonType,
                        onlyPhysiotherapyRecords,
                        onlyNursingRecords,
                        mostraDetalhesPlanificacao});
            // Out values follow the return value in results, in declaration order: index 1 fills
            // dsActos and index 2 fills dsConsumos. C# requires both to be set before the method
            // returns.
            dsActos = ((System.Data.DataSet)(results[1]));
            dsConsumos = ((System.Data.DataSet)(results[2]));
            // Index 0 is the main DSActosEnfermagem result.
            return ((DSActosEnfermagem)(results[0]));
        }
        
        /// <summary>
        /// The async overloads have no out parameters. The two extra DataSets travel inside the
        /// Results array handed to ObterActosEnfermagemCompletedEventArgs.
        /// </summary>
        public void ObterActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, System.Guid pkPlaneamento, System.Guid pkAgrupador, System.DateTime dataPlanificacao, System.Guid pkContacto, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.Guid> pkPersonType, bool onlyPhysiotherapyRecords, bool onlyNursingRecords, bool mostraDetalhesPlanificacao) {
            this.ObterActosEnfermagemAsync(pkUtente, pkUtilizador, data_inicio, data_fim, pkPlaneamento, pkAgrupador, dataPlanificacao, pkContacto, btgDetail, pkPersonType, onlyPhysiotherapyRecords, onlyNursingRecords, mostraDetalhesPlanificacao, null);
        }
        
        /// <summary>
        /// pkPersonType carries no XmlElementAttribute here, but the request is built from the
        /// metadata of the method named by the string, so a null value is still encoded as nil.
        /// </summary>
        public void ObterActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, System.Guid pkPlaneamento, System.Guid pkAgrupador, System.DateTime dataPlanificacao, System.Guid pkContacto, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.Guid> pkPersonType, bool onlyPhysiotherapyRecords, bool onlyNursingRecords, bool mostraDetalhesPlanificacao, object userState) {
            // One-time creation of the cached callback for this operation.
            if ((this.ObterActosEnfermagemOperationCompleted == null)) {
                this.ObterActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActosEnfermagemOperationCompleted);
            }
            // Must list the same thirteen values in the same order as the synchronous call. A swap
            // between the three bool flags would compile and still send wrong values.
            this.InvokeAsync("ObterActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        pkPlaneamento,
                        pkAgrupador,
                        dataPlanificacao,
                        pkContacto,
                        btgDetail,
                        pkPersonType,
                        onlyPhysiotherapyRecords,
                        onlyNursingRecords,
                        mostraDetalhesPlanificacao}, this.ObterActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for ObterActosEnfermagem.
        /// </summary>
        private void OnObterActosEnfermagemOperationCompleted(object arg) {
            if ((this.ObterActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, with the return value and both out DataSets, is handed
                // to the typed event args.
                this.ObterActosEnfermagemCompleted(this, new ObterActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves data of type DSDatasActosEnfermagem for one patient and user, with btgDetail
        /// sent alongside.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDatasActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDatasActosEnfermagem ObterDatasActosEnfermagem(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three values in declaration order.
            object[] results = this.Invoke("ObterDatasActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            // The reply's single value is cast to DSDatasActosEnfermagem.
            return ((DSDatasActosEnfermagem)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObterDatasActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDatasActosEnfermagemAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result is raised via ObterDatasActosEnfermagemCompleted.
        /// </summary>
        public void ObterDatasActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Builds the callback only on the first async call.
            if ((this.ObterDatasActosEnfermagemOperationCompleted == null)) {
                this.ObterDatasActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDatasActosEnfermagemOperationCompleted);
            }
            // Same operation name and argument layout as the blocking call.
            this.InvokeAsync("ObterDatasActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterDatasActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion relay; it is silent when no handler is attached.
        /// </summary>
        private void OnObterDatasActosEnfermagemOperationCompleted(object arg) {
            if ((this.ObterDatasActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDatasActosEnfermagemCompleted(this, new ObterDatasActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other read operations, this one takes no user key, only the patient Guid and
        /// btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterActosEnfermagemPorRealizar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEnfermagemPorRealizar ObterActosEnfermagemPorRealizar(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Two arguments, in declaration order.
            object[] results = this.Invoke("ObterActosEnfermagemPorRealizar", new object[] {
                        pkUtente,
                        btgDetail});
            // Casts the one return value to DSActosEnfermagemPorRealizar.
            return ((DSActosEnfermagemPorRealizar)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObterActosEnfermagemPorRealizarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterActosEnfermagemPorRealizarAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form of ObterActosEnfermagemPorRealizar.
        /// </summary>
        public void ObterActosEnfermagemPorRealizarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazy, cached delegate, as in the other operations.
            if ((this.ObterActosEnfermagemPorRealizarOperationCompleted == null)) {
                this.ObterActosEnfermagemPorRealizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActosEnfermagemPorRealizarOperationCompleted);
            }
            // The operation name again selects the attribute of the blocking method.
            this.InvokeAsync("ObterActosEnfermagemPorRealizar", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterActosEnfermagemPorRealizarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterActosEnfermagemPorRealizarCompleted with the data from the finished call.
        /// </summary>
        private void OnObterActosEnfermagemPorRealizarOperationCompleted(object arg) {
            if ((this.ObterActosEnfermagemPorRealizarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterActosEnfermagemPorRealizarCompleted(this, new ObterActosEnfermagemPorRealizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update for nursing acts. Unlike ActualizarEducacaoEnsino, it sends no patient key, only
        /// the changes DataSet and the log DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActosEnfermagem(DSActosEnfermagem alteracoes, System.Data.DataSet dslog) {
            // Two DataSets, serialized in this order.
            object[] results = this.Invoke("ActualizarActosEnfermagem", new object[] {
                        alteracoes,
                        dslog});
            // As with the other updates, the bool must be present in the reply or unboxing throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarActosEnfermagemAsync(DSActosEnfermagem alteracoes, System.Data.DataSet dslog) {
            this.ActualizarActosEnfermagemAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking update; the bool is delivered through
        /// ActualizarActosEnfermagemCompletedEventArgs.
        /// </summary>
        public void ActualizarActosEnfermagemAsync(DSActosEnfermagem alteracoes, System.Data.DataSet dslog, object userState) {
            // The callback is created once and reused for every later call.
            if ((this.ActualizarActosEnfermagemOperationCompleted == null)) {
                this.ActualizarActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActosEnfermagemOperationCompleted);
            }
            // Same operation name and argument order as the blocking form.
            this.InvokeAsync("ActualizarActosEnfermagem", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to the typed event when a handler exists.
        /// </summary>
        private void OnActualizarActosEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActosEnfermagemCompleted(this, new ActualizarActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation, so the wrapped request element carries no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCatalogoCIPE", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCatalogosCIPE ObterCatalogoCIPE() {
            // An empty argument array, not null, matching a method with no parameters.
            object[] results = this.Invoke("ObterCatalogoCIPE", new object[0]);
            return ((DSCatalogosCIPE)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObterCatalogoCIPEAsync() {
            this.ObterCatalogoCIPEAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form; the DSCatalogosCIPE arrives through ObterCatalogoCIPECompleted.
        /// </summary>
        public void ObterCatalogoCIPEAsync(object userState) {
            // Delegate is cached after the first async call.
            if ((this.ObterCatalogoCIPEOperationCompleted == null)) {
                this.ObterCatalogoCIPEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCatalogoCIPEOperationCompleted);
            }
            // The same empty argument array as the blocking call.
            this.InvokeAsync("ObterCatalogoCIPE", new object[0], this.ObterCatalogoCIPEOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ObterCatalogoCIPE.
        /// </summary>
        private void OnObterCatalogoCIPEOperationCompleted(object arg) {
            if ((this.ObterCatalogoCIPECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCatalogoCIPECompleted(this, new ObterCatalogoCIPECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two int values and returns an array of CIPEAcceptedTerm.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CIPEAcceptedTerm[] ObterAcceptedTerm(int axisCode, int pkNursingDiagnosisCatalog) {
            // Ints are boxed into the argument array and written as their decimal text in the
            // request.
            object[] results = this.Invoke("ObterAcceptedTerm", new object[] {
                        axisCode,
                        pkNursingDiagnosisCatalog});
            // The deserialized array is returned as-is.
            return ((CIPEAcceptedTerm[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObterAcceptedTermAsync(int axisCode, int pkNursingDiagnosisCatalog) {
            this.ObterAcceptedTermAsync(axisCode, pkNursingDiagnosisCatalog, null);
        }
        
        /// <summary>
        /// Non-blocking form of ObterAcceptedTerm.
        /// </summary>
        public void ObterAcceptedTermAsync(int axisCode, int pkNursingDiagnosisCatalog, object userState) {
            // Lazy one-time creation of the completion delegate.
            if ((this.ObterAcceptedTermOperationCompleted == null)) {
                this.ObterAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAcceptedTermOperationCompleted);
            }
            // Same two values in the same order as the blocking call.
            this.InvokeAsync("ObterAcceptedTerm", new object[] {
                        axisCode,
                        pkNursingDiagnosisCatalog}, this.ObterAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterAcceptedTermCompleted, or does nothing without a subscriber.
        /// </summary>
        private void OnObterAcceptedTermOperationCompleted(object arg) {
            if ((this.ObterAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAcceptedTermCompleted(this, new ObterAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless variant of ObterAcceptedTerm, returning the same element type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterTodosAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CIPEAcceptedTerm[] ObterTodosAcceptedTerm() {
            // Empty argument array, as for ObterCatalogoCIPE.
            object[] results = this.Invoke("ObterTodosAcceptedTerm", new object[0]);
            // The returned array is passed through with no filtering or copying.
            return ((CIPEAcceptedTerm[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObterTodosAcceptedTermAsync() {
            this.ObterTodosAcceptedTermAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form; the array arrives through ObterTodosAcceptedTermCompleted.
        /// </summary>
        public void ObterTodosAcceptedTermAsync(object userState) {
            // Delegate is built once and cached.
            if ((this.ObterTodosAcceptedTermOperationCompleted == null)) {
                this.ObterTodosAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTodosAcceptedTermOperationCompleted);
            }
            // No arguments, same operation name as the blocking call.
            this.InvokeAsync("ObterTodosAcceptedTerm", new object[0], this.ObterTodosAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ObterTodosAcceptedTerm.
        /// </summary>
        private void OnObterTodosAcceptedTermOperationCompleted(object arg) {
            if ((this.ObterTodosAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTodosAcceptedTermCompleted(this, new ObterTodosAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one CIPEAcceptedTerm, serialized as the single child of the wrapped request, and
        /// gets a bool back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAcceptedTerm(CIPEAcceptedTerm term) {
            // The whole term object is the only argument.
            object[] results = this.Invoke("ActualizarAcceptedTerm", new object[] {
                        term});
            // Requires a boolean in results[0]; anything else makes the unboxing throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarAcceptedTermAsync(CIPEAcceptedTerm term) {
            this.ActualizarAcceptedTermAsync(term, null);
        }
        
        /// <summary>
        /// Non-blocking form; the bool is delivered via ActualizarAcceptedTermCompleted.
        /// </summary>
        public void ActualizarAcceptedTermAsync(CIPEAcceptedTerm term, object userState) {
            // Lazy, cached completion delegate.
            if ((this.ActualizarAcceptedTermOperationCompleted == null)) {
                this.ActualizarAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAcceptedTermOperationCompleted);
            }
            // Same single argument as the blocking call.
            this.InvokeAsync("ActualizarAcceptedTerm", new object[] {
                        term}, this.ActualizarAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion to ActualizarAcceptedTermCompleted when handled.
        /// </summary>
        private void OnActualizarAcceptedTermOperationCompleted(object arg) {
            if ((this.ActualizarAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAcceptedTermCompleted(this, new ActualizarAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the int id and returns the service's bool answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAcceptedTerm(int termId) {
            // One int argument.
            object[] results = this.Invoke("DeleteAcceptedTerm", new object[] {
                        termId});
            // Unboxes the bool reply and throws if it is missing.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteAcceptedTermAsync(int termId) {
            this.DeleteAcceptedTermAsync(termId, null);
        }
        
        /// <summary>
        /// Non-blocking form; the outcome arrives through DeleteAcceptedTermCompleted.
        /// </summary>
        public void DeleteAcceptedTermAsync(int termId, object userState) {
            // Callback is created on first use only.
            if ((this.DeleteAcceptedTermOperationCompleted == null)) {
                this.DeleteAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAcceptedTermOperationCompleted);
            }
            // Same single int argument as the blocking call.
            this.InvokeAsync("DeleteAcceptedTerm", new object[] {
                        termId}, this.DeleteAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for DeleteAcceptedTerm.
        /// </summary>
        private void OnDeleteAcceptedTermOperationCompleted(object arg) {
            if ((this.DeleteAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAcceptedTermCompleted(this, new DeleteAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one Guid named pkUtilizador and returns a DSCatalogosCIPEIndividuais.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCatalogosCIPEIndividuais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCatalogosCIPEIndividuais ObterCatalogosCIPEIndividuais(System.Guid pkUtilizador) {
            // The user Guid is the only argument.
            object[] results = this.Invoke("ObterCatalogosCIPEIndividuais", new object[] {
                        pkUtilizador});
            // Casts the reply's single value to DSCatalogosCIPEIndividuais.
            return ((DSCatalogosCIPEIndividuais)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObterCatalogosCIPEIndividuaisAsync(System.Guid pkUtilizador) {
            this.ObterCatalogosCIPEIndividuaisAsync(pkUtilizador, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result is raised via ObterCatalogosCIPEIndividuaisCompleted.
        /// </summary>
        public void ObterCatalogosCIPEIndividuaisAsync(System.Guid pkUtilizador, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.ObterCatalogosCIPEIndividuaisOperationCompleted == null)) {
                this.ObterCatalogosCIPEIndividuaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCatalogosCIPEIndividuaisOperationCompleted);
            }
            // Same operation name and argument as the blocking call, so both build the same
            // request.
            this.InvokeAsync("ObterCatalogosCIPEIndividuais", new object[] {
                        pkUtilizador}, this.ObterCatalogosCIPEIndividuaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion relay: it wraps the finished call's data in
        /// ObterCatalogosCIPEIndividuaisCompletedEventArgs for any attached handler.
        /// </summary>
        private void OnObterCatalogosCIPEIndividuaisOperationCompleted(object arg) {
            if ((this.ObterCatalogosCIPEIndividuaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCatalogosCIPEIndividuaisCompleted(this, new ObterCatalogosCIPEIndividuaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
