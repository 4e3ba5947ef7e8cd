/*
 * Wraps a set of SOAP operations for reading and saving patient-state evaluation data,
 * independence evaluations, bed reservations and bed searches, each as a typed client call over
 * HTTP. Every operation follows the same three-part pattern: a blocking method that calls Invoke
 * and casts the first result, a pair of Async overloads that call InvokeAsync with a lazily
 * created completion delegate, and a private handler that turns the raw InvokeCompletedEventArgs
 * into the operation's Completed event. The operation name string, the parameter order in each
 * object array and the attribute on the blocking method must agree, because the base class matches
 * them to build the request.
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
        /// Document/literal with wrapped parameters means the request body is one element named
        /// after the operation in the request namespace, holding one child element per parameter
        /// named after that parameter; renaming a parameter therefore changes the XML the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoUtente(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            // Blocks until the response arrives; a SOAP fault surfaces as a SoapException and an
            // HTTP or network failure as a WebException, so nothing below runs on failure.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        data,
                        btgDetail});
            // The base class returns the deserialized return value in slot zero of the results
            // array; the cast only reinterprets it, so a null body yields a null DataSet rather
            // than an empty one.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so this call cannot be told apart from other null-state calls
        /// in the Completed handler.
        /// </summary>
        public void ObterDSAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoEstadoUtenteAsync(pkUtente, utilizador, pkInternamento, data, btgDetail, null);
        }
        
        /// <summary>
        /// A non-null userState is kept by the base class to match the completion to this call and
        /// to allow CancelAsync on it; reusing one that belongs to a call still pending is rejected
        /// by the base class.
        /// </summary>
        public void ObterDSAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is built on the first asynchronous call and reused afterwards, so every
            // later call of this operation shares one callback instance.
            if ((this.ObterDSAvaliacaoEstadoUtenteOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoUtenteOperationCompleted);
            }
            // Returns at once; the base class runs the request in the background and posts the
            // callback through the synchronization context captured here, so a UI caller receives
            // the event on its own thread.
            this.InvokeAsync("ObterDSAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        data,
                        btgDetail}, this.ObterDSAvaliacaoEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background call ends, whether it succeeded, failed or was cancelled; with
        /// no subscriber the outcome, including any error, is silently dropped.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoUtenteCompleted != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded alongside Results, so a subscriber has to
                // check them before trusting the returned data.
                this.ObterDSAvaliacaoEstadoUtenteCompleted(this, new ObterDSAvaliacaoEstadoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request as the single-date lookup above minus the date parameter; the server
        /// receives three identifiers and the access detail under a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoTodosEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoTodosEstadoUtente(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, BreakTheGlassAccessDetail btgDetail) {
            // The array has four entries in the same order as the method parameters; a mismatch in
            // count or order produces a request the attribute metadata cannot serialize correctly.
            object[] results = this.Invoke("ObterDSAvaliacaoTodosEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        btgDetail});
            // Slot zero holds the deserialized typed DataSet, or null if the response carried
            // none.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }

        /// <summary>
        /// Delegates with a null userState to the overload below.
        /// </summary>
        public void ObterDSAvaliacaoTodosEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoTodosEstadoUtenteAsync(pkUtente, utilizador, pkInternamento, btgDetail, null);
        }
        
        /// <summary>
        /// Shares the lazy-delegate and duplicate-state rules described for the single-date lookup.
        /// </summary>
        public void ObterDSAvaliacaoTodosEstadoUtenteAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteOperationCompleted == null)) {
                this.ObterDSAvaliacaoTodosEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoTodosEstadoUtenteOperationCompleted);
            }
            // Argument order here must match both the synchronous method and the parameter list.
            this.InvokeAsync("ObterDSAvaliacaoTodosEstadoUtente", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        btgDetail}, this.ObterDSAvaliacaoTodosEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in this operation's own event-args type before raising the event.
        /// </summary>
        private void OnObterDSAvaliacaoTodosEstadoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoTodosEstadoUtenteCompleted(this, new ObterDSAvaliacaoTodosEstadoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two DateTime parameters are written as xsd:dateTime according to their Kind: a Utc
        /// value ends in Z, a Local value carries the machine offset (a Local 10:00 at UTC+1 goes
        /// out as 10:00+01:00) and an Unspecified value carries no zone, so the server may read the
        /// range differently depending on how the caller built the dates.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoTodosEstadoUtenteByData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoTodosEstadoUtenteByData(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime dataIni, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail) {
            // dataIni precedes dataFim in the array, matching the parameter order; nothing here
            // checks that the start is not after the end.
            object[] results = this.Invoke("ObterDSAvaliacaoTodosEstadoUtenteByData", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        dataIni,
                        dataFim,
                        btgDetail});
            // The result is cast to the same DataSet type as the other evaluation lookups.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterDSAvaliacaoTodosEstadoUtenteByDataAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime dataIni, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoTodosEstadoUtenteByDataAsync(pkUtente, utilizador, pkInternamento, dataIni, dataFim, btgDetail, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once and then starts the background call with all six
        /// arguments.
        /// </summary>
        public void ObterDSAvaliacaoTodosEstadoUtenteByDataAsync(System.Guid pkUtente, string utilizador, System.Guid pkInternamento, System.DateTime dataIni, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted == null)) {
                this.ObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted);
            }
            // The dates are serialized on the background path exactly as in the blocking call, so
            // the same Kind rules apply.
            this.InvokeAsync("ObterDSAvaliacaoTodosEstadoUtenteByData", new object[] {
                        pkUtente,
                        utilizador,
                        pkInternamento,
                        dataIni,
                        dataFim,
                        btgDetail}, this.ObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the date-range event only when a handler is attached.
        /// </summary>
        private void OnObterDSAvaliacaoTodosEstadoUtenteByDataOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoTodosEstadoUtenteByDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoTodosEstadoUtenteByDataCompleted(this, new ObterDSAvaliacaoTodosEstadoUtenteByDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a patient key, user name and access detail; no admission key or date is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoUtenteAmbulatorio", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoUtenteAmbulatorio(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three-entry array in parameter order.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoUtenteAmbulatorio", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Returns the same DataSet type as the admission-based lookups.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the call below.
        /// </summary>
        public void ObterDSAvaliacaoEstadoUtenteAmbulatorioAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoEstadoUtenteAmbulatorioAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the background call under this operation's own completion delegate so its events
        /// never mix with the other lookups.
        /// </summary>
        public void ObterDSAvaliacaoEstadoUtenteAmbulatorioAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacaoEstadoUtenteAmbulatorio", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results with Error and Cancelled; a subscriber must check Error first.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoUtenteAmbulatorioOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoUtenteAmbulatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoEstadoUtenteAmbulatorioCompleted(this, new ObterDSAvaliacaoEstadoUtenteAmbulatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter shape as the previous operation; only the operation name on the wire and
        /// the event raised on completion differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoUtenteSaudeOcupacional", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoUtenteSaudeOcupacional(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sends the three arguments in declaration order.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoUtenteSaudeOcupacional", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Slot zero holds the deserialized DataSet.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's delegate, then hands the request to the base class.
        /// </summary>
        public void ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacaoEstadoUtenteSaudeOcupacional", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignores the completion when no handler is attached.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoUtenteSaudeOcupacionalOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompleted(this, new ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first parameter is named familia, so its wrapped element name differs from the
        /// patient-key element the other lookups send even though the type is the same Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoEstadoFamiliaAmbulatorio", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente ObterDSAvaliacaoEstadoFamiliaAmbulatorio(System.Guid familia, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The key travels under the element name familia in the request body.
            object[] results = this.Invoke("ObterDSAvaliacaoEstadoFamiliaAmbulatorio", new object[] {
                        familia,
                        utilizador,
                        btgDetail});
            // Returns the same DataSet type as the patient lookups.
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterDSAvaliacaoEstadoFamiliaAmbulatorioAsync(System.Guid familia, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioAsync(familia, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the background request under its own completion delegate.
        /// </summary>
        public void ObterDSAvaliacaoEstadoFamiliaAmbulatorioAsync(System.Guid familia, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted == null)) {
                this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacaoEstadoFamiliaAmbulatorio", new object[] {
                        familia,
                        utilizador,
                        btgDetail}, this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the raw results into this operation's event args.
        /// </summary>
        private void OnObterDSAvaliacaoEstadoFamiliaAmbulatorioOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompleted(this, new ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet is written with its schema and a diffgram, so row states such as added,
        /// modified or deleted travel to the server; this method never calls AcceptChanges, so the
        /// local copy keeps its pending changes after a successful call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSAvaliacaoEstadoUtente(DSAvaliacaoEstadoUtente ds, System.Guid PkUtente) {
            // The response has no return value, so the results array is not read; a fault still
            // throws.
            this.Invoke("ActualizarDSAvaliacaoEstadoUtente", new object[] {
                        ds,
                        PkUtente});
        }
        
        /// <summary>
        /// Null-state overload of the save call.
        /// </summary>
        public void ActualizarDSAvaliacaoEstadoUtenteAsync(DSAvaliacaoEstadoUtente ds, System.Guid PkUtente) {
            this.ActualizarDSAvaliacaoEstadoUtenteAsync(ds, PkUtente, null);
        }
        
        /// <summary>
        /// The caller must not change ds while this request is in flight, because serialization
        /// happens on the background path.
        /// </summary>
        public void ActualizarDSAvaliacaoEstadoUtenteAsync(DSAvaliacaoEstadoUtente ds, System.Guid PkUtente, object userState) {
            if ((this.ActualizarDSAvaliacaoEstadoUtenteOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoEstadoUtenteOperationCompleted);
            }
            // Two-entry array: the DataSet first, then the patient key, matching the parameter
            // list.
            this.InvokeAsync("ActualizarDSAvaliacaoEstadoUtente", new object[] {
                        ds,
                        PkUtente}, this.ActualizarDSAvaliacaoEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value there is nothing to pass on beyond outcome and state.
        /// </summary>
        private void OnActualizarDSAvaliacaoEstadoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoEstadoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to expose;
                // only Error, Cancelled and UserState reach the subscriber.
                this.ActualizarDSAvaliacaoEstadoUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the typed DataSet and an untyped DataSet side by side, each with its schema and
        /// diffgram, and returns an int from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoEstadoUtenteLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSAvaliacaoEstadoUtenteLog(DSAvaliacaoEstadoUtente ds, System.Data.DataSet dslog, System.Guid PkUtente) {
            // Three entries in parameter order: typed DataSet, untyped DataSet, then the key.
            object[] results = this.Invoke("ActualizarDSAvaliacaoEstadoUtenteLog", new object[] {
                        ds,
                        dslog,
                        PkUtente});
            // Slot zero is a boxed int and the cast unboxes it.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ActualizarDSAvaliacaoEstadoUtenteLogAsync(DSAvaliacaoEstadoUtente ds, System.Data.DataSet dslog, System.Guid PkUtente) {
            this.ActualizarDSAvaliacaoEstadoUtenteLogAsync(ds, dslog, PkUtente, null);
        }
        
        /// <summary>
        /// Both DataSets are serialized on the background path, so neither should be changed until
        /// the completion event fires.
        /// </summary>
        public void ActualizarDSAvaliacaoEstadoUtenteLogAsync(DSAvaliacaoEstadoUtente ds, System.Data.DataSet dslog, System.Guid PkUtente, object userState) {
            if ((this.ActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAvaliacaoEstadoUtenteLog", new object[] {
                        ds,
                        dslog,
                        PkUtente}, this.ActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses a result-carrying args type because this operation returns an int.
        /// </summary>
        private void OnActualizarDSAvaliacaoEstadoUtenteLogOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoEstadoUtenteLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAvaliacaoEstadoUtenteLogCompleted(this, new ActualizarDSAvaliacaoEstadoUtenteLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one reservation DataSet and receives nothing back; a fault still throws from
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLocalizacaoReservas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarLocalizacaoReservas(DSReservasCamas ds) {
            // Single-entry array holding the DataSet.
            this.Invoke("ActualizarLocalizacaoReservas", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ActualizarLocalizacaoReservasAsync(DSReservasCamas ds) {
            this.ActualizarLocalizacaoReservasAsync(ds, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate, then starts the background save.
        /// </summary>
        public void ActualizarLocalizacaoReservasAsync(DSReservasCamas ds, object userState) {
            if ((this.ActualizarLocalizacaoReservasOperationCompleted == null)) {
                this.ActualizarLocalizacaoReservasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLocalizacaoReservasOperationCompleted);
            }
            this.InvokeAsync("ActualizarLocalizacaoReservas", new object[] {
                        ds}, this.ActualizarLocalizacaoReservasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event with outcome only, since the operation has no result.
        /// </summary>
        private void OnActualizarLocalizacaoReservasOperationCompleted(object arg) {
            if ((this.ActualizarLocalizacaoReservasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarLocalizacaoReservasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one DataTable rather than a whole DataSet; the table is serialized with its own
        /// schema and row states.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSAvaliacoesIndependenciaUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSAvaliacoesIndependenciaUtentes(DSAvaliacoesIndependenciaUtentes.DTAvaliacoesIndependenciaUtentesDataTable dt) {
            // The table is the only argument and nothing is read from the response.
            this.Invoke("GravarDSAvaliacoesIndependenciaUtentes", new object[] {
                        dt});
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GravarDSAvaliacoesIndependenciaUtentesAsync(DSAvaliacoesIndependenciaUtentes.DTAvaliacoesIndependenciaUtentesDataTable dt) {
            this.GravarDSAvaliacoesIndependenciaUtentesAsync(dt, null);
        }
        
        /// <summary>
        /// The table must stay unchanged until the completion event, because it is serialized in
        /// the background.
        /// </summary>
        public void GravarDSAvaliacoesIndependenciaUtentesAsync(DSAvaliacoesIndependenciaUtentes.DTAvaliacoesIndependenciaUtentesDataTable dt, object userState) {
            if ((this.GravarDSAvaliacoesIndependenciaUtentesOperationCompleted == null)) {
                this.GravarDSAvaliacoesIndependenciaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSAvaliacoesIndependenciaUtentesOperationCompleted);
            }
            this.InvokeAsync("GravarDSAvaliacoesIndependenciaUtentes", new object[] {
                        dt}, this.GravarDSAvaliacoesIndependenciaUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result is exposed, only Error, Cancelled and UserState.
        /// </summary>
        private void OnGravarDSAvaliacoesIndependenciaUtentesOperationCompleted(object arg) {
            if ((this.GravarDSAvaliacoesIndependenciaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarDSAvaliacoesIndependenciaUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches independence evaluations filtered by one key; both lookups of this kind return
        /// the same DataSet type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacoesIndependenciaUtentesPorInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacoesIndependenciaUtentes ObterDSAvaliacoesIndependenciaUtentesPorInternamento(System.Guid pkInternamento) {
            // Sends only the key.
            object[] results = this.Invoke("ObterDSAvaliacoesIndependenciaUtentesPorInternamento", new object[] {
                        pkInternamento});
            // Slot zero is cast to the independence-evaluation DataSet.
            return ((DSAvaliacoesIndependenciaUtentes)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesPorInternamentoAsync(System.Guid pkInternamento) {
            this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoAsync(pkInternamento, null);
        }
        
        /// <summary>
        /// Starts the background lookup under its own delegate, separate from the one below.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesPorInternamentoAsync(System.Guid pkInternamento, object userState) {
            if ((this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted == null)) {
                this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacoesIndependenciaUtentesPorInternamento", new object[] {
                        pkInternamento}, this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results and outcome through this operation's args type.
        /// </summary>
        private void OnObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompleted(this, new ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same return type as the lookup above, but the single key is sent under the element name
        /// pkUnidadeOrganica.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacoesIndependenciaUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacoesIndependenciaUtentes ObterDSAvaliacoesIndependenciaUtentes(System.Guid pkUnidadeOrganica) {
            // One-entry array holding the key.
            object[] results = this.Invoke("ObterDSAvaliacoesIndependenciaUtentes", new object[] {
                        pkUnidadeOrganica});
            // Returns the deserialized DataSet or null.
            return ((DSAvaliacoesIndependenciaUtentes)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesAsync(System.Guid pkUnidadeOrganica) {
            this.ObterDSAvaliacoesIndependenciaUtentesAsync(pkUnidadeOrganica, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate and starts the request.
        /// </summary>
        public void ObterDSAvaliacoesIndependenciaUtentesAsync(System.Guid pkUnidadeOrganica, object userState) {
            if ((this.ObterDSAvaliacoesIndependenciaUtentesOperationCompleted == null)) {
                this.ObterDSAvaliacoesIndependenciaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacoesIndependenciaUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacoesIndependenciaUtentes", new object[] {
                        pkUnidadeOrganica}, this.ObterDSAvaliacoesIndependenciaUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only when a subscriber exists.
        /// </summary>
        private void OnObterDSAvaliacoesIndependenciaUtentesOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacoesIndependenciaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAvaliacoesIndependenciaUtentesCompleted(this, new ObterDSAvaliacoesIndependenciaUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends nine search criteria: five Guid keys, two flags, a byte bed number limited to 0
        /// through 255 by its type, and an array of keys serialized as repeated child elements; a
        /// null array is written as an absent or nil element rather than an empty list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ProcurarCama", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPesquisaCamas ProcurarCama(System.Guid pkOrganizacao, System.Guid pkUnidadeOrg, System.Guid pkArea, System.Guid pkSala, bool cama, byte numCama, System.Guid pkTipo, System.Guid[] pkCaract, bool fotos) {
            // The nine values must stay in exactly this order, matching the parameter list and the
            // wrapped element order.
            object[] results = this.Invoke("ProcurarCama", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrg,
                        pkArea,
                        pkSala,
                        cama,
                        numCama,
                        pkTipo,
                        pkCaract,
                        fotos});
            // Slot zero holds the search-result DataSet.
            return ((DSPesquisaCamas)(results[0]));
        }
        
        /// <summary>
        /// Forwards all nine criteria with a null userState.
        /// </summary>
        public void ProcurarCamaAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrg, System.Guid pkArea, System.Guid pkSala, bool cama, byte numCama, System.Guid pkTipo, System.Guid[] pkCaract, bool fotos) {
            this.ProcurarCamaAsync(pkOrganizacao, pkUnidadeOrg, pkArea, pkSala, cama, numCama, pkTipo, pkCaract, fotos, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once, then starts the background search.
        /// </summary>
        public void ProcurarCamaAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrg, System.Guid pkArea, System.Guid pkSala, bool cama, byte numCama, System.Guid pkTipo, System.Guid[] pkCaract, bool fotos, object userState) {
            if ((this.ProcurarCamaOperationCompleted == null)) {
                this.ProcurarCamaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcurarCamaOperationCompleted);
            }
            // The criteria array is serialized on the background path, so changing pkCaract before
            // completion may change what is sent.
            this.InvokeAsync("ProcurarCama", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrg,
                        pkArea,
                        pkSala,
                        cama,
                        numCama,
                        pkTipo,
                        pkCaract,
                        fotos}, this.ProcurarCamaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the search started.
        /// </summary>
        private void OnProcurarCamaOperationCompleted(object arg) {
            if ((this.ProcurarCamaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the search-specific args type; subscribers must check
                // Error and Cancelled before reading the result.
                this.ProcurarCamaCompleted(this, new ProcurarCamaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
