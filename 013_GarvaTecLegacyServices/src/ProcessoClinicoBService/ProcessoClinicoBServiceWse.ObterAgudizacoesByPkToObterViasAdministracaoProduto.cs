/*
 * Wraps each remote SOAP operation of a clinical-process service as local methods that take and
 * return typed DataSets, Guids, dates and flags. Each operation has a blocking method and, for all
 * but the last, a pair of Async overloads. The blocking method packs its arguments into an object
 * array in parameter order, hands it to the base protocol's Invoke, and casts element 0 of the
 * reply. The Async overloads pass the same array to InvokeAsync with a per-operation
 * SendOrPostCallback field, which is created on first use and then reused. When the reply arrives,
 * that callback reaches an On...OperationCompleted handler, which raises the operation's Completed
 * event only if a handler is attached at that moment.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped style: the request body is a single element named after the
        /// operation, in the request namespace, with one child per parameter, and the reply is
        /// unwrapped the same way. The first string becomes the SOAPAction header. The action and
        /// both namespaces have to match the server's contract exactly, or the server will not
        /// route or parse the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacoesByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacoesByPk(System.Guid pk) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must stay
            // equal to the C# method name after any rename. The reply comes back as an object
            // array whose element 0 is the return value. A null dataset in the reply comes through
            // the cast as null. A SOAP fault or timeout is thrown here rather than returned.
            return ((DsAgudizacoes)(this.Invoke("ObterAgudizacoesByPk", new object[] {
                        pk})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the Completed event later reports UserState as null,
        /// and several pending calls made through this overload cannot be told apart in the
        /// handler.
        /// </summary>
        public void ObterAgudizacoesByPkAsync(System.Guid pk) {
            this.ObterAgudizacoesByPkAsync(pk, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the event args, which is the only way a handler can
        /// tell which of several pending ObterAgudizacoesByPk calls has finished.
        /// </summary>
        public void ObterAgudizacoesByPkAsync(System.Guid pk, object userState) {
            // The callback delegate is built on the first async call and reused by later ones, so
            // every pending call of this operation completes through the same handler.
            if ((this.ObterAgudizacoesByPkOperationCompleted == null)) {
                this.ObterAgudizacoesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacoesByPkOperationCompleted);
            }
            // Returns at once without blocking. Transport errors and faults are not thrown here;
            // they arrive later as Error in the Completed event. The reply is posted to the
            // callback through the synchronization context current when the call starts, such as a
            // UI thread.
            this.InvokeAsync("ObterAgudizacoesByPk", new object[] {
                        pk}, this.ObterAgudizacoesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async reply is posted back. It is the bridge between the base protocol's
        /// untyped completion and the typed public event.
        /// </summary>
        private void OnObterAgudizacoesByPkOperationCompleted(object arg) {
            // With no subscriber at completion time, the result and any error are dropped
            // silently. A caller must attach to the Completed event before the reply can arrive.
            if ((this.ObterAgudizacoesByPkCompleted != null)) {
                // The protocol passes its own InvokeCompletedEventArgs as the state for this
                // callback. That object carries Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed on, and the typed event args class picks the
                // dataset out of it. When Error is set, Results should not be relied on.
                this.ObterAgudizacoesByPkCompleted(this, new ObterAgudizacoesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding. Here the wrapper element has five children, one for each
        /// parameter, in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacoesByDate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacoesByDate(string utilizador_ins, System.Guid pk_internamento, System.DateTime dtini, System.DateTime dtfim, BreakTheGlassAccessDetail btgDetail) {
            // The array order must match the parameter order, because the values are bound by
            // position. Swapping dtini and dtfim would still compile, since both are DateTime, but
            // it would silently send the range reversed. btgDetail is serialized as a nested
            // complex element.
            return ((DsAgudizacoes)(this.Invoke("ObterAgudizacoesByDate", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        dtini,
                        dtfim,
                        btgDetail})[0]));
        }
        
        /// <summary>
        /// Forwards all five arguments with a null userState, leaving the completion handler unable
        /// to tell concurrent calls apart.
        /// </summary>
        public void ObterAgudizacoesByDateAsync(string utilizador_ins, System.Guid pk_internamento, System.DateTime dtini, System.DateTime dtfim, BreakTheGlassAccessDetail btgDetail) {
            this.ObterAgudizacoesByDateAsync(utilizador_ins, pk_internamento, dtini, dtfim, btgDetail, null);
        }
        
        /// <summary>
        /// Takes the same five values as the blocking form, plus the caller's userState, which
        /// comes back untouched in the event.
        /// </summary>
        public void ObterAgudizacoesByDateAsync(string utilizador_ins, System.Guid pk_internamento, System.DateTime dtini, System.DateTime dtfim, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Reuses one callback for all pending ObterAgudizacoesByDate calls, creating it only
            // when the field is still null.
            if ((this.ObterAgudizacoesByDateOperationCompleted == null)) {
                this.ObterAgudizacoesByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacoesByDateOperationCompleted);
            }
            // The argument order here must match the order in the blocking method, since both are
            // serialized against the same parameter list.
            this.InvokeAsync("ObterAgudizacoesByDate", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        dtini,
                        dtfim,
                        btgDetail}, this.ObterAgudizacoesByDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted reply of an ObterAgudizacoesByDate call and raises its event.
        /// </summary>
        private void OnObterAgudizacoesByDateOperationCompleted(object arg) {
            // Nothing is raised, and the reply is lost, when no handler is attached by the time
            // the reply is posted.
            if ((this.ObterAgudizacoesByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed straight through to the typed
                // args object.
                this.ObterAgudizacoesByDateCompleted(this, new ObterAgudizacoesByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update operation: a DsAgudizacoes is sent whole as the single wrapped parameter, and a
        /// boolean comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarAgudizacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAgudizacao(DsAgudizacoes ds) {
            // Element 0 of the reply is unboxed to bool. What true or false means is decided by
            // the server; this method only relays it.
            return ((bool)(this.Invoke("ActualizarAgudizacao", new object[] {
                        ds})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarAgudizacaoAsync(DsAgudizacoes ds) {
            this.ActualizarAgudizacaoAsync(ds, null);
        }
        
        /// <summary>
        /// A dataset passed here should not be changed until the Completed event fires, because it
        /// is serialized on the async path after this method returns.
        /// </summary>
        public void ActualizarAgudizacaoAsync(DsAgudizacoes ds, object userState) {
            // The callback for this operation is created lazily and kept for later calls.
            if ((this.ActualizarAgudizacaoOperationCompleted == null)) {
                this.ActualizarAgudizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAgudizacaoOperationCompleted);
            }
            // Sends the dataset without waiting. Success or failure is reported only through
            // ActualizarAgudizacaoCompleted.
            this.InvokeAsync("ActualizarAgudizacao", new object[] {
                        ds}, this.ActualizarAgudizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the asynchronous update call.
        /// </summary>
        private void OnActualizarAgudizacaoOperationCompleted(object arg) {
            // No subscriber at completion means the boolean outcome and any error are discarded.
            if ((this.ActualizarAgudizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result stays inside Results, and the typed args class exposes it.
                this.ActualizarAgudizacaoCompleted(this, new ActualizarAgudizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three wrapped parameters, two of them Guids, sent under this operation's action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacaoByPkInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacaoByPkInternamento(System.Guid pk_internamento, System.Guid pk_agudizacao, System.DateTime dtini) {
            // pk_internamento and pk_agudizacao are both Guid, so swapping them in the array would
            // compile but send the keys in the wrong slots.
            return ((DsAgudizacoes)(this.Invoke("ObterAgudizacaoByPkInternamento", new object[] {
                        pk_internamento,
                        pk_agudizacao,
                        dtini})[0]));
        }
        
        /// <summary>
        /// Forwards the three keys with a null userState.
        /// </summary>
        public void ObterAgudizacaoByPkInternamentoAsync(System.Guid pk_internamento, System.Guid pk_agudizacao, System.DateTime dtini) {
            this.ObterAgudizacaoByPkInternamentoAsync(pk_internamento, pk_agudizacao, dtini, null);
        }
        
        /// <summary>
        /// userState is echoed back in ObterAgudizacaoByPkInternamentoCompleted, so a handler can
        /// match the reply to its request.
        /// </summary>
        public void ObterAgudizacaoByPkInternamentoAsync(System.Guid pk_internamento, System.Guid pk_agudizacao, System.DateTime dtini, object userState) {
            // The delegate field is filled once and then shared by every pending call of this
            // operation.
            if ((this.ObterAgudizacaoByPkInternamentoOperationCompleted == null)) {
                this.ObterAgudizacaoByPkInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacaoByPkInternamentoOperationCompleted);
            }
            // Array order mirrors the parameter order of the blocking method above, which is what
            // the serializer binds against.
            this.InvokeAsync("ObterAgudizacaoByPkInternamento", new object[] {
                        pk_internamento,
                        pk_agudizacao,
                        dtini}, this.ObterAgudizacaoByPkInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the posted reply to the typed Completed event.
        /// </summary>
        private void OnObterAgudizacaoByPkInternamentoOperationCompleted(object arg) {
            // The check runs at completion time, not at call time, so a handler attached after the
            // call but before the reply still receives it.
            if ((this.ObterAgudizacaoByPkInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the protocol's completion args are forwarded unchanged.
                this.ObterAgudizacaoByPkInternamentoCompleted(this, new ObterAgudizacaoByPkInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action literal is split in two, and the parts are joined at compile time into one
        /// constant. Any edit must keep the joined text equal to the server's action for this
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_" +
            "utente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_utente(System.Guid pk_utente) {
            // Sends the one Guid key and casts element 0 of the reply to the print dataset type.
            return ((DSPrintNotasOcorrencias)(this.Invoke("ObterDSPrintNotasOcorrencias_utente", new object[] {
                        pk_utente})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_utenteAsync(System.Guid pk_utente) {
            this.ObterDSPrintNotasOcorrencias_utenteAsync(pk_utente, null);
        }
        
        /// <summary>
        /// Starts the print-dataset request for one key without blocking.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_utenteAsync(System.Guid pk_utente, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.ObterDSPrintNotasOcorrencias_utenteOperationCompleted == null)) {
                this.ObterDSPrintNotasOcorrencias_utenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_utenteOperationCompleted);
            }
            // The reply, or an error, will reach ObterDSPrintNotasOcorrencias_utenteCompleted
            // through the handler below.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_utente", new object[] {
                        pk_utente}, this.ObterDSPrintNotasOcorrencias_utenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the _utente variant.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_utenteOperationCompleted(object arg) {
            // Without a subscriber, the returned dataset is dropped.
            if ((this.ObterDSPrintNotasOcorrencias_utenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset travels inside Results to the typed args object.
                this.ObterDSPrintNotasOcorrencias_utenteCompleted(this, new ObterDSPrintNotasOcorrencias_utenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This action string is also split across two literals that the compiler joins into one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_" +
            "area", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_area(System.Guid pk_area) {
            // Same return type as the _utente variant. Only the operation name and the meaning of
            // the key differ.
            return ((DSPrintNotasOcorrencias)(this.Invoke("ObterDSPrintNotasOcorrencias_area", new object[] {
                        pk_area})[0]));
        }
        
        /// <summary>
        /// Forwards pk_area with a null userState.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_areaAsync(System.Guid pk_area) {
            this.ObterDSPrintNotasOcorrencias_areaAsync(pk_area, null);
        }
        
        /// <summary>
        /// Non-blocking form of ObterDSPrintNotasOcorrencias_area, which echoes userState back.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_areaAsync(System.Guid pk_area, object userState) {
            // Lazily creates this operation's own callback; it is not shared with the other print
            // variants.
            if ((this.ObterDSPrintNotasOcorrencias_areaOperationCompleted == null)) {
                this.ObterDSPrintNotasOcorrencias_areaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_areaOperationCompleted);
            }
            // The result is delivered only through ObterDSPrintNotasOcorrencias_areaCompleted.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_area", new object[] {
                        pk_area}, this.ObterDSPrintNotasOcorrencias_areaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the _area variant.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_areaOperationCompleted(object arg) {
            // The event is raised only when it has subscribers at the moment the reply is posted.
            if ((this.ObterDSPrintNotasOcorrencias_areaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged.
                this.ObterDSPrintNotasOcorrencias_areaCompleted(this, new ObterDSPrintNotasOcorrencias_areaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is again built from two joined literals, ending in the _unid_org suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_" +
            "unid_org", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_unid_org(System.Guid pk_unid_org) {
            // Sends the pk_unid_org key. A Guid.Empty key is sent as it is, and this method
            // applies no check to it.
            return ((DSPrintNotasOcorrencias)(this.Invoke("ObterDSPrintNotasOcorrencias_unid_org", new object[] {
                        pk_unid_org})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_unid_orgAsync(System.Guid pk_unid_org) {
            this.ObterDSPrintNotasOcorrencias_unid_orgAsync(pk_unid_org, null);
        }
        
        /// <summary>
        /// Starts the _unid_org print request without waiting.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_unid_orgAsync(System.Guid pk_unid_org, object userState) {
            // Each print variant keeps a separate callback field, so their completions never
            // cross.
            if ((this.ObterDSPrintNotasOcorrencias_unid_orgOperationCompleted == null)) {
                this.ObterDSPrintNotasOcorrencias_unid_orgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_unid_orgOperationCompleted);
            }
            // The reply comes back through the handler below, not as a return value.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_unid_org", new object[] {
                        pk_unid_org}, this.ObterDSPrintNotasOcorrencias_unid_orgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the _unid_org variant.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_unid_orgOperationCompleted(object arg) {
            // Unsubscribed completions are ignored, including ones carrying errors.
            if ((this.ObterDSPrintNotasOcorrencias_unid_orgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class receives the raw Results array.
                this.ObterDSPrintNotasOcorrencias_unid_orgCompleted(this, new ObterDSPrintNotasOcorrencias_unid_orgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The fourth print variant, keyed by pk_org. Its action is joined from two literals like
        /// the other three.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_" +
            "org", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_org(System.Guid pk_org) {
            // Returns a DSPrintNotasOcorrencias in the same shape as the other three print
            // operations.
            return ((DSPrintNotasOcorrencias)(this.Invoke("ObterDSPrintNotasOcorrencias_org", new object[] {
                        pk_org})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_orgAsync(System.Guid pk_org) {
            this.ObterDSPrintNotasOcorrencias_orgAsync(pk_org, null);
        }
        
        /// <summary>
        /// Async start for the _org print dataset.
        /// </summary>
        public void ObterDSPrintNotasOcorrencias_orgAsync(System.Guid pk_org, object userState) {
            // The callback is created once per client instance.
            if ((this.ObterDSPrintNotasOcorrencias_orgOperationCompleted == null)) {
                this.ObterDSPrintNotasOcorrencias_orgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_orgOperationCompleted);
            }
            // The key and userState are handed to InvokeAsync, and control returns immediately.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_org", new object[] {
                        pk_org}, this.ObterDSPrintNotasOcorrencias_orgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the _org variant.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_orgOperationCompleted(object arg) {
            // Without a subscriber, the dataset and any error are lost.
            if ((this.ObterDSPrintNotasOcorrencias_orgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all completion data to ObterDSPrintNotasOcorrencias_orgCompleted.
                this.ObterDSPrintNotasOcorrencias_orgCompleted(this, new ObterDSPrintNotasOcorrencias_orgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped literal call with a patient key and a btgDetail object, returning
        /// DSExclusoesAlertas.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterExclusoesAlertas", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExclusoesAlertas ObterExclusoesAlertas(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail)
        {
            // pkUtente and btgDetail are bound by position, so their order in the array must
            // follow the parameter list.
            return ((DSExclusoesAlertas)(this.Invoke("ObterExclusoesAlertas", new object[] {
                        pkUtente,
                        btgDetail})[0]));
        }

        /// <summary>
        /// Forwards both arguments with a null userState.
        /// </summary>
        public void ObterExclusoesAlertasAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail)
        {
            // Delegates to the full overload, so both async entry points share one code path.
            this.ObterExclusoesAlertasAsync(pkUtente, btgDetail, null);
        }

        /// <summary>
        /// Non-blocking form; the result arrives in ObterExclusoesAlertasCompleted.
        /// </summary>
        public void ObterExclusoesAlertasAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState)
        {
            // The delegate is built once and kept in the field for later calls.
            if ((this.ObterExclusoesAlertasOperationCompleted == null))
            {
                this.ObterExclusoesAlertasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterExclusoesAlertasOperationCompleted);
            }
            // Any transport or SOAP error is reported in the event's Error, not thrown from this
            // call.
            this.InvokeAsync("ObterExclusoesAlertas", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterExclusoesAlertasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for ObterExclusoesAlertas.
        /// </summary>
        private void OnObterExclusoesAlertasOperationCompleted(object arg) {
            // The event is checked at completion time, so a handler removed before then means the
            // reply is dropped.
            if ((this.ObterExclusoesAlertasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset travels in Results to the typed args.
                this.ObterExclusoesAlertasCompleted(this, new ObterExclusoesAlertasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// One-way in data terms: the operation returns nothing, but it is still a request/response
        /// call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarExclusoesAlertas", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarExclusoesAlertas(DSExclusoesAlertas ds)
        {
            // The returned array holds no return value, so it is ignored. The call still blocks
            // until the server answers, and it still throws on a fault, which tells the caller
            // whether the save went through.
            this.Invoke("ActualizarExclusoesAlertas", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarExclusoesAlertasAsync(DSExclusoesAlertas ds)
        {
            this.ActualizarExclusoesAlertasAsync(ds, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the outcome is known only when
        /// ActualizarExclusoesAlertasCompleted fires.
        /// </summary>
        public void ActualizarExclusoesAlertasAsync(DSExclusoesAlertas ds, object userState)
        {
            // The callback is created lazily and reused.
            if ((this.ActualizarExclusoesAlertasOperationCompleted == null))
            {
                this.ActualizarExclusoesAlertasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarExclusoesAlertasOperationCompleted);
            }
            // ds is serialized on the async path, so it should be left unchanged until completion.
            this.InvokeAsync("ActualizarExclusoesAlertas", new object[] {
                        ds}, this.ActualizarExclusoesAlertasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the void save operation.
        /// </summary>
        private void OnActualizarExclusoesAlertasOperationCompleted(object arg)
        {
            // Without a subscriber, a failed save goes unnoticed, because there is no return value
            // or exception on this path.
            if ((this.ActualizarExclusoesAlertasCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used, because a void operation has no result
                // to carry. Only Error, Cancelled and UserState are passed on.
                this.ActualizarExclusoesAlertasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches the DSActovalraLiosAccoesColectivas dataset for one collective-action key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSActovalraLiosAccoesColectivas", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLiosAccoesColectivas ObterDSActovalraLiosAccoesColectivas(System.Guid pkAccaoColectiva)
        {
            // Element 0 of the reply is cast to the typed dataset, and a null reply stays null.
            return ((DSActovalraLiosAccoesColectivas)(this.Invoke("ObterDSActovalraLiosAccoesColectivas", new object[] {
                        pkAccaoColectiva})[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterDSActovalraLiosAccoesColectivasAsync(System.Guid pkAccaoColectiva)
        {
            // Uses the full overload so that there is a single InvokeAsync call site.
            this.ObterDSActovalraLiosAccoesColectivasAsync(pkAccaoColectiva, null);
        }

        /// <summary>
        /// Non-blocking fetch that echoes userState in the Completed event.
        /// </summary>
        public void ObterDSActovalraLiosAccoesColectivasAsync(System.Guid pkAccaoColectiva, object userState)
        {
            // The delegate is created the first time and stored for reuse.
            if ((this.ObterDSActovalraLiosAccoesColectivasOperationCompleted == null))
            {
                this.ObterDSActovalraLiosAccoesColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSActovalraLiosAccoesColectivasOperationCompleted);
            }
            // The reply is delivered through the handler below on the captured synchronization
            // context.
            this.InvokeAsync("ObterDSActovalraLiosAccoesColectivas", new object[] {
                        pkAccaoColectiva}, this.ObterDSActovalraLiosAccoesColectivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for ObterDSActovalraLiosAccoesColectivas.
        /// </summary>
        private void OnObterDSActovalraLiosAccoesColectivasOperationCompleted(object arg) {
            // Raises nothing when no handler is attached.
            if ((this.ObterDSActovalraLiosAccoesColectivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged.
                this.ObterDSActovalraLiosAccoesColectivasCompleted(this, new ObterDSActovalraLiosAccoesColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two datasets in one wrapped request: the typed ds and an untyped DataSet named
        /// log. A boolean comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActovalraLiosAccoesColectivas", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActovalraLiosAccoesColectivas(DSActovalraLiosAccoesColectivas ds, System.Data.DataSet log)
        {
            // Both datasets are bound by position, ds first and log second. Element 0 is unboxed
            // to bool.
            return ((bool)(this.Invoke("ActualizarDSActovalraLiosAccoesColectivas", new object[] {
                        ds,
                        log})[0]));
        }

        /// <summary>
        /// Forwards both datasets with a null userState.
        /// </summary>
        public void ActualizarDSActovalraLiosAccoesColectivasAsync(DSActovalraLiosAccoesColectivas ds, System.Data.DataSet log)
        {
            this.ActualizarDSActovalraLiosAccoesColectivasAsync(ds, log, null);
        }

        /// <summary>
        /// Starts the two-dataset update without blocking.
        /// </summary>
        public void ActualizarDSActovalraLiosAccoesColectivasAsync(DSActovalraLiosAccoesColectivas ds, System.Data.DataSet log, object userState)
        {
            // The callback for this operation is created once and reused.
            if ((this.ActualizarDSActovalraLiosAccoesColectivasOperationCompleted == null))
            {
                this.ActualizarDSActovalraLiosAccoesColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosAccoesColectivasOperationCompleted);
            }
            // Both datasets go into the async request and are serialized after this method
            // returns, so they should stay unchanged until completion.
            this.InvokeAsync("ActualizarDSActovalraLiosAccoesColectivas", new object[] {
                        ds,
                        log}, this.ActualizarDSActovalraLiosAccoesColectivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the collective-action update.
        /// </summary>
        private void OnActualizarDSActovalraLiosAccoesColectivasOperationCompleted(object arg) {
            // The boolean outcome is dropped if the event has no subscriber.
            if ((this.ActualizarDSActovalraLiosAccoesColectivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object receives Results, which holds the boolean.
                this.ActualizarDSActovalraLiosAccoesColectivasCompleted(this, new ActualizarDSActovalraLiosAccoesColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Three wrapped parameters: a patient Guid, utilizadorIns as a string, and btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSCondicoesExcluidasUtentes", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCondicoesExcluidasUtentes ObterDSCondicoesExcluidasUtentes(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail)
        {
            // The order pkUtente, utilizadorIns, btgDetail must match the parameter list, because
            // the values are serialized by position.
            return ((DSCondicoesExcluidasUtentes)(this.Invoke("ObterDSCondicoesExcluidasUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail})[0]));
        }

        /// <summary>
        /// Forwards all three arguments with a null userState.
        /// </summary>
        public void ObterDSCondicoesExcluidasUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail)
        {
            this.ObterDSCondicoesExcluidasUtentesAsync(pkUtente, utilizadorIns, btgDetail, null);
        }

        /// <summary>
        /// The full async overload; userState comes back in
        /// ObterDSCondicoesExcluidasUtentesCompleted.
        /// </summary>
        public void ObterDSCondicoesExcluidasUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState)
        {
            // The delegate is created lazily and reused afterwards.
            if ((this.ObterDSCondicoesExcluidasUtentesOperationCompleted == null))
            {
                this.ObterDSCondicoesExcluidasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSCondicoesExcluidasUtentesOperationCompleted);
            }
            // Does not wait; the dataset or error arrives in the Completed event.
            this.InvokeAsync("ObterDSCondicoesExcluidasUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSCondicoesExcluidasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for ObterDSCondicoesExcluidasUtentes.
        /// </summary>
        private void OnObterDSCondicoesExcluidasUtentesOperationCompleted(object arg) {
            // Without subscribers, the completion is silently ignored.
            if ((this.ObterDSCondicoesExcluidasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All completion fields are forwarded to the typed args.
                this.ObterDSCondicoesExcluidasUtentesCompleted(this, new ObterDSCondicoesExcluidasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void update that sends the dataset together with the patient key it belongs to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSCondicoesExcluidasUtentes", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSCondicoesExcluidasUtentes(DSCondicoesExcluidasUtentes ds, System.Guid PkUtente)
        {
            // The reply carries no value and is ignored. Faults are still thrown from this call.
            this.Invoke("ActualizarDSCondicoesExcluidasUtentes", new object[] {
                        ds,
                        PkUtente});
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarDSCondicoesExcluidasUtentesAsync(DSCondicoesExcluidasUtentes ds, System.Guid PkUtente)
        {
            this.ActualizarDSCondicoesExcluidasUtentesAsync(ds, PkUtente, null);
        }

        /// <summary>
        /// Non-blocking save; the only signal of failure is Error in
        /// ActualizarDSCondicoesExcluidasUtentesCompleted.
        /// </summary>
        public void ActualizarDSCondicoesExcluidasUtentesAsync(DSCondicoesExcluidasUtentes ds, System.Guid PkUtente, object userState)
        {
            // The callback is built once per client instance.
            if ((this.ActualizarDSCondicoesExcluidasUtentesOperationCompleted == null))
            {
                this.ActualizarDSCondicoesExcluidasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSCondicoesExcluidasUtentesOperationCompleted);
            }
            // ds and PkUtente are sent in parameter order.
            this.InvokeAsync("ActualizarDSCondicoesExcluidasUtentes", new object[] {
                        ds,
                        PkUtente}, this.ActualizarDSCondicoesExcluidasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the void condition-exclusion update.
        /// </summary>
        private void OnActualizarDSCondicoesExcluidasUtentesOperationCompleted(object arg) {
            // The check happens at completion time, so the handler has to be attached before the
            // reply arrives.
            if ((this.ActualizarDSCondicoesExcluidasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operation, this uses plain AsyncCompletedEventArgs, which
                // has no Results.
                this.ActualizarDSCondicoesExcluidasUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two Guid keys and receives a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaExistenciaCondicao", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaCondicao(System.Guid PkUtente, System.Guid PkCondicaoExcluida)
        {
            // Both arguments are Guid, so swapping PkUtente and PkCondicaoExcluida in the array
            // would compile but ask about the wrong pair.
            return ((bool)(this.Invoke("VerificaExistenciaCondicao", new object[] {
                        PkUtente,
                        PkCondicaoExcluida})[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VerificaExistenciaCondicaoAsync(System.Guid PkUtente, System.Guid PkCondicaoExcluida)
        {
            this.VerificaExistenciaCondicaoAsync(PkUtente, PkCondicaoExcluida, null);
        }

        /// <summary>
        /// Async form; the boolean arrives in VerificaExistenciaCondicaoCompleted.
        /// </summary>
        public void VerificaExistenciaCondicaoAsync(System.Guid PkUtente, System.Guid PkCondicaoExcluida, object userState)
        {
            // The delegate is created lazily and shared by all pending calls of this check.
            if ((this.VerificaExistenciaCondicaoOperationCompleted == null))
            {
                this.VerificaExistenciaCondicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaCondicaoOperationCompleted);
            }
            // Both keys and the userState are handed to InvokeAsync, and control returns
            // immediately.
            this.InvokeAsync("VerificaExistenciaCondicao", new object[] {
                        PkUtente,
                        PkCondicaoExcluida}, this.VerificaExistenciaCondicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for VerificaExistenciaCondicao.
        /// </summary>
        private void OnVerificaExistenciaCondicaoOperationCompleted(object arg) {
            // The boolean answer is dropped if nothing is subscribed at completion time.
            if ((this.VerificaExistenciaCondicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the boolean, which the typed args object exposes.
                this.VerificaExistenciaCondicaoCompleted(this, new VerificaExistenciaCondicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation has only a blocking form, with no Async overloads, callback field or
        /// Completed event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterViasAdministracaoProduto", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterViasAdministracaoProduto(System.Guid pkProduto) {
            // Returns an untyped DataSet, so callers get no typed tables and must reach the data
            // through the generic DataSet API.
            return ((System.Data.DataSet)(this.Invoke("ObterViasAdministracaoProduto", new object[]{ pkProduto })[0]));
        }
    }
}
