/*
 * Client-side SOAP proxy operations for the processoclinico service: each remote operation is
 * exposed as a blocking method plus two event-based asynchronous overloads. The blocking method
 * passes the operation name and its arguments, in declared order, to Invoke and casts the first
 * element of the returned array to the declared result type. The short async overload forwards
 * with a null user state. The long overload creates a SendOrPostCallback on first use, caches it
 * in a per-operation field, and starts InvokeAsync with it. When the call ends, a private handler
 * unwraps InvokeCompletedEventArgs and raises the matching Completed event, so callers must
 * subscribe before starting an async call or its outcome is discarded.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCalculosRisco", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculosRisco ObterCalculosRisco(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Invoke looks up the method whose name matches the string and serializes the array
            // positionally against its parameters. The array order must therefore match the
            // declared parameter order. Under Wrapped, Literal style each value becomes a child
            // element named after its parameter, inside a request element named after the method.
            // Renaming a parameter therefore changes the wire format.
            object[] results = this.Invoke("ObterCalculosRisco", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // Invoke returns the return value first, followed by any out or ref values. None are
            // declared here, so index 0 is the only slot needed. A null response element yields
            // null rather than an exception. A SOAP fault is raised by Invoke as an exception
            // before this line runs.
            return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculosRisco)(results[0]));
        }
        
        /// <remarks />
        public void ObterCalculosRiscoAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState, so every completion of this overload reaches the
            // ObterCalculosRisco handler with UserState null. Callers that start several of these
            // calls cannot tell the results apart unless they use the four-argument overload.
            this.ObterCalculosRiscoAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks />
        public void ObterCalculosRiscoAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created on the first asynchronous call only, and later calls reuse
            // the cached field. Every ObterCalculosRisco completion therefore funnels through the
            // one private handler below. The check and assignment are not locked, but any delegate
            // created here targets the same handler method.
            if ((this.ObterCalculosRiscoOperationCompleted == null)) {
                this.ObterCalculosRiscoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCalculosRiscoOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the response. Later the cached
            // callback is posted with an InvokeCompletedEventArgs that carries the results array,
            // any exception, the cancellation flag and the userState given here.
            this.InvokeAsync("ObterCalculosRisco", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterCalculosRiscoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous ObterCalculosRisco call. It is posted through the
        /// asynchronous operation InvokeAsync created, normally on the SynchronizationContext that
        /// was current when the call was started.
        /// </summary>
        private void OnObterCalculosRiscoOperationCompleted(object arg) {
            // With no subscriber, the results and any error are dropped silently. A failed
            // asynchronous call is never rethrown anywhere, so the event is the only way to
            // observe it.
            if ((this.ObterCalculosRiscoCompleted != null)) {
                // SendOrPostCallback delivers its argument as object, so the completion data is
                // cast back to the InvokeCompletedEventArgs that InvokeAsync supplied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged alongside the raw Results
                // array. A handler should check Error and Cancelled before it relies on the
                // returned DSCalculosRisco.
                this.ObterCalculosRiscoCompleted(this, new ObterCalculosRiscoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCalculoRisco", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarCalculoRisco(GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculosRisco alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Typed DataSets serialize as a DiffGram, so the row states and original values of
            // alteracoes travel with the request. Calling AcceptChanges on it beforehand would
            // clear the Added, Modified and Deleted marks from the payload. The integer
            // M1SysClKeyPatient and the separate dslog DataSet follow it as the second and third
            // elements.
            object[] results = this.Invoke("ActualizarCalculoRisco", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Unboxing requires the response to deserialize as a boxed Int32. A missing or null
            // result would throw NullReferenceException here rather than produce 0.
            return ((int)(results[0]));
        }
        
        /// <remarks />
        public void ActualizarCalculoRiscoAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculosRisco alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Same null-userState forwarding as the read overloads. Concurrent updates issued this
            // way carry no state that tells their completions apart.
            this.ActualizarCalculoRiscoAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks />
        public void ActualizarCalculoRiscoAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculosRisco alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Uses its own cached field and handler, separate from the read path. An update
            // completion therefore never raises ObterCalculosRiscoCompleted, and the reverse also
            // holds.
            if ((this.ActualizarCalculoRiscoOperationCompleted == null)) {
                this.ActualizarCalculoRiscoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCalculoRiscoOperationCompleted);
            }
            // Like the blocking call, the argument order here must stay alteracoes,
            // M1SysClKeyPatient, dslog so it matches the parameters of ActualizarCalculoRisco.
            // InvokeAsync reuses that method's SOAP metadata, looked up by the name string.
            this.InvokeAsync("ActualizarCalculoRisco", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarCalculoRiscoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous update. Its Results array holds the boxed int
        /// that the blocking ActualizarCalculoRisco would have returned.
        /// </summary>
        private void OnActualizarCalculoRiscoOperationCompleted(object arg) {
            // Without a subscriber, a failed asynchronous update goes unnoticed, because nothing
            // else records invokeArgs.Error.
            if ((this.ActualizarCalculoRiscoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result stays inside Results, and
                // ActualizarCalculoRiscoCompletedEventArgs exposes it to handlers together with
                // the error and cancellation state.
                this.ActualizarCalculoRiscoCompleted(this, new ActualizarCalculoRiscoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCalculosRiscoSimple", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculoRiscoSimple ObterCalculosRiscoSimple(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Takes the same three arguments as ObterCalculosRisco but uses its own SOAP action
            // and returns DSCalculoRiscoSimple. The two reads share no callback field or event, so
            // subscribing to one does not observe the other.
            object[] results = this.Invoke("ObterCalculosRiscoSimple", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // The result is cast to DSCalculoRiscoSimple. It is a freshly deserialized instance
            // each call, so repeated calls never return the same object.
            return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculoRiscoSimple)(results[0]));
        }
        
        /// <remarks />
        public void ObterCalculosRiscoSimpleAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Forwards with null userState to the four-argument overload below.
            this.ObterCalculosRiscoSimpleAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks />
        public void ObterCalculosRiscoSimpleAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily caches the callback for ObterCalculosRiscoSimple, so every asynchronous call
            // of this operation is routed to OnObterCalculosRiscoSimpleOperationCompleted.
            if ((this.ObterCalculosRiscoSimpleOperationCompleted == null)) {
                this.ObterCalculosRiscoSimpleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCalculosRiscoSimpleOperationCompleted);
            }
            // The operation name string must match the blocking method's name exactly. InvokeAsync
            // uses it to find the SOAP action and parameter layout declared by the attribute on
            // ObterCalculosRiscoSimple.
            this.InvokeAsync("ObterCalculosRiscoSimple", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterCalculosRiscoSimpleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the posting context once the asynchronous ObterCalculosRiscoSimple call has
        /// finished, failed or been cancelled.
        /// </summary>
        private void OnObterCalculosRiscoSimpleOperationCompleted(object arg) {
            if ((this.ObterCalculosRiscoSimpleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped results in ObterCalculosRiscoSimpleCompletedEventArgs so
                // handlers receive the typed DSCalculoRiscoSimple alongside Error, Cancelled and
                // UserState.
                this.ObterCalculosRiscoSimpleCompleted(this, new ObterCalculosRiscoSimpleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterMetodosFornecidos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSMetodosFornecidos ObterMetodosFornecidos(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Reads a DSMetodosFornecidos for one Guid-identified record. The request also carries
            // the utilizador string and the BreakTheGlassAccessDetail object, serialized in that
            // order.
            object[] results = this.Invoke("ObterMetodosFornecidos", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // A null response element casts to null here. Callers should handle a null
            // DSMetodosFornecidos rather than assume a populated, empty dataset.
            return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSMetodosFornecidos)(results[0]));
        }
        
        /// <remarks />
        public void ObterMetodosFornecidosAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Forwards with null userState.
            this.ObterMetodosFornecidosAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks />
        public void ObterMetodosFornecidosAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail, object userState) {
            // The first asynchronous ObterMetodosFornecidos call creates the cached callback, and
            // later ones reuse it.
            if ((this.ObterMetodosFornecidosOperationCompleted == null)) {
                this.ObterMetodosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMetodosFornecidosOperationCompleted);
            }
            // Starts the non-blocking request. The result arrives only through
            // ObterMetodosFornecidosCompleted, never as a return value.
            this.InvokeAsync("ObterMetodosFornecidos", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterMetodosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterMetodosFornecidos. It does nothing unless a handler is
        /// attached to the matching event.
        /// </summary>
        private void OnObterMetodosFornecidosOperationCompleted(object arg) {
            if ((this.ObterMetodosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged from invokeArgs into the
                // typed ObterMetodosFornecidosCompletedEventArgs.
                this.ObterMetodosFornecidosCompleted(this, new ObterMetodosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMetodosFornecidos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarMetodosFornecidos(GarvaTec.LegacyServices.ProcessoClinicoService.DSMetodosFornecidos alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Sends the changed DSMetodosFornecidos as a DiffGram, so only rows whose RowState is
            // not Unchanged carry pending edits. It also sends the integer M1SysClKeyPatient and
            // the dslog DataSet.
            object[] results = this.Invoke("ActualizarMetodosFornecidos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Unboxes the int result. A null element throws here instead of yielding a default.
            return ((int)(results[0]));
        }
        
        /// <remarks />
        public void ActualizarMetodosFornecidosAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSMetodosFornecidos alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Forwards with null userState.
            this.ActualizarMetodosFornecidosAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks />
        public void ActualizarMetodosFornecidosAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSMetodosFornecidos alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Update completions have their own cached callback, separate from the
            // ObterMetodosFornecidos read.
            if ((this.ActualizarMetodosFornecidosOperationCompleted == null)) {
                this.ActualizarMetodosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMetodosFornecidosOperationCompleted);
            }
            // Passes the same three values as the blocking call, in the same order, so InvokeAsync
            // serializes them identically.
            this.InvokeAsync("ActualizarMetodosFornecidos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarMetodosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous ActualizarMetodosFornecidos call ends, and forwards the int
        /// result inside Results.
        /// </summary>
        private void OnActualizarMetodosFornecidosOperationCompleted(object arg) {
            if ((this.ActualizarMetodosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber must inspect Error before reading the int from the event args,
                // because Results has no valid value on failure.
                this.ActualizarMetodosFornecidosCompleted(this, new ActualizarMetodosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoriaGinecologica", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoriaGinecologica ObterHistoriaGinecologica(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // DSHistoriaGinecologica is named without a namespace prefix. It resolves within the
            // enclosing namespace, the same as the fully qualified types used elsewhere in this
            // file.
            object[] results = this.Invoke("ObterHistoriaGinecologica", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // Casts the first and only result element to DSHistoriaGinecologica. A null response
            // element passes through as null.
            return ((DSHistoriaGinecologica)(results[0]));
        }
        
        /// <remarks />
        public void ObterHistoriaGinecologicaAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Forwards with null userState.
            this.ObterHistoriaGinecologicaAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks />
        public void ObterHistoriaGinecologicaAsync(System.Guid pk_utente, string utilizador, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail, object userState) {
            // Caches the completion callback for ObterHistoriaGinecologica on first use.
            if ((this.ObterHistoriaGinecologicaOperationCompleted == null)) {
                this.ObterHistoriaGinecologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoriaGinecologicaOperationCompleted);
            }
            // The three arguments keep the pk_utente, utilizador, btgDetail order required by the
            // blocking method's parameter list.
            this.InvokeAsync("ObterHistoriaGinecologica", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterHistoriaGinecologicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterHistoriaGinecologica. Without a subscriber, the returned
        /// dataset and any error are discarded.
        /// </summary>
        private void OnObterHistoriaGinecologicaOperationCompleted(object arg) {
            if ((this.ObterHistoriaGinecologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results so ObterHistoriaGinecologicaCompletedEventArgs can expose
                // the typed DSHistoriaGinecologica.
                this.ObterHistoriaGinecologicaCompleted(this, new ObterHistoriaGinecologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarHistoriaGinecologica", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarHistoriaGinecologica(DSHistoriaGinecologica alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Sends a DSHistoriaGinecologica of changes with the integer M1SysClKeyPatient and the
            // dslog DataSet. This is the same three-part shape as the other Actualizar operations
            // that return int.
            object[] results = this.Invoke("ActualizarHistoriaGinecologica", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Unboxes the int returned by the service. A non-int or null result throws at this
            // cast.
            return ((int)(results[0]));
        }
        
        /// <remarks />
        public void ActualizarHistoriaGinecologicaAsync(DSHistoriaGinecologica alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Forwards with null userState.
            this.ActualizarHistoriaGinecologicaAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks />
        public void ActualizarHistoriaGinecologicaAsync(DSHistoriaGinecologica alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Lazily creates the callback for ActualizarHistoriaGinecologica in its own field.
            if ((this.ActualizarHistoriaGinecologicaOperationCompleted == null)) {
                this.ActualizarHistoriaGinecologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarHistoriaGinecologicaOperationCompleted);
            }
            // Starts the asynchronous update. The int outcome is reported only through
            // ActualizarHistoriaGinecologicaCompleted.
            this.InvokeAsync("ActualizarHistoriaGinecologica", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarHistoriaGinecologicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ActualizarHistoriaGinecologica call.
        /// </summary>
        private void OnActualizarHistoriaGinecologicaOperationCompleted(object arg) {
            if ((this.ActualizarHistoriaGinecologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the int result, error, cancellation flag and user state unchanged into
                // the typed event args.
                this.ActualizarHistoriaGinecologicaCompleted(this, new ActualizarHistoriaGinecologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveConsultasMedifUtente", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedif DevolveConsultasMedifUtente(System.Guid pkUtente, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Unlike the other reads, this one sends only two values, the Guid and the access
            // detail, with no user name. The array therefore has two elements, and its order must
            // match pkUtente then btgDetail.
            object[] results = this.Invoke("DevolveConsultasMedifUtente", new object[] {
                        pkUtente,
                        btgDetail});
            // Casts the single result to DSMedif. A null response element yields null.
            return ((DSMedif)(results[0]));
        }
        
        /// <remarks />
        public void DevolveConsultasMedifUtenteAsync(System.Guid pkUtente, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Forwards with null userState to the three-argument overload.
            this.DevolveConsultasMedifUtenteAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks />
        public void DevolveConsultasMedifUtenteAsync(System.Guid pkUtente, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail, object userState) {
            // Caches the callback for DevolveConsultasMedifUtente on its first asynchronous call.
            if ((this.DevolveConsultasMedifUtenteOperationCompleted == null)) {
                this.DevolveConsultasMedifUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveConsultasMedifUtenteOperationCompleted);
            }
            // Two-element argument array, mirroring the blocking method.
            this.InvokeAsync("DevolveConsultasMedifUtente", new object[] {
                        pkUtente,
                        btgDetail}, this.DevolveConsultasMedifUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveConsultasMedifUtente. It does nothing if no handler is
        /// subscribed.
        /// </summary>
        private void OnDevolveConsultasMedifUtenteOperationCompleted(object arg) {
            if ((this.DevolveConsultasMedifUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in DevolveConsultasMedifUtenteCompletedEventArgs so handlers
                // get a typed DSMedif.
                this.DevolveConsultasMedifUtenteCompleted(this, new DevolveConsultasMedifUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsultasMedifUtente", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarConsultasMedifUtente(DSMedif alteracoes, System.Data.DataSet dslog) {
            // The operation returns nothing, so the array Invoke returns is ignored. Success is
            // signalled only by the absence of an exception; a SOAP fault surfaces as an exception
            // from Invoke. The changes in alteracoes travel as a DiffGram together with dslog.
            this.Invoke("ActualizarConsultasMedifUtente", new object[] {
                        alteracoes,
                        dslog});
        }
        
        /// <remarks />
        public void ActualizarConsultasMedifUtenteAsync(DSMedif alteracoes, System.Data.DataSet dslog) {
            // Forwards with null userState.
            this.ActualizarConsultasMedifUtenteAsync(alteracoes, dslog, null);
        }
        
        /// <remarks />
        public void ActualizarConsultasMedifUtenteAsync(DSMedif alteracoes, System.Data.DataSet dslog, object userState) {
            // Lazily caches the callback for ActualizarConsultasMedifUtente.
            if ((this.ActualizarConsultasMedifUtenteOperationCompleted == null)) {
                this.ActualizarConsultasMedifUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsultasMedifUtenteOperationCompleted);
            }
            // Two-element argument array matching alteracoes then dslog.
            this.InvokeAsync("ActualizarConsultasMedifUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarConsultasMedifUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void update. There is no result to forward, only the outcome.
        /// </summary>
        private void OnActualizarConsultasMedifUtenteOperationCompleted(object arg) {
            if ((this.ActualizarConsultasMedifUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, the plain AsyncCompletedEventArgs is
                // raised with Error, Cancelled and UserState only. invokeArgs.Results is not
                // passed on.
                this.ActualizarConsultasMedifUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveMedicamentosFornecidos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicamentosFornecidos DevolveMedicamentosFornecidos(System.Guid pkUtente, string utilizadorIns, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgAccessDetail) {
            // The parameter names here are utilizadorIns and btgAccessDetail, not utilizador and
            // btgDetail. Under Wrapped, Literal style these names become the request element
            // names, so they must stay as the service expects.
            object[] results = this.Invoke("DevolveMedicamentosFornecidos", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgAccessDetail});
            // Casts to DSMedicamentosFornecidos. This same type is the input to
            // ActualizarMedicamentosFornecidosUtente and to
            // ActualizarDevolucoesMedicamentosFornecidosUtente.
            return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos)(results[0]));
        }
        
        /// <remarks />
        public void DevolveMedicamentosFornecidosAsync(System.Guid pkUtente, string utilizadorIns, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgAccessDetail) {
            // Forwards with null userState.
            this.DevolveMedicamentosFornecidosAsync(pkUtente, utilizadorIns, btgAccessDetail, null);
        }
        
        /// <remarks />
        public void DevolveMedicamentosFornecidosAsync(System.Guid pkUtente, string utilizadorIns, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Caches the callback for DevolveMedicamentosFornecidos on first use.
            if ((this.DevolveMedicamentosFornecidosOperationCompleted == null)) {
                this.DevolveMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveMedicamentosFornecidosOperationCompleted);
            }
            // Same three values, same order, as the blocking method.
            this.InvokeAsync("DevolveMedicamentosFornecidos", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgAccessDetail}, this.DevolveMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveMedicamentosFornecidos.
        /// </summary>
        private void OnDevolveMedicamentosFornecidosOperationCompleted(object arg) {
            if ((this.DevolveMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the typed event args can expose the
                // DSMedicamentosFornecidos.
                this.DevolveMedicamentosFornecidosCompleted(this, new DevolveMedicamentosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMedicamentosFornecidosUtente", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMedicamentosFornecidosUtente(GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos alteracoes, int PkUtente, System.Data.DataSet dslog) {
            // Identifies the record by an int PkUtente, while DevolveMedicamentosFornecidos takes
            // a Guid pkUtente. A caller therefore cannot pass one read's key straight into this
            // update. The changes travel as a DiffGram together with dslog.
            object[] results = this.Invoke("ActualizarMedicamentosFornecidosUtente", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // Unboxes a bool result. A null result element throws NullReferenceException here
            // rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks />
        public void ActualizarMedicamentosFornecidosUtenteAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos alteracoes, int PkUtente, System.Data.DataSet dslog) {
            // Forwards with null userState.
            this.ActualizarMedicamentosFornecidosUtenteAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks />
        public void ActualizarMedicamentosFornecidosUtenteAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos alteracoes, int PkUtente, System.Data.DataSet dslog, object userState) {
            // Lazily caches the callback for ActualizarMedicamentosFornecidosUtente.
            if ((this.ActualizarMedicamentosFornecidosUtenteOperationCompleted == null)) {
                this.ActualizarMedicamentosFornecidosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMedicamentosFornecidosUtenteOperationCompleted);
            }
            // Argument order alteracoes, PkUtente, dslog must match the blocking method's
            // parameters.
            this.InvokeAsync("ActualizarMedicamentosFornecidosUtente", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarMedicamentosFornecidosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ActualizarMedicamentosFornecidosUtente call.
        /// </summary>
        private void OnActualizarMedicamentosFornecidosUtenteOperationCompleted(object arg) {
            if ((this.ActualizarMedicamentosFornecidosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool outcome stays inside Results for the typed event args, and Error must
                // be checked first.
                this.ActualizarMedicamentosFornecidosUtenteCompleted(this, new ActualizarMedicamentosFornecidosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagarDevolucoesMedicamentosFornecidos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagarDevolucoesMedicamentosFornecidos(System.Guid pkMedicamentoFornecido, int PkUtente, string sqlUsername) {
            // Sends a Guid for one pkMedicamentoFornecido record, an int PkUtente and a
            // sqlUsername string, in that order. There is no dataset and no log DataSet. The bool
            // result is the only outcome besides a thrown fault.
            object[] results = this.Invoke("ApagarDevolucoesMedicamentosFornecidos", new object[] {
                        pkMedicamentoFornecido,
                        PkUtente,
                        sqlUsername});
            // Unboxes the bool returned by the service.
            return ((bool)(results[0]));
        }
        
        /// <remarks />
        public void ApagarDevolucoesMedicamentosFornecidosAsync(System.Guid pkMedicamentoFornecido, int PkUtente, string sqlUsername) {
            // Forwards with null userState.
            this.ApagarDevolucoesMedicamentosFornecidosAsync(pkMedicamentoFornecido, PkUtente, sqlUsername, null);
        }
        
        /// <remarks />
        public void ApagarDevolucoesMedicamentosFornecidosAsync(System.Guid pkMedicamentoFornecido, int PkUtente, string sqlUsername, object userState) {
            // Caches the callback for ApagarDevolucoesMedicamentosFornecidos on first use.
            if ((this.ApagarDevolucoesMedicamentosFornecidosOperationCompleted == null)) {
                this.ApagarDevolucoesMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarDevolucoesMedicamentosFornecidosOperationCompleted);
            }
            // Three-element array in the same order as the blocking call.
            this.InvokeAsync("ApagarDevolucoesMedicamentosFornecidos", new object[] {
                        pkMedicamentoFornecido,
                        PkUtente,
                        sqlUsername}, this.ApagarDevolucoesMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ApagarDevolucoesMedicamentosFornecidos.
        /// </summary>
        private void OnApagarDevolucoesMedicamentosFornecidosOperationCompleted(object arg) {
            if ((this.ApagarDevolucoesMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so handlers can read the bool through the typed event
                // args.
                this.ApagarDevolucoesMedicamentosFornecidosCompleted(this, new ApagarDevolucoesMedicamentosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDevolucoesMedicamentosFornecidosUtente", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos ActualizarDevolucoesMedicamentosFornecidosUtente(GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos dsAlteracoes, int PkUtente) {
            // Sends only the changed dataset and an int PkUtente, with no log DataSet, and gets a
            // DSMedicamentosFornecidos back. The returned dataset is a new deserialized instance,
            // so dsAlteracoes itself is not updated in place. Callers must use the return value to
            // see what the server produced.
            object[] results = this.Invoke("ActualizarDevolucoesMedicamentosFornecidosUtente", new object[] {
                        dsAlteracoes,
                        PkUtente});
            // Casts the returned dataset. A null response element yields null, and callers that
            // replace their local copy with it should guard for that.
            return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos)(results[0]));
        }
        
        /// <remarks />
        public void ActualizarDevolucoesMedicamentosFornecidosUtenteAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos dsAlteracoes, int PkUtente) {
            // Forwards with null userState to the three-argument overload.
            this.ActualizarDevolucoesMedicamentosFornecidosUtenteAsync(dsAlteracoes, PkUtente, null);
        }
        
        /// <remarks />
        public void ActualizarDevolucoesMedicamentosFornecidosUtenteAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos dsAlteracoes, int PkUtente, object userState) {
            // Caches the callback for ActualizarDevolucoesMedicamentosFornecidosUtente on first
            // use.
            if ((this.ActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted == null)) {
                this.ActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted);
            }
            // Two-element argument array, dsAlteracoes then PkUtente.
            this.InvokeAsync("ActualizarDevolucoesMedicamentosFornecidosUtente", new object[] {
                        dsAlteracoes,
                        PkUtente}, this.ActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ActualizarDevolucoesMedicamentosFornecidosUtente
        /// call.
        /// </summary>
        private void OnActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDevolucoesMedicamentosFornecidosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned DSMedicamentosFornecidos stays in Results, where the typed event
                // args expose it after Error and Cancelled are checked.
                this.ActualizarDevolucoesMedicamentosFornecidosUtenteCompleted(this, new ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveLimitacoesUtente", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSLimitacoesUtente DevolveLimitacoesUtente(System.Guid pkUtente, string utilizadorIns, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Reads a DSLimitacoesUtente for one Guid-identified record. It passes utilizadorIns
            // and btgDetail, and these names, not those of the other reads, become the request
            // element names.
            object[] results = this.Invoke("DevolveLimitacoesUtente", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Casts the single result to DSLimitacoesUtente. A null response element yields null.
            return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSLimitacoesUtente)(results[0]));
        }
        
        /// <remarks />
        public void DevolveLimitacoesUtenteAsync(System.Guid pkUtente, string utilizadorIns, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail) {
            // Forwards with null userState.
            this.DevolveLimitacoesUtenteAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks />
        public void DevolveLimitacoesUtenteAsync(System.Guid pkUtente, string utilizadorIns, GarvaTec.LegacyServices.ProcessoClinicoService.BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily caches the callback for DevolveLimitacoesUtente.
            if ((this.DevolveLimitacoesUtenteOperationCompleted == null)) {
                this.DevolveLimitacoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveLimitacoesUtenteOperationCompleted);
            }
            // Same three values in the same order as the blocking read.
            this.InvokeAsync("DevolveLimitacoesUtente", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.DevolveLimitacoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveLimitacoesUtente. It does nothing without a subscriber.
        /// </summary>
        private void OnDevolveLimitacoesUtenteOperationCompleted(object arg) {
            if ((this.DevolveLimitacoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results in DevolveLimitacoesUtenteCompletedEventArgs so handlers get the
                // typed DSLimitacoesUtente.
                this.DevolveLimitacoesUtenteCompleted(this, new DevolveLimitacoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarLimitacoesUtente", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLimitacoesUtente(GarvaTec.LegacyServices.ProcessoClinicoService.DSLimitacoesUtente alteracoes, System.Data.DataSet dslog) {
            // Sends no separate record identifier, only alteracoes as a DiffGram and dslog.
            // Whatever identifies the affected rows must already be inside those datasets.
            object[] results = this.Invoke("ActualizarLimitacoesUtente", new object[] {
                        alteracoes,
                        dslog});
            // Unboxes the bool result. A null element throws here rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks />
        public void ActualizarLimitacoesUtenteAsync(GarvaTec.LegacyServices.ProcessoClinicoService.DSLimitacoesUtente alteracoes, System.Data.DataSet dslog) {
            // Forwards with null userState to the four-argument overload that takes a userState.
            this.ActualizarLimitacoesUtenteAsync(alteracoes, dslog, null);
        }
    }
}
