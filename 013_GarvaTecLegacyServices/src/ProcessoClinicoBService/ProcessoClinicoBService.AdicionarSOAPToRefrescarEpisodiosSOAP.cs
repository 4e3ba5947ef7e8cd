/*
 * Client-side proxy methods that call operations of a SOAP web service over HTTP, each operation
 * exposed as a blocking call plus an event-based asynchronous pair. Each synchronous method packs
 * its arguments into an object array in declared parameter order and hands it to the inherited
 * Invoke. Invoke serializes a document/literal wrapped request, returns the decoded response
 * values, and element 0 is cast to the method's return type. Each asynchronous method starts the
 * same operation through InvokeAsync with a SendOrPostCallback that is created lazily and cached
 * in a per-operation field. On completion the matching private handler wraps the
 * InvokeCompletedEventArgs in a typed event args object and raises that operation's Completed
 * event when someone has subscribed.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void AdicionarEditarSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade, object userState) {
            // The callback delegate is built on the first asynchronous call and stored in the
            // field, so later calls reuse one delegate bound to
            // OnAdicionarEditarSOAPOperationCompleted instead of allocating a new one each time.
            if ((this.AdicionarEditarSOAPOperationCompleted == null)) {
                // The delegate points at the private handler below, which is the only place the
                // typed Completed event for this operation is raised.
                this.AdicionarEditarSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarEditarSOAPOperationCompleted);
            }
            // InvokeAsync finds the operation by the string "AdicionarEditarSOAP" and serializes
            // with that web method's metadata, so the array must follow its parameter list
            // position for position. Swapping pkContacto and pkInterveniente here would still
            // compile, because both are Guid, but would send each value under the other's element.
            this.InvokeAsync("AdicionarEditarSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        adicionar,
                        pkContacto,
                        pkInterveniente,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        pkInstalacao,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaUtente,
                        pkUnidadeOrganica,
                        pkEspecialidade}, this.AdicionarEditarSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per asynchronous call when it finishes, whether it succeeded, faulted or was
        /// cancelled. Per the event-based async pattern, InvokeAsync posts it through the
        /// AsyncOperation captured when the call started, so with a UI synchronization context it
        /// runs on that thread.
        /// </summary>
        private void OnAdicionarEditarSOAPOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any exception carried in
            // Error; nothing is thrown, so a caller that never subscribes never learns that the
            // call failed.
            if ((this.AdicionarEditarSOAPCompleted != null)) {
                // The cast holds because the value InvokeAsync posts to this callback is an
                // InvokeCompletedEventArgs; its Results array has the same layout the synchronous
                // Invoke would have returned.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, so a handler must
                // check Error and Cancelled before reading a result; the userState given to
                // AdicionarEditarSOAPAsync comes back here and lets a handler tell overlapping
                // calls apart.
                this.AdicionarEditarSOAPCompleted(this, new AdicionarEditarSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarSOAP([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSOAP, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, System.Guid pkContacto, bool exameMT, bool actoEnfermagem, System.Guid PkOrganizacao, BreakTheGlassAccessDetail accessPatientInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkFormatoNotasMedicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaRelacionada) {
            // Invoke blocks until the response arrives or the proxy's Timeout expires. A SOAP
            // fault comes back as a SoapException and a transport failure as a WebException, both
            // thrown to the caller. dataSOAP is marked IsNullable, so a null date is sent as an
            // element with xsi:nil="true" rather than left out.
            object[] results = this.Invoke("AdicionarSOAP", new object[] {
                        dataSOAP,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        pkContacto,
                        exameMT,
                        actoEnfermagem,
                        PkOrganizacao,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaRelacionada});
            // Element 0 is the wrapped response's return value; if it was decoded as some other
            // type, this cast throws InvalidCastException instead of returning a partial result.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void AdicionarSOAPAsync(System.Nullable<System.DateTime> dataSOAP, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, System.Guid pkContacto, bool exameMT, bool actoEnfermagem, System.Guid PkOrganizacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaRelacionada) {
            // This overload supplies null as userState, so every completion it starts reports a
            // null UserState and handlers cannot distinguish concurrent AdicionarSOAP calls made
            // this way.
            this.AdicionarSOAPAsync(dataSOAP, pkUtilizador, pkUtente, sqlUsername, pkContacto, exameMT, actoEnfermagem, PkOrganizacao, accessPatientInfo, PkFormatoNotasMedicas, PkPatologiaRelacionada, null);
        }
        
        /// <remarks/>
        public void AdicionarSOAPAsync(System.Nullable<System.DateTime> dataSOAP, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, System.Guid pkContacto, bool exameMT, bool actoEnfermagem, System.Guid PkOrganizacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaRelacionada, object userState) {
            // These asynchronous parameters carry no IsNullable attributes, but InvokeAsync
            // serializes through the metadata of the synchronous AdicionarSOAP method, so a null
            // PkPatologiaRelacionada is written as nil on both paths.
            if ((this.AdicionarSOAPOperationCompleted == null)) {
                this.AdicionarSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarSOAPOperationCompleted);
            }
            // The eleven values must stay in the same order as the synchronous AdicionarSOAP array
            // above. In the wrapped style each becomes a child element named after the parameter,
            // including its casing; PkOrganizacao is therefore sent with a capital P.
            this.InvokeAsync("AdicionarSOAP", new object[] {
                        dataSOAP,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        pkContacto,
                        exameMT,
                        actoEnfermagem,
                        PkOrganizacao,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaRelacionada}, this.AdicionarSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Each operation has its own callback field and handler, so completions of different
        /// operations never share an event; all concurrent AdicionarSOAP calls raise
        /// AdicionarSOAPCompleted.
        /// </summary>
        private void OnAdicionarSOAPOperationCompleted(object arg) {
            // No handler attached means the result and any error of this call are silently
            // discarded.
            if ((this.AdicionarSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the raw Results array; the returned
                // DSContactoUtente sits at index 0, as in the synchronous path.
                this.AdicionarSOAPCompleted(this, new AdicionarSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSOAP(System.Guid pkSoap, BreakTheGlassAccessDetail accessPatientInfo) {
            // Only two elements are sent, pkSoap and accessPatientInfo, named after these
            // parameters; renaming either parameter of this method changes the XML the service
            // receives even though callers still compile unchanged.
            object[] results = this.Invoke("ObterDSContactoUtenteSOAP", new object[] {
                        pkSoap,
                        accessPatientInfo});
            // The dataset is decoded from the response on every call; the proxy keeps no copy, so
            // two calls with the same pkSoap return two separate instances.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSContactoUtenteSOAPAsync(System.Guid pkSoap, BreakTheGlassAccessDetail accessPatientInfo) {
            // Convenience overload: forwards both arguments unchanged and supplies a null
            // userState.
            this.ObterDSContactoUtenteSOAPAsync(pkSoap, accessPatientInfo, null);
        }
        
        /// <remarks/>
        public void ObterDSContactoUtenteSOAPAsync(System.Guid pkSoap, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // Lazy, one-time creation of the completion delegate for ObterDSContactoUtenteSOAP;
            // the field is reused by every later asynchronous call of this operation.
            if ((this.ObterDSContactoUtenteSOAPOperationCompleted == null)) {
                this.ObterDSContactoUtenteSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSOAPOperationCompleted);
            }
            // Argument order pkSoap then accessPatientInfo matches the synchronous method's array,
            // which the shared operation metadata requires.
            this.InvokeAsync("ObterDSContactoUtenteSOAP", new object[] {
                        pkSoap,
                        accessPatientInfo}, this.ObterDSContactoUtenteSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into ObterDSContactoUtenteSOAPCompletedEventArgs for
        /// subscribers; with none, the result is dropped.
        /// </summary>
        private void OnObterDSContactoUtenteSOAPOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContactoUtenteSOAPCompleted(this, new ObterDSContactoUtenteSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/NewAdicionarContactoSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente NewAdicionarContactoSOAP(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string nomeUtente, string sqlUsername, System.Guid pkContacto, System.Guid pkTipoPessoa, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool actoEnfermagem, BreakTheGlassAccessDetail accessPatientInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkFormatoNotasMedicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEspecialidade) {
            // Eighteen values go out in declared order. The last four are nullable and marked
            // IsNullable, so each null is written as a nil element: PkPatologiaUtente = null
            // becomes <PkPatologiaUtente xsi:nil="true" />, while PkPatologiaUtente = 3 becomes
            // <PkPatologiaUtente>3</PkPatologiaUtente>.
            object[] results = this.Invoke("NewAdicionarContactoSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        nomeUtente,
                        sqlUsername,
                        pkContacto,
                        pkTipoPessoa,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        actoEnfermagem,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaUtente,
                        pkUnidadeOrganica,
                        pkEspecialidade});
            // The service answers with a DSContactoUtente in element 0; no other response value is
            // read.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void NewAdicionarContactoSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string nomeUtente, string sqlUsername, System.Guid pkContacto, System.Guid pkTipoPessoa, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool actoEnfermagem, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade) {
            // Forwards all eighteen arguments with a null userState. Adding or reordering a
            // parameter of this operation means changing the synchronous method, both asynchronous
            // overloads and both object arrays together, or the positions drift apart.
            this.NewAdicionarContactoSOAPAsync(data, pkUtilizador, pkUtente, npUtente, nomeUtente, sqlUsername, pkContacto, pkTipoPessoa, pkPessoaAgenda, pkLocal, pkOrganizacao, exameMT, actoEnfermagem, accessPatientInfo, PkFormatoNotasMedicas, PkPatologiaUtente, pkUnidadeOrganica, pkEspecialidade, null);
        }
        
        /// <remarks/>
        public void NewAdicionarContactoSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string nomeUtente, string sqlUsername, System.Guid pkContacto, System.Guid pkTipoPessoa, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool actoEnfermagem, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade, object userState) {
            // Same lazy caching of the completion delegate, here for NewAdicionarContactoSOAP.
            if ((this.NewAdicionarContactoSOAPOperationCompleted == null)) {
                this.NewAdicionarContactoSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewAdicionarContactoSOAPOperationCompleted);
            }
            // This array must mirror the synchronous NewAdicionarContactoSOAP array entry for
            // entry; the adjacent Guid parameters pkContacto, pkTipoPessoa, pkPessoaAgenda,
            // pkLocal and pkOrganizacao can be swapped without a compile error, so their order
            // needs particular care.
            this.InvokeAsync("NewAdicionarContactoSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        nomeUtente,
                        sqlUsername,
                        pkContacto,
                        pkTipoPessoa,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        actoEnfermagem,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaUtente,
                        pkUnidadeOrganica,
                        pkEspecialidade}, this.NewAdicionarContactoSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NewAdicionarContactoSOAP; raises the typed event only when a
        /// subscriber exists.
        /// </summary>
        private void OnNewAdicionarContactoSOAPOperationCompleted(object arg) {
            if ((this.NewAdicionarContactoSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewAdicionarContactoSOAPCompleted(this, new NewAdicionarContactoSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarContactoViaSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarContactoViaSOAP(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            // AdicionarContactoViaSOAP and AdicionarContacto have identical parameter lists and
            // differ only in the operation name passed here and the SOAPAction in the attribute.
            // These two strings decide which server operation runs. The ContactoContext is
            // serialized as one nested element holding its public members.
            object[] results = this.Invoke("AdicionarContactoViaSOAP", new object[] {
                        context,
                        accessPatientInfo});
            // Element 0 of the response is the DSContactoUtente produced by the service for the
            // given context.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void AdicionarContactoViaSOAPAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            // Forwards to the full overload with a null userState.
            this.AdicionarContactoViaSOAPAsync(context, accessPatientInfo, null);
        }
        
        /// <remarks/>
        public void AdicionarContactoViaSOAPAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // One cached SendOrPostCallback for AdicionarContactoViaSOAP, created on first
            // asynchronous use.
            if ((this.AdicionarContactoViaSOAPOperationCompleted == null)) {
                this.AdicionarContactoViaSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarContactoViaSOAPOperationCompleted);
            }
            // Two arguments, context then accessPatientInfo, in the same order as the synchronous
            // call.
            this.InvokeAsync("AdicionarContactoViaSOAP", new object[] {
                        context,
                        accessPatientInfo}, this.AdicionarContactoViaSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AdicionarContactoViaSOAPCompleted with results, error, cancel flag and user state
        /// copied from the completion.
        /// </summary>
        private void OnAdicionarContactoViaSOAPOperationCompleted(object arg) {
            if ((this.AdicionarContactoViaSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarContactoViaSOAPCompleted(this, new AdicionarContactoViaSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarContacto(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            // Sent under the operation name "AdicionarContacto"; besides this string and the
            // SOAPAction, nothing distinguishes this request from AdicionarContactoViaSOAP on the
            // client side.
            object[] results = this.Invoke("AdicionarContacto", new object[] {
                        context,
                        accessPatientInfo});
            // Cast of the single return value to DSContactoUtente.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void AdicionarContactoAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            // Null userState overload for AdicionarContacto.
            this.AdicionarContactoAsync(context, accessPatientInfo, null);
        }
        
        /// <remarks/>
        public void AdicionarContactoAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // Completion delegate cached on first use, as for the other operations.
            if ((this.AdicionarContactoOperationCompleted == null)) {
                this.AdicionarContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarContactoOperationCompleted);
            }
            // Same two-element array as the synchronous AdicionarContacto call.
            this.InvokeAsync("AdicionarContacto", new object[] {
                        context,
                        accessPatientInfo}, this.AdicionarContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for AdicionarContacto; dropped when no handler is attached.
        /// </summary>
        private void OnAdicionarContactoOperationCompleted(object arg) {
            if ((this.AdicionarContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarContactoCompleted(this, new AdicionarContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarContactoMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid AdicionarContactoMarcacao(System.Guid pkUtente, System.Guid pkMarcacao) {
            // Sends only the two Guids, pkUtente then pkMarcacao; both are Guid, so swapping them
            // compiles but sends each identifier under the other's element.
            object[] results = this.Invoke("AdicionarContactoMarcacao", new object[] {
                        pkUtente,
                        pkMarcacao});
            // The cast unboxes a Guid, so results[0] must hold a boxed Guid: null makes it throw
            // NullReferenceException and any other type throws InvalidCastException, rather than
            // yielding a default Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AdicionarContactoMarcacaoAsync(System.Guid pkUtente, System.Guid pkMarcacao) {
            // Forwards with a null userState.
            this.AdicionarContactoMarcacaoAsync(pkUtente, pkMarcacao, null);
        }
        
        /// <remarks/>
        public void AdicionarContactoMarcacaoAsync(System.Guid pkUtente, System.Guid pkMarcacao, object userState) {
            // Cached completion delegate for AdicionarContactoMarcacao.
            if ((this.AdicionarContactoMarcacaoOperationCompleted == null)) {
                this.AdicionarContactoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarContactoMarcacaoOperationCompleted);
            }
            // Argument order must match the synchronous method: pkUtente first, pkMarcacao second.
            this.InvokeAsync("AdicionarContactoMarcacao", new object[] {
                        pkUtente,
                        pkMarcacao}, this.AdicionarContactoMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AdicionarContactoMarcacaoCompleted; the Guid result travels inside
        /// invokeArgs.Results.
        /// </summary>
        private void OnAdicionarContactoMarcacaoOperationCompleted(object arg) {
            if ((this.AdicionarContactoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarContactoMarcacaoCompleted(this, new AdicionarContactoMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtente(DSContactoUtente ds, System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, BreakTheGlassAccessDetail patientAccessInfo) {
            // The caller's dataset ds is serialized into the request together with the keys. The
            // access detail goes out under the element name patientAccessInfo, not
            // accessPatientInfo as in the other operations, because element names come from this
            // method's parameter names.
            object[] results = this.Invoke("ObterDSContactoUtente", new object[] {
                        ds,
                        pkContacto,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        patientAccessInfo});
            // The returned dataset is decoded from the response, so callers must use this return
            // value; the ds argument passed in is not updated in place by this call.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSContactoUtenteAsync(DSContactoUtente ds, System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, BreakTheGlassAccessDetail patientAccessInfo) {
            // Forwards all seven arguments with a null userState.
            this.ObterDSContactoUtenteAsync(ds, pkContacto, pkUtilizador, pkUtente, npUtente, sqlUsername, patientAccessInfo, null);
        }
        
        /// <remarks/>
        public void ObterDSContactoUtenteAsync(DSContactoUtente ds, System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, BreakTheGlassAccessDetail patientAccessInfo, object userState) {
            // One-time creation of the completion delegate for ObterDSContactoUtente.
            if ((this.ObterDSContactoUtenteOperationCompleted == null)) {
                this.ObterDSContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteOperationCompleted);
            }
            // Same seven values in the same order as the synchronous call, ds first.
            this.InvokeAsync("ObterDSContactoUtente", new object[] {
                        ds,
                        pkContacto,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        patientAccessInfo}, this.ObterDSContactoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for ObterDSContactoUtente; the refreshed dataset is the first entry of
        /// Results.
        /// </summary>
        private void OnObterDSContactoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContactoUtenteCompleted(this, new ObterDSContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemAlturaUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal ObtemAlturaUtente(System.Guid pkUtente, string utilizador) {
            // Sends pkUtente and the string utilizador. A null string is not marked IsNullable, so
            // it is left out of the request rather than sent as nil.
            object[] results = this.Invoke("ObtemAlturaUtente", new object[] {
                        pkUtente,
                        utilizador});
            // Unboxes a decimal; results[0] must be a boxed decimal or the cast throws.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemAlturaUtenteAsync(System.Guid pkUtente, string utilizador) {
            // Null userState overload.
            this.ObtemAlturaUtenteAsync(pkUtente, utilizador, null);
        }
        
        /// <remarks/>
        public void ObtemAlturaUtenteAsync(System.Guid pkUtente, string utilizador, object userState) {
            // Cached completion delegate for ObtemAlturaUtente.
            if ((this.ObtemAlturaUtenteOperationCompleted == null)) {
                this.ObtemAlturaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAlturaUtenteOperationCompleted);
            }
            // pkUtente then utilizador, matching the synchronous array.
            this.InvokeAsync("ObtemAlturaUtente", new object[] {
                        pkUtente,
                        utilizador}, this.ObtemAlturaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemAlturaUtenteCompleted when subscribed.
        /// </summary>
        private void OnObtemAlturaUtenteOperationCompleted(object arg) {
            if ((this.ObtemAlturaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemAlturaUtenteCompleted(this, new ObtemAlturaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificarMedicoFamilia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificarMedicoFamilia(System.Guid pkUtente, System.Guid pkUtilizadorMedico) {
            // Sends two Guids, the patient key first and the user key second; their order is the
            // only thing telling the service which is which.
            object[] results = this.Invoke("VerificarMedicoFamilia", new object[] {
                        pkUtente,
                        pkUtilizadorMedico});
            // Unboxes the bool answer; results[0] must be a boxed bool or the cast throws.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificarMedicoFamiliaAsync(System.Guid pkUtente, System.Guid pkUtilizadorMedico) {
            // Forwards with a null userState.
            this.VerificarMedicoFamiliaAsync(pkUtente, pkUtilizadorMedico, null);
        }
        
        /// <remarks/>
        public void VerificarMedicoFamiliaAsync(System.Guid pkUtente, System.Guid pkUtilizadorMedico, object userState) {
            // Cached completion delegate for VerificarMedicoFamilia.
            if ((this.VerificarMedicoFamiliaOperationCompleted == null)) {
                this.VerificarMedicoFamiliaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarMedicoFamiliaOperationCompleted);
            }
            // Same two Guids in the same order as the synchronous call.
            this.InvokeAsync("VerificarMedicoFamilia", new object[] {
                        pkUtente,
                        pkUtilizadorMedico}, this.VerificarMedicoFamiliaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion; Error should be checked before the bool result is read.
        /// </summary>
        private void OnVerificarMedicoFamiliaOperationCompleted(object arg) {
            if ((this.VerificarMedicoFamiliaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarMedicoFamiliaCompleted(this, new VerificarMedicoFamiliaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSContactoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GravarDSContactoUtenteResult GravarDSContactoUtente(System.Guid pkUtente, DSContactoUtente ds, System.Data.DataSet dslog, string sqlUsername) {
            // Both datasets travel inside the request. DataSet's XML serialization writes its
            // schema and a DiffGram, so the row states of added, modified and deleted rows in ds
            // and dslog reach the service, not just the current values.
            object[] results = this.Invoke("GravarDSContactoUtente", new object[] {
                        pkUtente,
                        ds,
                        dslog,
                        sqlUsername});
            // The outcome comes back as a GravarDSContactoUtenteResult in element 0.
            return ((GravarDSContactoUtenteResult)(results[0]));
        }
        
        /// <remarks/>
        public void GravarDSContactoUtenteAsync(System.Guid pkUtente, DSContactoUtente ds, System.Data.DataSet dslog, string sqlUsername) {
            // Forwards the four arguments with a null userState.
            this.GravarDSContactoUtenteAsync(pkUtente, ds, dslog, sqlUsername, null);
        }
        
        /// <remarks/>
        public void GravarDSContactoUtenteAsync(System.Guid pkUtente, DSContactoUtente ds, System.Data.DataSet dslog, string sqlUsername, object userState) {
            // Cached completion delegate for GravarDSContactoUtente.
            if ((this.GravarDSContactoUtenteOperationCompleted == null)) {
                this.GravarDSContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSContactoUtenteOperationCompleted);
            }
            // pkUtente, ds, dslog, sqlUsername in the same order as the synchronous array; ds and
            // dslog are both DataSets, so swapping them would compile.
            this.InvokeAsync("GravarDSContactoUtente", new object[] {
                        pkUtente,
                        ds,
                        dslog,
                        sqlUsername}, this.GravarDSContactoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GravarDSContactoUtenteCompleted when a handler exists; otherwise the save result
        /// is discarded.
        /// </summary>
        private void OnGravarDSContactoUtenteOperationCompleted(object arg) {
            if ((this.GravarDSContactoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarDSContactoUtenteCompleted(this, new GravarDSContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarPrescricaoBiometriasSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente RefrescarPrescricaoBiometriasSOAP(System.Guid pkContacto, System.Guid pkUtente, string sqlUsername, bool prescricao, bool biometrias, BreakTheGlassAccessDetail accessPatientInfo) {
            // prescricao and biometrias are adjacent bools, so exchanging them in this array
            // compiles but sends each flag under the other's element; each is written as an
            // xs:boolean true or false.
            object[] results = this.Invoke("RefrescarPrescricaoBiometriasSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        sqlUsername,
                        prescricao,
                        biometrias,
                        accessPatientInfo});
            // Returns the DSContactoUtente from element 0 of the response.
            return ((DSContactoUtente)(results[0]));
        }

        /// <remarks/>
        public void RefrescarPrescricaoBiometriasSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, string sqlUsername, bool prescricao, bool biometrias, BreakTheGlassAccessDetail accessPatientInfo) {
            // Forwards all six arguments with a null userState.
            this.RefrescarPrescricaoBiometriasSOAPAsync(pkContacto, pkUtente, sqlUsername, prescricao, biometrias, accessPatientInfo, null);
        }

        /// <remarks/>
        public void RefrescarPrescricaoBiometriasSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, string sqlUsername, bool prescricao, bool biometrias, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // Cached completion delegate for RefrescarPrescricaoBiometriasSOAP.
            if ((this.RefrescarPrescricaoBiometriasSOAPOperationCompleted == null)) {
                this.RefrescarPrescricaoBiometriasSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarPrescricaoBiometriasSOAPOperationCompleted);
            }
            // Same six values, same order, as the synchronous call.
            this.InvokeAsync("RefrescarPrescricaoBiometriasSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        sqlUsername,
                        prescricao,
                        biometrias,
                        accessPatientInfo}, this.RefrescarPrescricaoBiometriasSOAPOperationCompleted, userState);
        }

        /// <summary>
        /// Typed completion for RefrescarPrescricaoBiometriasSOAP.
        /// </summary>
        private void OnRefrescarPrescricaoBiometriasSOAPOperationCompleted(object arg) {
            if ((this.RefrescarPrescricaoBiometriasSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefrescarPrescricaoBiometriasSOAPCompleted(this, new RefrescarPrescricaoBiometriasSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarEpisodiosSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente RefrescarEpisodiosSOAP(System.Guid pkContacto, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // The access detail is sent under the element name btgDetail, taken from this
            // parameter's name; keeping the name matters for the request the service expects.
            object[] results = this.Invoke("RefrescarEpisodiosSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        btgDetail});
            // The DSContactoUtente in element 0 is the operation's only return value.
            return ((DSContactoUtente)(results[0]));
        }

        /// <remarks/>
        public void RefrescarEpisodiosSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState.
            this.RefrescarEpisodiosSOAPAsync(pkContacto, pkUtente, btgDetail, null);
        }

        /// <remarks/>
        public void RefrescarEpisodiosSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Cached completion delegate for RefrescarEpisodiosSOAP, created on first asynchronous
            // use.
            if ((this.RefrescarEpisodiosSOAPOperationCompleted == null)) {
                this.RefrescarEpisodiosSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarEpisodiosSOAPOperationCompleted);
            }
            // pkContacto, pkUtente, btgDetail, matching the synchronous array.
            this.InvokeAsync("RefrescarEpisodiosSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        btgDetail}, this.RefrescarEpisodiosSOAPOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for RefrescarEpisodiosSOAP; like the others, it raises the typed
        /// event only when a subscriber is attached.
        /// </summary>
        private void OnRefrescarEpisodiosSOAPOperationCompleted(object arg) {
            if ((this.RefrescarEpisodiosSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefrescarEpisodiosSOAPCompleted(this, new RefrescarEpisodiosSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
