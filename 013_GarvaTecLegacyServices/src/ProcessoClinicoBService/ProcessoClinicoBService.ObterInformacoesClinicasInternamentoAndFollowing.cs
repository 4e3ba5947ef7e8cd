/*
 * Client-side calls to a SOAP service: each remote operation is a blocking method that passes its
 * arguments to the base class Invoke and unpacks the returned object array, plus two Async
 * overloads and a private completion handler. The short Async overload forwards a null userState
 * to the full one. The full one builds its SendOrPostCallback once, caches it in a field of the
 * class and hands the operation name, arguments and callback to InvokeAsync. When the call ends,
 * that callback receives InvokeCompletedEventArgs, copies results, error, cancel flag and
 * userState into the operation's own event args and raises the matching Completed event if it has
 * subscribers. Operation name strings, argument order and parameter names are what tie these
 * methods to the SOAP messages, so they must stay in step with the attributes and signatures.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
                
        /// <remarks/>
        public void ActualizarInformacoesClinicasInternamentoAsync(DSInformacoesClinicasInternamento ds) {
            // Passing null as userState means the completion event carries null in UserState, so a
            // caller that starts several of these updates at once cannot tell the completions
            // apart through it.
            this.ActualizarInformacoesClinicasInternamentoAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarInformacoesClinicasInternamentoAsync(DSInformacoesClinicasInternamento ds, object userState) {
            // The callback delegate is created on the first async call and kept in the field, so
            // every later call of this operation reuses the same instance; the null check only
            // avoids building a new delegate each time.
            if ((this.ActualizarInformacoesClinicasInternamentoOperationCompleted == null)) {
                this.ActualizarInformacoesClinicasInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarInformacoesClinicasInternamentoOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. When it
            // finishes, the cached callback is posted through the synchronization context captured
            // at the start, so in a forms application the completion handler runs on the UI
            // thread.
            this.InvokeAsync("ActualizarInformacoesClinicasInternamento", new object[] {
                        ds}, this.ActualizarInformacoesClinicasInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background call ends, whether it succeeded, failed or was cancelled; arg
        /// is always the InvokeCompletedEventArgs the base class built for this operation.
        /// </summary>
        private void OnActualizarInformacoesClinicasInternamentoOperationCompleted(object arg) {
            // With no subscriber the result is dropped silently, including any error, so a caller
            // that needs to know about failures must subscribe before starting the call.
            if ((this.ActualizarInformacoesClinicasInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied straight across. A fault from
                // the remote call arrives here in Error instead of being thrown on the caller's
                // thread.
                this.ActualizarInformacoesClinicasInternamentoCompleted(this, new ActualizarInformacoesClinicasInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterInformacoesClinicasInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInformacoesClinicasInternamento ObterInformacoesClinicasInternamento(System.Guid pk_internamento, System.Guid pk_utente, System.DateTime data, string utilizador_ins, bool InfoPorDatas, int limiteInferior, int limiteSuperior, BreakTheGlassAccessDetail btgDetail, out System.DateTime DataMinicaAnotacao) {
            // Invoke finds this method by the name string, serializes the array into the wrapped
            // request element using the SOAP action and namespaces in the attribute above, and
            // blocks until the response arrives. Entries must follow the method's parameter order.
            // A SOAP fault or transport error is thrown as an exception. DataMinicaAnotacao is not
            // sent because it is an out parameter; its value comes back in the response.
            object[] results = this.Invoke("ObterInformacoesClinicasInternamento", new object[] {
                        pk_internamento,
                        pk_utente,
                        data,
                        utilizador_ins,
                        InfoPorDatas,
                        limiteInferior,
                        limiteSuperior,
                        btgDetail});
            // Invoke returns the return value at index 0 followed by the out parameters in
            // declaration order, so index 1 is DataMinicaAnotacao; with a second out parameter it
            // would sit at index 2. Each cast throws if the response deserializes to a different
            // type.
            DataMinicaAnotacao = ((System.DateTime)(results[1]));
            // The typed dataset at index 0 is returned as deserialized from the response; no rows
            // are checked or filtered on this side.
            return ((DSInformacoesClinicasInternamento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterInformacoesClinicasInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, System.DateTime data, string utilizador_ins, bool InfoPorDatas, int limiteInferior, int limiteSuperior, BreakTheGlassAccessDetail btgDetail) {
            // The async form has no out parameter; DataMinicaAnotacao reaches the caller only
            // inside the Results array that the completion handler passes to the event args.
            this.ObterInformacoesClinicasInternamentoAsync(pk_internamento, pk_utente, data, utilizador_ins, InfoPorDatas, limiteInferior, limiteSuperior, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterInformacoesClinicasInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, System.DateTime data, string utilizador_ins, bool InfoPorDatas, int limiteInferior, int limiteSuperior, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Same lazy caching as the other operations: one delegate per operation, shared by all
            // calls of it on this instance.
            if ((this.ObterInformacoesClinicasInternamentoOperationCompleted == null)) {
                this.ObterInformacoesClinicasInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInformacoesClinicasInternamentoOperationCompleted);
            }
            // The argument array here must match the synchronous version element for element; only
            // the btgDetail, range and date values differ between calls, not the layout.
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
        /// Completion handler for the clinical information request; it only repackages what the
        /// base class delivers.
        /// </summary>
        private void OnObterInformacoesClinicasInternamentoOperationCompleted(object arg) {
            if ((this.ObterInformacoesClinicasInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds both the dataset and the out date, in the same order the
                // synchronous method reads them.
                this.ObterInformacoesClinicasInternamentoCompleted(this, new ObterInformacoesClinicasInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterGrausIndependencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGrausIndependencia ObterGrausIndependencia(System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // PkUtente, utilizadorIns and btgAccessDetail become the child element names of the
            // wrapped request, so renaming a parameter here changes the message the service
            // receives even though the code still compiles.
            object[] results = this.Invoke("ObterGrausIndependencia", new object[] {
                        PkUtente,
                        utilizadorIns,
                        btgAccessDetail});
            // A null response element yields a null reference here, which the cast lets through
            // unchanged.
            return ((DSGrausIndependencia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaAsync(System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // Delegates to the full overload with no caller state.
            this.ObterGrausIndependenciaAsync(PkUtente, utilizadorIns, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaAsync(System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The callback field is shared by every call of this operation on this client
            // instance.
            if ((this.ObterGrausIndependenciaOperationCompleted == null)) {
                this.ObterGrausIndependenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGrausIndependenciaOperationCompleted);
            }
            // Argument order matches the synchronous ObterGrausIndependencia so both forms produce
            // the same request.
            this.InvokeAsync("ObterGrausIndependencia", new object[] {
                        PkUtente,
                        utilizadorIns,
                        btgAccessDetail}, this.ObterGrausIndependenciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once for each completed ObterGrausIndependencia async request.
        /// </summary>
        private void OnObterGrausIndependenciaOperationCompleted(object arg) {
            if ((this.ObterGrausIndependenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw Results array; the dataset sits at index 0, as in
                // the synchronous method.
                this.ObterGrausIndependenciaCompleted(this, new ObterGrausIndependenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterGrausIndependenciaPordata", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGrausIndependencia ObterGrausIndependenciaPordata(System.Guid PkUtente, System.DateTime Data, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // A separate remote operation from ObterGrausIndependencia: the extra Data argument is
            // sent as the second element, so its position in this array has to follow the
            // parameter list.
            object[] results = this.Invoke("ObterGrausIndependenciaPordata", new object[] {
                        PkUtente,
                        Data,
                        utilizadorIns,
                        btgAccessDetail});
            // Returns the same dataset type as the undated query, so callers can handle both
            // results the same way.
            return ((DSGrausIndependencia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaPordataAsync(System.Guid PkUtente, System.DateTime Data, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // Forwards with null userState; the completion event then cannot be matched to a
            // specific call by state.
            this.ObterGrausIndependenciaPordataAsync(PkUtente, Data, utilizadorIns, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterGrausIndependenciaPordataAsync(System.Guid PkUtente, System.DateTime Data, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Separate callback field from ObterGrausIndependencia, so the dated and undated
            // queries raise separate events.
            if ((this.ObterGrausIndependenciaPordataOperationCompleted == null)) {
                this.ObterGrausIndependenciaPordataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGrausIndependenciaPordataOperationCompleted);
            }
            // The Data value is serialized as an XML dateTime; any time-of-day part and its Kind
            // travel with it.
            this.InvokeAsync("ObterGrausIndependenciaPordata", new object[] {
                        PkUtente,
                        Data,
                        utilizadorIns,
                        btgAccessDetail}, this.ObterGrausIndependenciaPordataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the dated query.
        /// </summary>
        private void OnObterGrausIndependenciaPordataOperationCompleted(object arg) {
            if ((this.ObterGrausIndependenciaPordataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to the undated query's event are not notified here; only
                // ObterGrausIndependenciaPordataCompleted is raised.
                this.ObterGrausIndependenciaPordataCompleted(this, new ObterGrausIndependenciaPordataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizaKatz", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaKatz(DSGrausIndependencia alteracoes) {
            // The whole dataset is sent. DataSet XML serialization writes its schema and rows as a
            // diffgram, so added, changed and deleted row states reach the service with the
            // values.
            object[] results = this.Invoke("ActualizaKatz", new object[] {
                        alteracoes});
            // The boolean is unboxed directly from the response; a false result is returned as is,
            // and this method neither throws nor retries on it.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaKatzAsync(DSGrausIndependencia alteracoes) {
            // Forwards to the full overload with null userState.
            this.ActualizaKatzAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaKatzAsync(DSGrausIndependencia alteracoes, object userState) {
            // The cached callback keeps this operation's completions apart from ActualizaLawton,
            // which takes the same dataset type.
            if ((this.ActualizaKatzOperationCompleted == null)) {
                this.ActualizaKatzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaKatzOperationCompleted);
            }
            // The dataset is serialized when the request is written in the background, so changing
            // it after this call but before completion can change what is sent.
            this.InvokeAsync("ActualizaKatz", new object[] {
                        alteracoes}, this.ActualizaKatzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once for each finished ActualizaKatz request.
        /// </summary>
        private void OnActualizaKatzOperationCompleted(object arg) {
            if ((this.ActualizaKatzCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the boolean at index 0 for the event args to expose.
                this.ActualizaKatzCompleted(this, new ActualizaKatzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizaLawton", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaLawton(DSGrausIndependencia alteracoes) {
            // Same message shape as ActualizaKatz and the same dataset type; only the operation
            // name and SOAP action differ, so passing the wrong method compiles but sends the
            // changes to the other operation.
            object[] results = this.Invoke("ActualizaLawton", new object[] {
                        alteracoes});
            // Unboxed directly; an unexpected type in the response throws InvalidCastException
            // here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaLawtonAsync(DSGrausIndependencia alteracoes) {
            // Forwards with null userState.
            this.ActualizaLawtonAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaLawtonAsync(DSGrausIndependencia alteracoes, object userState) {
            // Lazy creation of this operation's own callback delegate.
            if ((this.ActualizaLawtonOperationCompleted == null)) {
                this.ActualizaLawtonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaLawtonOperationCompleted);
            }
            // As with ActualizaKatz, the dataset is read when the background request is written.
            this.InvokeAsync("ActualizaLawton", new object[] {
                        alteracoes}, this.ActualizaLawtonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizaLawton.
        /// </summary>
        private void OnActualizaLawtonOperationCompleted(object arg) {
            if ((this.ActualizaLawtonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, not an exception, carries any failure to subscribers.
                this.ActualizaLawtonCompleted(this, new ActualizaLawtonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentes ObterDSInternamentosUtentes(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // All three arguments go into the wrapped request under the names pkUtente, utilizador
            // and btgDetail.
            object[] results = this.Invoke("ObterDSInternamentosUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Returns the dataset from index 0 of the response array.
            return ((DSInternamentosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with null userState.
            this.ObterDSInternamentosUtentesAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Shares the caching pattern; ObterDSInternamentosUtentesByPk keeps its own field.
            if ((this.ObterDSInternamentosUtentesOperationCompleted == null)) {
                this.ObterDSInternamentosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosUtentesOperationCompleted);
            }
            // Argument order must match the synchronous method's parameter list.
            this.InvokeAsync("ObterDSInternamentosUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSInternamentosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSInternamentosUtentes.
        /// </summary>
        private void OnObterDSInternamentosUtentesOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises only the plain query's event; the ByPk form has a separate event.
                this.ObterDSInternamentosUtentesCompleted(this, new ObterDSInternamentosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosUtentesByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentes ObterDSInternamentosUtentesByPk(System.Guid pk, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Takes the same argument types as ObterDSInternamentosUtentes, so the compiler cannot
            // catch a key passed to the wrong one of the two; the operation name chosen here
            // decides how the service reads the first Guid.
            object[] results = this.Invoke("ObterDSInternamentosUtentesByPk", new object[] {
                        pk,
                        utilizador,
                        btgDetail});
            // Returns the same dataset type as the other query.
            return ((DSInternamentosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesByPkAsync(System.Guid pk, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with null userState.
            this.ObterDSInternamentosUtentesByPkAsync(pk, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSInternamentosUtentesByPkAsync(System.Guid pk, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Separate callback field from the non-ByPk query.
            if ((this.ObterDSInternamentosUtentesByPkOperationCompleted == null)) {
                this.ObterDSInternamentosUtentesByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosUtentesByPkOperationCompleted);
            }
            // The first element is the pk parameter and is serialized under that element name.
            this.InvokeAsync("ObterDSInternamentosUtentesByPk", new object[] {
                        pk,
                        utilizador,
                        btgDetail}, this.ObterDSInternamentosUtentesByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the ByPk query.
        /// </summary>
        private void OnObterDSInternamentosUtentesByPkOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosUtentesByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on unchanged, with the dataset at index 0.
                this.ObterDSInternamentosUtentesByPkCompleted(this, new ObterDSInternamentosUtentesByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveInternamentoAtivo", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveInternamentoAtivo(System.Guid pkUtente, System.Guid pkUtilizador) {
            // Both arguments are Guids, so swapping pkUtente and pkUtilizador compiles; their
            // order here and in the signature sets which element each value goes to.
            object[] results = this.Invoke("DevolveInternamentoAtivo", new object[] {
                        pkUtente,
                        pkUtilizador});
            // The Guid is unboxed from results[0]; a missing or unexpected value throws here
            // instead of returning Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveInternamentoAtivoAsync(System.Guid pkUtente, System.Guid pkUtilizador) {
            // Forwards with null userState.
            this.DevolveInternamentoAtivoAsync(pkUtente, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void DevolveInternamentoAtivoAsync(System.Guid pkUtente, System.Guid pkUtilizador, object userState) {
            // Lazy creation of this operation's callback delegate.
            if ((this.DevolveInternamentoAtivoOperationCompleted == null)) {
                this.DevolveInternamentoAtivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInternamentoAtivoOperationCompleted);
            }
            // Same two-Guid order as the synchronous method.
            this.InvokeAsync("DevolveInternamentoAtivo", new object[] {
                        pkUtente,
                        pkUtilizador}, this.DevolveInternamentoAtivoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveInternamentoAtivo.
        /// </summary>
        private void OnDevolveInternamentoAtivoOperationCompleted(object arg) {
            if ((this.DevolveInternamentoAtivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Guid stays boxed in Results until the event args read it.
                this.DevolveInternamentoAtivoCompleted(this, new DevolveInternamentoAtivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSReservasCamas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReservasCamas ObterDSReservasCamas() {
            // With no parameters an empty array is still passed, since Invoke expects one entry
            // per parameter and zero parameters means zero entries.
            object[] results = this.Invoke("ObterDSReservasCamas", new object[0]);
            // Returns the dataset from index 0.
            return ((DSReservasCamas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSReservasCamasAsync() {
            // Passes null as the only argument, which selects the userState overload.
            this.ObterDSReservasCamasAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSReservasCamasAsync(object userState) {
            // Lazy creation of this operation's callback delegate.
            if ((this.ObterDSReservasCamasOperationCompleted == null)) {
                this.ObterDSReservasCamasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReservasCamasOperationCompleted);
            }
            // An empty argument array, as in the synchronous call.
            this.InvokeAsync("ObterDSReservasCamas", new object[0], this.ObterDSReservasCamasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSReservasCamas.
        /// </summary>
        private void OnObterDSReservasCamasOperationCompleted(object arg) {
            if ((this.ObterDSReservasCamasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results hold the bed reservation dataset at index 0.
                this.ObterDSReservasCamasCompleted(this, new ObterDSReservasCamasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarReservasCamas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarReservasCamas(DSReservasCamas ds) {
            // No return value is read, but Invoke still blocks until the response arrives and
            // throws on a fault, so a normal return means the service did not report an error.
            this.Invoke("ActualizarReservasCamas", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarReservasCamasAsync(DSReservasCamas ds) {
            // Forwards with null userState.
            this.ActualizarReservasCamasAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarReservasCamasAsync(DSReservasCamas ds, object userState) {
            // Lazy creation of this operation's callback delegate.
            if ((this.ActualizarReservasCamasOperationCompleted == null)) {
                this.ActualizarReservasCamasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReservasCamasOperationCompleted);
            }
            // The dataset is serialized in the background when the request is written.
            this.InvokeAsync("ActualizarReservasCamas", new object[] {
                        ds}, this.ActualizarReservasCamasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void update.
        /// </summary>
        private void OnActualizarReservasCamasOperationCompleted(object arg) {
            if ((this.ActualizarReservasCamasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because a void operation has no
                // Results to pass; subscribers learn of success only from Error being null and
                // Cancelled being false.
                this.ActualizarReservasCamasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanificacaoTurnosInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacaoTurnosInternamento ObterDSPlanificacaoTurnosInternamento(System.DateTime data, System.Guid pkTurno, System.Guid pkUnidadeOrganica, System.Guid pkOrganizacao, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataMinPlanificacoes, System.DateTime dataMaxPlanificacoes) {
            // Eight arguments, six of them DateTime or Guid, in exactly the parameter order.
            // Swapping, for instance, horaInicioTurno and horaFimTurno still compiles but sends
            // each value under the other element name.
            object[] results = this.Invoke("ObterDSPlanificacaoTurnosInternamento", new object[] {
                        data,
                        pkTurno,
                        pkUnidadeOrganica,
                        pkOrganizacao,
                        horaInicioTurno,
                        horaFimTurno,
                        dataMinPlanificacoes,
                        dataMaxPlanificacoes});
            // Returns the planning dataset from index 0.
            return ((DSPlanificacaoTurnosInternamento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPlanificacaoTurnosInternamentoAsync(System.DateTime data, System.Guid pkTurno, System.Guid pkUnidadeOrganica, System.Guid pkOrganizacao, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataMinPlanificacoes, System.DateTime dataMaxPlanificacoes) {
            // Forwards all eight values with null userState.
            this.ObterDSPlanificacaoTurnosInternamentoAsync(data, pkTurno, pkUnidadeOrganica, pkOrganizacao, horaInicioTurno, horaFimTurno, dataMinPlanificacoes, dataMaxPlanificacoes, null);
        }
        
        /// <remarks/>
        public void ObterDSPlanificacaoTurnosInternamentoAsync(System.DateTime data, System.Guid pkTurno, System.Guid pkUnidadeOrganica, System.Guid pkOrganizacao, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataMinPlanificacoes, System.DateTime dataMaxPlanificacoes, object userState) {
            // Lazy creation of this operation's callback delegate.
            if ((this.ObterDSPlanificacaoTurnosInternamentoOperationCompleted == null)) {
                this.ObterDSPlanificacaoTurnosInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanificacaoTurnosInternamentoOperationCompleted);
            }
            // This array must keep the same order as the synchronous call's array and the method's
            // parameters.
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
        /// Completion handler for the planning query.
        /// </summary>
        private void OnObterDSPlanificacaoTurnosInternamentoOperationCompleted(object arg) {
            if ((this.ObterDSPlanificacaoTurnosInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results pass through unchanged, with the dataset at index 0.
                this.ObterDSPlanificacaoTurnosInternamentoCompleted(this, new ObterDSPlanificacaoTurnosInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanificacaoTurnosInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPlanificacaoTurnosInternamento(DSPlanificacaoTurnosInternamento ds, string sqlUsername) {
            // The dataset is sent as a diffgram with its row states, followed by sqlUsername as
            // the second wrapped element.
            object[] results = this.Invoke("ActualizarDSPlanificacaoTurnosInternamento", new object[] {
                        ds,
                        sqlUsername});
            // The boolean from index 0 is returned without interpretation.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSPlanificacaoTurnosInternamentoAsync(DSPlanificacaoTurnosInternamento ds, string sqlUsername) {
            // Forwards with null userState.
            this.ActualizarDSPlanificacaoTurnosInternamentoAsync(ds, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarDSPlanificacaoTurnosInternamentoAsync(DSPlanificacaoTurnosInternamento ds, string sqlUsername, object userState) {
            // Lazy creation of this operation's callback delegate.
            if ((this.ActualizarDSPlanificacaoTurnosInternamentoOperationCompleted == null)) {
                this.ActualizarDSPlanificacaoTurnosInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanificacaoTurnosInternamentoOperationCompleted);
            }
            // Same two-argument order as the synchronous update.
            this.InvokeAsync("ActualizarDSPlanificacaoTurnosInternamento", new object[] {
                        ds,
                        sqlUsername}, this.ActualizarDSPlanificacaoTurnosInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the planning update.
        /// </summary>
        private void OnActualizarDSPlanificacaoTurnosInternamentoOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanificacaoTurnosInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the boolean outcome for the event args.
                this.ActualizarDSPlanificacaoTurnosInternamentoCompleted(this, new ActualizarDSPlanificacaoTurnosInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEspolioInternamentoUtentes", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEspolioInternamentoUtentes ObterDSEspolioInternamentoUtentes(System.Guid pkInternamento, System.Guid utente, BreakTheGlassAccessDetail btg)
        {
            // Sends pkInternamento, utente and btg in this order, each under its parameter name
            // inside the wrapped request.
            object[] results = this.Invoke("ObterDSEspolioInternamentoUtentes", new object[] {
                        pkInternamento,
                        utente,
                        btg});
            // Returns the dataset from index 0.
            return ((DSEspolioInternamentoUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEspolioInternamentoUtentesAsync(System.Guid pkInternamento, System.Guid utente, BreakTheGlassAccessDetail btg)
        {
            // Forwards with null userState.
            this.ObterDSEspolioInternamentoUtentesAsync(pkInternamento, utente, btg, null);
        }
        
        /// <remarks/>
        public void ObterDSEspolioInternamentoUtentesAsync(System.Guid pkInternamento, System.Guid utente, BreakTheGlassAccessDetail btg, object userState)
        {
            // Lazy creation of this operation's callback delegate.
            if ((this.ObterDSEspolioInternamentoUtentesOperationCompleted == null))
            {
                this.ObterDSEspolioInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEspolioInternamentoUtentesOperationCompleted);
            }
            // Same argument order as the synchronous call.
            this.InvokeAsync("ObterDSEspolioInternamentoUtentes", new object[] {
                        pkInternamento,
                        utente,
                        btg}, this.ObterDSEspolioInternamentoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the belongings query.
        /// </summary>
        private void OnObterDSEspolioInternamentoUtentesOperationCompleted(object arg)
        {
            if ((this.ObterDSEspolioInternamentoUtentesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results pass through, with the dataset at index 0.
                this.ObterDSEspolioInternamentoUtentesCompleted(this, new ObterDSEspolioInternamentoUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEspolioInternamentoUtentes", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSEspolioInternamentoUtentes(DSEspolioInternamentoUtentes ds, System.Data.DataSet dslog)
        {
            // Both the typed dataset and the untyped dslog DataSet are serialized into the
            // request; no response values are read, but faults still throw.
            this.Invoke("ActualizarDSEspolioInternamentoUtentes", new object[] {
                        ds,
                        dslog});
        }
        
        /// <remarks/>
        public void ActualizarDSEspolioInternamentoUtentesAsync(DSEspolioInternamentoUtentes ds, System.Data.DataSet dslog)
        {
            // Forwards with null userState.
            this.ActualizarDSEspolioInternamentoUtentesAsync(ds, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEspolioInternamentoUtentesAsync(DSEspolioInternamentoUtentes ds, System.Data.DataSet dslog, object userState)
        {
            // Lazy creation of this operation's callback delegate.
            if ((this.ActualizarDSEspolioInternamentoUtentesOperationCompleted == null))
            {
                this.ActualizarDSEspolioInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEspolioInternamentoUtentesOperationCompleted);
            }
            // Both datasets are read when the background request is written, so they should not
            // change until the completion event fires.
            this.InvokeAsync("ActualizarDSEspolioInternamentoUtentes", new object[] {
                        ds,
                        dslog}, this.ActualizarDSEspolioInternamentoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void update of belongings.
        /// </summary>
        private void OnActualizarDSEspolioInternamentoUtentesOperationCompleted(object arg)
        {
            if ((this.ActualizarDSEspolioInternamentoUtentesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with ActualizarReservasCamas, no results exist, so the base
                // AsyncCompletedEventArgs carries only error, cancel flag and userState.
                this.ActualizarDSEspolioInternamentoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

    }
}
