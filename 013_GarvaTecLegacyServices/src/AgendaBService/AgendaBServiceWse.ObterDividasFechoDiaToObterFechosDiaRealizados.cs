/*
 * Exposes operations of a remote SOAP agenda service as methods on one client class. Most
 * operations come as a blocking call plus an event-based asynchronous pair. A blocking method
 * boxes its arguments into an object array in parameter order, passes it with the operation name
 * to the inherited Invoke, and casts the first returned element to the declared type. An
 * asynchronous method creates a SendOrPostCallback for its operation on first use, caches it in a
 * field, and starts InvokeAsync with that callback. When the call ends, the callback raises the
 * operation's Completed event, so a caller must subscribe before starting the call to receive the
 * result.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;


    public partial class AgendaBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Completion callback for ObterAgendasDisponiveisFechoDia. Its argument is the completion
        /// object built by InvokeAsync, which carries the results array, any error, the cancel flag
        /// and the caller's state.
        /// </summary>
        private void OnObterAgendasDisponiveisFechoDiaOperationCompleted(object arg) {
            // If no handler is attached, the outcome is discarded, including any error, and
            // nothing is kept for later retrieval.
            if ((this.ObterAgendasDisponiveisFechoDiaCompleted != null)) {
                // The cast assumes the argument is always an InvokeCompletedEventArgs; any other
                // object would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on unchanged, and the client itself is
                // the sender. How Results is exposed to handlers is decided by the event-args
                // type.
                this.ObterAgendasDisponiveisFechoDiaCompleted(this, new ObterAgendasDisponiveisFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding. The request body is one element named after the
        /// operation in the given namespace, with one child element per parameter named after it,
        /// and the reply is unwrapped the same way. The first string is the SOAPAction value.
        /// Because autor is marked IsNullable, a null autor is sent as an element flagged xsi:nil
        /// rather than left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDividasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaturaFechoDia[] ObterDividasFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            // The operation name string must match this method's name, because that name is how
            // the SOAP description above is found. The array must list the arguments in
            // declaration order, since they are matched to parameters by position.
            object[] results = this.Invoke("ObterDividasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // results[0] holds the unwrapped return value. A null reply yields null, and a reply
            // of another type throws InvalidCastException. Nothing here catches errors from
            // Invoke, so they reach the caller.
            return ((FaturaFechoDia[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so concurrent calls made through this overload cannot be told
        /// apart in their completion events.
        /// </summary>
        public void ObterDividasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            this.ObterDividasFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }
        
        /// <summary>
        /// userState is returned as-is in the completion event args, which lets a caller match each
        /// completion to the call that started it.
        /// </summary>
        public void ObterDividasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            // The delegate is built only on the first asynchronous call of this operation and is
            // reused by every later one.
            if ((this.ObterDividasFechoDiaOperationCompleted == null)) {
                this.ObterDividasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDividasFechoDiaOperationCompleted);
            }
            // Returns at once without a result. The outcome arrives later through
            // ObterDividasFechoDiaCompleted. The argument order is the same as in the blocking
            // call.
            this.InvokeAsync("ObterDividasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterDividasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the inherited asynchronous machinery to the ObterDividasFechoDiaCompleted event.
        /// Only InvokeAsync reaches it, through the cached delegate.
        /// </summary>
        private void OnObterDividasFechoDiaOperationCompleted(object arg) {
            if ((this.ObterDividasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Error and Cancelled before reading results, because all
                // three are forwarded together whatever the outcome.
                this.ObterDividasFechoDiaCompleted(this, new ObterDividasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless operation: the wrapped request element is still sent, only with no child
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSBloqueiosFlexiveis", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBloqueiosFlexiveis ObterDSBloqueiosFlexiveis() {
            // An empty array, not null, tells Invoke that there are no arguments to serialize.
            object[] results = this.Invoke("ObterDSBloqueiosFlexiveis", new object[0]);
            // The reply is deserialized into the DSBloqueiosFlexiveis type, so its shape must
            // match what the service sends or deserialization fails.
            return ((DSBloqueiosFlexiveis)(results[0]));
        }
        
        public void ObterDSBloqueiosFlexiveisAsync() {
            this.ObterDSBloqueiosFlexiveisAsync(null);
        }
        
        /// <summary>
        /// This is the only overload with caller state; the one above forwards null.
        /// </summary>
        public void ObterDSBloqueiosFlexiveisAsync(object userState) {
            if ((this.ObterDSBloqueiosFlexiveisOperationCompleted == null)) {
                this.ObterDSBloqueiosFlexiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBloqueiosFlexiveisOperationCompleted);
            }
            // Like the blocking form, it passes an empty argument array.
            this.InvokeAsync("ObterDSBloqueiosFlexiveis", new object[0], this.ObterDSBloqueiosFlexiveisOperationCompleted, userState);
        }
        
        private void OnObterDSBloqueiosFlexiveisOperationCompleted(object arg) {
            // With no subscriber to ObterDSBloqueiosFlexiveisCompleted, the fetched data is lost
            // after the call.
            if ((this.ObterDSBloqueiosFlexiveisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBloqueiosFlexiveisCompleted(this, new ObterDSBloqueiosFlexiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single Guid. No value is rejected on the client, so any Guid, including an unset
        /// one, goes to the service unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSCaracteristicasMarcacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracteristicasMarcacao ObterDSCaracteristicasMarcacao(System.Guid pkMarcacao) {
            // The child element is named pkMarcacao, after the parameter.
            object[] results = this.Invoke("ObterDSCaracteristicasMarcacao", new object[] {
                        pkMarcacao});
            // Cast to DSCaracteristicasMarcacao; a null reply passes through as null.
            return ((DSCaracteristicasMarcacao)(results[0]));
        }
        
        public void ObterDSCaracteristicasMarcacaoAsync(System.Guid pkMarcacao) {
            this.ObterDSCaracteristicasMarcacaoAsync(pkMarcacao, null);
        }
        
        /// <summary>
        /// Starts the same operation in the background and reports it through
        /// ObterDSCaracteristicasMarcacaoCompleted.
        /// </summary>
        public void ObterDSCaracteristicasMarcacaoAsync(System.Guid pkMarcacao, object userState) {
            if ((this.ObterDSCaracteristicasMarcacaoOperationCompleted == null)) {
                this.ObterDSCaracteristicasMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSCaracteristicasMarcacaoOperationCompleted);
            }
            // The one-element array wraps the boxed Guid, and the cached delegate is passed as the
            // completion target.
            this.InvokeAsync("ObterDSCaracteristicasMarcacao", new object[] {
                        pkMarcacao}, this.ObterDSCaracteristicasMarcacaoOperationCompleted, userState);
        }
        
        private void OnObterDSCaracteristicasMarcacaoOperationCompleted(object arg) {
            // Checked on each completion, so handlers added or removed between calls take effect
            // for the next result.
            if ((this.ObterDSCaracteristicasMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSCaracteristicasMarcacaoCompleted(this, new ObterDSCaracteristicasMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is spelled PkMarcacao with a capital P. With wrapped literal binding it
        /// becomes the child element name, and XML names are case-sensitive, so this element
        /// differs from pkMarcacao in ObterDSCaracteristicasMarcacao. Renaming the parameter would
        /// change the message sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSMarcacaoAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMarcacoesAgendaTipo1 ObterDSMarcacaoAgenda(System.Guid PkMarcacao) {
            object[] results = this.Invoke("ObterDSMarcacaoAgenda", new object[] {
                        PkMarcacao});
            // The result type is DSMarcacoesAgendaTipo1, even though the operation name does not
            // say so.
            return ((DSMarcacoesAgendaTipo1)(results[0]));
        }
        
        public void ObterDSMarcacaoAgendaAsync(System.Guid PkMarcacao) {
            this.ObterDSMarcacaoAgendaAsync(PkMarcacao, null);
        }
        
        /// <summary>
        /// Same sequence as the other asynchronous starters: ensure the cached callback exists,
        /// then call InvokeAsync.
        /// </summary>
        public void ObterDSMarcacaoAgendaAsync(System.Guid PkMarcacao, object userState) {
            if ((this.ObterDSMarcacaoAgendaOperationCompleted == null)) {
                this.ObterDSMarcacaoAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMarcacaoAgendaOperationCompleted);
            }
            this.InvokeAsync("ObterDSMarcacaoAgenda", new object[] {
                        PkMarcacao}, this.ObterDSMarcacaoAgendaOperationCompleted, userState);
        }
        
        private void OnObterDSMarcacaoAgendaOperationCompleted(object arg) {
            // Raises ObterDSMarcacaoAgendaCompleted only when a handler is attached.
            if ((this.ObterDSMarcacaoAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMarcacaoAgendaCompleted(this, new ObterDSMarcacaoAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// estado is a short, so only values from -32768 to 32767 can be sent. For example, estado
        /// 2 is boxed as an Int16 and serialized as 2. filtraIndirectos is serialized as the XML
        /// boolean true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSMarcacoesPorUtenteEEstado", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_MarcacoesPorUtenteEEstado ObterDSMarcacoesPorUtenteEEstado(System.Guid utente, short estado, bool filtraIndirectos) {
            // Arguments are sent in the order utente, estado, filtraIndirectos, matching the
            // parameter list.
            object[] results = this.Invoke("ObterDSMarcacoesPorUtenteEEstado", new object[] {
                        utente,
                        estado,
                        filtraIndirectos});
            // Cast to DS_MarcacoesPorUtenteEEstado, whose naming style differs from the
            // DS-prefixed types above. Keep the exact type name when editing.
            return ((DS_MarcacoesPorUtenteEEstado)(results[0]));
        }
        
        public void ObterDSMarcacoesPorUtenteEEstadoAsync(System.Guid utente, short estado, bool filtraIndirectos) {
            this.ObterDSMarcacoesPorUtenteEEstadoAsync(utente, estado, filtraIndirectos, null);
        }
        
        /// <summary>
        /// The three arguments plus userState are passed straight through, with no client-side
        /// checks.
        /// </summary>
        public void ObterDSMarcacoesPorUtenteEEstadoAsync(System.Guid utente, short estado, bool filtraIndirectos, object userState) {
            if ((this.ObterDSMarcacoesPorUtenteEEstadoOperationCompleted == null)) {
                this.ObterDSMarcacoesPorUtenteEEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMarcacoesPorUtenteEEstadoOperationCompleted);
            }
            this.InvokeAsync("ObterDSMarcacoesPorUtenteEEstado", new object[] {
                        utente,
                        estado,
                        filtraIndirectos}, this.ObterDSMarcacoesPorUtenteEEstadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the per-utente query; it forwards the outcome to
        /// ObterDSMarcacoesPorUtenteEEstadoCompleted.
        /// </summary>
        private void OnObterDSMarcacoesPorUtenteEEstadoOperationCompleted(object arg) {
            if ((this.ObterDSMarcacoesPorUtenteEEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMarcacoesPorUtenteEEstadoCompleted(this, new ObterDSMarcacoesPorUtenteEEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both parameters are Guids, so swapping utilizador and local still compiles and is sent
        /// without complaint. Only their position decides which element each value fills.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSSalaEsperaAdmissao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_SalaEsperaAdmissao ObterDSSalaEsperaAdmissao(System.Guid utilizador, System.Guid local) {
            // utilizador comes first, then local, as declared.
            object[] results = this.Invoke("ObterDSSalaEsperaAdmissao", new object[] {
                        utilizador,
                        local});
            // Cast to DS_SalaEsperaAdmissao.
            return ((DS_SalaEsperaAdmissao)(results[0]));
        }
        
        public void ObterDSSalaEsperaAdmissaoAsync(System.Guid utilizador, System.Guid local) {
            this.ObterDSSalaEsperaAdmissaoAsync(utilizador, local, null);
        }
        
        /// <summary>
        /// Each call starts a new InvokeAsync, so calling this twice runs two requests, each
        /// completing through the same cached callback.
        /// </summary>
        public void ObterDSSalaEsperaAdmissaoAsync(System.Guid utilizador, System.Guid local, object userState) {
            if ((this.ObterDSSalaEsperaAdmissaoOperationCompleted == null)) {
                this.ObterDSSalaEsperaAdmissaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSalaEsperaAdmissaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSSalaEsperaAdmissao", new object[] {
                        utilizador,
                        local}, this.ObterDSSalaEsperaAdmissaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSSalaEsperaAdmissaoCompleted; the user state tells the two overlapping
        /// calls apart.
        /// </summary>
        private void OnObterDSSalaEsperaAdmissaoOperationCompleted(object arg) {
            if ((this.ObterDSSalaEsperaAdmissaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSalaEsperaAdmissaoCompleted(this, new ObterDSSalaEsperaAdmissaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two Guid parameters, utente then organizacao. As with ObterDSSalaEsperaAdmissao,
        /// the compiler cannot catch swapped arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSSalasEspera", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterSalasEspera ObterDSSalasEspera(System.Guid utente, System.Guid organizacao) {
            object[] results = this.Invoke("ObterDSSalasEspera", new object[] {
                        utente,
                        organizacao});
            // The reply is cast to DS_ObterSalasEspera, whose name differs from the operation
            // name.
            return ((DS_ObterSalasEspera)(results[0]));
        }
        
        public void ObterDSSalasEsperaAsync(System.Guid utente, System.Guid organizacao) {
            this.ObterDSSalasEsperaAsync(utente, organizacao, null);
        }
        
        /// <summary>
        /// Results reach ObterDSSalasEsperaCompleted, not a return value.
        /// </summary>
        public void ObterDSSalasEsperaAsync(System.Guid utente, System.Guid organizacao, object userState) {
            if ((this.ObterDSSalasEsperaOperationCompleted == null)) {
                this.ObterDSSalasEsperaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSalasEsperaOperationCompleted);
            }
            this.InvokeAsync("ObterDSSalasEspera", new object[] {
                        utente,
                        organizacao}, this.ObterDSSalasEsperaOperationCompleted, userState);
        }
        
        private void OnObterDSSalasEsperaOperationCompleted(object arg) {
            if ((this.ObterDSSalasEsperaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSalasEsperaCompleted(this, new ObterDSSalasEsperaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// nomePC is a string passed without trimming or a null check. Whether a null value is sent
        /// as an empty element or left out depends on the serializer defaults, since this parameter
        /// carries no IsNullable marking.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDSSistemasChamada", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSistemasChamada ObterDSSistemasChamada(string nomePC, System.Guid pkOrganizacao) {
            // The string comes before the Guid, as declared.
            object[] results = this.Invoke("ObterDSSistemasChamada", new object[] {
                        nomePC,
                        pkOrganizacao});
            // Cast to DSSistemasChamada.
            return ((DSSistemasChamada)(results[0]));
        }
        
        public void ObterDSSistemasChamadaAsync(string nomePC, System.Guid pkOrganizacao) {
            this.ObterDSSistemasChamadaAsync(nomePC, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Same pattern as the blocking call. The string argument is captured in the array when
        /// this method runs, so reassigning the caller's variable afterwards does not affect the
        /// request.
        /// </summary>
        public void ObterDSSistemasChamadaAsync(string nomePC, System.Guid pkOrganizacao, object userState) {
            if ((this.ObterDSSistemasChamadaOperationCompleted == null)) {
                this.ObterDSSistemasChamadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSistemasChamadaOperationCompleted);
            }
            this.InvokeAsync("ObterDSSistemasChamada", new object[] {
                        nomePC,
                        pkOrganizacao}, this.ObterDSSistemasChamadaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for ObterDSSistemasChamada; it forwards to ObterDSSistemasChamadaCompleted if
        /// anyone listens.
        /// </summary>
        private void OnObterDSSistemasChamadaOperationCompleted(object arg) {
            if ((this.ObterDSSistemasChamadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSistemasChamadaCompleted(this, new ObterDSSistemasChamadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an untyped System.Data.DataSet, so consumers must know the table and column
        /// names themselves. pkListaAgendas is serialized as one wrapper element with one child per
        /// Guid. For example, three agendas give three children. The date range is sent as given,
        /// with no check that inicio precedes fim.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterEstadosMarcacoesAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterEstadosMarcacoesAgenda(System.Guid[] pkListaAgendas, System.DateTime inicio, System.DateTime fim, bool bMarcacoesNFacturadas) {
            // The four arguments go in declaration order; the array holds the Guid array itself,
            // not its elements.
            object[] results = this.Invoke("ObterEstadosMarcacoesAgenda", new object[] {
                        pkListaAgendas,
                        inicio,
                        fim,
                        bMarcacoesNFacturadas});
            // Casting to DataSet succeeds for typed DataSet subclasses too, but this reply is
            // deserialized as a plain DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ObterEstadosMarcacoesAgendaAsync(System.Guid[] pkListaAgendas, System.DateTime inicio, System.DateTime fim, bool bMarcacoesNFacturadas) {
            this.ObterEstadosMarcacoesAgendaAsync(pkListaAgendas, inicio, fim, bMarcacoesNFacturadas, null);
        }
        
        /// <summary>
        /// Completion is delivered through ObterEstadosMarcacoesAgendaCompleted, with userState
        /// echoed back.
        /// </summary>
        public void ObterEstadosMarcacoesAgendaAsync(System.Guid[] pkListaAgendas, System.DateTime inicio, System.DateTime fim, bool bMarcacoesNFacturadas, object userState) {
            if ((this.ObterEstadosMarcacoesAgendaOperationCompleted == null)) {
                this.ObterEstadosMarcacoesAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstadosMarcacoesAgendaOperationCompleted);
            }
            this.InvokeAsync("ObterEstadosMarcacoesAgenda", new object[] {
                        pkListaAgendas,
                        inicio,
                        fim,
                        bMarcacoesNFacturadas}, this.ObterEstadosMarcacoesAgendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler attached after the call completes never sees this result.
        /// </summary>
        private void OnObterEstadosMarcacoesAgendaOperationCompleted(object arg) {
            if ((this.ObterEstadosMarcacoesAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEstadosMarcacoesAgendaCompleted(this, new ObterEstadosMarcacoesAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the methods that take autor, pkUtilizador here is a plain Guid, so a value is
        /// always sent and nil is impossible. pkLocais is a Guid array, serialized like
        /// pkListaAgendas.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFalhasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FalhaFechoDia[] ObterFalhasFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid[] pkLocais) {
            // Five arguments in declaration order. The two leading DateTime values are serialized
            // in XML date-time form.
            object[] results = this.Invoke("ObterFalhasFechoDia", new object[] {
                        inicio,
                        fim,
                        pkOrganizacao,
                        pkUtilizador,
                        pkLocais});
            // The reply is cast to FalhaFechoDia[], which differs from FaltaFechoDia[] used by
            // ObterFaltasAssinaladasFechoDia.
            return ((FalhaFechoDia[])(results[0]));
        }
        
        public void ObterFalhasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid[] pkLocais) {
            this.ObterFalhasFechoDiaAsync(inicio, fim, pkOrganizacao, pkUtilizador, pkLocais, null);
        }
        
        /// <summary>
        /// Forwards all five arguments and userState to InvokeAsync unchanged.
        /// </summary>
        public void ObterFalhasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid[] pkLocais, object userState) {
            if ((this.ObterFalhasFechoDiaOperationCompleted == null)) {
                this.ObterFalhasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFalhasFechoDiaOperationCompleted);
            }
            this.InvokeAsync("ObterFalhasFechoDia", new object[] {
                        inicio,
                        fim,
                        pkOrganizacao,
                        pkUtilizador,
                        pkLocais}, this.ObterFalhasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterFalhasFechoDiaCompleted with the unpacked completion data.
        /// </summary>
        private void OnObterFalhasFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFalhasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFalhasFechoDiaCompleted(this, new ObterFalhasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same parameters as ObterDividasFechoDia, including the nullable autor sent as
        /// nil when null, but returns FaltaFechoDia[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaltasAssinaladasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaltaFechoDia[] ObterFaltasAssinaladasFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            // The argument array matches that of ObterDividasFechoDia; only the operation name
            // selects a different server operation.
            object[] results = this.Invoke("ObterFaltasAssinaladasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // A FaltaFechoDia[] cast; a null reply yields null, not an empty array.
            return ((FaltaFechoDia[])(results[0]));
        }
        
        public void ObterFaltasAssinaladasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            this.ObterFaltasAssinaladasFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }
        
        /// <summary>
        /// The asynchronous start follows the same steps as ObterDividasFechoDiaAsync, but uses its
        /// own cached callback field.
        /// </summary>
        public void ObterFaltasAssinaladasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            if ((this.ObterFaltasAssinaladasFechoDiaOperationCompleted == null)) {
                this.ObterFaltasAssinaladasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaltasAssinaladasFechoDiaOperationCompleted);
            }
            this.InvokeAsync("ObterFaltasAssinaladasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterFaltasAssinaladasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome to ObterFaltasAssinaladasFechoDiaCompleted.
        /// </summary>
        private void OnObterFaltasAssinaladasFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaltasAssinaladasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaltasAssinaladasFechoDiaCompleted(this, new ObterFaltasAssinaladasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameters and return type are identical to ObterDividasFechoDia and
        /// ObterFaturacaoRealizadaFechoDia. Only the name string and the action URI decide which
        /// server operation runs, so keep both in step with the method name when editing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaturacaoPendenteFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaturaFechoDia[] ObterFaturacaoPendenteFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            // The operation name here is the only difference from the request sent by
            // ObterFaturacaoRealizadaFechoDia.
            object[] results = this.Invoke("ObterFaturacaoPendenteFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // Shares the FaturaFechoDia[] result type with the two sibling operations.
            return ((FaturaFechoDia[])(results[0]));
        }
        
        public void ObterFaturacaoPendenteFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            this.ObterFaturacaoPendenteFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }
        
        /// <summary>
        /// Uses its own callback field, so completions of this operation never reach the handlers
        /// of its look-alike siblings.
        /// </summary>
        public void ObterFaturacaoPendenteFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            if ((this.ObterFaturacaoPendenteFechoDiaOperationCompleted == null)) {
                this.ObterFaturacaoPendenteFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaturacaoPendenteFechoDiaOperationCompleted);
            }
            this.InvokeAsync("ObterFaturacaoPendenteFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterFaturacaoPendenteFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterFaturacaoPendenteFechoDiaCompleted.
        /// </summary>
        private void OnObterFaturacaoPendenteFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaturacaoPendenteFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaturacaoPendenteFechoDiaCompleted(this, new ObterFaturacaoPendenteFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The third operation returning FaturaFechoDia[] for the same range, organization, units
        /// and optional author. A null autor is again sent as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaturacaoRealizadaFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaturaFechoDia[] ObterFaturacaoRealizadaFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            object[] results = this.Invoke("ObterFaturacaoRealizadaFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // A null reply yields null, and a mismatched element type throws InvalidCastException.
            return ((FaturaFechoDia[])(results[0]));
        }
        
        public void ObterFaturacaoRealizadaFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            this.ObterFaturacaoRealizadaFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }
        
        /// <summary>
        /// The userState overload, which the five-argument overload above calls with null.
        /// </summary>
        public void ObterFaturacaoRealizadaFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            if ((this.ObterFaturacaoRealizadaFechoDiaOperationCompleted == null)) {
                this.ObterFaturacaoRealizadaFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaturacaoRealizadaFechoDiaOperationCompleted);
            }
            this.InvokeAsync("ObterFaturacaoRealizadaFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterFaturacaoRealizadaFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for ObterFaturacaoRealizadaFechoDia; with no handler attached, the result is
        /// discarded.
        /// </summary>
        private void OnObterFaturacaoRealizadaFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaturacaoRealizadaFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaturacaoRealizadaFechoDiaCompleted(this, new ObterFaturacaoRealizadaFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one Guid and returns an array of Guids from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFaturasMarcacaoDividaFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] ObterFaturasMarcacaoDividaFechoDia(System.Guid pkMarcacao) {
            object[] results = this.Invoke("ObterFaturasMarcacaoDividaFechoDia", new object[] {
                        pkMarcacao});
            // The Guid[] cast gives the array as deserialized. It may be empty or null depending
            // on the reply.
            return ((System.Guid[])(results[0]));
        }
        
        public void ObterFaturasMarcacaoDividaFechoDiaAsync(System.Guid pkMarcacao) {
            this.ObterFaturasMarcacaoDividaFechoDiaAsync(pkMarcacao, null);
        }
        
        /// <summary>
        /// Same lazy callback setup followed by InvokeAsync with the single Guid.
        /// </summary>
        public void ObterFaturasMarcacaoDividaFechoDiaAsync(System.Guid pkMarcacao, object userState) {
            if ((this.ObterFaturasMarcacaoDividaFechoDiaOperationCompleted == null)) {
                this.ObterFaturasMarcacaoDividaFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFaturasMarcacaoDividaFechoDiaOperationCompleted);
            }
            this.InvokeAsync("ObterFaturasMarcacaoDividaFechoDia", new object[] {
                        pkMarcacao}, this.ObterFaturasMarcacaoDividaFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterFaturasMarcacaoDividaFechoDiaCompleted with the unpacked completion data.
        /// </summary>
        private void OnObterFaturasMarcacaoDividaFechoDiaOperationCompleted(object arg) {
            if ((this.ObterFaturasMarcacaoDividaFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFaturasMarcacaoDividaFechoDiaCompleted(this, new ObterFaturasMarcacaoDividaFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call with a date range and a user Guid, returning FechoDia[]. pkUtilizador is a
        /// plain Guid, so it is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterFechosDiaRealizados", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FechoDia[] ObterFechosDiaRealizados(System.DateTime inicio, System.DateTime fim, System.Guid pkUtilizador) {
            // Arguments are sent in the order inicio, fim, pkUtilizador, which matches the
            // declaration; the child elements take these names.
            object[] results = this.Invoke("ObterFechosDiaRealizados", new object[] {
                        inicio,
                        fim,
                        pkUtilizador});
            // A null reply yields null, and any error from Invoke propagates to the caller.
            return ((FechoDia[])(results[0]));
        }
    }
}
