/*
 * Exposes a set of remote SOAP operations, each in a blocking form and an event-based asynchronous
 * form. A blocking method packs its arguments into an object array and passes it, with the
 * operation name, to the inherited Invoke. It then casts elements of the returned array to the
 * declared result types. An asynchronous method creates one SendOrPostCallback per operation on
 * first use, caches it in a field, and starts InvokeAsync with the same arguments plus the
 * caller's userState. That callback later wraps the finished call's results, error, cancellation
 * flag and userState in a typed event-args object and raises the operation's Completed event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using GarvaTec.Network.Wse.Client;
    
    
    public partial class ProcessoClinicoBServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void ObterMesesUtenteInternadoByAnoAsync(System.Guid utente, System.Guid internamento, int ano, object userState) {
            // The completion delegate is created only when the field is still null, on the first
            // asynchronous call of this operation. Every later call reuses the same cached
            // instance instead of allocating a new one.
            if ((this.ObterMesesUtenteInternadoByAnoOperationCompleted == null)) {
                // The delegate points at the private handler below, so the handler runs only when
                // InvokeAsync later calls this callback.
                this.ObterMesesUtenteInternadoByAnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMesesUtenteInternadoByAnoOperationCompleted);
            }
            // The operation name string picks the SOAP metadata used for the request. The three
            // values must keep the parameter order utente, internamento, ano, because they are
            // matched to request elements by position. userState is handed on unchanged so that
            // the completion event can report which request finished.
            this.InvokeAsync("ObterMesesUtenteInternadoByAno", new object[] {
                        utente,
                        internamento,
                        ano}, this.ObterMesesUtenteInternadoByAnoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object passed to the callback registered above and turns it into
        /// this operation's typed event arguments.
        /// </summary>
        private void OnObterMesesUtenteInternadoByAnoOperationCompleted(object arg) {
            // When nothing is subscribed to the Completed event, the outcome of the call,
            // including any error, is dropped without a trace.
            if ((this.ObterMesesUtenteInternadoByAnoCompleted != null)) {
                // The cast assumes the callback is always given an InvokeCompletedEventArgs. Any
                // other object here would throw InvalidCastException inside the completion path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on together with Error, Cancelled and
                // UserState. Reading the months from it is left to the typed event-args class.
                this.ObterMesesUtenteInternadoByAnoCompleted(this, new ObterMesesUtenteInternadoByAnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDetalheUtenteInternadoPeriodoA" +
            "nterior", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalheUtenteInternado ObterDSDetalheUtenteInternadoPeriodoAnterior(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, System.DateTime data) {
            // The array is positional and must follow the method's parameter list. For example,
            // swapping localizacao and utente, both Guid, would still compile but would send each
            // value under the other's element name.
            object[] results = this.Invoke("ObterDSDetalheUtenteInternadoPeriodoAnterior", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail,
                        data});
            // Only index 0 is read because this operation has no out parameters. A null response
            // element gives null here, while an object of another type throws
            // InvalidCastException.
            return ((DSDetalheUtenteInternado)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDetalheUtenteInternadoPeriodoAnteriorAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, System.DateTime data) {
            // This overload passes null as userState, so a handler that receives this request's
            // completion sees UserState as null. It cannot tell it apart from other requests
            // started the same way.
            this.ObterDSDetalheUtenteInternadoPeriodoAnteriorAsync(localizacao, utente, internamento, opcao, btgDetail, data, null);
        }
        
        /// <remarks/>
        public void ObterDSDetalheUtenteInternadoPeriodoAnteriorAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, System.DateTime data, object userState) {
            // This is the same one-time lazy creation of the completion delegate. Once the field
            // is non-null it is never rebuilt by this method.
            if ((this.ObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted == null)) {
                this.ObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted);
            }
            // The six values, btgDetail and data included, follow the blocking method's parameter
            // order. Both paths use the same operation name and therefore the same request layout.
            this.InvokeAsync("ObterDSDetalheUtenteInternadoPeriodoAnterior", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail,
                        data}, this.ObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the completion of the PeriodoAnterior request. It only converts the generic
        /// completion data and raises the event.
        /// </summary>
        private void OnObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted(object arg) {
            // If no handler is attached, the returned data set and any error are discarded.
            if ((this.ObterDSDetalheUtenteInternadoPeriodoAnteriorCompleted != null)) {
                // The cast to InvokeCompletedEventArgs is needed to reach Results, which the base
                // AsyncCompletedEventArgs shape does not carry.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy instance, so one handler can
                // serve several proxies and still tell them apart.
                this.ObterDSDetalheUtenteInternadoPeriodoAnteriorCompleted(this, new ObterDSDetalheUtenteInternadoPeriodoAnteriorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDetalheUtenteInternado", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalheUtenteInternado ObterDSDetalheUtenteInternado(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail) {
            // The argument list is the same as the PeriodoAnterior call except that there is no
            // trailing data value. Five values are sent, in parameter order.
            object[] results = this.Invoke("ObterDSDetalheUtenteInternado", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail});
            // The first result element is the returned data set. A null element gives a null
            // reference rather than an exception.
            return ((DSDetalheUtenteInternado)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDetalheUtenteInternadoAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail) {
            // Delegates to the userState overload with null, which is the only difference between
            // the two asynchronous entry points.
            this.ObterDSDetalheUtenteInternadoAsync(localizacao, utente, internamento, opcao, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSDetalheUtenteInternadoAsync(System.Guid localizacao, System.Guid utente, System.Guid internamento, int opcao, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate for this operation is cached separately from the PeriodoAnterior one,
            // so the two operations never share a completion handler.
            if ((this.ObterDSDetalheUtenteInternadoOperationCompleted == null)) {
                this.ObterDSDetalheUtenteInternadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDetalheUtenteInternadoOperationCompleted);
            }
            // The operation name must equal the blocking method's name. The five arguments keep
            // its parameter order exactly.
            this.InvokeAsync("ObterDSDetalheUtenteInternado", new object[] {
                        localizacao,
                        utente,
                        internamento,
                        opcao,
                        btgDetail}, this.ObterDSDetalheUtenteInternadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per completed asynchronous ObterDSDetalheUtenteInternado request.
        /// </summary>
        private void OnObterDSDetalheUtenteInternadoOperationCompleted(object arg) {
            // A missing subscriber makes this a no-op, so a failed request with no handler goes
            // unnoticed.
            if ((this.ObterDSDetalheUtenteInternadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed arguments in
                // that order, matching the constructor's parameters.
                this.ObterDSDetalheUtenteInternadoCompleted(this, new ObterDSDetalheUtenteInternadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarInformacoesClinicasInternam" +
            "ento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarInformacoesClinicasInternamento(DSInformacoesClinicasInternamento ds) {
            // The whole data set is sent as the single argument of the request.
            object[] results = this.Invoke("ActualizarInformacoesClinicasInternamento", new object[] {
                        ds});
            // Unboxing to bool requires a boxed bool at index 0. A null there throws
            // NullReferenceException instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarInformacoesClinicasInternamentoAsync(DSInformacoesClinicasInternamento ds) {
            // A null userState is supplied on the caller's behalf, which leaves UserState null in
            // the completion event.
            this.ActualizarInformacoesClinicasInternamentoAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarInformacoesClinicasInternamentoAsync(DSInformacoesClinicasInternamento ds, object userState) {
            // The lazy delegate set-up is the same as for every other operation, and the field is
            // specific to ActualizarInformacoesClinicasInternamento.
            if ((this.ActualizarInformacoesClinicasInternamentoOperationCompleted == null)) {
                this.ActualizarInformacoesClinicasInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarInformacoesClinicasInternamentoOperationCompleted);
            }
            // The data set is the sole request value, and the cached delegate is passed so that
            // completion goes through the handler below.
            this.InvokeAsync("ActualizarInformacoesClinicasInternamento", new object[] {
                        ds}, this.ActualizarInformacoesClinicasInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the update call and hands the boolean outcome on through its
        /// Results array.
        /// </summary>
        private void OnActualizarInformacoesClinicasInternamentoOperationCompleted(object arg) {
            // With no subscriber, the update's success flag and any error are ignored.
            if ((this.ActualizarInformacoesClinicasInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the full Results array, from which the boolean at
                // index 0 can be read.
                this.ActualizarInformacoesClinicasInternamentoCompleted(this, new ActualizarInformacoesClinicasInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterInformacoesClinicasInternamento" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInformacoesClinicasInternamento ObterInformacoesClinicasInternamento(System.Guid pk_internamento, System.Guid pk_utente, System.DateTime data, string utilizador_ins, bool InfoPorDatas, int limiteInferior, int limiteSuperior, BreakTheGlassAccessDetail btgDetail, out System.DateTime DataMinicaAnotacao) {
            // Eight input values are sent. The out parameter DataMinicaAnotacao is not part of the
            // request array because it is only filled from the response.
            object[] results = this.Invoke("ObterInformacoesClinicasInternamento", new object[] {
                        pk_internamento,
                        pk_utente,
                        data,
                        utilizador_ins,
                        InfoPorDatas,
                        limiteInferior,
                        limiteSuperior,
                        btgDetail});
            // Invoke returns the return value first and out parameters after it, so results holds
            // the data set at index 0 and the DateTime at index 1. The out value is assigned
            // before returning, which keeps it defined whenever the method returns normally.
            DataMinicaAnotacao = ((System.DateTime)(results[1]));
            // The data set is cast last, after the out parameter has been set. An invalid cast
            // here would still throw even though DataMinicaAnotacao already holds its value.
            return ((DSInformacoesClinicasInternamento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterInformacoesClinicasInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, System.DateTime data, string utilizador_ins, bool InfoPorDatas, int limiteInferior, int limiteSuperior, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all eight arguments with a null userState. There is no out parameter in the
            // asynchronous form.
            this.ObterInformacoesClinicasInternamentoAsync(pk_internamento, pk_utente, data, utilizador_ins, InfoPorDatas, limiteInferior, limiteSuperior, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterInformacoesClinicasInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, System.DateTime data, string utilizador_ins, bool InfoPorDatas, int limiteInferior, int limiteSuperior, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion delegate is built once and then reused for all
            // ObterInformacoesClinicasInternamento requests.
            if ((this.ObterInformacoesClinicasInternamentoOperationCompleted == null)) {
                this.ObterInformacoesClinicasInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInformacoesClinicasInternamentoOperationCompleted);
            }
            // The argument order pk_internamento, pk_utente, data, utilizador_ins, InfoPorDatas,
            // limiteInferior, limiteSuperior, btgDetail must match the blocking method. The two
            // int limits are easy to swap by mistake without a compile error.
            this.InvokeAsync("ObterInformacoesClinicasInternamento", new object[] {
                        pk_internamento,
                        pk_utente,
                        data,
                        utilizador_ins,
                        InfoPorDatas,
                        limiteInferior,
                        limiteSuperior,
                        btgDetail}, this.ObterInformacoesClinicasInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// In the asynchronous form the DataMinicaAnotacao value is not returned through a
        /// parameter. It stays in the Results array given to the event.
        /// </summary>
        private void OnObterInformacoesClinicasInternamentoOperationCompleted(object arg) {
            // When no handler is attached, both the data set and the DateTime from the response
            // are lost.
            if ((this.ObterInformacoesClinicasInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, index 0 data set and index 1 DateTime, is passed to the
                // typed event arguments.
                this.ObterInformacoesClinicasInternamentoCompleted(this, new ObterInformacoesClinicasInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterGrausIndependencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGrausIndependencia ObterGrausIndependencia(System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // Three values are sent: PkUtente, utilizadorIns and btgAccessDetail, in that order.
            object[] results = this.Invoke("ObterGrausIndependencia", new object[] {
                        PkUtente,
                        utilizadorIns,
                        btgAccessDetail});
            // The response data set is taken from index 0. A null element gives null.
            return ((DSGrausIndependencia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaAsync(System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // Null userState is filled in here, so completions from this overload carry no caller
            // token.
            this.ObterGrausIndependenciaAsync(PkUtente, utilizadorIns, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaAsync(System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // A separate cached delegate is kept for ObterGrausIndependencia. It is created on the
            // first asynchronous request and then reused.
            if ((this.ObterGrausIndependenciaOperationCompleted == null)) {
                this.ObterGrausIndependenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGrausIndependenciaOperationCompleted);
            }
            // The argument order must match the blocking method, since both use the same operation
            // name and request layout.
            this.InvokeAsync("ObterGrausIndependencia", new object[] {
                        PkUtente,
                        utilizadorIns,
                        btgAccessDetail}, this.ObterGrausIndependenciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterGrausIndependenciaCompleted when a request finishes, but only if the event
        /// has a subscriber.
        /// </summary>
        private void OnObterGrausIndependenciaOperationCompleted(object arg) {
            if ((this.ObterGrausIndependenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes this proxy as sender along with the results, error, cancellation flag and
                // userState.
                this.ObterGrausIndependenciaCompleted(this, new ObterGrausIndependenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterGrausIndependenciaPordata", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGrausIndependencia ObterGrausIndependenciaPordata(System.Guid PkUtente, System.DateTime Data, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // This call is like ObterGrausIndependencia but carries an extra Data value in second
            // position. That gives four positional arguments.
            object[] results = this.Invoke("ObterGrausIndependenciaPordata", new object[] {
                        PkUtente,
                        Data,
                        utilizadorIns,
                        btgAccessDetail});
            // Returns the same data set type as ObterGrausIndependencia, read from index 0.
            return ((DSGrausIndependencia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaPordataAsync(System.Guid PkUtente, System.DateTime Data, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // Supplies null as userState and forwards the four arguments unchanged.
            this.ObterGrausIndependenciaPordataAsync(PkUtente, Data, utilizadorIns, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaPordataAsync(System.Guid PkUtente, System.DateTime Data, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The delegate field for the Pordata operation is separate and is set up on first use.
            if ((this.ObterGrausIndependenciaPordataOperationCompleted == null)) {
                this.ObterGrausIndependenciaPordataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGrausIndependenciaPordataOperationCompleted);
            }
            // PkUtente, Data, utilizadorIns and btgAccessDetail are sent in this exact order,
            // matching the blocking method.
            this.InvokeAsync("ObterGrausIndependenciaPordata", new object[] {
                        PkUtente,
                        Data,
                        utilizadorIns,
                        btgAccessDetail}, this.ObterGrausIndependenciaPordataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the Pordata request. It does nothing unless a subscriber is
        /// attached.
        /// </summary>
        private void OnObterGrausIndependenciaPordataOperationCompleted(object arg) {
            if ((this.ObterGrausIndependenciaPordataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive Results whole, so the data set is available at index
                // 0.
                this.ObterGrausIndependenciaPordataCompleted(this, new ObterGrausIndependenciaPordataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizaKatz", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaKatz(DSGrausIndependencia alteracoes) {
            // ActualizaKatz and ActualizaLawton send the same data set type and return bool. Only
            // the operation name string decides which remote operation receives the changes.
            object[] results = this.Invoke("ActualizaKatz", new object[] {
                        alteracoes});
            // A boxed bool is expected at index 0. A null or non-bool value throws rather than
            // giving a default.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaKatzAsync(DSGrausIndependencia alteracoes) {
            // Delegates to the userState overload with null.
            this.ActualizaKatzAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaKatzAsync(DSGrausIndependencia alteracoes, object userState) {
            // The cached delegate is specific to ActualizaKatz and is created only on its first
            // asynchronous call.
            if ((this.ActualizaKatzOperationCompleted == null)) {
                this.ActualizaKatzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaKatzOperationCompleted);
            }
            // The single alteracoes argument is sent under the ActualizaKatz name, with the cached
            // callback and the caller's userState.
            this.InvokeAsync("ActualizaKatz", new object[] {
                        alteracoes}, this.ActualizaKatzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion of ActualizaKatz into its typed event. It is skipped when nobody
        /// listens.
        /// </summary>
        private void OnActualizaKatzOperationCompleted(object arg) {
            if ((this.ActualizaKatzCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result stays inside the Results array handed to the event arguments.
                this.ActualizaKatzCompleted(this, new ActualizaKatzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizaLawton", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaLawton(DSGrausIndependencia alteracoes) {
            // The request is the same as ActualizaKatz except for the operation name. Mixing up
            // the two name strings would send changes to the wrong operation without any compile
            // error.
            object[] results = this.Invoke("ActualizaLawton", new object[] {
                        alteracoes});
            // The bool at index 0 is unboxed. A null there throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaLawtonAsync(DSGrausIndependencia alteracoes) {
            // Null userState is passed on the caller's behalf.
            this.ActualizaLawtonAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaLawtonAsync(DSGrausIndependencia alteracoes, object userState) {
            // This delegate field belongs to ActualizaLawton only and is filled on first use.
            if ((this.ActualizaLawtonOperationCompleted == null)) {
                this.ActualizaLawtonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaLawtonOperationCompleted);
            }
            // The operation name must stay ActualizaLawton here, matching the blocking method, or
            // the request goes to a different operation.
            this.InvokeAsync("ActualizaLawton", new object[] {
                        alteracoes}, this.ActualizaLawtonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of an ActualizaLawton request.
        /// </summary>
        private void OnActualizaLawtonOperationCompleted(object arg) {
            if ((this.ActualizaLawtonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation flag and userState to
                // ActualizaLawtonCompleted subscribers.
                this.ActualizaLawtonCompleted(this, new ActualizaLawtonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentes ObterDSInternamentosUtentes(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three values are sent in order: pkUtente, utilizador, btgDetail.
            object[] results = this.Invoke("ObterDSInternamentosUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // The returned data set is read from index 0.
            return ((DSInternamentosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards the three arguments with a null userState.
            this.ObterDSInternamentosUtentesAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The cached delegate for ObterDSInternamentosUtentes is created once and then reused.
            if ((this.ObterDSInternamentosUtentesOperationCompleted == null)) {
                this.ObterDSInternamentosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosUtentesOperationCompleted);
            }
            // The argument order must match the blocking method with the same operation name.
            this.InvokeAsync("ObterDSInternamentosUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSInternamentosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that does nothing unless ObterDSInternamentosUtentesCompleted has a
        /// subscriber.
        /// </summary>
        private void OnObterDSInternamentosUtentesOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the full Results array from the finished call.
                this.ObterDSInternamentosUtentesCompleted(this, new ObterDSInternamentosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosUtentesByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentes ObterDSInternamentosUtentesByPk(System.Guid pk, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The same argument shape as ObterDSInternamentosUtentes is used, with pk in first
            // position. The distinct operation name is what selects the lookup by pk.
            object[] results = this.Invoke("ObterDSInternamentosUtentesByPk", new object[] {
                        pk,
                        utilizador,
                        btgDetail});
            // Returns the same data set type, taken from index 0.
            return ((DSInternamentosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesByPkAsync(System.Guid pk, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Null userState is supplied here.
            this.ObterDSInternamentosUtentesByPkAsync(pk, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesByPkAsync(System.Guid pk, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The ByPk delegate is cached separately from the non-ByPk one.
            if ((this.ObterDSInternamentosUtentesByPkOperationCompleted == null)) {
                this.ObterDSInternamentosUtentesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosUtentesByPkOperationCompleted);
            }
            // pk, utilizador and btgDetail are sent in the blocking method's parameter order.
            this.InvokeAsync("ObterDSInternamentosUtentesByPk", new object[] {
                        pk,
                        utilizador,
                        btgDetail}, this.ObterDSInternamentosUtentesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the ByPk completion event only when it has a subscriber.
        /// </summary>
        private void OnObterDSInternamentosUtentesByPkOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosUtentesByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full Results array together with the error, cancellation flag and
                // userState.
                this.ObterDSInternamentosUtentesByPkCompleted(this, new ObterDSInternamentosUtentesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveInternamentoAtivo", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveInternamentoAtivo(System.Guid pkUtente, System.Guid pkUtilizador) {
            // Both values are Guid, so swapping pkUtente and pkUtilizador would compile but send
            // each value under the other's element name.
            object[] results = this.Invoke("DevolveInternamentoAtivo", new object[] {
                        pkUtente,
                        pkUtilizador});
            // The Guid is unboxed from index 0. A null element throws NullReferenceException
            // instead of giving Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveInternamentoAtivoAsync(System.Guid pkUtente, System.Guid pkUtilizador) {
            // Delegates to the userState overload with null.
            this.DevolveInternamentoAtivoAsync(pkUtente, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void DevolveInternamentoAtivoAsync(System.Guid pkUtente, System.Guid pkUtilizador, object userState) {
            // The delegate for DevolveInternamentoAtivo is created on the first asynchronous call
            // and cached.
            if ((this.DevolveInternamentoAtivoOperationCompleted == null)) {
                this.DevolveInternamentoAtivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInternamentoAtivoOperationCompleted);
            }
            // The two Guid values keep the order pkUtente, pkUtilizador.
            this.InvokeAsync("DevolveInternamentoAtivo", new object[] {
                        pkUtente,
                        pkUtilizador}, this.DevolveInternamentoAtivoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveInternamentoAtivo. Without a subscriber the returned Guid
        /// is dropped.
        /// </summary>
        private void OnDevolveInternamentoAtivoOperationCompleted(object arg) {
            if ((this.DevolveInternamentoAtivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive Results, with the Guid at index 0.
                this.DevolveInternamentoAtivoCompleted(this, new DevolveInternamentoAtivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSReservasCamas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReservasCamas ObterDSReservasCamas() {
            // The operation takes no parameters, so an empty array is passed, matching the
            // parameterless signature.
            object[] results = this.Invoke("ObterDSReservasCamas", new object[0]);
            // The data set is read from index 0.
            return ((DSReservasCamas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSReservasCamasAsync() {
            // The parameterless asynchronous form passes only a null userState.
            this.ObterDSReservasCamasAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSReservasCamasAsync(object userState) {
            // The cached delegate for ObterDSReservasCamas is built once.
            if ((this.ObterDSReservasCamasOperationCompleted == null)) {
                this.ObterDSReservasCamasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReservasCamasOperationCompleted);
            }
            // An empty argument array is used here as well, alongside the callback and userState.
            this.InvokeAsync("ObterDSReservasCamas", new object[0], this.ObterDSReservasCamasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSReservasCamasCompleted when a request finishes, if anyone is subscribed.
        /// </summary>
        private void OnObterDSReservasCamasOperationCompleted(object arg) {
            if ((this.ObterDSReservasCamasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The data set reaches subscribers inside the Results array.
                this.ObterDSReservasCamasCompleted(this, new ObterDSReservasCamasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarReservasCamas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarReservasCamas(DSReservasCamas ds) {
            // The operation returns nothing, so the array from Invoke is ignored. A failure can
            // reach the caller only as an exception thrown from Invoke.
            this.Invoke("ActualizarReservasCamas", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarReservasCamasAsync(DSReservasCamas ds) {
            // Forwards the data set with a null userState.
            this.ActualizarReservasCamasAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarReservasCamasAsync(DSReservasCamas ds, object userState) {
            // The delegate for ActualizarReservasCamas is created once and reused for later calls.
            if ((this.ActualizarReservasCamasOperationCompleted == null)) {
                this.ActualizarReservasCamasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReservasCamasOperationCompleted);
            }
            // The data set is the single request value.
            this.InvokeAsync("ActualizarReservasCamas", new object[] {
                        ds}, this.ActualizarReservasCamasOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler has no result to pass on, because the operation returns nothing.
        /// </summary>
        private void OnActualizarReservasCamasOperationCompleted(object arg) {
            if ((this.ActualizarReservasCamasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used instead of a typed class, so subscribers
                // get only Error, Cancelled and UserState. Results is not forwarded.
                this.ActualizarReservasCamasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanificacaoTurnosInternamen" +
            "to", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacaoTurnosInternamento ObterDSPlanificacaoTurnosInternamento(System.DateTime data, System.Guid pkTurno, System.Guid pkUnidadeOrganica, System.Guid pkOrganizacao, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataMinPlanificacoes, System.DateTime dataMaxPlanificacoes) {
            // Eight values are sent, five of them DateTime. Because matching is positional,
            // swapping horaInicioTurno and horaFimTurno, or dataMinPlanificacoes and
            // dataMaxPlanificacoes, would compile but send each value under the wrong element.
            object[] results = this.Invoke("ObterDSPlanificacaoTurnosInternamento", new object[] {
                        data,
                        pkTurno,
                        pkUnidadeOrganica,
                        pkOrganizacao,
                        horaInicioTurno,
                        horaFimTurno,
                        dataMinPlanificacoes,
                        dataMaxPlanificacoes});
            // The returned planning data set is read from index 0.
            return ((DSPlanificacaoTurnosInternamento)(results[0]));
        }

        /// <remarks/>
        public void ObterDSPlanificacaoTurnosInternamentoAsync(System.DateTime data, System.Guid pkTurno, System.Guid pkUnidadeOrganica, System.Guid pkOrganizacao, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataMinPlanificacoes, System.DateTime dataMaxPlanificacoes) {
            // Forwards all eight arguments with a null userState.
            this.ObterDSPlanificacaoTurnosInternamentoAsync(data, pkTurno, pkUnidadeOrganica, pkOrganizacao, horaInicioTurno, horaFimTurno, dataMinPlanificacoes, dataMaxPlanificacoes, null);
        }

        /// <remarks/>
        public void ObterDSPlanificacaoTurnosInternamentoAsync(System.DateTime data, System.Guid pkTurno, System.Guid pkUnidadeOrganica, System.Guid pkOrganizacao, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataMinPlanificacoes, System.DateTime dataMaxPlanificacoes, object userState) {
            // The cached delegate for ObterDSPlanificacaoTurnosInternamento is created on first
            // use.
            if ((this.ObterDSPlanificacaoTurnosInternamentoOperationCompleted == null)) {
                this.ObterDSPlanificacaoTurnosInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanificacaoTurnosInternamentoOperationCompleted);
            }
            // The argument order must match the blocking method exactly, since both share the
            // operation name and request layout.
            this.InvokeAsync("ObterDSPlanificacaoTurnosInternamento", new object[] {
                        data,
                        pkTurno,
                        pkUnidadeOrganica,
                        pkOrganizacao,
                        horaInicioTurno,
                        horaFimTurno,
                        dataMinPlanificacoes,
                        dataMaxPlanificacoes}, this.ObterDSPlanificacaoTurnosInternamentoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the shift-planning request, following the same path as the other
        /// handlers.
        /// </summary>
        private void OnObterDSPlanificacaoTurnosInternamentoOperationCompleted(object arg) {
            // With no subscriber attached, the returned data set and any error are discarded.
            if ((this.ObterDSPlanificacaoTurnosInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full Results array plus error, cancellation flag and userState to the
                // typed event arguments.
                this.ObterDSPlanificacaoTurnosInternamentoCompleted(this, new ObterDSPlanificacaoTurnosInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
