/*
 * Acts as a client proxy for a SOAP web service. For each remote operation there is a blocking
 * method: it calls Invoke with the operation name and an argument array, then casts the first
 * element of the returned array to the declared result type. Most operations also get two ...Async
 * overloads that start the same request through InvokeAsync and report back through a ...Completed
 * event. A private On...OperationCompleted handler repackages the library's
 * InvokeCompletedEventArgs before raising that event, using one SendOrPostCallback field per
 * operation that is created on the first async call and reused afterwards. The name string passed
 * to Invoke must match the C# method carrying the SoapDocumentMethod attribute, and the argument
 * array must follow that method's parameter order.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarAgudizacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAgudizacao(DsAgudizacoes ds) {
            // Invoke serializes the argument array into a request element named after the
            // operation, in the request namespace from the attribute above. It posts the request,
            // blocks until the reply arrives and returns the deserialized outputs. A SOAP fault
            // comes back as a SoapException and a transport failure as a WebException, so callers
            // see failures as exceptions rather than as a false result.
            object[] results = this.Invoke("ActualizarAgudizacao", new object[] {
                        ds});
            // Index 0 of the results array holds the operation's return value. A bool arrives
            // boxed and is unboxed here, so a missing value throws instead of quietly becoming
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAgudizacaoAsync(DsAgudizacoes ds) {
            // Passing a null userState means this call cannot be singled out later by CancelAsync,
            // and handlers receive null as UserState.
            this.ActualizarAgudizacaoAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarAgudizacaoAsync(DsAgudizacoes ds, object userState) {
            // The callback field is shared by every async call to this operation. It is built only
            // on the first call, so later calls reuse the same delegate instead of allocating a
            // new one.
            if ((this.ActualizarAgudizacaoOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the library's raw
                // completion data into this operation's event.
                this.ActualizarAgudizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAgudizacaoOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. When the request
            // finishes, it posts the callback with an InvokeCompletedEventArgs through the
            // synchronization context captured here. As a result, a call started on a UI thread
            // reports back on that thread.
            this.InvokeAsync("ActualizarAgudizacao", new object[] {
                        ds}, this.ActualizarAgudizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async call, whether the request succeeded, failed or was
        /// cancelled; the outcome is carried in arg.
        /// </summary>
        private void OnActualizarAgudizacaoOperationCompleted(object arg) {
            // With no subscriber the outcome is simply dropped, and that includes any Error. A
            // caller who starts an async call without handling ActualizarAgudizacaoCompleted never
            // learns whether it worked.
            if ((this.ActualizarAgudizacaoCompleted != null)) {
                // This cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the typed event args, together with Error,
                // Cancelled and the caller's UserState. Subscribers can therefore match the event
                // to the call that started it.
                this.ActualizarAgudizacaoCompleted(this, new ActualizarAgudizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacaoByPkInternamento" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacaoByPkInternamento(System.Guid pk_internamento, System.Guid pk_agudizacao, System.DateTime dtini) {
            // The array order pk_internamento, pk_agudizacao, dtini must match the declared
            // parameter order. Because both keys are Guids, swapping them would still compile and
            // would send each value under the other's element.
            object[] results = this.Invoke("ObterAgudizacaoByPkInternamento", new object[] {
                        pk_internamento,
                        pk_agudizacao,
                        dtini});
            // This is a reference cast, not an unboxing. An empty reply yields null here, while a
            // reply of another type throws InvalidCastException.
            return ((DsAgudizacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAgudizacaoByPkInternamentoAsync(System.Guid pk_internamento, System.Guid pk_agudizacao, System.DateTime dtini) {
            // Same shape as the single-argument async overloads: all three values are forwarded
            // unchanged, with a null userState appended.
            this.ObterAgudizacaoByPkInternamentoAsync(pk_internamento, pk_agudizacao, dtini, null);
        }
        
        /// <remarks/>
        public void ObterAgudizacaoByPkInternamentoAsync(System.Guid pk_internamento, System.Guid pk_agudizacao, System.DateTime dtini, object userState) {
            // Each operation keeps its own callback field, so completions of this query never
            // reach the agudizacao update handler, and the reverse also holds.
            if ((this.ObterAgudizacaoByPkInternamentoOperationCompleted == null)) {
                // The field is created once and then reused for every later
                // ObterAgudizacaoByPkInternamentoAsync call.
                this.ObterAgudizacaoByPkInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacaoByPkInternamentoOperationCompleted);
            }
            // The argument array here must stay in step with the blocking method above. Both are
            // serialized against the same parameter list found through the operation name.
            this.InvokeAsync("ObterAgudizacaoByPkInternamento", new object[] {
                        pk_internamento,
                        pk_agudizacao,
                        dtini}, this.ObterAgudizacaoByPkInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the agudizacao lookup; the returned dataset travels inside
        /// invokeArgs.Results.
        /// </summary>
        private void OnObterAgudizacaoByPkInternamentoOperationCompleted(object arg) {
            // Skipped entirely when nobody handles ObterAgudizacaoByPkInternamentoCompleted.
            if ((this.ObterAgudizacaoByPkInternamentoCompleted != null)) {
                // The callback signature is fixed by SendOrPostCallback as object, so the concrete
                // type has to be recovered here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args type wraps the raw Results array. Subscribers get
                // the same error, cancel flag and state that the library recorded.
                this.ObterAgudizacaoByPkInternamentoCompleted(this, new ObterAgudizacaoByPkInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_ute" +
            "nte", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_utente(System.Guid pk_utente) {
            // The SoapAction in the attribute above is built from two string literals joined at
            // compile time, so it reads as one action name ending in _utente.
            object[] results = this.Invoke("ObterDSPrintNotasOcorrencias_utente", new object[] {
                        pk_utente});
            // All four DSPrintNotasOcorrencias operations in this class return this same dataset
            // type, and the cast is the same in each.
            return ((DSPrintNotasOcorrencias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_utenteAsync(System.Guid pk_utente) {
            // Forwards pk_utente with a null userState, so this call cannot be targeted by
            // CancelAsync.
            this.ObterDSPrintNotasOcorrencias_utenteAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_utenteAsync(System.Guid pk_utente, object userState) {
            // Lazily creates the shared callback for the _utente variant; it is kept apart from
            // the _area, _unid_org and _org callbacks.
            if ((this.ObterDSPrintNotasOcorrencias_utenteOperationCompleted == null)) {
                // Binds the shared callback to the _utente completion handler.
                this.ObterDSPrintNotasOcorrencias_utenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_utenteOperationCompleted);
            }
            // The single key is sent under the element name pk_utente, taken from the parameter of
            // the method this operation name resolves to.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_utente", new object[] {
                        pk_utente}, this.ObterDSPrintNotasOcorrencias_utenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the _utente print dataset to the matching Completed event.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_utenteOperationCompleted(object arg) {
            // No subscriber means the dataset or error from this call is discarded.
            if ((this.ObterDSPrintNotasOcorrencias_utenteCompleted != null)) {
                // Safe cast, since InvokeAsync always passes InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the _utente args type so subscribers can read the typed
                // dataset.
                this.ObterDSPrintNotasOcorrencias_utenteCompleted(this, new ObterDSPrintNotasOcorrencias_utenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_area" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_area(System.Guid pk_area) {
            // Differs from the _utente variant only in the operation name and the key's element
            // name. The proxy sends pk_area to the operation named
            // ObterDSPrintNotasOcorrencias_area.
            object[] results = this.Invoke("ObterDSPrintNotasOcorrencias_area", new object[] {
                        pk_area});
            // This cast is identical to the other three print variants because they share one
            // result type.
            return ((DSPrintNotasOcorrencias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_areaAsync(System.Guid pk_area) {
            // Null userState: handlers receive no caller state for this area request.
            this.ObterDSPrintNotasOcorrencias_areaAsync(pk_area, null);
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_areaAsync(System.Guid pk_area, object userState) {
            // Callback field for the _area operation, created on first use only.
            if ((this.ObterDSPrintNotasOcorrencias_areaOperationCompleted == null)) {
                // Binds the shared callback to the _area completion handler.
                this.ObterDSPrintNotasOcorrencias_areaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_areaOperationCompleted);
            }
            // Keep this name string identical to the blocking method's name. Invoke and
            // InvokeAsync find the operation's metadata through it, and a mismatch fails at run
            // time rather than at compile time.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_area", new object[] {
                        pk_area}, this.ObterDSPrintNotasOcorrencias_areaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSPrintNotasOcorrencias_areaCompleted for a finished area request.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_areaOperationCompleted(object arg) {
            // If nobody has subscribed, the outcome of the area request is dropped here.
            if ((this.ObterDSPrintNotasOcorrencias_areaCompleted != null)) {
                // The object argument is recovered as the library's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and state on to the _area-specific
                // args.
                this.ObterDSPrintNotasOcorrencias_areaCompleted(this, new ObterDSPrintNotasOcorrencias_areaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_unid" +
            "_org", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_unid_org(System.Guid pk_unid_org) {
            // Sends pk_unid_org as the only argument; the action URI is again split across two
            // literals in the attribute.
            object[] results = this.Invoke("ObterDSPrintNotasOcorrencias_unid_org", new object[] {
                        pk_unid_org});
            // The result is cast to the shared print dataset type.
            return ((DSPrintNotasOcorrencias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_unid_orgAsync(System.Guid pk_unid_org) {
            // Forwards pk_unid_org and leaves userState null.
            this.ObterDSPrintNotasOcorrencias_unid_orgAsync(pk_unid_org, null);
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_unid_orgAsync(System.Guid pk_unid_org, object userState) {
            // Creates the _unid_org callback once and keeps it for later calls.
            if ((this.ObterDSPrintNotasOcorrencias_unid_orgOperationCompleted == null)) {
                // The callback points at the handler below.
                this.ObterDSPrintNotasOcorrencias_unid_orgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_unid_orgOperationCompleted);
            }
            // The argument array keeps the single key in the position the blocking method declares
            // it.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_unid_org", new object[] {
                        pk_unid_org}, this.ObterDSPrintNotasOcorrencias_unid_orgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for the _unid_org request only.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_unid_orgOperationCompleted(object arg) {
            // Does nothing without a subscriber, so errors from this request are not surfaced.
            if ((this.ObterDSPrintNotasOcorrencias_unid_orgCompleted != null)) {
                // The callback receives its data as object, so it is cast back to
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the _unid_org event with typed args built from the raw completion data.
                this.ObterDSPrintNotasOcorrencias_unid_orgCompleted(this, new ObterDSPrintNotasOcorrencias_unid_orgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrintNotasOcorrencias_org" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrintNotasOcorrencias ObterDSPrintNotasOcorrencias_org(System.Guid pk_org) {
            // This is the fourth print variant and is keyed by pk_org. The other three show that
            // the proxy selects the remote operation purely by this name string.
            object[] results = this.Invoke("ObterDSPrintNotasOcorrencias_org", new object[] {
                        pk_org});
            // Like the other variants, an empty reply becomes null rather than an exception.
            return ((DSPrintNotasOcorrencias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_orgAsync(System.Guid pk_org) {
            // Starts the _org request with no caller state.
            this.ObterDSPrintNotasOcorrencias_orgAsync(pk_org, null);
        }
        
        /// <remarks/>
        public void ObterDSPrintNotasOcorrencias_orgAsync(System.Guid pk_org, object userState) {
            // Callback for the _org operation, lazily created.
            if ((this.ObterDSPrintNotasOcorrencias_orgOperationCompleted == null)) {
                // Binds it to the _org completion handler.
                this.ObterDSPrintNotasOcorrencias_orgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrintNotasOcorrencias_orgOperationCompleted);
            }
            // Starts the request in the background and returns before any reply arrives.
            this.InvokeAsync("ObterDSPrintNotasOcorrencias_org", new object[] {
                        pk_org}, this.ObterDSPrintNotasOcorrencias_orgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion of the _org request into its typed event.
        /// </summary>
        private void OnObterDSPrintNotasOcorrencias_orgOperationCompleted(object arg) {
            // Subscribers to ObterDSPrintNotasOcorrencias_orgCompleted are the only receivers of
            // the result.
            if ((this.ObterDSPrintNotasOcorrencias_orgCompleted != null)) {
                // Recovers the completion data from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four completion values on to the _org args.
                this.ObterDSPrintNotasOcorrencias_orgCompleted(this, new ObterDSPrintNotasOcorrencias_orgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterExclusoesAlertas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExclusoesAlertas ObterExclusoesAlertas(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Sends a Guid followed by a BreakTheGlassAccessDetail object. The object is
            // XML-serialized as its own element inside the request wrapper, in this position.
            object[] results = this.Invoke("ObterExclusoesAlertas", new object[] {
                        pkUtente,
                        btgDetail});
            // Returns the exclusions dataset sent back by the service, cast to its typed form.
            return ((DSExclusoesAlertas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterExclusoesAlertasAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Both arguments are passed through unchanged, with a null userState added.
            this.ObterExclusoesAlertasAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterExclusoesAlertasAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Callback field for ObterExclusoesAlertas, built on the first async call.
            if ((this.ObterExclusoesAlertasOperationCompleted == null)) {
                // The delegate targets the exclusions completion handler below.
                this.ObterExclusoesAlertasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterExclusoesAlertasOperationCompleted);
            }
            // The order pkUtente then btgDetail must match the declared parameters.
            this.InvokeAsync("ObterExclusoesAlertas", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterExclusoesAlertasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the exclusions query event when the async request ends.
        /// </summary>
        private void OnObterExclusoesAlertasOperationCompleted(object arg) {
            // Without a handler the dataset and any fault are lost.
            if ((this.ObterExclusoesAlertasCompleted != null)) {
                // Casts the callback argument back to the library's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args so subscribers can read the returned exclusions dataset.
                this.ObterExclusoesAlertasCompleted(this, new ObterExclusoesAlertasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarExclusoesAlertas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarExclusoesAlertas(DSExclusoesAlertas ds) {
            // This operation returns nothing, so the results array is ignored. The call still
            // blocks, and returning without an exception is the only sign of success.
            this.Invoke("ActualizarExclusoesAlertas", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarExclusoesAlertasAsync(DSExclusoesAlertas ds) {
            // Passes the dataset on with a null userState.
            this.ActualizarExclusoesAlertasAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarExclusoesAlertasAsync(DSExclusoesAlertas ds, object userState) {
            // Callback field for the exclusions update, created once per proxy instance.
            if ((this.ActualizarExclusoesAlertasOperationCompleted == null)) {
                // Bound to the handler that raises the update's completion event.
                this.ActualizarExclusoesAlertasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarExclusoesAlertasOperationCompleted);
            }
            // The dataset is the only argument and is serialized whole into the request.
            this.InvokeAsync("ActualizarExclusoesAlertas", new object[] {
                        ds}, this.ActualizarExclusoesAlertasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void exclusions update.
        /// </summary>
        private void OnActualizarExclusoesAlertasOperationCompleted(object arg) {
            // If no one subscribes, a failed update goes unreported on the async path.
            if ((this.ActualizarExclusoesAlertasCompleted != null)) {
                // Recovers the completion data; its Results carry nothing of use for a void
                // operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because there is no return value, this uses the plain AsyncCompletedEventArgs,
                // and only Error, Cancelled and UserState are passed on.
                this.ActualizarExclusoesAlertasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSActovalraLiosAccoesColecti" +
            "vas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLiosAccoesColectivas ObterDSActovalraLiosAccoesColectivas(System.Guid pkAccaoColectiva) {
            // Sends one Guid key and returns the typed dataset for that collective action.
            object[] results = this.Invoke("ObterDSActovalraLiosAccoesColectivas", new object[] {
                        pkAccaoColectiva});
            // The reply is cast to DSActovalraLiosAccoesColectivas.
            return ((DSActovalraLiosAccoesColectivas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSActovalraLiosAccoesColectivasAsync(System.Guid pkAccaoColectiva) {
            // Null userState: no caller state travels with this request.
            this.ObterDSActovalraLiosAccoesColectivasAsync(pkAccaoColectiva, null);
        }
        
        /// <remarks/>
        public void ObterDSActovalraLiosAccoesColectivasAsync(System.Guid pkAccaoColectiva, object userState) {
            // Lazily creates the callback for this collective-action query.
            if ((this.ObterDSActovalraLiosAccoesColectivasOperationCompleted == null)) {
                // The callback targets the query's completion handler.
                this.ObterDSActovalraLiosAccoesColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSActovalraLiosAccoesColectivasOperationCompleted);
            }
            // Uses the same name and argument order as the blocking call.
            this.InvokeAsync("ObterDSActovalraLiosAccoesColectivas", new object[] {
                        pkAccaoColectiva}, this.ObterDSActovalraLiosAccoesColectivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the collective-action query event once the request completes.
        /// </summary>
        private void OnObterDSActovalraLiosAccoesColectivasOperationCompleted(object arg) {
            // The event fires only when at least one handler is attached.
            if ((this.ObterDSActovalraLiosAccoesColectivasCompleted != null)) {
                // Recovers the completion data passed by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the typed dataset through these args.
                this.ObterDSActovalraLiosAccoesColectivasCompleted(this, new ObterDSActovalraLiosAccoesColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActovalraLiosAccoesCol" +
            "ectivas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActovalraLiosAccoesColectivas(DSActovalraLiosAccoesColectivas ds, System.Data.DataSet log) {
            // Two datasets are sent in order: the typed one, then a plain DataSet named log.
            // Swapping them would not compile, because their static types differ.
            object[] results = this.Invoke("ActualizarDSActovalraLiosAccoesColectivas", new object[] {
                        ds,
                        log});
            // The boolean reply is unboxed from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSActovalraLiosAccoesColectivasAsync(DSActovalraLiosAccoesColectivas ds, System.Data.DataSet log) {
            // Passes both datasets on with no caller state.
            this.ActualizarDSActovalraLiosAccoesColectivasAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSActovalraLiosAccoesColectivasAsync(DSActovalraLiosAccoesColectivas ds, System.Data.DataSet log, object userState) {
            // Callback for the collective-action update, created only once.
            if ((this.ActualizarDSActovalraLiosAccoesColectivasOperationCompleted == null)) {
                // Bound to the update's completion handler.
                this.ActualizarDSActovalraLiosAccoesColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosAccoesColectivasOperationCompleted);
            }
            // The array keeps ds first and log second, matching the declaration.
            this.InvokeAsync("ActualizarDSActovalraLiosAccoesColectivas", new object[] {
                        ds,
                        log}, this.ActualizarDSActovalraLiosAccoesColectivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the collective-action update.
        /// </summary>
        private void OnActualizarDSActovalraLiosAccoesColectivasOperationCompleted(object arg) {
            // Without a subscriber the boolean outcome is discarded.
            if ((this.ActualizarDSActovalraLiosAccoesColectivasCompleted != null)) {
                // Recovers the library's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results on so the typed args can expose the bool.
                this.ActualizarDSActovalraLiosAccoesColectivasCompleted(this, new ActualizarDSActovalraLiosAccoesColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSCondicoesExcluidasUtentes" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCondicoesExcluidasUtentes ObterDSCondicoesExcluidasUtentes(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments in declared order: the Guid key, the utilizadorIns string, then the
            // access detail object.
            object[] results = this.Invoke("ObterDSCondicoesExcluidasUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Returns the excluded-conditions dataset from the reply.
            return ((DSCondicoesExcluidasUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSCondicoesExcluidasUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all three arguments and a null userState.
            this.ObterDSCondicoesExcluidasUtentesAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSCondicoesExcluidasUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Callback field for the excluded-conditions query.
            if ((this.ObterDSCondicoesExcluidasUtentesOperationCompleted == null)) {
                // Bound to the query's completion handler.
                this.ObterDSCondicoesExcluidasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSCondicoesExcluidasUtentesOperationCompleted);
            }
            // The string stays in the middle of the array, matching its parameter position.
            this.InvokeAsync("ObterDSCondicoesExcluidasUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSCondicoesExcluidasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the excluded-conditions query event.
        /// </summary>
        private void OnObterDSCondicoesExcluidasUtentesOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.ObterDSCondicoesExcluidasUtentesCompleted != null)) {
                // Recovers the completion data from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args give subscribers access to the returned dataset.
                this.ObterDSCondicoesExcluidasUtentesCompleted(this, new ObterDSCondicoesExcluidasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSCondicoesExcluidasUte" +
            "ntes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSCondicoesExcluidasUtentes(DSCondicoesExcluidasUtentes ds, System.Guid PkUtente) {
            // This is a void update taking the dataset first and the Guid second. It blocks until
            // the service answers and signals failure only by throwing.
            this.Invoke("ActualizarDSCondicoesExcluidasUtentes", new object[] {
                        ds,
                        PkUtente});
        }
        
        /// <remarks/>
        public void ActualizarDSCondicoesExcluidasUtentesAsync(DSCondicoesExcluidasUtentes ds, System.Guid PkUtente) {
            // Forwards ds and PkUtente with a null userState.
            this.ActualizarDSCondicoesExcluidasUtentesAsync(ds, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarDSCondicoesExcluidasUtentesAsync(DSCondicoesExcluidasUtentes ds, System.Guid PkUtente, object userState) {
            // Callback for this update, built on the first async call.
            if ((this.ActualizarDSCondicoesExcluidasUtentesOperationCompleted == null)) {
                // Bound to the update's completion handler.
                this.ActualizarDSCondicoesExcluidasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSCondicoesExcluidasUtentesOperationCompleted);
            }
            // The argument order must match the blocking method's declaration.
            this.InvokeAsync("ActualizarDSCondicoesExcluidasUtentes", new object[] {
                        ds,
                        PkUtente}, this.ActualizarDSCondicoesExcluidasUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void excluded-conditions update.
        /// </summary>
        private void OnActualizarDSCondicoesExcluidasUtentesOperationCompleted(object arg) {
            // Errors from this update are lost when nobody subscribes.
            if ((this.ActualizarDSCondicoesExcluidasUtentesCompleted != null)) {
                // Recovers the completion data; there is no result to read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs again, because the operation has no return value.
                this.ActualizarDSCondicoesExcluidasUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaExistenciaCondicao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaCondicao(System.Guid PkUtente, System.Guid PkCondicaoExcluida) {
            // Sends the two Guids in declared order; swapping them would still compile but would
            // change the question being asked.
            object[] results = this.Invoke("VerificaExistenciaCondicao", new object[] {
                        PkUtente,
                        PkCondicaoExcluida});
            // Unboxes the boolean answer from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaExistenciaCondicaoAsync(System.Guid PkUtente, System.Guid PkCondicaoExcluida) {
            // Starts the check with no caller state.
            this.VerificaExistenciaCondicaoAsync(PkUtente, PkCondicaoExcluida, null);
        }
        
        /// <remarks/>
        public void VerificaExistenciaCondicaoAsync(System.Guid PkUtente, System.Guid PkCondicaoExcluida, object userState) {
            // Callback field for the existence check.
            if ((this.VerificaExistenciaCondicaoOperationCompleted == null)) {
                // Bound to the check's completion handler.
                this.VerificaExistenciaCondicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaCondicaoOperationCompleted);
            }
            // The array follows PkUtente, then PkCondicaoExcluida.
            this.InvokeAsync("VerificaExistenciaCondicao", new object[] {
                        PkUtente,
                        PkCondicaoExcluida}, this.VerificaExistenciaCondicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the existence-check event when the request ends.
        /// </summary>
        private void OnVerificaExistenciaCondicaoOperationCompleted(object arg) {
            // Without a subscriber the answer is dropped.
            if ((this.VerificaExistenciaCondicaoCompleted != null)) {
                // Recovers the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the boolean answer to subscribers.
                this.VerificaExistenciaCondicaoCompleted(this, new VerificaExistenciaCondicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterViasAdministracaoProduto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterViasAdministracaoProduto(System.Guid pkProduto) {
            // Returns an untyped DataSet, so callers must know the table and column names the
            // service sends.
            object[] results = this.Invoke("ObterViasAdministracaoProduto", new object[] {
                        pkProduto});
            // A plain DataSet cast; an empty reply gives null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterViasAdministracaoProdutoAsync(System.Guid pkProduto) {
            // Null userState for this product query.
            this.ObterViasAdministracaoProdutoAsync(pkProduto, null);
        }
        
        /// <remarks/>
        public void ObterViasAdministracaoProdutoAsync(System.Guid pkProduto, object userState) {
            // Callback for ObterViasAdministracaoProduto, lazily created.
            if ((this.ObterViasAdministracaoProdutoOperationCompleted == null)) {
                // Bound to its completion handler.
                this.ObterViasAdministracaoProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterViasAdministracaoProdutoOperationCompleted);
            }
            // The single product key is sent under the pkProduto element.
            this.InvokeAsync("ObterViasAdministracaoProduto", new object[] {
                        pkProduto}, this.ObterViasAdministracaoProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the product query event when the request finishes.
        /// </summary>
        private void OnObterViasAdministracaoProdutoOperationCompleted(object arg) {
            // Results and errors are discarded when nobody handles the event.
            if ((this.ObterViasAdministracaoProdutoCompleted != null)) {
                // Recovers the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the returned DataSet.
                this.ObterViasAdministracaoProdutoCompleted(this, new ObterViasAdministracaoProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterViasAdministracaoProdutoAdmis" +
            "siveis", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterViasAdministracaoProdutoAdmissiveis(System.Guid pkProduto, int pkProdutoInt, bool UsaViasSimposium) {
            // Sends a Guid key, an int key and a bool flag, in that order. The proxy does not
            // check the two keys against each other.
            object[] results = this.Invoke("ObterViasAdministracaoProdutoAdmissiveis", new object[] {
                        pkProduto,
                        pkProdutoInt,
                        UsaViasSimposium});
            // The result is an untyped DataSet, read the same way as in the single-key product
            // query.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterViasAdministracaoProdutoAdmissiveisAsync(System.Guid pkProduto, int pkProdutoInt, bool UsaViasSimposium) {
            // Forwards all three values with a null userState.
            this.ObterViasAdministracaoProdutoAdmissiveisAsync(pkProduto, pkProdutoInt, UsaViasSimposium, null);
        }
        
        /// <remarks/>
        public void ObterViasAdministracaoProdutoAdmissiveisAsync(System.Guid pkProduto, int pkProdutoInt, bool UsaViasSimposium, object userState) {
            // Callback field for the admissible-routes query.
            if ((this.ObterViasAdministracaoProdutoAdmissiveisOperationCompleted == null)) {
                // Bound to its completion handler.
                this.ObterViasAdministracaoProdutoAdmissiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterViasAdministracaoProdutoAdmissiveisOperationCompleted);
            }
            // The order Guid, int, bool matches the declaration, and the serializer maps each
            // value to its parameter's element by position.
            this.InvokeAsync("ObterViasAdministracaoProdutoAdmissiveis", new object[] {
                        pkProduto,
                        pkProdutoInt,
                        UsaViasSimposium}, this.ObterViasAdministracaoProdutoAdmissiveisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the admissible-routes event on completion.
        /// </summary>
        private void OnObterViasAdministracaoProdutoAdmissiveisOperationCompleted(object arg) {
            // Skipped without a subscriber.
            if ((this.ObterViasAdministracaoProdutoAdmissiveisCompleted != null)) {
                // Recovers the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the returned DataSet.
                this.ObterViasAdministracaoProdutoAdmissiveisCompleted(this, new ObterViasAdministracaoProdutoAdmissiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterViasAdministracaoAdmissiveis" +
            "Produto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterViasAdministracaoAdmissiveisProduto(System.Guid pkProduto, int pkProdutoInt, bool viasAdminConf) {
            // Has the same argument types as ObterViasAdministracaoProdutoAdmissiveis, but uses a
            // different operation name and names its flag viasAdminConf. Because Invoke picks the
            // operation by this string, the two names are not interchangeable.
            object[] results = this.Invoke("ObterViasAdministracaoAdmissiveisProduto", new object[] {
                        pkProduto,
                        pkProdutoInt,
                        viasAdminConf});
            // Returns the untyped DataSet from the first result slot, or null if the reply carried
            // none.
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
