/*
 * Client-side proxy calls to a SOAP web service in one namespace, covering billing-plan datasets,
 * medical-act datasets, dental billing, a change-file operation and patient health programmes.
 * Each operation has up to three entry points. A blocking method calls Invoke and unpacks the
 * returned object array. A pair of Async overloads calls InvokeAsync with a completion callback
 * that is created once and then kept in a field. A private handler turns the raw
 * InvokeCompletedEventArgs into a typed event for subscribers. Some operations here have only the
 * Async pair and handler.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload: forwards with a null userState, so the completion event reports
        /// null as its UserState.
        /// </summary>
        public void ActualizarDSPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            this.ActualizarDSPlanosFacturacaoUtentesComLogAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the result comes back only through the completion
        /// event, not as a return value.
        /// </summary>
        public void ActualizarDSPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog, object userState) {
            // The SendOrPostCallback is built on first use and then reused by every later call to
            // this operation on the same proxy instance.
            if ((this.ActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted == null)) {
                this.ActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted);
            }
            // The operation name passed here must match a method name known to this proxy, because
            // the client protocol uses that name to find how to serialize the argument array; the
            // array order must follow that method's parameters.
            this.InvokeAsync("ActualizarDSPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog}, this.ActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback run by InvokeAsync when the call succeeds, fails or is cancelled; if
        /// nothing is subscribed to the event, the outcome, including any error, is dropped.
        /// </summary>
        private void OnActualizarDSPlanosFacturacaoUtentesComLogOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanosFacturacaoUtentesComLogCompleted != null)) {
                // The framework always passes InvokeCompletedEventArgs to this callback, so the
                // cast relies on that contract rather than on a check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded in a plain
                // AsyncCompletedEventArgs, so subscribers to this event get no return value or
                // updated dataset from the response.
                this.ActualizarDSPlanosFacturacaoUtentesComLogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is split over two string literals that are joined at compile time.
        /// Wrapped literal style puts the parameters inside one element named after the operation,
        /// in the request namespace shown. The response is read from the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPeriodosPlanosFacturacaoUt" +
            "entesComLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPeriodosPlanosFacturacaoUtentesComLog(ref DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            // Blocks until the response arrives. A SOAP fault or transport failure surfaces as an
            // exception here, so nothing below runs and ds keeps its old reference.
            object[] results = this.Invoke("ActualizarDSPeriodosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog});
            // The response carries the return value first and then each ref parameter in order.
            // Index 1 is therefore the server's copy of ds, and the caller's variable is
            // redirected to that object.
            ds = ((DSPlanosFaturacaoUtente)(results[1]));
            // Index 0 is the operation's bool return value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void ActualizarDSPeriodosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Unlike the blocking method, ds is taken by value here. The dataset sent back by the
        /// server is not written into the caller's variable and can reach the caller only through
        /// the completion event arguments.
        /// </summary>
        public void ActualizarDSPeriodosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog, object userState) {
            // Cached callback, created the first time this async overload runs.
            if ((this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted == null)) {
                this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted);
            }
            // The same two-element argument array as the blocking call, so both paths send
            // identical requests.
            this.InvokeAsync("ActualizarDSPeriodosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog}, this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for the periods update, but only when a handler is
        /// attached.
        /// </summary>
        private void OnActualizarDSPeriodosPlanosFacturacaoUtentesComLogOperationCompleted(object arg) {
            if ((this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, so the event arguments can expose both the
                // bool at index 0 and the returned dataset at index 1, as in the blocking method.
                this.ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompleted(this, new ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action URI built from two literals; keep the operation name here, in the Invoke calls
        /// and in the method name identical, or requests are sent under an action the service does
        /// not match.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrecoAtovalraLiosPlanosFa" +
            "cturacaoUtentesComLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLog(ref DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            // Blocking call with the same dataset and log pair as the periods update; a fault
            // throws before ds is reassigned.
            object[] results = this.Invoke("ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog});
            // Index 1 of the response is the returned ds, which replaces the caller's reference
            // because the parameter is ref.
            ds = ((DSPlanosFaturacaoUtente)(results[1]));
            // The bool outcome reported by the service.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Asynchronous form; ds is passed by value, so any updated dataset arrives only inside the
        /// completion event arguments.
        /// </summary>
        public void ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogAsync(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog, object userState) {
            // Lazily created and cached per proxy instance, like the other operation callbacks.
            if ((this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted == null)) {
                this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted);
            }
            // Returns at once; the callback below runs later with the outcome.
            this.InvokeAsync("ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog}, this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data into the typed event for this price update; with no
        /// subscriber the result is discarded.
        /// </summary>
        private void OnActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogOperationCompleted(object arg) {
            if ((this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Results array together with Error, Cancelled and UserState
                // unchanged.
                this.ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompleted(this, new ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second literal is empty, so the action URI is simply the namespace followed by the
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSObterActosMedicosEDetalhes" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSObterActosMedicosEDetalhes(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Data.DataSet detalhesAlterados, bool correSegundaParte, System.Guid pkPlanoSaudeUtente, string sqlUsername) {
            // Sends twelve arguments in exactly the order of this method's parameters. None of
            // them is ref, so changes the service makes to ds, dslog or detalhesAlterados are not
            // copied back to the caller.
            object[] results = this.Invoke("ActualizarDSObterActosMedicosEDetalhes", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        detalhesAlterados,
                        correSegundaParte,
                        pkPlanoSaudeUtente,
                        sqlUsername});
            // Only index 0 is read; the response carries nothing else this method uses.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twelve arguments with a null userState.
        /// </summary>
        public void ActualizarDSObterActosMedicosEDetalhesAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Data.DataSet detalhesAlterados, bool correSegundaParte, System.Guid pkPlanoSaudeUtente, string sqlUsername) {
            this.ActualizarDSObterActosMedicosEDetalhesAsync(ds, pkFactura, pkEntidade, processaFacturacao, pkOrganizacao, pluginSHI, pkApagado, dslog, detalhesAlterados, correSegundaParte, pkPlanoSaudeUtente, sqlUsername, null);
        }
        
        /// <summary>
        /// Non-blocking form with the same twelve arguments plus userState; the caller must not
        /// rely on ds reflecting server changes after completion.
        /// </summary>
        public void ActualizarDSObterActosMedicosEDetalhesAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Data.DataSet detalhesAlterados, bool correSegundaParte, System.Guid pkPlanoSaudeUtente, string sqlUsername, object userState) {
            // The callback is built once and kept for later calls of this operation.
            if ((this.ActualizarDSObterActosMedicosEDetalhesOperationCompleted == null)) {
                this.ActualizarDSObterActosMedicosEDetalhesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSObterActosMedicosEDetalhesOperationCompleted);
            }
            // Argument order must stay identical to the blocking method, since both are serialized
            // against the same operation description.
            this.InvokeAsync("ActualizarDSObterActosMedicosEDetalhes", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        detalhesAlterados,
                        correSegundaParte,
                        pkPlanoSaudeUtente,
                        sqlUsername}, this.ActualizarDSObterActosMedicosEDetalhesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for the acts-and-details update only when someone has
        /// subscribed.
        /// </summary>
        private void OnActualizarDSObterActosMedicosEDetalhesOperationCompleted(object arg) {
            if ((this.ActualizarDSObterActosMedicosEDetalhesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array gives the subscriber access to the bool returned by the
                // service.
                this.ActualizarDSObterActosMedicosEDetalhesCompleted(this, new ActualizarDSObterActosMedicosEDetalhesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-literal action URI for the medical-acts update; the request and response share
        /// the namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSObterActosMedicos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSObterActosMedicos(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Guid pkPlanoSaudeUtente, bool marcarComoFacturados, string sqlUsername, System.Guid pkFacturaEntidade, bool forcarIsencaoTaxaModeradora, System.Guid pkMarcacao, System.Guid PkUtente) {
            // Fifteen arguments in signature order. Several Guid values sit next to each other, so
            // swapping two of them compiles cleanly but sends the wrong keys.
            object[] results = this.Invoke("ActualizarDSObterActosMedicos", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        pkPlanoSaudeUtente,
                        marcarComoFacturados,
                        sqlUsername,
                        pkFacturaEntidade,
                        forcarIsencaoTaxaModeradora,
                        pkMarcacao,
                        PkUtente});
            // Returns the service's bool from index 0; no other part of the response is read.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Full argument list forwarded with userState set to null.
        /// </summary>
        public void ActualizarDSObterActosMedicosAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Guid pkPlanoSaudeUtente, bool marcarComoFacturados, string sqlUsername, System.Guid pkFacturaEntidade, bool forcarIsencaoTaxaModeradora, System.Guid pkMarcacao, System.Guid PkUtente) {
            this.ActualizarDSObterActosMedicosAsync(ds, pkFactura, pkEntidade, processaFacturacao, pkOrganizacao, pluginSHI, pkApagado, dslog, pkPlanoSaudeUtente, marcarComoFacturados, sqlUsername, pkFacturaEntidade, forcarIsencaoTaxaModeradora, pkMarcacao, PkUtente, null);
        }
        
        /// <summary>
        /// Async variant taking the same fifteen values plus userState, which is handed back
        /// unchanged in the completion event.
        /// </summary>
        public void ActualizarDSObterActosMedicosAsync(DSObterActosMedicos ds, System.Guid pkFactura, int pkEntidade, bool processaFacturacao, System.Guid pkOrganizacao, bool pluginSHI, System.Guid pkApagado, System.Data.DataSet dslog, System.Guid pkPlanoSaudeUtente, bool marcarComoFacturados, string sqlUsername, System.Guid pkFacturaEntidade, bool forcarIsencaoTaxaModeradora, System.Guid pkMarcacao, System.Guid PkUtente, object userState) {
            // First call creates the callback; later calls reuse the stored delegate.
            if ((this.ActualizarDSObterActosMedicosOperationCompleted == null)) {
                this.ActualizarDSObterActosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSObterActosMedicosOperationCompleted);
            }
            // The array mirrors the blocking call element for element, ending with PkUtente.
            this.InvokeAsync("ActualizarDSObterActosMedicos", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        processaFacturacao,
                        pkOrganizacao,
                        pluginSHI,
                        pkApagado,
                        dslog,
                        pkPlanoSaudeUtente,
                        marcarComoFacturados,
                        sqlUsername,
                        pkFacturaEntidade,
                        forcarIsencaoTaxaModeradora,
                        pkMarcacao,
                        PkUtente}, this.ActualizarDSObterActosMedicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the medical-acts update; it does nothing if the event has no
        /// subscribers.
        /// </summary>
        private void OnActualizarDSObterActosMedicosOperationCompleted(object arg) {
            if ((this.ActualizarDSObterActosMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap the Results array so the bool outcome can be read
                // after completion.
                this.ActualizarDSObterActosMedicosCompleted(this, new ActualizarDSObterActosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action URI for the dental consumables billing update, split across two literals that
        /// form one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFacturacaoConsumosEstomatol" +
            "ogia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFacturacaoConsumosEstomatologia(DSActosEstomatologia ds, System.Guid pkOrganizacao, int pkEntidade, System.Guid pkPlanoSaudeUtente) {
            // Four arguments, sent in the order ds, organisation Guid, entity int, plan Guid,
            // matching the parameter list.
            object[] results = this.Invoke("ActualizarDSFacturacaoConsumosEstomatologia", new object[] {
                        ds,
                        pkOrganizacao,
                        pkEntidade,
                        pkPlanoSaudeUtente});
            // Only the bool at index 0 is returned; ds is not ref, so server-side changes to it
            // are not reflected locally.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void ActualizarDSFacturacaoConsumosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkOrganizacao, int pkEntidade, System.Guid pkPlanoSaudeUtente) {
            this.ActualizarDSFacturacaoConsumosEstomatologiaAsync(ds, pkOrganizacao, pkEntidade, pkPlanoSaudeUtente, null);
        }
        
        /// <summary>
        /// Asynchronous dental consumables update; completion is reported through the event raised
        /// by the handler below.
        /// </summary>
        public void ActualizarDSFacturacaoConsumosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkOrganizacao, int pkEntidade, System.Guid pkPlanoSaudeUtente, object userState) {
            // The delegate is cached so repeated async calls do not allocate a new callback each
            // time.
            if ((this.ActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted == null)) {
                this.ActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted);
            }
            // Same four arguments, in the same order, as the blocking method.
            this.InvokeAsync("ActualizarDSFacturacaoConsumosEstomatologia", new object[] {
                        ds,
                        pkOrganizacao,
                        pkEntidade,
                        pkPlanoSaudeUtente}, this.ActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires the consumables completion event when it has subscribers; otherwise the outcome is
        /// not observed.
        /// </summary>
        private void OnActualizarDSFacturacaoConsumosEstomatologiaOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturacaoConsumosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFacturacaoConsumosEstomatologiaCompleted(this, new ActualizarDSFacturacaoConsumosEstomatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action URI for the dental acts billing update; its parameter list differs from the
        /// consumables operation even though both take the same dataset type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFacturacaoActosEstomatolog" +
            "ia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFacturacaoActosEstomatologia(DSActosEstomatologia ds, System.Guid pkFactura, int pkEntidade, System.Guid pkOrganizacao, string sqlUsername, System.Guid pkPlanoSaudeUtente) {
            // Six arguments in signature order; sqlUsername is the only string and is sent as
            // given.
            object[] results = this.Invoke("ActualizarDSFacturacaoActosEstomatologia", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        pkOrganizacao,
                        sqlUsername,
                        pkPlanoSaudeUtente});
            // Reads the bool result from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void ActualizarDSFacturacaoActosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkFactura, int pkEntidade, System.Guid pkOrganizacao, string sqlUsername, System.Guid pkPlanoSaudeUtente) {
            this.ActualizarDSFacturacaoActosEstomatologiaAsync(ds, pkFactura, pkEntidade, pkOrganizacao, sqlUsername, pkPlanoSaudeUtente, null);
        }
        
        /// <summary>
        /// Non-blocking dental acts update; any error appears in the completion event's Error
        /// rather than as an exception from this method.
        /// </summary>
        public void ActualizarDSFacturacaoActosEstomatologiaAsync(DSActosEstomatologia ds, System.Guid pkFactura, int pkEntidade, System.Guid pkOrganizacao, string sqlUsername, System.Guid pkPlanoSaudeUtente, object userState) {
            // Callback created on first use and kept afterwards.
            if ((this.ActualizarDSFacturacaoActosEstomatologiaOperationCompleted == null)) {
                this.ActualizarDSFacturacaoActosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturacaoActosEstomatologiaOperationCompleted);
            }
            // Must keep the same six-element order as the blocking call above.
            this.InvokeAsync("ActualizarDSFacturacaoActosEstomatologia", new object[] {
                        ds,
                        pkFactura,
                        pkEntidade,
                        pkOrganizacao,
                        sqlUsername,
                        pkPlanoSaudeUtente}, this.ActualizarDSFacturacaoActosEstomatologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the dental acts completion event only when a handler is attached.
        /// </summary>
        private void OnActualizarDSFacturacaoActosEstomatologiaOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturacaoActosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFacturacaoActosEstomatologiaCompleted(this, new ActualizarDSFacturacaoActosEstomatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action URI for the change-file operation; the operation name uses underscores, and every
        /// use of the name must keep them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/Actos_Medicos_Gera_Ficheiro_Alteracao" +
            "_Dados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Actos_Medicos_Gera_Ficheiro_Alteracao_Dados(bool pluginSisbit, System.Guid PkOrganizacao, System.Guid PkRegisto, TipoAccao tipoAccao) {
            // Sends the flag, the two Guids and the TipoAccao value; the enum is serialized by
            // XmlSerializer rather than sent as a raw number.
            object[] results = this.Invoke("Actos_Medicos_Gera_Ficheiro_Alteracao_Dados", new object[] {
                        pluginSisbit,
                        PkOrganizacao,
                        PkRegisto,
                        tipoAccao});
            // Returns the bool at index 0 of the response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Actos_Medicos_Gera_Ficheiro_Alteracao_DadosAsync(bool pluginSisbit, System.Guid PkOrganizacao, System.Guid PkRegisto, TipoAccao tipoAccao) {
            this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosAsync(pluginSisbit, PkOrganizacao, PkRegisto, tipoAccao, null);
        }
        
        /// <summary>
        /// Async form of the change-file operation; the outcome arrives through the completion
        /// event.
        /// </summary>
        public void Actos_Medicos_Gera_Ficheiro_Alteracao_DadosAsync(bool pluginSisbit, System.Guid PkOrganizacao, System.Guid PkRegisto, TipoAccao tipoAccao, object userState) {
            // One callback per proxy, built on the first call.
            if ((this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted == null)) {
                this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted);
            }
            // Argument order matches the blocking method: flag, organisation, record, action.
            this.InvokeAsync("Actos_Medicos_Gera_Ficheiro_Alteracao_Dados", new object[] {
                        pluginSisbit,
                        PkOrganizacao,
                        PkRegisto,
                        tipoAccao}, this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for the change-file operation into its typed event, if
        /// subscribed.
        /// </summary>
        private void OnActos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted(object arg) {
            if ((this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompleted(this, new Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here pkOrganizacao is an int and the patient key is an int, unlike the Guid keys in the
        /// other operations, so values cannot be passed between them unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDecomposicaoActoClinicoUten" +
            "tes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecomposicaoActoClinicoUtentes(DSObterActosMedicos ds, string sqlUsername, int pkOrganizacao, int idPatient) {
            // Four arguments in signature order; ds is not ref, so only the bool result comes
            // back.
            object[] results = this.Invoke("ActualizarDecomposicaoActoClinicoUtentes", new object[] {
                        ds,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient});
            // Index 0 holds the service's bool outcome.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with userState set to null.
        /// </summary>
        public void ActualizarDecomposicaoActoClinicoUtentesAsync(DSObterActosMedicos ds, string sqlUsername, int pkOrganizacao, int idPatient) {
            this.ActualizarDecomposicaoActoClinicoUtentesAsync(ds, sqlUsername, pkOrganizacao, idPatient, null);
        }
        
        /// <summary>
        /// Asynchronous decomposition update; returns before the service responds.
        /// </summary>
        public void ActualizarDecomposicaoActoClinicoUtentesAsync(DSObterActosMedicos ds, string sqlUsername, int pkOrganizacao, int idPatient, object userState) {
            // Reuses the stored callback after the first call.
            if ((this.ActualizarDecomposicaoActoClinicoUtentesOperationCompleted == null)) {
                this.ActualizarDecomposicaoActoClinicoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecomposicaoActoClinicoUtentesOperationCompleted);
            }
            // The same four-element array as the blocking call.
            this.InvokeAsync("ActualizarDecomposicaoActoClinicoUtentes", new object[] {
                        ds,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient}, this.ActualizarDecomposicaoActoClinicoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires the decomposition completion event when there are subscribers.
        /// </summary>
        private void OnActualizarDecomposicaoActoClinicoUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDecomposicaoActoClinicoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDecomposicaoActoClinicoUtentesCompleted(this, new ActualizarDecomposicaoActoClinicoUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation: it returns data instead of a bool, so index 0 of the response holds the
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetLegendaProgramasSaudeUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LegendaProgramaSaudeUtente[] GetLegendaProgramasSaudeUtente(System.Guid pkUtente) {
            // Sends just the patient Guid.
            object[] results = this.Invoke("GetLegendaProgramasSaudeUtente", new object[] {
                        pkUtente});
            // The element at index 0 is cast straight to the array type; the cast relies on the
            // response matching this method's declared return type.
            return ((LegendaProgramaSaudeUtente[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void GetLegendaProgramasSaudeUtenteAsync(System.Guid pkUtente) {
            this.GetLegendaProgramasSaudeUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Async lookup of the legend entries; the array is delivered through the completion event
        /// arguments.
        /// </summary>
        public void GetLegendaProgramasSaudeUtenteAsync(System.Guid pkUtente, object userState) {
            // Lazily created callback shared by later calls on this proxy.
            if ((this.GetLegendaProgramasSaudeUtenteOperationCompleted == null)) {
                this.GetLegendaProgramasSaudeUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLegendaProgramasSaudeUtenteOperationCompleted);
            }
            // Single-element argument array, matching the one parameter of the blocking method.
            this.InvokeAsync("GetLegendaProgramasSaudeUtente", new object[] {
                        pkUtente}, this.GetLegendaProgramasSaudeUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the legend completion event; the Results array passed along holds the returned
        /// array at index 0.
        /// </summary>
        private void OnGetLegendaProgramasSaudeUtenteOperationCompleted(object arg) {
            if ((this.GetLegendaProgramasSaudeUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLegendaProgramasSaudeUtenteCompleted(this, new GetLegendaProgramasSaudeUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup that sends an access-detail object alongside the patient key and returns a typed
        /// dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterProgramaSaudeUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProgramasSaudeUtente ObterProgramaSaudeUtentes(System.Guid pkUtente, BreakTheGlassAccessDetail accessInfo) {
            // The two arguments are serialized in order: patient Guid, then the access detail.
            object[] results = this.Invoke("ObterProgramaSaudeUtentes", new object[] {
                        pkUtente,
                        accessInfo});
            // The returned dataset is the object deserialized from index 0 of the response.
            return ((DSProgramasSaudeUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload passing null as userState.
        /// </summary>
        public void ObterProgramaSaudeUtentesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail accessInfo) {
            this.ObterProgramaSaudeUtentesAsync(pkUtente, accessInfo, null);
        }
        
        /// <summary>
        /// Asynchronous form of the programmes lookup; the dataset reaches the caller only through
        /// the completion event.
        /// </summary>
        public void ObterProgramaSaudeUtentesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail accessInfo, object userState) {
            // Callback built once and stored for reuse.
            if ((this.ObterProgramaSaudeUtentesOperationCompleted == null)) {
                this.ObterProgramaSaudeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProgramaSaudeUtentesOperationCompleted);
            }
            // Same two arguments as the blocking call.
            this.InvokeAsync("ObterProgramaSaudeUtentes", new object[] {
                        pkUtente,
                        accessInfo}, this.ObterProgramaSaudeUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the programmes lookup; it does nothing when the event has no
        /// subscribers.
        /// </summary>
        private void OnObterProgramaSaudeUtentesOperationCompleted(object arg) {
            if ((this.ObterProgramaSaudeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterProgramaSaudeUtentesCompleted(this, new ObterProgramaSaudeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write counterpart of the lookup above: it sends a programmes dataset back with the
        /// patient key and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarProgramaSaudeUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarProgramaSaudeUtentes(DSProgramasSaudeUtente ds, System.Guid PkUtente) {
            // ds is not ref, so the local dataset is not replaced or refreshed by this call.
            object[] results = this.Invoke("ActualizarProgramaSaudeUtentes", new object[] {
                        ds,
                        PkUtente});
            // Returns the bool reported at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarProgramaSaudeUtentesAsync(DSProgramasSaudeUtente ds, System.Guid PkUtente) {
            this.ActualizarProgramaSaudeUtentesAsync(ds, PkUtente, null);
        }
        
        /// <summary>
        /// Asynchronous programmes update; errors are reported in the completion event rather than
        /// thrown here.
        /// </summary>
        public void ActualizarProgramaSaudeUtentesAsync(DSProgramasSaudeUtente ds, System.Guid PkUtente, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.ActualizarProgramaSaudeUtentesOperationCompleted == null)) {
                this.ActualizarProgramaSaudeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProgramaSaudeUtentesOperationCompleted);
            }
            // Argument order follows the blocking method: dataset, then patient Guid.
            this.InvokeAsync("ActualizarProgramaSaudeUtentes", new object[] {
                        ds,
                        PkUtente}, this.ActualizarProgramaSaudeUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the programmes update completion event with the Results array when a subscriber
        /// is attached.
        /// </summary>
        private void OnActualizarProgramaSaudeUtentesOperationCompleted(object arg) {
            if ((this.ActualizarProgramaSaudeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProgramaSaudeUtentesCompleted(this, new ActualizarProgramaSaudeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
