/*
 * Calls twelve operations of a remote SOAP service over HTTP, and offers each one in three forms:
 * a blocking method, an async method without user state, and an async method with user state. The
 * blocking form passes its arguments to Invoke. Invoke writes them as literal, wrapped XML in the
 * service namespace, sends the request, waits, and returns the deserialized reply values; the
 * method result is the first entry. The async forms share one lazily created SendOrPostCallback
 * field per operation, which InvokeAsync calls when the reply arrives. That callback turns the
 * generic completion data into a typed argument and raises the operation's Completed event, so
 * async results reach callers only through those events.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarConsumosActosMedicos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarConsumosActosMedicos(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, System.Guid PkUtente) {
            // Invoke blocks until the reply arrives. It looks up this operation's SOAP metadata by
            // the name passed as its first argument, so that string must stay equal to the C#
            // method name. The array must list the arguments in the same order as the method's
            // parameters, because entry i is written as parameter i inside the wrapper element. A
            // SOAP fault returned by the server surfaces here as a thrown SoapException, not as a
            // false result.
            object[] results = this.Invoke("ActualizarConsumosActosMedicos", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        PkUtente});
            // results holds the deserialized reply values in order, with the return value at index
            // 0; the cast unboxes it to the declared bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarConsumosActosMedicosAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, System.Guid PkUtente) {
            // Forwards with a null userState, so the Completed event reports a null UserState and
            // handlers cannot tell this call apart from others started through this overload.
            this.ActualizarConsumosActosMedicosAsync(ds, dslog, processaFacturacao, pkOrganizacao, pkUnidadeOrganica, pkPessoa, pk_contacto, automaticamenteAssociadoActo, pkPlanosaudeUtente, pkEntidade, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarConsumosActosMedicosAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, System.Guid PkUtente, object userState) {
            // The callback is built the first time this operation runs asynchronously and then
            // reused by every later async call on the same client instance; operations never
            // called asynchronously never allocate one.
            if ((this.ActualizarConsumosActosMedicosOperationCompleted == null)) {
                this.ActualizarConsumosActosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsumosActosMedicosOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. When the call
            // completes, fails or is cancelled, the callback is posted to the
            // SynchronizationContext captured at this point, so a call started on a UI thread has
            // its handler run back on that thread. userState travels unchanged to the completion,
            // and it is also the value CancelAsync takes to cancel this particular call.
            this.InvokeAsync("ActualizarConsumosActosMedicos", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        PkUtente}, this.ActualizarConsumosActosMedicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion data built by InvokeAsync and re-raises it as the operation's
        /// typed Completed event, carrying the reply values, the error, the cancel flag and the
        /// user state unchanged.
        /// </summary>
        private void OnActualizarConsumosActosMedicosOperationCompleted(object arg) {
            // When nothing is subscribed at the moment this check runs, the outcome, including any
            // error, is dropped without notice, so handlers must be attached before the reply can
            // arrive.
            if ((this.ActualizarConsumosActosMedicosCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why the
                // cast from object is made without a type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on as they are, so a handler has to inspect them
                // before relying on the reply values.
                this.ActualizarConsumosActosMedicosCompleted(this, new ActualizarConsumosActosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizaDevolveConsumovalraLios", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ActualizaDevolveConsumovalraLios(DSObterActosMedicos ds, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa) {
            // The dataset and the three Guids are serialized into the request, so the server works
            // on a copy. Any change it makes reaches the caller only through the dataset this
            // method returns, not through the ds object passed in.
            object[] results = this.Invoke("ActualizaDevolveConsumovalraLios", new object[] {
                        ds,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa});
            // The reply dataset comes from index 0 and is cast to the same type that was sent, so
            // callers should replace their reference with this value rather than keep using ds.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaDevolveConsumovalraLiosAsync(DSObterActosMedicos ds, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa) {
            // Forwards with a null userState; see the overload below for how the callback and
            // completion work.
            this.ActualizaDevolveConsumovalraLiosAsync(ds, pkOrganizacao, pkUnidadeOrganica, pkPessoa, null);
        }
        
        /// <remarks/>
        public void ActualizaDevolveConsumovalraLiosAsync(DSObterActosMedicos ds, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, object userState) {
            // Same lazy, once-per-instance callback creation as for the other operations; each
            // operation keeps its own callback field.
            if ((this.ActualizaDevolveConsumovalraLiosOperationCompleted == null)) {
                this.ActualizaDevolveConsumovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDevolveConsumovalraLiosOperationCompleted);
            }
            // Argument order here matches the blocking method: ds first, then the organization,
            // unit and person Guids.
            this.InvokeAsync("ActualizaDevolveConsumovalraLios", new object[] {
                        ds,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa}, this.ActualizaDevolveConsumovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ActualizaDevolveConsumovalraLios. It raises
        /// ActualizaDevolveConsumovalraLiosCompleted only when a handler is attached, and it passes
        /// the error and the cancel flag through unchanged.
        /// </summary>
        private void OnActualizaDevolveConsumovalraLiosOperationCompleted(object arg) {
            if ((this.ActualizaDevolveConsumovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaDevolveConsumovalraLiosCompleted(this, new ActualizaDevolveConsumovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarConsumosActosMedicosComC" +
            "riacaoConsumoParaFaturacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacao(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, bool criacaoConsumoFaturacao, System.Guid PkUtente) {
            // The two string literals in the attribute above join at compile time into one
            // SOAPAction value, so the split has no effect on the request. Compared with
            // ActualizarConsumosActosMedicos, this array carries one extra boolean,
            // criacaoConsumoFaturacao, placed just before PkUtente. Keeping that position is
            // required, or values would be written into the wrong wire elements.
            object[] results = this.Invoke("ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacao", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        criacaoConsumoFaturacao,
                        PkUtente});
            // The bool is read from index 0, exactly as in ActualizarConsumosActosMedicos; faults
            // throw instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, bool criacaoConsumoFaturacao, System.Guid PkUtente) {
            // Forwards all twelve arguments and a null userState to the overload below.
            this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoAsync(ds, dslog, processaFacturacao, pkOrganizacao, pkUnidadeOrganica, pkPessoa, pk_contacto, automaticamenteAssociadoActo, pkPlanosaudeUtente, pkEntidade, criacaoConsumoFaturacao, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, bool criacaoConsumoFaturacao, System.Guid PkUtente, object userState) {
            // This operation has its own callback field, so completions of
            // ActualizarConsumosActosMedicos and of this variant never share a handler.
            if ((this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted == null)) {
                this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted);
            }
            // The twelve-entry array must keep criacaoConsumoFaturacao in eleventh place, the same
            // order as in the blocking call.
            this.InvokeAsync("ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacao", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        criacaoConsumoFaturacao,
                        PkUtente}, this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into
        /// ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventArgs and
        /// raises the matching event.
        /// </summary>
        private void OnActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted(object arg) {
            // If no handler is attached, the boolean reply and any error are discarded.
            if ((this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompleted(this, new ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSObterActosMedicosCredenciai" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ObterDSObterActosMedicosCredenciais(System.Guid pkUtente, System.Guid pkCredencial, string numCredencial, System.Guid pkOrganizacao, int pkEntidade, System.DateTime dataInicio, System.DateTime dataFim) {
            // numCredencial is the only string argument, while the rest are Guids, an int and two
            // DateTimes. dataInicio and dataFim are written as xs:dateTime text, and each value's
            // DateTimeKind decides the form: Utc adds a Z, Local adds the machine's offset, and
            // Unspecified adds no zone, which the server may then read differently.
            object[] results = this.Invoke("ObterDSObterActosMedicosCredenciais", new object[] {
                        pkUtente,
                        pkCredencial,
                        numCredencial,
                        pkOrganizacao,
                        pkEntidade,
                        dataInicio,
                        dataFim});
            // The dataset returned here is built from the reply alone; this call takes no dataset
            // as input.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSObterActosMedicosCredenciaisAsync(System.Guid pkUtente, System.Guid pkCredencial, string numCredencial, System.Guid pkOrganizacao, int pkEntidade, System.DateTime dataInicio, System.DateTime dataFim) {
            // Forwards the seven query arguments with a null userState.
            this.ObterDSObterActosMedicosCredenciaisAsync(pkUtente, pkCredencial, numCredencial, pkOrganizacao, pkEntidade, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void ObterDSObterActosMedicosCredenciaisAsync(System.Guid pkUtente, System.Guid pkCredencial, string numCredencial, System.Guid pkOrganizacao, int pkEntidade, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            // Same lazy callback creation as for every operation in this class.
            if ((this.ObterDSObterActosMedicosCredenciaisOperationCompleted == null)) {
                this.ObterDSObterActosMedicosCredenciaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObterActosMedicosCredenciaisOperationCompleted);
            }
            // The seven values go out in the same order as in the blocking call, with the two
            // dates last.
            this.InvokeAsync("ObterDSObterActosMedicosCredenciais", new object[] {
                        pkUtente,
                        pkCredencial,
                        numCredencial,
                        pkOrganizacao,
                        pkEntidade,
                        dataInicio,
                        dataFim}, this.ObterDSObterActosMedicosCredenciaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDSObterActosMedicosCredenciais; it raises the typed event only
        /// when a handler is attached.
        /// </summary>
        private void OnObterDSObterActosMedicosCredenciaisOperationCompleted(object arg) {
            if ((this.ObterDSObterActosMedicosCredenciaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSObterActosMedicosCredenciaisCompleted(this, new ObterDSObterActosMedicosCredenciaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagaResultadosActovalraLios", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaResultadosActovalraLios(System.Guid Pk_agrupador, int M1SysClKeyPatient) {
            // Sends a Guid and an int, and nothing else. For example, the request body is a
            // wrapper element named ApagaResultadosActovalraLios in the service namespace, holding
            // two child elements named Pk_agrupador and M1SysClKeyPatient with the two values as
            // text.
            object[] results = this.Invoke("ApagaResultadosActovalraLios", new object[] {
                        Pk_agrupador,
                        M1SysClKeyPatient});
            // The bool reply is whatever the service reports; errors raised as SOAP faults throw
            // from Invoke instead of producing false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaResultadosActovalraLiosAsync(System.Guid Pk_agrupador, int M1SysClKeyPatient) {
            // Forwards both arguments with a null userState.
            this.ApagaResultadosActovalraLiosAsync(Pk_agrupador, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ApagaResultadosActovalraLiosAsync(System.Guid Pk_agrupador, int M1SysClKeyPatient, object userState) {
            // Callback created once per instance and reused for later deletions run
            // asynchronously.
            if ((this.ApagaResultadosActovalraLiosOperationCompleted == null)) {
                this.ApagaResultadosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaResultadosActovalraLiosOperationCompleted);
            }
            // The array order is Pk_agrupador then M1SysClKeyPatient, matching the parameter list.
            this.InvokeAsync("ApagaResultadosActovalraLios", new object[] {
                        Pk_agrupador,
                        M1SysClKeyPatient}, this.ApagaResultadosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ApagaResultadosActovalraLios; an unhandled completion is dropped.
        /// </summary>
        private void OnApagaResultadosActovalraLiosOperationCompleted(object arg) {
            if ((this.ApagaResultadosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaResultadosActovalraLiosCompleted(this, new ApagaResultadosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravaResultadosActovalraLios", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GravaResultadosActovalraLios(DSObterActosMedicos ds, int M1SysClKeyPatient) {
            // Sends the dataset and an int key; unlike the other write operations shown here, this
            // one gets an int back.
            object[] results = this.Invoke("GravaResultadosActovalraLios", new object[] {
                        ds,
                        M1SysClKeyPatient});
            // For example, a reply whose result element holds 7 yields results equal to {7}, and 7
            // is returned after unboxing.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GravaResultadosActovalraLiosAsync(DSObterActosMedicos ds, int M1SysClKeyPatient) {
            // Forwards with a null userState.
            this.GravaResultadosActovalraLiosAsync(ds, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void GravaResultadosActovalraLiosAsync(DSObterActosMedicos ds, int M1SysClKeyPatient, object userState) {
            // Same once-per-instance callback creation.
            if ((this.GravaResultadosActovalraLiosOperationCompleted == null)) {
                this.GravaResultadosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaResultadosActovalraLiosOperationCompleted);
            }
            // ds goes first and M1SysClKeyPatient second, as in the blocking call.
            this.InvokeAsync("GravaResultadosActovalraLios", new object[] {
                        ds,
                        M1SysClKeyPatient}, this.GravaResultadosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GravaResultadosActovalraLios; the int result reaches callers only
        /// through the typed event.
        /// </summary>
        private void OnGravaResultadosActovalraLiosOperationCompleted(object arg) {
            if ((this.GravaResultadosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravaResultadosActovalraLiosCompleted(this, new GravaResultadosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetResultadoActoClinico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos GetResultadoActoClinico(System.Guid PkAgrupador) {
            // Even a single argument goes through the object array, becoming the one child element
            // PkAgrupador inside the GetResultadoActoClinico wrapper.
            object[] results = this.Invoke("GetResultadoActoClinico", new object[] {
                        PkAgrupador});
            // The dataset is built from the reply, read from index 0.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <remarks/>
        public void GetResultadoActoClinicoAsync(System.Guid PkAgrupador) {
            // Forwards with a null userState.
            this.GetResultadoActoClinicoAsync(PkAgrupador, null);
        }
        
        /// <remarks/>
        public void GetResultadoActoClinicoAsync(System.Guid PkAgrupador, object userState) {
            // Same lazy callback creation.
            if ((this.GetResultadoActoClinicoOperationCompleted == null)) {
                this.GetResultadoActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultadoActoClinicoOperationCompleted);
            }
            // The one-entry array mirrors the blocking call.
            this.InvokeAsync("GetResultadoActoClinico", new object[] {
                        PkAgrupador}, this.GetResultadoActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetResultadoActoClinico; it raises GetResultadoActoClinicoCompleted
        /// only when a handler is attached.
        /// </summary>
        private void OnGetResultadoActoClinicoOperationCompleted(object arg) {
            if ((this.GetResultadoActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultadoActoClinicoCompleted(this, new GetResultadoActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterResultadosActovalraLios", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSObterActosMedicosResponse ObterResultadosActovalraLios(System.Guid PkActoClinicoUtente, long SqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // SqlUsername is typed long here, while ObterDSObterActosMedicos and
            // ObterDSObterActosMedicosComEstadoGuia take a string sqlUsername, so this operation
            // writes it as a number. accessPatientInfo is written as a nested element built from
            // its own type's fields.
            object[] results = this.Invoke("ObterResultadosActovalraLios", new object[] {
                        PkActoClinicoUtente,
                        SqlUsername,
                        accessPatientInfo});
            // Like ObterDSObterActosMedicos and ObterDSObterActosMedicosComEstadoGuia, this
            // returns an ObterDSObterActosMedicosResponse rather than a dataset, so callers unwrap
            // it themselves.
            return ((ObterDSObterActosMedicosResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterResultadosActovalraLiosAsync(System.Guid PkActoClinicoUtente, long SqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // Forwards the three arguments with a null userState.
            this.ObterResultadosActovalraLiosAsync(PkActoClinicoUtente, SqlUsername, accessPatientInfo, null);
        }
        
        /// <remarks/>
        public void ObterResultadosActovalraLiosAsync(System.Guid PkActoClinicoUtente, long SqlUsername, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // Same once-per-instance callback creation.
            if ((this.ObterResultadosActovalraLiosOperationCompleted == null)) {
                this.ObterResultadosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterResultadosActovalraLiosOperationCompleted);
            }
            // The argument order is PkActoClinicoUtente, SqlUsername, accessPatientInfo, matching
            // the blocking call.
            this.InvokeAsync("ObterResultadosActovalraLios", new object[] {
                        PkActoClinicoUtente,
                        SqlUsername,
                        accessPatientInfo}, this.ObterResultadosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterResultadosActovalraLios; it passes the error and cancel flag
        /// through to the typed event.
        /// </summary>
        private void OnObterResultadosActovalraLiosOperationCompleted(object arg) {
            if ((this.ObterResultadosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterResultadosActovalraLiosCompleted(this, new ObterResultadosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ImportarAtosMedicosUtenteRequisit" +
            "ados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ImportarAtosMedicosUtenteRequisitados(System.Guid[] pkAtovalraLiosUtente, string sqlUsername, bool criarPendentesFaturacao, RuleToBill regraFaturacao, System.Guid pkOrganizacao, System.Guid pkInternamento) {
            // Each Guid in pkAtovalraLiosUtente becomes a child element of one wrapper element,
            // and the array order is kept on the wire.
            object[] results = this.Invoke("ImportarAtosMedicosUtenteRequisitados", new object[] {
                        pkAtovalraLiosUtente,
                        sqlUsername,
                        criarPendentesFaturacao,
                        regraFaturacao,
                        pkOrganizacao,
                        pkInternamento});
            // The returned dataset is a new instance from the response; nothing in
            // pkAtovalraLiosUtente is changed by the call.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <remarks/>
        public void ImportarAtosMedicosUtenteRequisitadosAsync(System.Guid[] pkAtovalraLiosUtente, string sqlUsername, bool criarPendentesFaturacao, RuleToBill regraFaturacao, System.Guid pkOrganizacao, System.Guid pkInternamento) {
            // Forwards the Guid array and the other five arguments with a null userState; the
            // array instance is serialized when the request is written, not copied at this call.
            this.ImportarAtosMedicosUtenteRequisitadosAsync(pkAtovalraLiosUtente, sqlUsername, criarPendentesFaturacao, regraFaturacao, pkOrganizacao, pkInternamento, null);
        }
        
        /// <remarks/>
        public void ImportarAtosMedicosUtenteRequisitadosAsync(System.Guid[] pkAtovalraLiosUtente, string sqlUsername, bool criarPendentesFaturacao, RuleToBill regraFaturacao, System.Guid pkOrganizacao, System.Guid pkInternamento, object userState) {
            // Callback created once per instance for this import operation.
            if ((this.ImportarAtosMedicosUtenteRequisitadosOperationCompleted == null)) {
                this.ImportarAtosMedicosUtenteRequisitadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportarAtosMedicosUtenteRequisitadosOperationCompleted);
            }
            // Same six-entry order as the blocking call, with the Guid array first and
            // pkInternamento last.
            this.InvokeAsync("ImportarAtosMedicosUtenteRequisitados", new object[] {
                        pkAtovalraLiosUtente,
                        sqlUsername,
                        criarPendentesFaturacao,
                        regraFaturacao,
                        pkOrganizacao,
                        pkInternamento}, this.ImportarAtosMedicosUtenteRequisitadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ImportarAtosMedicosUtenteRequisitados; without a handler the
        /// returned dataset is lost.
        /// </summary>
        private void OnImportarAtosMedicosUtenteRequisitadosOperationCompleted(object arg) {
            if ((this.ImportarAtosMedicosUtenteRequisitadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportarAtosMedicosUtenteRequisitadosCompleted(this, new ImportarAtosMedicosUtenteRequisitadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ImportarAtoMedicoUtenteRequisitad" +
            "o", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ImportarAtoMedicoUtenteRequisitado(System.Guid pkAtoClinicoUtente, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkCirurgia) {
            // Because pkCirurgia has IsNullable=true, a null value is written as an element marked
            // xsi:nil rather than being left out. The service therefore always receives a
            // pkCirurgia element, either empty-and-nil or holding a Guid.
            object[] results = this.Invoke("ImportarAtoMedicoUtenteRequisitado", new object[] {
                        pkAtoClinicoUtente,
                        sqlUsername,
                        pkCirurgia});
            // The dataset is read from index 0; the single-act import returns the same type as the
            // multi-act import above.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <remarks/>
        public void ImportarAtoMedicoUtenteRequisitadoAsync(System.Guid pkAtoClinicoUtente, string sqlUsername, System.Nullable<System.Guid> pkCirurgia) {
            // The async overloads carry no IsNullable attribute on pkCirurgia. InvokeAsync looks
            // up its metadata by the name ImportarAtoMedicoUtenteRequisitado, which comes from the
            // blocking method, so a null is handled the same way.
            this.ImportarAtoMedicoUtenteRequisitadoAsync(pkAtoClinicoUtente, sqlUsername, pkCirurgia, null);
        }
        
        /// <remarks/>
        public void ImportarAtoMedicoUtenteRequisitadoAsync(System.Guid pkAtoClinicoUtente, string sqlUsername, System.Nullable<System.Guid> pkCirurgia, object userState) {
            // Same lazy callback creation.
            if ((this.ImportarAtoMedicoUtenteRequisitadoOperationCompleted == null)) {
                this.ImportarAtoMedicoUtenteRequisitadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportarAtoMedicoUtenteRequisitadoOperationCompleted);
            }
            // pkCirurgia stays last in the array, matching its place in the blocking call.
            this.InvokeAsync("ImportarAtoMedicoUtenteRequisitado", new object[] {
                        pkAtoClinicoUtente,
                        sqlUsername,
                        pkCirurgia}, this.ImportarAtoMedicoUtenteRequisitadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ImportarAtoMedicoUtenteRequisitado; it raises the typed event only
        /// when a handler is attached.
        /// </summary>
        private void OnImportarAtoMedicoUtenteRequisitadoOperationCompleted(object arg) {
            if ((this.ImportarAtoMedicoUtenteRequisitadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportarAtoMedicoUtenteRequisitadoCompleted(this, new ImportarAtoMedicoUtenteRequisitadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSObterActosMedicos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSObterActosMedicosResponse ObterDSObterActosMedicos(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, System.Guid pkInternamento, System.Guid pkClinicalEpisode, System.DateTime startDate, System.DateTime endDate) {
            // startDate and endDate follow the same DateTimeKind rule as the dates in
            // ObterDSObterActosMedicosCredenciais. pkInternamento and pkClinicalEpisode are plain
            // Guids, so unlike pkCirurgia they cannot be sent as nil; some Guid value is always
            // written.
            object[] results = this.Invoke("ObterDSObterActosMedicos", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo,
                        pkInternamento,
                        pkClinicalEpisode,
                        startDate,
                        endDate});
            // The response wrapper comes from index 0, as in the other query operations.
            return ((ObterDSObterActosMedicosResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSObterActosMedicosAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, System.Guid pkInternamento, System.Guid pkClinicalEpisode, System.DateTime startDate, System.DateTime endDate) {
            // Forwards all seven arguments with a null userState.
            this.ObterDSObterActosMedicosAsync(pkUtente, sqlUsername, accessPatientInfo, pkInternamento, pkClinicalEpisode, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ObterDSObterActosMedicosAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, System.Guid pkInternamento, System.Guid pkClinicalEpisode, System.DateTime startDate, System.DateTime endDate, object userState) {
            // Same once-per-instance callback creation.
            if ((this.ObterDSObterActosMedicosOperationCompleted == null)) {
                this.ObterDSObterActosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObterActosMedicosOperationCompleted);
            }
            // The seven values keep the blocking call's order, with the dates last.
            this.InvokeAsync("ObterDSObterActosMedicos", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo,
                        pkInternamento,
                        pkClinicalEpisode,
                        startDate,
                        endDate}, this.ObterDSObterActosMedicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDSObterActosMedicos; errors and cancellation go to the handler
        /// in the typed argument.
        /// </summary>
        private void OnObterDSObterActosMedicosOperationCompleted(object arg) {
            if ((this.ObterDSObterActosMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSObterActosMedicosCompleted(this, new ObterDSObterActosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSObterActosMedicosComEstadoG" +
            "uia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSObterActosMedicosResponse ObterDSObterActosMedicosComEstadoGuia(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // Sends only the patient Guid, the user name string and the access detail; unlike
            // ObterDSObterActosMedicos, the request has no episode, admission or date-range
            // elements.
            object[] results = this.Invoke("ObterDSObterActosMedicosComEstadoGuia", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo});
            // Returns the same response wrapper type as ObterDSObterActosMedicos, read from index
            // 0.
            return ((ObterDSObterActosMedicosResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSObterActosMedicosComEstadoGuiaAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // Forwards with a null userState.
            this.ObterDSObterActosMedicosComEstadoGuiaAsync(pkUtente, sqlUsername, accessPatientInfo, null);
        }
        
        /// <remarks/>
        public void ObterDSObterActosMedicosComEstadoGuiaAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // Same lazy callback creation as every other operation in the class.
            if ((this.ObterDSObterActosMedicosComEstadoGuiaOperationCompleted == null)) {
                this.ObterDSObterActosMedicosComEstadoGuiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObterActosMedicosComEstadoGuiaOperationCompleted);
            }
            // The three-entry order matches the blocking call.
            this.InvokeAsync("ObterDSObterActosMedicosComEstadoGuia", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo}, this.ObterDSObterActosMedicosComEstadoGuiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDSObterActosMedicosComEstadoGuia; like every other handler
        /// here, it does nothing when no subscriber is attached.
        /// </summary>
        private void OnObterDSObterActosMedicosComEstadoGuiaOperationCompleted(object arg) {
            if ((this.ObterDSObterActosMedicosComEstadoGuiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSObterActosMedicosComEstadoGuiaCompleted(this, new ObterDSObterActosMedicosComEstadoGuiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
