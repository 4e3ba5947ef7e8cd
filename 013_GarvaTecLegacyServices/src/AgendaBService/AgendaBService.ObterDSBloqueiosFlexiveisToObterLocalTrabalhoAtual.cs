/*
 * Exposes the remote SOAP operations of an agenda service as ordinary C# calls on a
 * SoapHttpClientProtocol subclass. For each operation, a blocking method packs its arguments into
 * an object array, hands them to Invoke under the operation's name and casts the first result. A
 * pair of Async overloads starts the same request through InvokeAsync and returns at once. The
 * shorter Async overload forwards a null user state to the longer one, which lazily stores a
 * SendOrPostCallback pointing at a private On...OperationCompleted method; when the response
 * arrives, that method wraps the completion data in an operation-specific event args object and
 * raises the matching Completed event. Settings held by the base class, such as Url, Credentials
 * and Timeout, apply to every call made on the instance after they are set.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;

namespace GarvaTec.LegacyServices.AgendaBService {
    public partial class AgendaBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
                
        /// <summary>
        /// Receives the completion of an asynchronous ObterDividasFechoDia call. arg carries the
        /// results array, any exception, the cancel flag and the caller's user state. When no
        /// handler is subscribed, the response is dropped without notice, along with any error it
        /// holds.
        /// </summary>
        private void OnObterDividasFechoDiaOperationCompleted(object arg) {
            if ((this.ObterDividasFechoDiaCompleted != null)) {
                // The base class hands InvokeCompletedEventArgs to the callbacks registered
                // through InvokeAsync, so this cast matches what arrives here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed along rather than thrown, so a handler must check Error and
                // Cancelled before it relies on anything in Results.
                this.ObterDividasFechoDiaCompleted(this, new ObterDividasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSBloqueiosFlexiveis", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueiosFlexiveis ObterDSBloqueiosFlexiveis() {
            // Invoke finds the operation's serialization metadata by this exact string, which must
            // equal the name of the attributed method it sits in. The empty array makes the
            // wrapped request element childless. The call blocks until the response is parsed, and
            // a SOAP fault surfaces as a SoapException instead of a return value.
            object[] results = this.Invoke("ObterDSBloqueiosFlexiveis", new object[0]);
            // results[0] is the deserialized single return element. Because the target is a
            // reference type, a null there comes back as null rather than raising an error, so
            // callers should not assume a populated object.
            return ((DSBloqueiosFlexiveis)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBloqueiosFlexiveisAsync() {
            // Forwards a null user state, so the Completed handler sees UserState as null and
            // cannot use it to tell overlapping calls apart.
            this.ObterDSBloqueiosFlexiveisAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSBloqueiosFlexiveisAsync(object userState) {
            // The delegate is created on the first asynchronous call and then kept in this field.
            // Every later call reuses that one instance instead of allocating a new delegate.
            if ((this.ObterDSBloqueiosFlexiveisOperationCompleted == null)) {
                this.ObterDSBloqueiosFlexiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBloqueiosFlexiveisOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted back through the synchronization
            // context captured at this point, so in a UI application the Completed handler runs on
            // the thread that started the call. The same userState is handed back in the event and
            // is also the key that CancelAsync takes to abort this request.
            this.InvokeAsync("ObterDSBloqueiosFlexiveis", new object[0], this.ObterDSBloqueiosFlexiveisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into ObterDSBloqueiosFlexiveisCompletedEventArgs and raises
        /// ObterDSBloqueiosFlexiveisCompleted, with this proxy as the sender.
        /// </summary>
        private void OnObterDSBloqueiosFlexiveisOperationCompleted(object arg) {
            // The null test lets the proxy be used asynchronously without any subscriber; in that
            // case the result is discarded.
            if ((this.ObterDSBloqueiosFlexiveisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBloqueiosFlexiveisCompleted(this, new ObterDSBloqueiosFlexiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSCaracteristicasMarcacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracteristicasMarcacao ObterDSCaracteristicasMarcacao(System.Guid pkMarcacao) {
            // pkMarcacao becomes the only child of the wrapped request element. Being a Guid, a
            // value type, it is always written and can never be left out.
            object[] results = this.Invoke("ObterDSCaracteristicasMarcacao", new object[] {
                        pkMarcacao});
            // A null response element yields null here, because the cast targets a reference type.
            return ((DSCaracteristicasMarcacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSCaracteristicasMarcacaoAsync(System.Guid pkMarcacao) {
            // Delegates with a null user state; completion handling is identical to the full
            // overload.
            this.ObterDSCaracteristicasMarcacaoAsync(pkMarcacao, null);
        }
        
        /// <remarks/>
        public void ObterDSCaracteristicasMarcacaoAsync(System.Guid pkMarcacao, object userState) {
            // Lazy one-time creation of the completion delegate, shared by all later
            // ObterDSCaracteristicasMarcacao requests on this instance.
            if ((this.ObterDSCaracteristicasMarcacaoOperationCompleted == null)) {
                this.ObterDSCaracteristicasMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSCaracteristicasMarcacaoOperationCompleted);
            }
            // The argument array must match the synchronous method's parameter list in count and
            // order. The serializer reads element names and types from that method's metadata, not
            // from this overload.
            this.InvokeAsync("ObterDSCaracteristicasMarcacao", new object[] {
                        pkMarcacao}, this.ObterDSCaracteristicasMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSCaracteristicasMarcacaoCompleted with the results, error, cancel flag and
        /// user state taken from the finished call.
        /// </summary>
        private void OnObterDSCaracteristicasMarcacaoOperationCompleted(object arg) {
            if ((this.ObterDSCaracteristicasMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSCaracteristicasMarcacaoCompleted(this, new ObterDSCaracteristicasMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSMarcacaoAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMarcacoesAgendaTipo1 ObterDSMarcacaoAgenda(System.Guid PkMarcacao) {
            // The parameter name, including its capital P, becomes the element name written into
            // the request. Renaming PkMarcacao would therefore change the XML sent, and the
            // service could stop recognising the value.
            object[] results = this.Invoke("ObterDSMarcacaoAgenda", new object[] {
                        PkMarcacao});
            // Returns the response body as DSMarcacoesAgendaTipo1, or null when the response holds
            // no return element.
            return ((DSMarcacoesAgendaTipo1)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMarcacaoAgendaAsync(System.Guid PkMarcacao) {
            // Short form that passes a null user state to the overload below.
            this.ObterDSMarcacaoAgendaAsync(PkMarcacao, null);
        }
        
        /// <remarks/>
        public void ObterDSMarcacaoAgendaAsync(System.Guid PkMarcacao, object userState) {
            // Creates the SendOrPostCallback only once per proxy instance.
            if ((this.ObterDSMarcacaoAgendaOperationCompleted == null)) {
                this.ObterDSMarcacaoAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMarcacaoAgendaOperationCompleted);
            }
            // Serialized through the metadata of ObterDSMarcacaoAgenda, so the PkMarcacao element
            // name applies on this path too.
            this.InvokeAsync("ObterDSMarcacaoAgenda", new object[] {
                        PkMarcacao}, this.ObterDSMarcacaoAgendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the InvokeCompletedEventArgs for ObterDSMarcacaoAgenda and notifies subscribers,
        /// if there are any.
        /// </summary>
        private void OnObterDSMarcacaoAgendaOperationCompleted(object arg) {
            if ((this.ObterDSMarcacaoAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMarcacaoAgendaCompleted(this, new ObterDSMarcacaoAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSMarcacoesPorUtenteEEstado", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_MarcacoesPorUtenteEEstado ObterDSMarcacoesPorUtenteEEstado(System.Guid utente, short estado, bool filtraIndirectos) {
            // Invoke pairs array slots with the synchronous method's parameters by position, so
            // utente, estado and filtraIndirectos must stay in this order. Swapping two entries of
            // the same type would not be caught. estado is written as a 16-bit xs:short.
            object[] results = this.Invoke("ObterDSMarcacoesPorUtenteEEstado", new object[] {
                        utente,
                        estado,
                        filtraIndirectos});
            // Casts the single return element to DS_MarcacoesPorUtenteEEstado.
            return ((DS_MarcacoesPorUtenteEEstado)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMarcacoesPorUtenteEEstadoAsync(System.Guid utente, short estado, bool filtraIndirectos) {
            // Forwards all three filters unchanged with a null user state.
            this.ObterDSMarcacoesPorUtenteEEstadoAsync(utente, estado, filtraIndirectos, null);
        }
        
        /// <remarks/>
        public void ObterDSMarcacoesPorUtenteEEstadoAsync(System.Guid utente, short estado, bool filtraIndirectos, object userState) {
            // One delegate per instance, built on the first asynchronous use.
            if ((this.ObterDSMarcacoesPorUtenteEEstadoOperationCompleted == null)) {
                this.ObterDSMarcacoesPorUtenteEEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMarcacoesPorUtenteEEstadoOperationCompleted);
            }
            // The same positional packing as the blocking call, so any change to one array must be
            // mirrored in the other.
            this.InvokeAsync("ObterDSMarcacoesPorUtenteEEstado", new object[] {
                        utente,
                        estado,
                        filtraIndirectos}, this.ObterDSMarcacoesPorUtenteEEstadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSMarcacoesPorUtenteEEstadoCompleted only when a handler is attached;
        /// otherwise the response is ignored.
        /// </summary>
        private void OnObterDSMarcacoesPorUtenteEEstadoOperationCompleted(object arg) {
            if ((this.ObterDSMarcacoesPorUtenteEEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMarcacoesPorUtenteEEstadoCompleted(this, new ObterDSMarcacoesPorUtenteEEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSSalaEsperaAdmissao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_SalaEsperaAdmissao ObterDSSalaEsperaAdmissao(System.Guid utilizador, System.Guid local) {
            // Both arguments are Guids of the same type. Passing local where utilizador belongs
            // compiles and serializes without complaint, so argument order is the only safeguard.
            object[] results = this.Invoke("ObterDSSalaEsperaAdmissao", new object[] {
                        utilizador,
                        local});
            // Returns the DS_SalaEsperaAdmissao body, or null when it is absent.
            return ((DS_SalaEsperaAdmissao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSSalaEsperaAdmissaoAsync(System.Guid utilizador, System.Guid local) {
            // Null user state overload.
            this.ObterDSSalaEsperaAdmissaoAsync(utilizador, local, null);
        }
        
        /// <remarks/>
        public void ObterDSSalaEsperaAdmissaoAsync(System.Guid utilizador, System.Guid local, object userState) {
            // Lazy creation of the completion delegate for this operation.
            if ((this.ObterDSSalaEsperaAdmissaoOperationCompleted == null)) {
                this.ObterDSSalaEsperaAdmissaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSalaEsperaAdmissaoOperationCompleted);
            }
            // utilizador then local, matching the synchronous signature position by position.
            this.InvokeAsync("ObterDSSalaEsperaAdmissao", new object[] {
                        utilizador,
                        local}, this.ObterDSSalaEsperaAdmissaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the completion for ObterDSSalaEsperaAdmissao and raises its event with this
        /// proxy as the sender.
        /// </summary>
        private void OnObterDSSalaEsperaAdmissaoOperationCompleted(object arg) {
            if ((this.ObterDSSalaEsperaAdmissaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSalaEsperaAdmissaoCompleted(this, new ObterDSSalaEsperaAdmissaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSSalasEspera", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterSalasEspera ObterDSSalasEspera(System.Guid utente, System.Guid organizacao) {
            // Sends utente and organizacao in this order. The operation takes two identifiers of
            // the same type, so a swap would not be detected by the compiler.
            object[] results = this.Invoke("ObterDSSalasEspera", new object[] {
                        utente,
                        organizacao});
            // Cast of the first result to DS_ObterSalasEspera.
            return ((DS_ObterSalasEspera)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSSalasEsperaAsync(System.Guid utente, System.Guid organizacao) {
            // Passes null as user state.
            this.ObterDSSalasEsperaAsync(utente, organizacao, null);
        }
        
        /// <remarks/>
        public void ObterDSSalasEsperaAsync(System.Guid utente, System.Guid organizacao, object userState) {
            // The callback field is filled once and reused for every later ObterDSSalasEspera
            // request.
            if ((this.ObterDSSalasEsperaOperationCompleted == null)) {
                this.ObterDSSalasEsperaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSalasEsperaOperationCompleted);
            }
            // Starts the request without blocking; the response arrives through
            // OnObterDSSalasEsperaOperationCompleted.
            this.InvokeAsync("ObterDSSalasEspera", new object[] {
                        utente,
                        organizacao}, this.ObterDSSalasEsperaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSSalasEsperaCompleted with the results, error, cancel flag and user state
        /// of the finished call.
        /// </summary>
        private void OnObterDSSalasEsperaOperationCompleted(object arg) {
            if ((this.ObterDSSalasEsperaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSalasEsperaCompleted(this, new ObterDSSalasEsperaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSSistemasChamada", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSistemasChamada ObterDSSistemasChamada(string nomePC, System.Guid pkOrganizacao) {
            // nomePC is a string and carries no IsNullable marking, so a null value leaves its
            // element out of the request, whereas an empty string sends an empty element. The
            // service sees these two cases differently.
            object[] results = this.Invoke("ObterDSSistemasChamada", new object[] {
                        nomePC,
                        pkOrganizacao});
            // Returns the DSSistemasChamada body, or null when the response has none.
            return ((DSSistemasChamada)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSSistemasChamadaAsync(string nomePC, System.Guid pkOrganizacao) {
            // Forwards nomePC and pkOrganizacao with a null user state.
            this.ObterDSSistemasChamadaAsync(nomePC, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDSSistemasChamadaAsync(string nomePC, System.Guid pkOrganizacao, object userState) {
            // First asynchronous call builds the delegate; later calls reuse it.
            if ((this.ObterDSSistemasChamadaOperationCompleted == null)) {
                this.ObterDSSistemasChamadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSistemasChamadaOperationCompleted);
            }
            // nomePC comes before pkOrganizacao here, as in the synchronous method whose metadata
            // drives serialization.
            this.InvokeAsync("ObterDSSistemasChamada", new object[] {
                        nomePC,
                        pkOrganizacao}, this.ObterDSSistemasChamadaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the finished ObterDSSistemasChamada call to its Completed event.
        /// </summary>
        private void OnObterDSSistemasChamadaOperationCompleted(object arg) {
            if ((this.ObterDSSistemasChamadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSistemasChamadaCompleted(this, new ObterDSSistemasChamadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterEstadosMarcacoesAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterEstadosMarcacoesAgenda(System.Guid[] pkListaAgendas, System.DateTime inicio, System.DateTime fim, bool bMarcacoesNFacturadas) {
            // pkListaAgendas is written as a wrapper element holding one Guid element per entry.
            // inicio and fim are written as xs:dateTime, where the DateTime Kind decides whether
            // an offset, a Z or nothing is appended. Local, Utc and Unspecified values of the same
            // clock time can therefore reach the server as different instants.
            object[] results = this.Invoke("ObterEstadosMarcacoesAgenda", new object[] {
                        pkListaAgendas,
                        inicio,
                        fim,
                        bMarcacoesNFacturadas});
            // The result is an untyped DataSet. Its tables and columns are rebuilt from the schema
            // and data the service sends, so code reading it depends on table and column names
            // chosen by the server.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEstadosMarcacoesAgendaAsync(System.Guid[] pkListaAgendas, System.DateTime inicio, System.DateTime fim, bool bMarcacoesNFacturadas) {
            // Null user state overload for the state query.
            this.ObterEstadosMarcacoesAgendaAsync(pkListaAgendas, inicio, fim, bMarcacoesNFacturadas, null);
        }
        
        /// <remarks/>
        public void ObterEstadosMarcacoesAgendaAsync(System.Guid[] pkListaAgendas, System.DateTime inicio, System.DateTime fim, bool bMarcacoesNFacturadas, object userState) {
            // Lazily creates the shared completion delegate.
            if ((this.ObterEstadosMarcacoesAgendaOperationCompleted == null)) {
                this.ObterEstadosMarcacoesAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstadosMarcacoesAgendaOperationCompleted);
            }
            // The four arguments are packed in the same order as the synchronous call. The
            // DateTime Kind rule applies here too.
            this.InvokeAsync("ObterEstadosMarcacoesAgenda", new object[] {
                        pkListaAgendas,
                        inicio,
                        fim,
                        bMarcacoesNFacturadas}, this.ObterEstadosMarcacoesAgendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterEstadosMarcacoesAgendaCompleted once the asynchronous state query ends, if a
        /// handler is attached.
        /// </summary>
        private void OnObterEstadosMarcacoesAgendaOperationCompleted(object arg) {
            if ((this.ObterEstadosMarcacoesAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEstadosMarcacoesAgendaCompleted(this, new ObterEstadosMarcacoesAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFalhasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FalhaFechoDia[] ObterFalhasFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid[] pkLocais) {
            // Five arguments in fixed order: the inicio and fim range, two single identifiers, and
            // the pkLocais array. pkOrganizacao and pkUtilizador share a type, so exchanging them
            // would go unnoticed.
            object[] results = this.Invoke("ObterFalhasFechoDia", new object[] {
                        inicio,
                        fim,
                        pkOrganizacao,
                        pkUtilizador,
                        pkLocais});
            // The result is an array of FalhaFechoDia. Callers should treat both null and an empty
            // array as no entries.
            return ((FalhaFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterFalhasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid[] pkLocais) {
            // Forwards all five arguments with a null user state.
            this.ObterFalhasFechoDiaAsync(inicio, fim, pkOrganizacao, pkUtilizador, pkLocais, null);
        }
        
        /// <remarks/>
        public void ObterFalhasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid[] pkLocais, object userState) {
            // Creates the callback delegate once per instance.
            if ((this.ObterFalhasFechoDiaOperationCompleted == null)) {
                this.ObterFalhasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFalhasFechoDiaOperationCompleted);
            }
            // Serialized using the element names of ObterFalhasFechoDia's own parameters.
            this.InvokeAsync("ObterFalhasFechoDia", new object[] {
                        inicio,
                        fim,
                        pkOrganizacao,
                        pkUtilizador,
                        pkLocais}, this.ObterFalhasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps and raises the completion for ObterFalhasFechoDia.
        /// </summary>
        private void OnObterFalhasFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFalhasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFalhasFechoDiaCompleted(this, new ObterFalhasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaltasAssinaladasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaltaFechoDia[] ObterFaltasAssinaladasFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            // autor carries XmlElement IsNullable=true, so a null value is still written, as an
            // element marked xsi:nil, rather than being omitted. The Async overloads lack this
            // attribute, but they serialize through this method's metadata, so they behave the
            // same.
            object[] results = this.Invoke("ObterFaltasAssinaladasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // Casts the response to FaltaFechoDia[], which may be empty or null.
            return ((FaltaFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterFaltasAssinaladasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            // Null user state form. A null autor is still sent as a nil element.
            this.ObterFaltasAssinaladasFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }
        
        /// <remarks/>
        public void ObterFaltasAssinaladasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            // Lazy, one-time creation of the SendOrPostCallback.
            if ((this.ObterFaltasAssinaladasFechoDiaOperationCompleted == null)) {
                this.ObterFaltasAssinaladasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaltasAssinaladasFechoDiaOperationCompleted);
            }
            // Packing mirrors the synchronous method exactly, including the position of the
            // nullable autor at the end.
            this.InvokeAsync("ObterFaltasAssinaladasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterFaltasAssinaladasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterFaltasAssinaladasFechoDiaCompleted with the finished call's data.
        /// </summary>
        private void OnObterFaltasAssinaladasFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaltasAssinaladasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaltasAssinaladasFechoDiaCompleted(this, new ObterFaltasAssinaladasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaturacaoPendenteFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaturaFechoDia[] ObterFaturacaoPendenteFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            // Has exactly the same parameters, nullable autor handling and result type as
            // ObterFaturacaoRealizadaFechoDia. Only the operation string tells the two apart, so a
            // wrong name here would silently fetch the other set of invoices.
            object[] results = this.Invoke("ObterFaturacaoPendenteFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // Returns FaturaFechoDia[], the same element type the realized-invoicing call uses.
            return ((FaturaFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterFaturacaoPendenteFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            // Forwards with a null user state.
            this.ObterFaturacaoPendenteFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }
        
        /// <remarks/>
        public void ObterFaturacaoPendenteFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            // Builds the completion delegate on first use.
            if ((this.ObterFaturacaoPendenteFechoDiaOperationCompleted == null)) {
                this.ObterFaturacaoPendenteFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaturacaoPendenteFechoDiaOperationCompleted);
            }
            // The operation name must match ObterFaturacaoPendenteFechoDia; with the sibling's
            // name the request would still deserialize into the same result type.
            this.InvokeAsync("ObterFaturacaoPendenteFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterFaturacaoPendenteFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the pending-invoicing Completed event when a handler is attached.
        /// </summary>
        private void OnObterFaturacaoPendenteFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaturacaoPendenteFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaturacaoPendenteFechoDiaCompleted(this, new ObterFaturacaoPendenteFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaturacaoRealizadaFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaturaFechoDia[] ObterFaturacaoRealizadaFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            // Counterpart of the pending-invoicing call, with identical arguments and nil handling
            // for autor but a different operation name.
            object[] results = this.Invoke("ObterFaturacaoRealizadaFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // Casts the response to FaturaFechoDia[].
            return ((FaturaFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterFaturacaoRealizadaFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            // Null user state overload.
            this.ObterFaturacaoRealizadaFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }
        
        /// <remarks/>
        public void ObterFaturacaoRealizadaFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            // Lazy delegate creation shared by all realized-invoicing requests on this instance.
            if ((this.ObterFaturacaoRealizadaFechoDiaOperationCompleted == null)) {
                this.ObterFaturacaoRealizadaFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaturacaoRealizadaFechoDiaOperationCompleted);
            }
            // Starts the asynchronous request for realized invoicing with the five arguments in
            // signature order.
            this.InvokeAsync("ObterFaturacaoRealizadaFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterFaturacaoRealizadaFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion and raises ObterFaturacaoRealizadaFechoDiaCompleted.
        /// </summary>
        private void OnObterFaturacaoRealizadaFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaturacaoRealizadaFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaturacaoRealizadaFechoDiaCompleted(this, new ObterFaturacaoRealizadaFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaturasMarcacaoDividaFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] ObterFaturasMarcacaoDividaFechoDia(System.Guid pkMarcacao) {
            // Sends one appointment key and receives a list of Guid identifiers.
            object[] results = this.Invoke("ObterFaturasMarcacaoDividaFechoDia", new object[] {
                        pkMarcacao});
            // The array may be empty when the service returns no identifiers. Callers should also
            // allow for null.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterFaturasMarcacaoDividaFechoDiaAsync(System.Guid pkMarcacao) {
            // Passes pkMarcacao with a null user state.
            this.ObterFaturasMarcacaoDividaFechoDiaAsync(pkMarcacao, null);
        }
        
        /// <remarks/>
        public void ObterFaturasMarcacaoDividaFechoDiaAsync(System.Guid pkMarcacao, object userState) {
            // One-time creation of the callback for this operation.
            if ((this.ObterFaturasMarcacaoDividaFechoDiaOperationCompleted == null)) {
                this.ObterFaturasMarcacaoDividaFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaturasMarcacaoDividaFechoDiaOperationCompleted);
            }
            // Queues the request; the result arrives through
            // OnObterFaturasMarcacaoDividaFechoDiaOperationCompleted.
            this.InvokeAsync("ObterFaturasMarcacaoDividaFechoDia", new object[] {
                        pkMarcacao}, this.ObterFaturasMarcacaoDividaFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterFaturasMarcacaoDividaFechoDiaCompleted with the returned data, if
        /// subscribed.
        /// </summary>
        private void OnObterFaturasMarcacaoDividaFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaturasMarcacaoDividaFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaturasMarcacaoDividaFechoDiaCompleted(this, new ObterFaturasMarcacaoDividaFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFechosDiaRealizados", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FechoDia[] ObterFechosDiaRealizados(System.DateTime inicio, System.DateTime fim, System.Guid pkUtilizador) {
            // inicio, fim and pkUtilizador are packed in signature order. The DateTime Kind
            // affects how the range is written.
            object[] results = this.Invoke("ObterFechosDiaRealizados", new object[] {
                        inicio,
                        fim,
                        pkUtilizador});
            // Returns FechoDia[], possibly empty.
            return ((FechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterFechosDiaRealizadosAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkUtilizador) {
            // Null user state form of the asynchronous call.
            this.ObterFechosDiaRealizadosAsync(inicio, fim, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterFechosDiaRealizadosAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkUtilizador, object userState) {
            // Creates the delegate once and keeps it for later calls.
            if ((this.ObterFechosDiaRealizadosOperationCompleted == null)) {
                this.ObterFechosDiaRealizadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFechosDiaRealizadosOperationCompleted);
            }
            // Non-blocking start of ObterFechosDiaRealizados with the same three arguments.
            this.InvokeAsync("ObterFechosDiaRealizados", new object[] {
                        inicio,
                        fim,
                        pkUtilizador}, this.ObterFechosDiaRealizadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterFechosDiaRealizadosCompleted when a handler is attached.
        /// </summary>
        private void OnObterFechosDiaRealizadosOperationCompleted(object arg) {
            if ((this.ObterFechosDiaRealizadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFechosDiaRealizadosCompleted(this, new ObterFechosDiaRealizadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterLocalTrabalhoAtual", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ObterLocalTrabalhoAtual(System.Guid pessoa) {
            // Sends the pessoa identifier as the single wrapped child element.
            object[] results = this.Invoke("ObterLocalTrabalhoAtual", new object[] {
                        pessoa});
            // Guid is a value type, so this cast unboxes. It needs results[0] to hold a boxed
            // Guid, because unboxing a null reference throws NullReferenceException.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void ObterLocalTrabalhoAtualAsync(System.Guid pessoa) {
            // Forwards pessoa with a null user state.
            this.ObterLocalTrabalhoAtualAsync(pessoa, null);
        }
        
        /// <remarks/>
        public void ObterLocalTrabalhoAtualAsync(System.Guid pessoa, object userState) {
            // Lazily creates the callback that ObterLocalTrabalhoAtual completions are routed
            // through.
            if ((this.ObterLocalTrabalhoAtualOperationCompleted == null)) {
                this.ObterLocalTrabalhoAtualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLocalTrabalhoAtualOperationCompleted);
            }
            // Starts the request and returns immediately. The completion is posted later through
            // the captured synchronization context, together with the caller's userState.
            this.InvokeAsync("ObterLocalTrabalhoAtual", new object[] {
                        pessoa}, this.ObterLocalTrabalhoAtualOperationCompleted, userState);
        }
    }
}
