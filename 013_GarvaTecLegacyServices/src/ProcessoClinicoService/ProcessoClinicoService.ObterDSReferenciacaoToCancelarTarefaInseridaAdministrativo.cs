/*
 * Exposes each remote SOAP operation as a blocking method that goes through Invoke and a pair of
 * async overloads that go through InvokeAsync and later raise a completion event. In the blocking
 * path, the arguments are packed by position into an object array and the base class sends them.
 * The reply comes back as an object array: element 0 is the return value, and the later elements
 * are the out parameters in declaration order. In the async path, the shorter overload forwards
 * with a null userState. The longer one creates a SendOrPostCallback field on its first use and
 * reuses it, and the matching On...OperationCompleted handler wraps the InvokeCompletedEventArgs
 * into a typed event-args object. The operation name string, the method name and the parameter
 * order must stay in step, because Invoke finds the operation by that name and matches values to
 * parameters by position.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the async path of the ObterGuiasPendentesPorUtentePessoaDestino
        /// operation. The base class calls it with an InvokeCompletedEventArgs once the request
        /// ends, whether it succeeded, failed with an error or was cancelled.
        /// </summary>
        private void OnObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted(object arg) {
            // The event is read when the call completes, not when it starts, so a handler attached
            // while the request is in flight still receives the outcome. If no handler is
            // attached, the outcome, including any Error, is dropped silently and nothing reaches
            // the caller.
            if ((this.ObterGuiasPendentesPorUtentePessoaDestinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. A
                // subscriber can therefore match the completion to its call through UserState and
                // read the reply through the Results array.
                this.ObterGuiasPendentesPorUtentePessoaDestinoCompleted(this, new ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacao ObterDSReferenciacao(
                    System.Guid utente, 
                    string utilizador, 
                    bool loadSolicitacoesInternacao, 
                    BreakTheGlassAccessDetail btgDetail) {
            // Invoke serializes the four values as child elements of the wrapped request, in this
            // order and under the names of the parameters at the same positions. It then sends the
            // message synchronously and blocks until the reply arrives. A SOAP fault surfaces as
            // an exception here, so the cast below never runs in that case.
            object[] results = this.Invoke("ObterDSReferenciacao", new object[] {
                        utente,
                        utilizador,
                        loadSolicitacoesInternacao,
                        btgDetail});
            // Element 0 holds the deserialized return value, and because the operation has no out
            // parameters nothing else is read from the array. The cast requires the deserialized
            // object to be a DSReferenciacao.
            return ((DSReferenciacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSReferenciacaoAsync(System.Guid utente, string utilizador, bool loadSolicitacoesInternacao, BreakTheGlassAccessDetail btgDetail) {
            // The shorter overload only supplies a null userState. With null, the completed event
            // carries no state object to tell this call apart from other ObterDSReferenciacao
            // calls.
            this.ObterDSReferenciacaoAsync(utente, utilizador, loadSolicitacoesInternacao, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSReferenciacaoAsync(System.Guid utente, string utilizador, bool loadSolicitacoesInternacao, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built only on the first async call and kept in a field, so
            // every later call reuses that one delegate instance.
            if ((this.ObterDSReferenciacaoOperationCompleted == null)) {
                this.ObterDSReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReferenciacaoOperationCompleted);
            }
            // InvokeAsync returns at once without waiting. When the call finishes,
            // OnObterDSReferenciacaoOperationCompleted is posted through the synchronization
            // context captured at the start, so on a UI thread the handler runs back on that
            // thread. The userState also identifies the call for CancelAsync.
            this.InvokeAsync("ObterDSReferenciacao", new object[] {
                        utente,
                        utilizador,
                        loadSolicitacoesInternacao,
                        btgDetail}, this.ObterDSReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished ObterDSReferenciacao async call and receives the
        /// InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OnObterDSReferenciacaoOperationCompleted(object arg) {
            if ((this.ObterDSReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, not only element 0, is handed to the typed args
                // together with the error and cancellation flags.
                this.ObterDSReferenciacaoCompleted(this, new ObterDSReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ExistemGuiasPendentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistemGuiasPendentes(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            // The three Guids are sent in the declared order. Because all three share one type,
            // swapping two of them would still compile, but each value would then go out under the
            // other parameter's element name.
            object[] results = this.Invoke("ExistemGuiasPendentes", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda});
            // The reply is unboxed to bool, which requires element 0 to hold a boxed bool. A null
            // in that slot would throw NullReferenceException on unboxing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExistemGuiasPendentesAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            // Forwards with a null userState, so completions of concurrent calls can only be told
            // apart by order, not by state.
            this.ExistemGuiasPendentesAsync(PkOrganizacao, PkUtente, PkAgenda, null);
        }
        
        /// <remarks/>
        public void ExistemGuiasPendentesAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda, object userState) {
            // The callback field is filled only once and is reused for every later
            // ExistemGuiasPendentes async call.
            if ((this.ExistemGuiasPendentesOperationCompleted == null)) {
                this.ExistemGuiasPendentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistemGuiasPendentesOperationCompleted);
            }
            // The arguments go out in the same order as the blocking version, and the callback is
            // posted back to the synchronization context captured at this point.
            this.InvokeAsync("ExistemGuiasPendentes", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda}, this.ExistemGuiasPendentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async ExistemGuiasPendentes request ends, with the raw
        /// InvokeCompletedEventArgs as its argument.
        /// </summary>
        private void OnExistemGuiasPendentesOperationCompleted(object arg) {
            if ((this.ExistemGuiasPendentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply in ExistemGuiasPendentesCompletedEventArgs, so the bool still
                // sits at Results[0] for the subscriber.
                this.ExistemGuiasPendentesCompleted(this, new ExistemGuiasPendentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaNumeroReferenciacoesEspecial" +
            "idade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerificaNumeroReferenciacoesEspecialidade(System.Guid utente, System.Guid especialidade) {
            // The SOAP action on the attribute above is split over two literals only for line
            // length. The compiler joins them into one constant, so the full action name is what
            // gets sent.
            object[] results = this.Invoke("VerificaNumeroReferenciacoesEspecialidade", new object[] {
                        utente,
                        especialidade});
            // The count comes back as element 0 and is unboxed to int, so the slot must hold a
            // boxed int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaNumeroReferenciacoesEspecialidadeAsync(System.Guid utente, System.Guid especialidade) {
            // Supplies a null userState and forwards to the overload below.
            this.VerificaNumeroReferenciacoesEspecialidadeAsync(utente, especialidade, null);
        }
        
        /// <remarks/>
        public void VerificaNumeroReferenciacoesEspecialidadeAsync(System.Guid utente, System.Guid especialidade, object userState) {
            // The delegate for this operation is created lazily once and then stored in the field
            // for every later call.
            if ((this.VerificaNumeroReferenciacoesEspecialidadeOperationCompleted == null)) {
                this.VerificaNumeroReferenciacoesEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaNumeroReferenciacoesEspecialidadeOperationCompleted);
            }
            // Sends the utente and especialidade Guids in this order and returns immediately. The
            // outcome arrives later through
            // OnVerificaNumeroReferenciacoesEspecialidadeOperationCompleted.
            this.InvokeAsync("VerificaNumeroReferenciacoesEspecialidade", new object[] {
                        utente,
                        especialidade}, this.VerificaNumeroReferenciacoesEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion posted by the base class for
        /// VerificaNumeroReferenciacoesEspecialidade and raises the event only if someone listens.
        /// </summary>
        private void OnVerificaNumeroReferenciacoesEspecialidadeOperationCompleted(object arg) {
            if ((this.VerificaNumeroReferenciacoesEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result travels inside Results, along with any error and the cancellation
                // flag.
                this.VerificaNumeroReferenciacoesEspecialidadeCompleted(this, new VerificaNumeroReferenciacoesEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/LogPatientInformationAccessDetail", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogPatientInformationAccessDetail(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            // The remote operation returns nothing, so the array from Invoke is ignored, but the
            // call still blocks until the reply arrives and still throws on a fault. The DataSet
            // is serialized into the request, so its size sets the size of the message.
            this.Invoke("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail});
        }
        
        /// <remarks/>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState; the completion will carry no state object.
            this.LogPatientInformationAccessDetailAsync(ds, btgDetail, null);
        }
        
        /// <remarks/>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback field is filled once on first use and is shared by every later
            // LogPatientInformationAccessDetail async call.
            if ((this.LogPatientInformationAccessDetailOperationCompleted == null)) {
                this.LogPatientInformationAccessDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogPatientInformationAccessDetailOperationCompleted);
            }
            // The DataSet and btgDetail are sent in this order, and the method returns before the
            // server has handled them.
            this.InvokeAsync("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail}, this.LogPatientInformationAccessDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void operation, called by the base class when the async log
        /// call ends.
        /// </summary>
        private void OnLogPatientInformationAccessDetailOperationCompleted(object arg) {
            if ((this.LogPatientInformationAccessDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because there is no result, the plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on. Subscribers see only Error, Cancelled and
                // UserState, and a null Error is the only sign that the call succeeded.
                this.LogPatientInformationAccessDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSDestinatarioSubSistemas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDestinatarioSubSistemas ObterDSDestinatarioSubSistemas(System.Guid pkEspecialidade) {
            // A single Guid makes up the whole request body.
            object[] results = this.Invoke("ObterDSDestinatarioSubSistemas", new object[] {
                        pkEspecialidade});
            // The destination data set for one specialty. It has the same type that
            // GetLocaisPrestadoresDisponiveis and GetLocaisPrestadoresAtovalraLios return.
            return ((DSDestinatarioSubSistemas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDestinatarioSubSistemasAsync(System.Guid pkEspecialidade) {
            // Adds a null userState and forwards to the two-argument overload.
            this.ObterDSDestinatarioSubSistemasAsync(pkEspecialidade, null);
        }
        
        /// <remarks/>
        public void ObterDSDestinatarioSubSistemasAsync(System.Guid pkEspecialidade, object userState) {
            // The delegate is built once on the first async call and then kept for reuse.
            if ((this.ObterDSDestinatarioSubSistemasOperationCompleted == null)) {
                this.ObterDSDestinatarioSubSistemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDestinatarioSubSistemasOperationCompleted);
            }
            // Sends pkEspecialidade and returns at once. The data set arrives later in the
            // completion event, not as a return value.
            this.InvokeAsync("ObterDSDestinatarioSubSistemas", new object[] {
                        pkEspecialidade}, this.ObterDSDestinatarioSubSistemasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async ObterDSDestinatarioSubSistemas request ends.
        /// </summary>
        private void OnObterDSDestinatarioSubSistemasOperationCompleted(object arg) {
            if ((this.ObterDSDestinatarioSubSistemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the data set sits at
                // Results[0].
                this.ObterDSDestinatarioSubSistemasCompleted(this, new ObterDSDestinatarioSubSistemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLocaisPrestadoresDisponiveis", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDestinatarioSubSistemas GetLocaisPrestadoresDisponiveis() {
            // new object[0] matches the empty parameter list, so the wrapped request element is
            // sent with no children. Invoke still blocks for the reply.
            object[] results = this.Invoke("GetLocaisPrestadoresDisponiveis", new object[0]);
            // The reply's element 0 is cast to DSDestinatarioSubSistemas, and there are no out
            // parameters to read.
            return ((DSDestinatarioSubSistemas)(results[0]));
        }
        
        /// <remarks/>
        public void GetLocaisPrestadoresDisponiveisAsync() {
            // The parameterless async overload only supplies the null userState.
            this.GetLocaisPrestadoresDisponiveisAsync(null);
        }
        
        /// <remarks/>
        public void GetLocaisPrestadoresDisponiveisAsync(object userState) {
            // The callback for this operation is created on the first async call and reused
            // afterwards.
            if ((this.GetLocaisPrestadoresDisponiveisOperationCompleted == null)) {
                this.GetLocaisPrestadoresDisponiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocaisPrestadoresDisponiveisOperationCompleted);
            }
            // Passes an empty argument array, as the blocking version does, and returns without
            // waiting for the reply.
            this.InvokeAsync("GetLocaisPrestadoresDisponiveis", new object[0], this.GetLocaisPrestadoresDisponiveisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of GetLocaisPrestadoresDisponiveis from the base class.
        /// </summary>
        private void OnGetLocaisPrestadoresDisponiveisOperationCompleted(object arg) {
            if ((this.GetLocaisPrestadoresDisponiveisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged into the typed args.
                this.GetLocaisPrestadoresDisponiveisCompleted(this, new GetLocaisPrestadoresDisponiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLocaisPrestadoresAtovalraLios", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDestinatarioSubSistemas GetLocaisPrestadoresAtovalraLios(int num_actos, System.Guid[] pkAtos) {
            // num_actos and pkAtos are sent as two separate elements, exactly as given. The proxy
            // derives neither one from the other; for example, a count of 2 and an array of three
            // Guids both go out unchanged.
            object[] results = this.Invoke("GetLocaisPrestadoresAtovalraLios", new object[] {
                        num_actos,
                        pkAtos});
            // The reply's element 0 is cast to the same data-set type used by the other two
            // destination queries.
            return ((DSDestinatarioSubSistemas)(results[0]));
        }
        
        /// <remarks/>
        public void GetLocaisPrestadoresAtovalraLiosAsync(int num_actos, System.Guid[] pkAtos) {
            // Supplies a null userState for the async call.
            this.GetLocaisPrestadoresAtovalraLiosAsync(num_actos, pkAtos, null);
        }
        
        /// <remarks/>
        public void GetLocaisPrestadoresAtovalraLiosAsync(int num_actos, System.Guid[] pkAtos, object userState) {
            // The delegate field is set on the first call and reused on every later one.
            if ((this.GetLocaisPrestadoresAtovalraLiosOperationCompleted == null)) {
                this.GetLocaisPrestadoresAtovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocaisPrestadoresAtovalraLiosOperationCompleted);
            }
            // The count and the Guid array go out in the same order as in the blocking call, and
            // the method returns at once.
            this.InvokeAsync("GetLocaisPrestadoresAtovalraLios", new object[] {
                        num_actos,
                        pkAtos}, this.GetLocaisPrestadoresAtovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class with the InvokeCompletedEventArgs of the finished
        /// GetLocaisPrestadoresAtovalraLios request.
        /// </summary>
        private void OnGetLocaisPrestadoresAtovalraLiosOperationCompleted(object arg) {
            if ((this.GetLocaisPrestadoresAtovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome into GetLocaisPrestadoresAtovalraLiosCompletedEventArgs, and
                // only does so when a handler is attached.
                this.GetLocaisPrestadoresAtovalraLiosCompleted(this, new GetLocaisPrestadoresAtovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSReferenciacaoPorContacto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacaoPorContacto ObterDSReferenciacaoPorContacto(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // pkContacto, utilizador and btgDetail go out in this order and under these names.
            // Like ObterDSReferenciacao, this call also carries a BreakTheGlassAccessDetail, but
            // it looks the data up by contact rather than by utente.
            object[] results = this.Invoke("ObterDSReferenciacaoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail});
            // Element 0 is cast to DSReferenciacaoPorContacto, a different type from the one
            // ObterDSReferenciacao returns.
            return ((DSReferenciacaoPorContacto)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSReferenciacaoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState.
            this.ObterDSReferenciacaoPorContactoAsync(pkContacto, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSReferenciacaoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created lazily and then kept in the field for later calls.
            if ((this.ObterDSReferenciacaoPorContactoOperationCompleted == null)) {
                this.ObterDSReferenciacaoPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReferenciacaoPorContactoOperationCompleted);
            }
            // Sends the three values and returns immediately; the data set arrives through the
            // completion event.
            this.InvokeAsync("ObterDSReferenciacaoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail}, this.ObterDSReferenciacaoPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async ObterDSReferenciacaoPorContacto call ends, on the context captured
        /// when it started.
        /// </summary>
        private void OnObterDSReferenciacaoPorContactoOperationCompleted(object arg) {
            if ((this.ObterDSReferenciacaoPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The data set reaches the subscriber as Results[0] inside the typed args.
                this.ObterDSReferenciacaoPorContactoCompleted(this, new ObterDSReferenciacaoPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacao(
                    DSReferenciacao alteracoes, 
                    bool autorizacao, 
                    string resumo, 
                    string justificacao, 
                    short prioridade, 
                    System.Guid PkUtente, 
                    out string erros, 
                    out System.Guid pkAutorizacao, 
                    out System.Guid tarefa) {
            // Only the six inputs are put into the request. The three out parameters are not sent
            // and are filled from the reply instead.
            object[] results = this.Invoke("ActualizarReferenciacao", new object[] {
                        alteracoes,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        PkUtente});
            // Out values follow the return value in the reply array in declaration order: index 1
            // is erros, 2 is pkAutorizacao and 3 is tarefa. For a four-element reply, all three
            // outs are filled from indices 1 to 3 and element 0 is returned. A null in index 1
            // passes through as a null string.
            erros = ((string)(results[1]));
            // Unboxing to Guid requires a boxed Guid in this slot. A null there would throw
            // NullReferenceException before tarefa is assigned and before anything is returned.
            pkAutorizacao = ((System.Guid)(results[2]));
            tarefa = ((System.Guid)(results[3]));
            // The bool is read only after every out parameter is assigned, so if any cast above
            // throws, the caller gets the exception and no return value.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoAsync(DSReferenciacao alteracoes, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid PkUtente) {
            // The async overloads have no out parameters. Their values reach the subscriber only
            // through the Results array passed into the completed event args.
            this.ActualizarReferenciacaoAsync(alteracoes, autorizacao, resumo, justificacao, prioridade, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoAsync(DSReferenciacao alteracoes, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid PkUtente, object userState) {
            // The delegate is built on the first async call and reused afterwards.
            if ((this.ActualizarReferenciacaoOperationCompleted == null)) {
                this.ActualizarReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoOperationCompleted);
            }
            // Sends the same six inputs as the blocking version, in the same order, and returns
            // before the reply.
            this.InvokeAsync("ActualizarReferenciacao", new object[] {
                        alteracoes,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        PkUtente}, this.ActualizarReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async ActualizarReferenciacao request ends.
        /// </summary>
        private void OnActualizarReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizarReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, so erros, pkAutorizacao and tarefa stay at
                // indices 1 to 3 next to the bool at index 0.
                this.ActualizarReferenciacaoCompleted(this, new ActualizarReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoCTH", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacaoCTH(
                    DSReferenciacao alteracoes, 
                    System.Guid PkUtente, 
                    bool autorizacao, 
                    string resumo, 
                    string justificacao, 
                    short prioridade, 
                    System.Guid[] MCDTs, 
                    System.Guid[] antecedentes, 
                    System.Guid[] problemasSaude, 
                    string num_cedula, 
                    string codigo_cs, 
                    out string erros, 
                    out System.Guid pkAutorizacao, 
                    out System.Guid tarefa, 
                    out string urlCTH) {
            // The argument order differs from ActualizarReferenciacao: PkUtente comes second here,
            // not last. The three Guid arrays and the two strings follow in the declared order,
            // and the four out parameters are not sent.
            object[] results = this.Invoke("ActualizarReferenciacaoCTH", new object[] {
                        alteracoes,
                        PkUtente,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        MCDTs,
                        antecedentes,
                        problemasSaude,
                        num_cedula,
                        codigo_cs});
            // Four out values come back after the return value: erros at index 1, pkAutorizacao at
            // 2, tarefa at 3 and urlCTH at 4. A five-element reply fills them all, and the bool at
            // index 0 is returned last.
            erros = ((string)(results[1]));
            // The Guid casts unbox their slots, so each slot must hold a boxed Guid; a null would
            // throw here, and urlCTH would then stay unassigned to the caller.
            pkAutorizacao = ((System.Guid)(results[2]));
            tarefa = ((System.Guid)(results[3]));
            // urlCTH is cast to string, so a null in slot 4 is passed through as null rather than
            // throwing.
            urlCTH = ((string)(results[4]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoCTHAsync(DSReferenciacao alteracoes, System.Guid PkUtente, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid[] MCDTs, System.Guid[] antecedentes, System.Guid[] problemasSaude, string num_cedula, string codigo_cs) {
            // Supplies a null userState and keeps the PkUtente-second argument order.
            this.ActualizarReferenciacaoCTHAsync(alteracoes, PkUtente, autorizacao, resumo, justificacao, prioridade, MCDTs, antecedentes, problemasSaude, num_cedula, codigo_cs, null);
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoCTHAsync(DSReferenciacao alteracoes, System.Guid PkUtente, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid[] MCDTs, System.Guid[] antecedentes, System.Guid[] problemasSaude, string num_cedula, string codigo_cs, object userState) {
            // The callback field is filled once and then reused by every later
            // ActualizarReferenciacaoCTH async call.
            if ((this.ActualizarReferenciacaoCTHOperationCompleted == null)) {
                this.ActualizarReferenciacaoCTHOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoCTHOperationCompleted);
            }
            // Sends the eleven inputs in the same order as the blocking method and returns at
            // once; the four out values come back only inside the completion's Results array.
            this.InvokeAsync("ActualizarReferenciacaoCTH", new object[] {
                        alteracoes,
                        PkUtente,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        MCDTs,
                        antecedentes,
                        problemasSaude,
                        num_cedula,
                        codigo_cs}, this.ActualizarReferenciacaoCTHOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class with the finished ActualizarReferenciacaoCTH request.
        /// </summary>
        private void OnActualizarReferenciacaoCTHOperationCompleted(object arg) {
            if ((this.ActualizarReferenciacaoCTHCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the five-slot Results array, with the return value first, on to the typed
                // args.
                this.ActualizarReferenciacaoCTHCompleted(this, new ActualizarReferenciacaoCTHCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosEntidadeGuiaConsultaUte" +
            "nte", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BeneficiarioGuiaConsulta ObterDadosEntidadeGuiaConsultaUtente(
                    System.Guid utente, 
                    System.Guid guiaConsulta, 
                    System.Guid planoSaudeUtente, 
                    int entidade) {
            // entidade is an int while the other three keys are Guids. All four are sent in this
            // order and under these names.
            object[] results = this.Invoke("ObterDadosEntidadeGuiaConsultaUtente", new object[] {
                        utente,
                        guiaConsulta,
                        planoSaudeUtente,
                        entidade});
            // The reply's element 0 is cast to BeneficiarioGuiaConsulta.
            return ((BeneficiarioGuiaConsulta)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosEntidadeGuiaConsultaUtenteAsync(System.Guid utente, System.Guid guiaConsulta, System.Guid planoSaudeUtente, int entidade) {
            // Forwards with a null userState.
            this.ObterDadosEntidadeGuiaConsultaUtenteAsync(utente, guiaConsulta, planoSaudeUtente, entidade, null);
        }
        
        /// <remarks/>
        public void ObterDadosEntidadeGuiaConsultaUtenteAsync(System.Guid utente, System.Guid guiaConsulta, System.Guid planoSaudeUtente, int entidade, object userState) {
            // The delegate for this operation is created on first use and stored for later calls.
            if ((this.ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted == null)) {
                this.ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosEntidadeGuiaConsultaUtenteOperationCompleted);
            }
            // Sends the four keys in the blocking call's order and returns before the reply.
            this.InvokeAsync("ObterDadosEntidadeGuiaConsultaUtente", new object[] {
                        utente,
                        guiaConsulta,
                        planoSaudeUtente,
                        entidade}, this.ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async ObterDadosEntidadeGuiaConsultaUtente call ends.
        /// </summary>
        private void OnObterDadosEntidadeGuiaConsultaUtenteOperationCompleted(object arg) {
            if ((this.ObterDadosEntidadeGuiaConsultaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the outcome to the subscriber, with the result at Results[0].
                this.ObterDadosEntidadeGuiaConsultaUtenteCompleted(this, new ObterDadosEntidadeGuiaConsultaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterInfoComplementarGuiaConsult" +
            "aUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoComplementarGuiaConsulta ObterInfoComplementarGuiaConsultaUtente(System.Guid utente, long numeroGuia) {
            // numeroGuia is a long, not a Guid like utente, and the two go out in this order.
            object[] results = this.Invoke("ObterInfoComplementarGuiaConsultaUtente", new object[] {
                        utente,
                        numeroGuia});
            // Element 0 is cast to InfoComplementarGuiaConsulta, and no out values follow it.
            return ((InfoComplementarGuiaConsulta)(results[0]));
        }
        
        /// <remarks/>
        public void ObterInfoComplementarGuiaConsultaUtenteAsync(System.Guid utente, long numeroGuia) {
            // Supplies a null userState for the async call.
            this.ObterInfoComplementarGuiaConsultaUtenteAsync(utente, numeroGuia, null);
        }
        
        /// <remarks/>
        public void ObterInfoComplementarGuiaConsultaUtenteAsync(System.Guid utente, long numeroGuia, object userState) {
            // The callback is built once and then reused.
            if ((this.ObterInfoComplementarGuiaConsultaUtenteOperationCompleted == null)) {
                this.ObterInfoComplementarGuiaConsultaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInfoComplementarGuiaConsultaUtenteOperationCompleted);
            }
            // Sends utente and numeroGuia and returns immediately.
            this.InvokeAsync("ObterInfoComplementarGuiaConsultaUtente", new object[] {
                        utente,
                        numeroGuia}, this.ObterInfoComplementarGuiaConsultaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async ObterInfoComplementarGuiaConsultaUtente request
        /// ends.
        /// </summary>
        private void OnObterInfoComplementarGuiaConsultaUtenteOperationCompleted(object arg) {
            if ((this.ObterInfoComplementarGuiaConsultaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed args.
                this.ObterInfoComplementarGuiaConsultaUtenteCompleted(this, new ObterInfoComplementarGuiaConsultaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoAdministra" +
            "tivo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ActualizarReferenciacaoAdministrativo(
                    DSReferenciacao alteracoes, 
                    long npUtente, 
                    string nomeUtente, 
                    bool referenciado_SNS, 
                    out System.Guid pkTarefa) {
            // npUtente is a long and referenciado_SNS is a bool. Only these four inputs go out,
            // and the out pkTarefa is not sent.
            object[] results = this.Invoke("ActualizarReferenciacaoAdministrativo", new object[] {
                        alteracoes,
                        npUtente,
                        nomeUtente,
                        referenciado_SNS});
            // pkTarefa is read from index 1, the slot right after the return value, and is
            // assigned before the long return value is unboxed.
            pkTarefa = ((System.Guid)(results[1]));
            // Element 0 is unboxed as long, unlike the bool that the other two update operations
            // in this class return.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoAdministrativoAsync(DSReferenciacao alteracoes, long npUtente, string nomeUtente, bool referenciado_SNS) {
            // Forwards with a null userState.
            this.ActualizarReferenciacaoAdministrativoAsync(alteracoes, npUtente, nomeUtente, referenciado_SNS, null);
        }
        
        /// <remarks/>
        public void ActualizarReferenciacaoAdministrativoAsync(DSReferenciacao alteracoes, long npUtente, string nomeUtente, bool referenciado_SNS, object userState) {
            // The delegate field is set on the first async call and kept for later ones.
            if ((this.ActualizarReferenciacaoAdministrativoOperationCompleted == null)) {
                this.ActualizarReferenciacaoAdministrativoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoAdministrativoOperationCompleted);
            }
            // Sends the four inputs and returns. pkTarefa comes back only inside the completion's
            // Results array, at index 1.
            this.InvokeAsync("ActualizarReferenciacaoAdministrativo", new object[] {
                        alteracoes,
                        npUtente,
                        nomeUtente,
                        referenciado_SNS}, this.ActualizarReferenciacaoAdministrativoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async ActualizarReferenciacaoAdministrativo request
        /// ends.
        /// </summary>
        private void OnActualizarReferenciacaoAdministrativoOperationCompleted(object arg) {
            if ((this.ActualizarReferenciacaoAdministrativoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on, with the long at index 0 and the task Guid at index
                // 1.
                this.ActualizarReferenciacaoAdministrativoCompleted(this, new ActualizarReferenciacaoAdministrativoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CancelarTarefaInseridaAdministra" +
            "tivo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelarTarefaInseridaAdministrativo(
                    System.Guid tarefa, 
                    System.Guid user_origem, 
                    System.Guid user_destino, 
                    System.Guid pk_utente, 
                    System.Guid infoComplementar, 
                    System.Guid pk_especialidade) {
            // Six Guids go out in a row, so the compiler cannot catch two swapped arguments. Each
            // value is sent under the element name of the parameter at its position.
            object[] results = this.Invoke("CancelarTarefaInseridaAdministrativo", new object[] {
                        tarefa,
                        user_origem,
                        user_destino,
                        pk_utente,
                        infoComplementar,
                        pk_especialidade});
            // A single bool is unboxed from element 0, and there are no out parameters.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarTarefaInseridaAdministrativoAsync(System.Guid tarefa, System.Guid user_origem, System.Guid user_destino, System.Guid pk_utente, System.Guid infoComplementar, System.Guid pk_especialidade) {
            // Forwards to the overload that takes a userState, passing null.
            this.CancelarTarefaInseridaAdministrativoAsync(tarefa, user_origem, user_destino, pk_utente, infoComplementar, pk_especialidade, null);
        }
    }
}
