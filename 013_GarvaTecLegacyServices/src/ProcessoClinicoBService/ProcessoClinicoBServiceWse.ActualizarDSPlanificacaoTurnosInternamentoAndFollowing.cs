/*
 * Exposes remote clinical-record operations as client methods. Each method puts its arguments into
 * an object array and passes it, with the operation's name, to the inherited Invoke or
 * InvokeAsync. Every operation has three forms: a blocking call, an Async overload without
 * userState that forwards null, and an Async overload that starts the request through a
 * per-operation SendOrPostCallback. A blocking call casts the first element of the returned
 * results to its declared type, or discards the results when the operation is void. When an
 * asynchronous request finishes, its callback runs a private On…OperationCompleted handler, which
 * raises the matching Completed event with typed or plain completion args. The only state kept
 * here is one callback field per operation, created on first asynchronous use and reused
 * afterwards.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        /// <summary>
        /// Holds the delegate given to InvokeAsync for this operation. It stays null until the
        /// first asynchronous call, then points at
        /// OnActualizarDSPlanificacaoTurnosInternamentoOperationCompleted for the life of the
        /// instance.
        /// </summary>
        private System.Threading.SendOrPostCallback ActualizarDSPlanificacaoTurnosInternamentoOperationCompleted;
        
        /// <summary>
        /// Filled lazily by ObterDSEspolioInternamentoUtentesAsync and shared by every later
        /// asynchronous request for that operation.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterDSEspolioInternamentoUtentesOperationCompleted;
        
        /// <summary>
        /// Completion delegate for the void ActualizarDSEspolioInternamentoUtentes operation, so
        /// its handler raises plain AsyncCompletedEventArgs.
        /// </summary>
        private System.Threading.SendOrPostCallback ActualizarDSEspolioInternamentoUtentesOperationCompleted;
        
        /// <summary>
        /// Each of the fields from here on follows the same rule: it is null until its Async
        /// overload first runs, then stays bound to its own handler.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoEstadoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoTodosEstadoUtenteOperationCompleted;
        
        /// <summary>
        /// Kept separate from the field above, so date-range requests complete through their own
        /// handler and event.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted;

        /// <summary>
        /// The two update operations on DSAvaliacaoEstadoUtente keep separate callbacks because one
        /// returns nothing and the other returns an int.
        /// </summary>
        private System.Threading.SendOrPostCallback ActualizarDSAvaliacaoEstadoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLocalizacaoReservasOperationCompleted;

        /// <summary>
        /// Last of the per-operation callbacks; GravarDSAvaliacoesIndependenciaUtentesAsync creates
        /// it on first use.
        /// </summary>
        private System.Threading.SendOrPostCallback GravarDSAvaliacoesIndependenciaUtentesOperationCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanificacaoTurnosInterna" +
            "mento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPlanificacaoTurnosInternamento(DSPlanificacaoTurnosInternamento ds, string sqlUsername) {
            // The operation name string and the element order in this array must match this
            // method's name and parameter list. The wrapped literal message sends each value as a
            // child element in that order.
            object[] results = this.Invoke("ActualizarDSPlanificacaoTurnosInternamento", new object[] {
                        ds,
                        sqlUsername});
            // The bool arrives boxed as the first result. Unboxing a null throws
            // NullReferenceException, and any other type throws InvalidCastException, so a missing
            // or unexpected response becomes an exception rather than false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSPlanificacaoTurnosInternamentoAsync(DSPlanificacaoTurnosInternamento ds, string sqlUsername) {
            // Forwards null as userState. The completion event's UserState is then null, so
            // overlapping calls started through this overload can't be told apart in the handler.
            this.ActualizarDSPlanificacaoTurnosInternamentoAsync(ds, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarDSPlanificacaoTurnosInternamentoAsync(DSPlanificacaoTurnosInternamento ds, string sqlUsername, object userState) {
            // The delegate is built only when the field is still null. Later calls reuse it, so
            // every asynchronous request for this operation completes through the same handler.
            if ((this.ActualizarDSPlanificacaoTurnosInternamentoOperationCompleted == null)) {
                this.ActualizarDSPlanificacaoTurnosInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanificacaoTurnosInternamentoOperationCompleted);
            }
            // Starts the request and returns without a result. The outcome comes back later
            // through the callback, together with the userState given here.
            this.InvokeAsync("ActualizarDSPlanificacaoTurnosInternamento", new object[] {
                        ds,
                        sqlUsername}, this.ActualizarDSPlanificacaoTurnosInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous request finishes. If nothing is subscribed to
        /// ActualizarDSPlanificacaoTurnosInternamentoCompleted, the result and any error are
        /// dropped without notice.
        /// </summary>
        private void OnActualizarDSPlanificacaoTurnosInternamentoOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanificacaoTurnosInternamentoCompleted != null)) {
                // The cast expects InvokeAsync to hand the callback an InvokeCompletedEventArgs;
                // any other argument type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array, error, cancellation flag and user state to the
                // typed args, whose subscribers read the boolean outcome from them.
                this.ActualizarDSPlanificacaoTurnosInternamentoCompleted(this, new ActualizarDSPlanificacaoTurnosInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEspolioInternamentoUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEspolioInternamentoUtentes ObterDSEspolioInternamentoUtentes(System.Guid pkInternamento, System.Guid utente, BreakTheGlassAccessDetail btg) {
            // pkInternamento and utente are both Guid, so swapping them in this array still
            // compiles but sends each key under the other's element.
            object[] results = this.Invoke("ObterDSEspolioInternamentoUtentes", new object[] {
                        pkInternamento,
                        utente,
                        btg});
            // Casting a null first result to the data set type yields null instead of throwing, so
            // callers may get a null DSEspolioInternamentoUtentes back.
            return ((DSEspolioInternamentoUtentes)(results[0]));
        }

        /// <remarks/>
        public void ObterDSEspolioInternamentoUtentesAsync(System.Guid pkInternamento, System.Guid utente, BreakTheGlassAccessDetail btg) {
            // Same as the four-argument overload with a null userState, which reaches subscribers
            // unchanged as the event's UserState.
            this.ObterDSEspolioInternamentoUtentesAsync(pkInternamento, utente, btg, null);
        }
        
        /// <remarks/>
        public void ObterDSEspolioInternamentoUtentesAsync(System.Guid pkInternamento, System.Guid utente, BreakTheGlassAccessDetail btg, object userState) {
            // Created once per instance; each later ObterDSEspolioInternamentoUtentesAsync call
            // reuses this delegate.
            if ((this.ObterDSEspolioInternamentoUtentesOperationCompleted == null)) {
                this.ObterDSEspolioInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEspolioInternamentoUtentesOperationCompleted);
            }
            // The array passed here mirrors the one in the blocking call above and must keep the
            // same order: pkInternamento, utente, btg.
            this.InvokeAsync("ObterDSEspolioInternamentoUtentes", new object[] {
                        pkInternamento,
                        utente,
                        btg}, this.ObterDSEspolioInternamentoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for the espolio read; without a subscriber the returned data set and
        /// any error go unseen.
        /// </summary>
        private void OnObterDSEspolioInternamentoUtentesOperationCompleted(object arg) {
            if ((this.ObterDSEspolioInternamentoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the Results array in ObterDSEspolioInternamentoUtentesCompletedEventArgs,
                // through which subscribers reach the returned data set.
                this.ObterDSEspolioInternamentoUtentesCompleted(this, new ObterDSEspolioInternamentoUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEspolioInternamentoUtent" +
            "es", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSEspolioInternamentoUtentes(DSEspolioInternamentoUtentes ds, System.Data.DataSet dslog) {
            // Void operation: the value returned by Invoke is discarded, so success shows only as
            // the absence of an exception.
            this.Invoke("ActualizarDSEspolioInternamentoUtentes", new object[] {
                        ds,
                        dslog});
        }
        
        /// <remarks/>
        public void ActualizarDSEspolioInternamentoUtentesAsync(DSEspolioInternamentoUtentes ds, System.Data.DataSet dslog) {
            // A null userState is forwarded, leaving the completion event's UserState null.
            this.ActualizarDSEspolioInternamentoUtentesAsync(ds, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEspolioInternamentoUtentesAsync(DSEspolioInternamentoUtentes ds, System.Data.DataSet dslog, object userState) {
            // First asynchronous call creates the delegate; it then serves every later call for
            // this operation.
            if ((this.ActualizarDSEspolioInternamentoUtentesOperationCompleted == null)) {
                this.ActualizarDSEspolioInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEspolioInternamentoUtentesOperationCompleted);
            }
            // Sends the typed data set first and the plain DataSet dslog second, the same order as
            // the blocking call.
            this.InvokeAsync("ActualizarDSEspolioInternamentoUtentes", new object[] {
                        ds,
                        dslog}, this.ActualizarDSEspolioInternamentoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the asynchronous update ends; only the error, cancellation flag and state
        /// are left to report.
        /// </summary>
        private void OnActualizarDSEspolioInternamentoUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSEspolioInternamentoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no result, so plain AsyncCompletedEventArgs is raised and the
                // Results array is not passed on.
                this.ActualizarDSEspolioInternamentoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoUtente(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            // Sends five values in signature order. pkUtente and pkInternamento are both Guid, so
            // misplacing them compiles but sends each key under the wrong element.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        data,
                        btgDetail});
            // A null result casts to a null DSAvaliacaoEstadoUtente; any other non-matching type
            // throws InvalidCastException.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all five arguments unchanged, adding null as userState.
            this.ObterDSAvaliacaoEstadoUtenteAsync(pkUtente, utilizador, pkInternamento, data, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created on the first asynchronous read only; repeated calls reuse
            // it.
            if ((this.ObterDSAvaliacaoEstadoUtenteOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoUtenteOperationCompleted);
            }
            // The array repeats the blocking call's order exactly: pkUtente, utilizador,
            // pkInternamento, data, btgDetail.
            this.InvokeAsync("ObterDSAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        data,
                        btgDetail}, this.ObterDSAvaliacaoEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSAvaliacaoEstadoUtenteCompleted only when a handler is attached; otherwise
        /// the completion is ignored.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the full Results array, so subscribers reach the data set
                // through them.
                this.ObterDSAvaliacaoEstadoUtenteCompleted(this, new ObterDSAvaliacaoEstadoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoTodosEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoTodosEstadoUtente(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, BreakTheGlassAccessDetail btgDetail) {
            // Same return type as ObterDSAvaliacaoEstadoUtente but without the date, so four
            // values are sent: pkUtente, utilizador, pkInternamento, btgDetail.
            object[] results = this.Invoke("ObterDSAvaliacaoTodosEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        btgDetail});
            // The first result is cast to DSAvaliacaoEstadoUtente; null passes through as null.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoTodosEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, BreakTheGlassAccessDetail btgDetail) {
            // Delegates with a null userState.
            this.ObterDSAvaliacaoTodosEstadoUtenteAsync(pkUtente, utilizador, pkInternamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoTodosEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily binds the callback to OnObterDSAvaliacaoTodosEstadoUtenteOperationCompleted
            // the first time an asynchronous read runs.
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteOperationCompleted == null)) {
                this.ObterDSAvaliacaoTodosEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoTodosEstadoUtenteOperationCompleted);
            }
            // Must keep the four-element order used by the blocking call.
            this.InvokeAsync("ObterDSAvaliacaoTodosEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        btgDetail}, this.ObterDSAvaliacaoTodosEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the all-states read is dropped when
        /// ObterDSAvaliacaoTodosEstadoUtenteCompleted has no subscribers.
        /// </summary>
        private void OnObterDSAvaliacaoTodosEstadoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoTodosEstadoUtenteCompleted(this, new ObterDSAvaliacaoTodosEstadoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoTodosEstadoUtenteByDa" +
            "ta", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoTodosEstadoUtenteByData(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime dataIni, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail) {
            // dataIni and dataFim are both DateTime and sit next to each other, so swapping them
            // compiles but sends the range reversed. Nothing here checks that dataIni precedes
            // dataFim.
            object[] results = this.Invoke("ObterDSAvaliacaoTodosEstadoUtenteByData", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        dataIni,
                        dataFim,
                        btgDetail});
            // Returns the same data set type as the undated reads; a null response yields null.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoTodosEstadoUtenteByDataAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime dataIni, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail) {
            // Passes the date range through unchanged and adds null as userState.
            this.ObterDSAvaliacaoTodosEstadoUtenteByDataAsync(pkUtente, utilizador, pkInternamento, dataIni, dataFim, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoTodosEstadoUtenteByDataAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime dataIni, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Created once, on the first date-range request made asynchronously.
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted == null)) {
                this.ObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted);
            }
            // Six values go out in the same order as the blocking call; the range bounds stay
            // fifth and sixth counting from one.
            this.InvokeAsync("ObterDSAvaliacaoTodosEstadoUtenteByData", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        dataIni,
                        dataFim,
                        btgDetail}, this.ObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the date-range read; without a subscriber its outcome is lost.
        /// </summary>
        private void OnObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteByDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results in the ByData-specific typed args, not in those of the undated
                // read.
                this.ObterDSAvaliacaoTodosEstadoUtenteByDataCompleted(this, new ObterDSAvaliacaoTodosEstadoUtenteByDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoUtenteAmbulatori" +
            "o", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoUtenteAmbulatorio(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Unlike the reads above, no pkInternamento is sent, only pkUtente, utilizador and
            // btgDetail.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoUtenteAmbulatorio", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Cast of the first result; a null comes back as a null data set.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoUtenteAmbulatorioAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Null userState variant of the ambulatorio read.
            this.ObterDSAvaliacaoEstadoUtenteAmbulatorioAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoUtenteAmbulatorioAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Builds the ambulatorio completion delegate on first use.
            if ((this.ObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted);
            }
            // The three-element array matches the blocking call's order.
            this.InvokeAsync("ObterDSAvaliacaoEstadoUtenteAmbulatorio", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silently ignores completion when ObterDSAvaliacaoEstadoUtenteAmbulatorioCompleted is
        /// unsubscribed.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoUtenteAmbulatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoEstadoUtenteAmbulatorioCompleted(this, new ObterDSAvaliacaoEstadoUtenteAmbulatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoUtenteSaudeOcu" +
            "pacional", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoUtenteSaudeOcupacional(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Same argument shape as the ambulatorio read: pkUtente, utilizador, btgDetail, in
            // that order.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoUtenteSaudeOcupacional", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // A null first result becomes a null DSAvaliacaoEstadoUtente.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards null for userState.
            this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // First asynchronous call binds the callback; later ones reuse it.
            if ((this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted);
            }
            // Keeps the blocking call's three-element order.
            this.InvokeAsync("ObterDSAvaliacaoEstadoUtenteSaudeOcupacional", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is only surfaced when ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompleted
        /// has a handler.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompleted(this, new ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoFamiliaAmbulato" +
            "rio", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoFamiliaAmbulatorio(System.Guid familia, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The first argument is a familia Guid rather than a pkUtente, yet the result type is
            // the same DSAvaliacaoEstadoUtente returned by the per-utente reads.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoFamiliaAmbulatorio", new object[] {
                        familia,
                        utilizador,
                        btgDetail});
            // Same cast as the other reads; null passes through.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoFamiliaAmbulatorioAsync(System.Guid familia, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Null userState overload of the familia read.
            this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioAsync(familia, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAvaliacaoEstadoFamiliaAmbulatorioAsync(System.Guid familia, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily created familia completion delegate, reused afterwards.
            if ((this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted);
            }
            // Sends familia, utilizador and btgDetail in signature order.
            this.InvokeAsync("ObterDSAvaliacaoEstadoFamiliaAmbulatorio", new object[] {
                        familia,
                        utilizador,
                        btgDetail}, this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompleted has no
        /// subscribers.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompleted(this, new ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSAvaliacaoEstadoUtente(DSAvaliacaoEstadoUtente ds, System.Guid PkUtente) {
            // PkUtente goes out beside the data set. The result of Invoke is ignored because the
            // operation has no return value.
            this.Invoke("ActualizarDSAvaliacaoEstadoUtente", new object[] {
                        ds,
                        PkUtente});
        }
        
        /// <remarks/>
        public void ActualizarDSAvaliacaoEstadoUtenteAsync(DSAvaliacaoEstadoUtente ds, System.Guid PkUtente) {
            // Adds a null userState and forwards both arguments.
            this.ActualizarDSAvaliacaoEstadoUtenteAsync(ds, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarDSAvaliacaoEstadoUtenteAsync(DSAvaliacaoEstadoUtente ds, System.Guid PkUtente, object userState) {
            // Bound on the first asynchronous update only.
            if ((this.ActualizarDSAvaliacaoEstadoUtenteOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoEstadoUtenteOperationCompleted);
            }
            // Order ds then PkUtente, as in the blocking call.
            this.InvokeAsync("ActualizarDSAvaliacaoEstadoUtente", new object[] {
                        ds,
                        PkUtente}, this.ActualizarDSAvaliacaoEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the void update; nothing is reported if no handler is attached.
        /// </summary>
        private void OnActualizarDSAvaliacaoEstadoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoEstadoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises plain AsyncCompletedEventArgs because there is no result to carry.
                this.ActualizarDSAvaliacaoEstadoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoEstadoUtenteLog" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSAvaliacaoEstadoUtenteLog(DSAvaliacaoEstadoUtente ds, System.Data.DataSet dslog, System.Guid PkUtente) {
            // Sends the typed data set, a plain DataSet for dslog and PkUtente, in that order. It
            // differs from ActualizarDSAvaliacaoEstadoUtente by the extra dslog argument and the
            // int it returns.
            object[] results = this.Invoke("ActualizarDSAvaliacaoEstadoUtenteLog", new object[] {
                        ds,
                        dslog,
                        PkUtente});
            // The int comes back boxed in results[0]. Unboxing needs exactly an int, so a null or
            // differently typed value throws instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSAvaliacaoEstadoUtenteLogAsync(DSAvaliacaoEstadoUtente ds, System.Data.DataSet dslog, System.Guid PkUtente) {
            // Forwards all three arguments with a null userState.
            this.ActualizarDSAvaliacaoEstadoUtenteLogAsync(ds, dslog, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarDSAvaliacaoEstadoUtenteLogAsync(DSAvaliacaoEstadoUtente ds, System.Data.DataSet dslog, System.Guid PkUtente, object userState) {
            // Callback created on the first asynchronous call and shared by all later ones.
            if ((this.ActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted);
            }
            // Array order must match the blocking call: ds, dslog, PkUtente.
            this.InvokeAsync("ActualizarDSAvaliacaoEstadoUtenteLog", new object[] {
                        ds,
                        dslog,
                        PkUtente}, this.ActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the logged update; without a subscriber the returned int and any error are
        /// lost.
        /// </summary>
        private void OnActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoEstadoUtenteLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses typed args here, unlike the void update, so subscribers can reach the int
                // from Results.
                this.ActualizarDSAvaliacaoEstadoUtenteLogCompleted(this, new ActualizarDSAvaliacaoEstadoUtenteLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLocalizacaoReservas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarLocalizacaoReservas(DSReservasCamas ds) {
            // Only the DSReservasCamas data set is sent, in a one-element array; the operation
            // returns nothing.
            this.Invoke("ActualizarLocalizacaoReservas", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarLocalizacaoReservasAsync(DSReservasCamas ds) {
            // Null userState variant.
            this.ActualizarLocalizacaoReservasAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarLocalizacaoReservasAsync(DSReservasCamas ds, object userState) {
            // Binds the reservas completion delegate on first use.
            if ((this.ActualizarLocalizacaoReservasOperationCompleted == null)) {
                this.ActualizarLocalizacaoReservasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLocalizacaoReservasOperationCompleted);
            }
            // Single-argument request, same as the blocking call.
            this.InvokeAsync("ActualizarLocalizacaoReservas", new object[] {
                        ds}, this.ActualizarLocalizacaoReservasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is ignored when ActualizarLocalizacaoReservasCompleted has no handler.
        /// </summary>
        private void OnActualizarLocalizacaoReservasOperationCompleted(object arg) {
            if ((this.ActualizarLocalizacaoReservasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain completion args: only the error, cancellation flag and state are passed
                // on.
                this.ActualizarLocalizacaoReservasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSAvaliacoesIndependenciaUtent" +
            "es", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSAvaliacoesIndependenciaUtentes(DSAvaliacoesIndependenciaUtentes.DTAvaliacoesIndependenciaUtentesDataTable dt) {
            // Sends one DataTable of the nested DTAvaliacoesIndependenciaUtentesDataTable type,
            // not a whole data set; the call returns nothing.
            this.Invoke("GravarDSAvaliacoesIndependenciaUtentes", new object[] {
                        dt});
        }
        
        /// <remarks/>
        public void GravarDSAvaliacoesIndependenciaUtentesAsync(DSAvaliacoesIndependenciaUtentes.DTAvaliacoesIndependenciaUtentesDataTable dt) {
            // Forwards the table with a null userState.
            this.GravarDSAvaliacoesIndependenciaUtentesAsync(dt, null);
        }
        
        /// <remarks/>
        public void GravarDSAvaliacoesIndependenciaUtentesAsync(DSAvaliacoesIndependenciaUtentes.DTAvaliacoesIndependenciaUtentesDataTable dt, object userState) {
            // Created on the first asynchronous save and reused for later ones.
            if ((this.GravarDSAvaliacoesIndependenciaUtentesOperationCompleted == null)) {
                this.GravarDSAvaliacoesIndependenciaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSAvaliacoesIndependenciaUtentesOperationCompleted);
            }
            // One-element request holding only the table.
            this.InvokeAsync("GravarDSAvaliacoesIndependenciaUtentes", new object[] {
                        dt}, this.GravarDSAvaliacoesIndependenciaUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the asynchronous save; with no subscriber any error is dropped.
        /// </summary>
        private void OnGravarDSAvaliacoesIndependenciaUtentesOperationCompleted(object arg) {
            if ((this.GravarDSAvaliacoesIndependenciaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises plain AsyncCompletedEventArgs, since the save returns no result.
                this.GravarDSAvaliacoesIndependenciaUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
