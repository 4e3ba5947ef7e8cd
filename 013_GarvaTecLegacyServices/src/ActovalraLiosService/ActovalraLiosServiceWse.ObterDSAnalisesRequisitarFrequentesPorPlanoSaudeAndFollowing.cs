/*
 * Exposes a remote SOAP service's operations as methods on a partial client proxy, most in both a
 * blocking form and an event-based asynchronous form. The blocking form passes its arguments, in
 * parameter order, to the base protocol's Invoke, which builds a document/literal wrapped request
 * from the method's attribute and returns an object array whose first element is cast to the
 * declared return type. The asynchronous form creates a SendOrPostCallback on first use, keeps it
 * in a per-operation field and hands it to InvokeAsync. When the call ends, the matching
 * On...OperationCompleted handler unpacks InvokeCompletedEventArgs and raises that operation's
 * completed event. ActualizarEstadoAnalisesConector returns nothing, so its handler raises a plain
 * AsyncCompletedEventArgs.
 */
namespace GarvaTec.LegacyServices.ActovalraLiosService {
  public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {

    /// <summary>
    /// The action URI, the request and response namespaces, Literal use and Wrapped style together
    /// fix the wire format. The request body is one element named after the operation, with one
    /// child element per parameter, each named after the C# parameter. Renaming this method or any
    /// of its parameters therefore changes the message the service receives.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSAnalisesRequisitarFrequentesPorPlanoSaude", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DSAnalisesRequisitar ObterDSAnalisesRequisitarFrequentesPorPlanoSaude(System.Guid pkUtilizador, System.Guid pkPlanoSaude, System.DateTime data, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            // Invoke looks up this method on the proxy type by the string name to read its
            // attribute, so the string must match the C# method name exactly. The object array
            // must list the arguments in declaration order because they are mapped by position. A
            // SOAP fault from the server is thrown here as an exception rather than returned.
            return ((DSAnalisesRequisitar)(this.Invoke("ObterDSAnalisesRequisitarFrequentesPorPlanoSaude", new object[] {
                        pkUtilizador,
                        pkPlanoSaude,
                        data,
                        pkGrupo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao})[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event gives handlers no caller state for
        /// telling overlapping calls of this operation apart.
        /// </summary>
        public void ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeAsync(System.Guid pkUtilizador, System.Guid pkPlanoSaude, System.DateTime data, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            this.ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeAsync(pkUtilizador, pkPlanoSaude, data, pkGrupo, pkOrganizacaoInt, filtrarApenasParaRequisicao, null);
        }
        
        public void ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeAsync(System.Guid pkUtilizador, System.Guid pkPlanoSaude, System.DateTime data, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao, object userState) {
            // The callback is created only on the first asynchronous call and then reused by every
            // later call of this operation on the same proxy instance.
            if ((this.ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeOperationCompleted == null)) {
                this.ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesRequisitarFrequentesPorPlanoSaudeOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback runs on the starting thread when it has one, such as a UI thread, and
            // otherwise on a pool thread. A non-null userState must not already belong to another
            // pending call on this proxy.
            this.InvokeAsync("ObterDSAnalisesRequisitarFrequentesPorPlanoSaude", new object[] {
                        pkUtilizador,
                        pkPlanoSaude,
                        data,
                        pkGrupo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao}, this.ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by InvokeAsync. If nothing is subscribed to
        /// the completed event, the result and any error are dropped without notice.
        /// </summary>
        private void OnObterDSAnalisesRequisitarFrequentesPorPlanoSaudeOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. A failed call reaches handlers through Error instead of being thrown, so
                // handlers should check Error before reading the result.
                this.ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeCompleted(this, new ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A narrower variant of the previous operation that sends no plan key and no date, only
        /// the user, group, organization and filter flag, and returns the same DataSet type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSAnalisesRequisitarFrequentes", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesRequisitar ObterDSAnalisesRequisitarFrequentes(System.Guid pkUtilizador, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            // Four arguments in the same order as the parameters. The cast assumes the response
            // deserializes to DSAnalisesRequisitar, so a different response type fails here with
            // an InvalidCastException.
            return ((DSAnalisesRequisitar)(this.Invoke("ObterDSAnalisesRequisitarFrequentes", new object[] {
                        pkUtilizador,
                        pkGrupo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao})[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState to the five-argument form below.
        /// </summary>
        public void ObterDSAnalisesRequisitarFrequentesAsync(System.Guid pkUtilizador, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            this.ObterDSAnalisesRequisitarFrequentesAsync(pkUtilizador, pkGrupo, pkOrganizacaoInt, filtrarApenasParaRequisicao, null);
        }
        
        /// <summary>
        /// Follows the same pattern as the other asynchronous starters: create the callback field
        /// once, then start the call with the user's state.
        /// </summary>
        public void ObterDSAnalisesRequisitarFrequentesAsync(System.Guid pkUtilizador, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao, object userState) {
            if ((this.ObterDSAnalisesRequisitarFrequentesOperationCompleted == null)) {
                this.ObterDSAnalisesRequisitarFrequentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesRequisitarFrequentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesRequisitarFrequentes", new object[] {
                        pkUtilizador,
                        pkGrupo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao}, this.ObterDSAnalisesRequisitarFrequentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion argument into this operation's typed event args, and
        /// raises the event only when at least one handler is attached.
        /// </summary>
        private void OnObterDSAnalisesRequisitarFrequentesOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesRequisitarFrequentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesRequisitarFrequentesCompleted(this, new ObterDSAnalisesRequisitarFrequentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sending an element for pkModelo when it is null depends on IsNullable=true. With it,
        /// null goes out as an element marked xsi:nil and is not left out. For example, pkModelo =
        /// null gives an empty nil element, while pkModelo = 5 gives the element with text 5.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSAnalisesRequisitar", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesRequisitar ObterDSAnalisesRequisitar(
                    System.Guid pkUtilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkModelo, 
                    int pkOrganizacaoInt, 
                    bool filtrarApenasParaRequisicao) {
            // The Nullable<int> is boxed into the array as either null or an int, and the
            // serializer writes the nil element or the number accordingly.
            return ((DSAnalisesRequisitar)(this.Invoke("ObterDSAnalisesRequisitar", new object[] {
                        pkUtilizador,
                        pkModelo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The nil handling of pkModelo applies the same way on the
        /// asynchronous path because the same method attributes are used.
        /// </summary>
        public void ObterDSAnalisesRequisitarAsync(System.Guid pkUtilizador, System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            this.ObterDSAnalisesRequisitarAsync(pkUtilizador, pkModelo, pkOrganizacaoInt, filtrarApenasParaRequisicao, null);
        }
        
        /// <summary>
        /// Callback creation is lazy and shared, as in the other operations, so subscribing to the
        /// completed event before or after the first call makes no difference to how the callback
        /// is wired.
        /// </summary>
        public void ObterDSAnalisesRequisitarAsync(System.Guid pkUtilizador, System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao, object userState) {
            if ((this.ObterDSAnalisesRequisitarOperationCompleted == null)) {
                this.ObterDSAnalisesRequisitarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesRequisitarOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesRequisitar", new object[] {
                        pkUtilizador,
                        pkModelo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao}, this.ObterDSAnalisesRequisitarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSAnalisesRequisitarCompleted with the results of whichever
        /// ObterDSAnalisesRequisitar call just ended. Handlers tell calls apart only by UserState.
        /// </summary>
        private void OnObterDSAnalisesRequisitarOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesRequisitarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesRequisitarCompleted(this, new ObterDSAnalisesRequisitarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes an array of keys and returns an array of Guid. The response is deserialized as a
        /// plain array, with no wrapper object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidaAcessibilidadeActovalraLios", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] ValidaAcessibilidadeActovalraLios(System.Guid[] pkActovalraLios) {
            // Casting a null first element to Guid[] yields null, not an empty array, so callers
            // must handle null as well as an empty result.
            return ((System.Guid[])(this.Invoke("ValidaAcessibilidadeActovalraLios", new object[] {
                        pkActovalraLios})[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void ValidaAcessibilidadeActovalraLiosAsync(System.Guid[] pkActovalraLios) {
            this.ValidaAcessibilidadeActovalraLiosAsync(pkActovalraLios, null);
        }
        
        /// <summary>
        /// Starts the array lookup without blocking. The callback field is created on the first
        /// call only.
        /// </summary>
        public void ValidaAcessibilidadeActovalraLiosAsync(System.Guid[] pkActovalraLios, object userState) {
            if ((this.ValidaAcessibilidadeActovalraLiosOperationCompleted == null)) {
                this.ValidaAcessibilidadeActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAcessibilidadeActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("ValidaAcessibilidadeActovalraLios", new object[] {
                        pkActovalraLios}, this.ValidaAcessibilidadeActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in ValidaAcessibilidadeActovalraLiosCompletedEventArgs for
        /// subscribers of the completed event.
        /// </summary>
        private void OnValidaAcessibilidadeActovalraLiosOperationCompleted(object arg) {
            if ((this.ValidaAcessibilidadeActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAcessibilidadeActovalraLiosCompleted(this, new ValidaAcessibilidadeActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a typed DataSet together with two keys and returns a bool. The DataSet is
        /// serialized into the request body as part of the wrapped element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/InserirAnalisesConector", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirAnalisesConector(DSAnalisesDumaRequisicao dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao) {
            // Unboxing to bool throws a NullReferenceException if the first result is null, so a
            // response with no value surfaces as an exception, not as false.
            return ((bool)(this.Invoke("InserirAnalisesConector", new object[] {
                        dsAnalises,
                        pkUtente,
                        pkMarcacao})[0]));
        }
        
        /// <summary>
        /// Asynchronous entry point with no caller state. The DataSet argument is kept in the
        /// argument array until the request is serialized, so changing it before the call completes
        /// can affect what is sent.
        /// </summary>
        public void InserirAnalisesConectorAsync(DSAnalisesDumaRequisicao dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao) {
            this.InserirAnalisesConectorAsync(dsAnalises, pkUtente, pkMarcacao, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as elsewhere, then the three arguments are passed in
        /// declaration order.
        /// </summary>
        public void InserirAnalisesConectorAsync(DSAnalisesDumaRequisicao dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao, object userState) {
            if ((this.InserirAnalisesConectorOperationCompleted == null)) {
                this.InserirAnalisesConectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirAnalisesConectorOperationCompleted);
            }
            this.InvokeAsync("InserirAnalisesConector", new object[] {
                        dsAnalises,
                        pkUtente,
                        pkMarcacao}, this.InserirAnalisesConectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only runs the handler chain when InserirAnalisesConectorCompleted has subscribers. The
        /// bool result stays inside the event args' results array.
        /// </summary>
        private void OnInserirAnalisesConectorOperationCompleted(object arg) {
            if ((this.InserirAnalisesConectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirAnalisesConectorCompleted(this, new InserirAnalisesConectorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way-looking operation that still waits for the SOAP response, because Invoke is
        /// synchronous. Only faults come back, as exceptions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarEstadoAnalisesConector", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarEstadoAnalisesConector(System.Guid pkMarcacao, int estadoMarcacao) {
            // The result array from Invoke is ignored because the operation declares no return
            // value. estadoMarcacao is sent as a plain int with no local range check.
            this.Invoke("ActualizarEstadoAnalisesConector", new object[] {
                        pkMarcacao,
                        estadoMarcacao});
        }
        
        /// <summary>
        /// Forwards a null userState to the three-argument overload.
        /// </summary>
        public void ActualizarEstadoAnalisesConectorAsync(System.Guid pkMarcacao, int estadoMarcacao) {
            this.ActualizarEstadoAnalisesConectorAsync(pkMarcacao, estadoMarcacao, null);
        }
        
        /// <summary>
        /// Starts the state update asynchronously. Completion is signalled only through the
        /// completed event, since there is no return value to deliver.
        /// </summary>
        public void ActualizarEstadoAnalisesConectorAsync(System.Guid pkMarcacao, int estadoMarcacao, object userState) {
            if ((this.ActualizarEstadoAnalisesConectorOperationCompleted == null)) {
                this.ActualizarEstadoAnalisesConectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstadoAnalisesConectorOperationCompleted);
            }
            this.InvokeAsync("ActualizarEstadoAnalisesConector", new object[] {
                        pkMarcacao,
                        estadoMarcacao}, this.ActualizarEstadoAnalisesConectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the other handlers, this one has no result to wrap.
        /// </summary>
        private void OnActualizarEstadoAnalisesConectorOperationCompleted(object arg) {
            if ((this.ActualizarEstadoAnalisesConectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is raised without invokeArgs.Results, so
                // handlers see only Error, Cancelled and UserState.
                this.ActualizarEstadoAnalisesConectorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute with IsNullable=true lets the service answer with a nil element,
        /// which deserializes to a null Nullable&lt;Guid&gt; rather than failing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetAgrupadorRequisicaoActovalraLios", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GetAgrupadorRequisicaoActovalraLios(System.Guid pkUtente, System.Guid pkPessoa) {
            // Casting the object to Nullable<Guid> maps null to a Guid? with no value, and maps a
            // boxed Guid to a Guid? holding it. A nil response therefore yields HasValue == false,
            // not Guid.Empty.
            return ((System.Nullable<System.Guid>)(this.Invoke("GetAgrupadorRequisicaoActovalraLios", new object[] {
                        pkUtente,
                        pkPessoa})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The nullable return reaches handlers through the typed
        /// event args.
        /// </summary>
        public void GetAgrupadorRequisicaoActovalraLiosAsync(System.Guid pkUtente, System.Guid pkPessoa) {
            this.GetAgrupadorRequisicaoActovalraLiosAsync(pkUtente, pkPessoa, null);
        }
        
        /// <summary>
        /// Creates the callback once and starts the lookup with the two keys in declaration order.
        /// </summary>
        public void GetAgrupadorRequisicaoActovalraLiosAsync(System.Guid pkUtente, System.Guid pkPessoa, object userState) {
            if ((this.GetAgrupadorRequisicaoActovalraLiosOperationCompleted == null)) {
                this.GetAgrupadorRequisicaoActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgrupadorRequisicaoActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("GetAgrupadorRequisicaoActovalraLios", new object[] {
                        pkUtente,
                        pkPessoa}, this.GetAgrupadorRequisicaoActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAgrupadorRequisicaoActovalraLiosCompleted, whose args carry the possibly-null
        /// Guid result from Results.
        /// </summary>
        private void OnGetAgrupadorRequisicaoActovalraLiosOperationCompleted(object arg) {
            if ((this.GetAgrupadorRequisicaoActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgrupadorRequisicaoActovalraLiosCompleted(this, new GetAgrupadorRequisicaoActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same nullable lookup as the previous operation, with an extra key array. The array
        /// parameter is spelled pkAtovalraLios, and because wrapped-style element names come from
        /// parameter names, that spelling has to be kept to match the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetAgrupadorRequisicaoActovalraLiosByAtos", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GetAgrupadorRequisicaoActovalraLiosByAtos(System.Guid pkUtente, System.Guid pkPessoa, System.Guid[] pkAtovalraLios) {
            // pkAtovalraLios follows the same rule as the other arrays: a null array omits the
            // element and an empty one sends it empty.
            return ((System.Nullable<System.Guid>)(this.Invoke("GetAgrupadorRequisicaoActovalraLiosByAtos", new object[] {
                        pkUtente,
                        pkPessoa,
                        pkAtovalraLios})[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with userState, passing null.
        /// </summary>
        public void GetAgrupadorRequisicaoActovalraLiosByAtosAsync(System.Guid pkUtente, System.Guid pkPessoa, System.Guid[] pkAtovalraLios) {
            this.GetAgrupadorRequisicaoActovalraLiosByAtosAsync(pkUtente, pkPessoa, pkAtovalraLios, null);
        }
        
        /// <summary>
        /// Passes the array by reference inside the argument array, so changing it before
        /// serialization happens can change what is sent.
        /// </summary>
        public void GetAgrupadorRequisicaoActovalraLiosByAtosAsync(System.Guid pkUtente, System.Guid pkPessoa, System.Guid[] pkAtovalraLios, object userState) {
            if ((this.GetAgrupadorRequisicaoActovalraLiosByAtosOperationCompleted == null)) {
                this.GetAgrupadorRequisicaoActovalraLiosByAtosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgrupadorRequisicaoActovalraLiosByAtosOperationCompleted);
            }
            this.InvokeAsync("GetAgrupadorRequisicaoActovalraLiosByAtos", new object[] {
                        pkUtente,
                        pkPessoa,
                        pkAtovalraLios}, this.GetAgrupadorRequisicaoActovalraLiosByAtosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the ByAtos completed event with a nullable Guid result, handled as in the
        /// non-array variant.
        /// </summary>
        private void OnGetAgrupadorRequisicaoActovalraLiosByAtosOperationCompleted(object arg) {
            if ((this.GetAgrupadorRequisicaoActovalraLiosByAtosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgrupadorRequisicaoActovalraLiosByAtosCompleted(this, new GetAgrupadorRequisicaoActovalraLiosByAtosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// pkOrganizacao is an int here, while GetAnalisesActosIsentos takes a Guid of the same
        /// name. The types are fixed by the service contract and the two cannot be swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetAtosRequisitadosRequeremOutraRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetAtosRequisitadosRequeremOutraRequisicao(System.Guid[] pkAtos, int pkOrganizacao) {
            // The bool unboxing rule applies here too: a null first result throws instead of
            // meaning false.
            return ((bool)(this.Invoke("GetAtosRequisitadosRequeremOutraRequisicao", new object[] {
                        pkAtos,
                        pkOrganizacao})[0]));
        }
        
        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void GetAtosRequisitadosRequeremOutraRequisicaoAsync(System.Guid[] pkAtos, int pkOrganizacao) {
            this.GetAtosRequisitadosRequeremOutraRequisicaoAsync(pkAtos, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Starts the check asynchronously. The callback field is initialized once per proxy.
        /// </summary>
        public void GetAtosRequisitadosRequeremOutraRequisicaoAsync(System.Guid[] pkAtos, int pkOrganizacao, object userState) {
            if ((this.GetAtosRequisitadosRequeremOutraRequisicaoOperationCompleted == null)) {
                this.GetAtosRequisitadosRequeremOutraRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAtosRequisitadosRequeremOutraRequisicaoOperationCompleted);
            }
            this.InvokeAsync("GetAtosRequisitadosRequeremOutraRequisicao", new object[] {
                        pkAtos,
                        pkOrganizacao}, this.GetAtosRequisitadosRequeremOutraRequisicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the bool result through
        /// GetAtosRequisitadosRequeremOutraRequisicaoCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnGetAtosRequisitadosRequeremOutraRequisicaoOperationCompleted(object arg) {
            if ((this.GetAtosRequisitadosRequeremOutraRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAtosRequisitadosRequeremOutraRequisicaoCompleted(this, new GetAtosRequisitadosRequeremOutraRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here all three identifying keys are Guid, and the bool flag analises goes out as an
        /// element named analises. The result is a typed DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetAnalisesActosIsentos", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesActosIsentosPorProgramaSaude GetAnalisesActosIsentos(System.Guid pkOrganizacao, System.Guid pkUtente, System.Guid pkUtilizador, bool analises) {
            // The four arguments are listed in declaration order. The cast fails with an exception
            // if the response is not DSAnalisesActosIsentosPorProgramaSaude.
            return ((DSAnalisesActosIsentosPorProgramaSaude)(this.Invoke("GetAnalisesActosIsentos", new object[] {
                        pkOrganizacao,
                        pkUtente,
                        pkUtilizador,
                        analises})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAnalisesActosIsentosAsync(System.Guid pkOrganizacao, System.Guid pkUtente, System.Guid pkUtilizador, bool analises) {
            this.GetAnalisesActosIsentosAsync(pkOrganizacao, pkUtente, pkUtilizador, analises, null);
        }
        
        /// <summary>
        /// Same lazy callback field pattern, then an asynchronous call with the four arguments.
        /// </summary>
        public void GetAnalisesActosIsentosAsync(System.Guid pkOrganizacao, System.Guid pkUtente, System.Guid pkUtilizador, bool analises, object userState) {
            if ((this.GetAnalisesActosIsentosOperationCompleted == null)) {
                this.GetAnalisesActosIsentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalisesActosIsentosOperationCompleted);
            }
            this.InvokeAsync("GetAnalisesActosIsentos", new object[] {
                        pkOrganizacao,
                        pkUtente,
                        pkUtilizador,
                        analises}, this.GetAnalisesActosIsentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAnalisesActosIsentosCompleted with the typed DataSet inside the results.
        /// </summary>
        private void OnGetAnalisesActosIsentosOperationCompleted(object arg) {
            if ((this.GetAnalisesActosIsentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalisesActosIsentosCompleted(this, new GetAnalisesActosIsentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A variant of the previous operation without the analises flag. It returns the same
        /// DataSet type, so handling code can share logic between the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetAnalisesActosIsentosModeloAntigo", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesActosIsentosPorProgramaSaude GetAnalisesActosIsentosModeloAntigo(System.Guid pkOrganizacao, System.Guid pkUtente, System.Guid pkUtilizador) {
            // Three Guid keys, in the same order as the parameters.
            return ((DSAnalisesActosIsentosPorProgramaSaude)(this.Invoke("GetAnalisesActosIsentosModeloAntigo", new object[] {
                        pkOrganizacao,
                        pkUtente,
                        pkUtilizador})[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with userState, passing null.
        /// </summary>
        public void GetAnalisesActosIsentosModeloAntigoAsync(System.Guid pkOrganizacao, System.Guid pkUtente, System.Guid pkUtilizador) {
            this.GetAnalisesActosIsentosModeloAntigoAsync(pkOrganizacao, pkUtente, pkUtilizador, null);
        }
        
        /// <summary>
        /// Initializes this operation's callback field on first use and starts the call.
        /// </summary>
        public void GetAnalisesActosIsentosModeloAntigoAsync(System.Guid pkOrganizacao, System.Guid pkUtente, System.Guid pkUtilizador, object userState) {
            if ((this.GetAnalisesActosIsentosModeloAntigoOperationCompleted == null)) {
                this.GetAnalisesActosIsentosModeloAntigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalisesActosIsentosModeloAntigoOperationCompleted);
            }
            this.InvokeAsync("GetAnalisesActosIsentosModeloAntigo", new object[] {
                        pkOrganizacao,
                        pkUtente,
                        pkUtilizador}, this.GetAnalisesActosIsentosModeloAntigoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results for subscribers of GetAnalisesActosIsentosModeloAntigoCompleted and
        /// does nothing when there are none.
        /// </summary>
        private void OnGetAnalisesActosIsentosModeloAntigoOperationCompleted(object arg) {
            if ((this.GetAnalisesActosIsentosModeloAntigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalisesActosIsentosModeloAntigoCompleted(this, new GetAnalisesActosIsentosModeloAntigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// nDias is a long, so it is serialized as an xs:long value. codigo and areaConvencao are
        /// strings passed through unchanged with no local checks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ExisteRegistoActoMenosNDias", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteRegistoActoMenosNDias(System.Guid pkUtente, long nDias, string codigo, string areaConvencao) {
            // A null first result would make the bool unboxing throw. A normal response gives true
            // or false.
            return ((bool)(this.Invoke("ExisteRegistoActoMenosNDias", new object[] {
                        pkUtente,
                        nDias,
                        codigo,
                        areaConvencao})[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void ExisteRegistoActoMenosNDiasAsync(System.Guid pkUtente, long nDias, string codigo, string areaConvencao) {
            this.ExisteRegistoActoMenosNDiasAsync(pkUtente, nDias, codigo, areaConvencao, null);
        }
        
        /// <summary>
        /// Shares one lazily created callback across all asynchronous calls of this operation.
        /// </summary>
        public void ExisteRegistoActoMenosNDiasAsync(System.Guid pkUtente, long nDias, string codigo, string areaConvencao, object userState) {
            if ((this.ExisteRegistoActoMenosNDiasOperationCompleted == null)) {
                this.ExisteRegistoActoMenosNDiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteRegistoActoMenosNDiasOperationCompleted);
            }
            this.InvokeAsync("ExisteRegistoActoMenosNDias", new object[] {
                        pkUtente,
                        nDias,
                        codigo,
                        areaConvencao}, this.ExisteRegistoActoMenosNDiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExisteRegistoActoMenosNDiasCompleted with the bool result carried in the event
        /// args.
        /// </summary>
        private void OnExisteRegistoActoMenosNDiasOperationCompleted(object arg) {
            if ((this.ExisteRegistoActoMenosNDiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteRegistoActoMenosNDiasCompleted(this, new ExisteRegistoActoMenosNDiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element names are lLaboratoryTest and PkPatient, taken as spelled, including the
        /// capital P, so these identifiers are part of the message format. The return is an untyped
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaDuplicacaoValidadeIXROLIX", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet VerificaDuplicacaoValidadeIXROLIX(LaboratoryTest[] lLaboratoryTest, System.Guid PkPatient) {
            // Cast to System.Data.DataSet. Callers get the tables the service sends, with no typed
            // schema on the client side.
            return ((System.Data.DataSet)(this.Invoke("VerificaDuplicacaoValidadeIXROLIX", new object[] {
                        lLaboratoryTest,
                        PkPatient})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VerificaDuplicacaoValidadeIXROLIXAsync(LaboratoryTest[] lLaboratoryTest, System.Guid PkPatient) {
            this.VerificaDuplicacaoValidadeIXROLIXAsync(lLaboratoryTest, PkPatient, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then passes the array and the patient key in
        /// declaration order.
        /// </summary>
        public void VerificaDuplicacaoValidadeIXROLIXAsync(LaboratoryTest[] lLaboratoryTest, System.Guid PkPatient, object userState) {
            if ((this.VerificaDuplicacaoValidadeIXROLIXOperationCompleted == null)) {
                this.VerificaDuplicacaoValidadeIXROLIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaDuplicacaoValidadeIXROLIXOperationCompleted);
            }
            this.InvokeAsync("VerificaDuplicacaoValidadeIXROLIX", new object[] {
                        lLaboratoryTest,
                        PkPatient}, this.VerificaDuplicacaoValidadeIXROLIXOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VerificaDuplicacaoValidadeIXROLIXCompleted with the DataSet inside the results
        /// when a handler is attached.
        /// </summary>
        private void OnVerificaDuplicacaoValidadeIXROLIXOperationCompleted(object arg) {
            if ((this.VerificaDuplicacaoValidadeIXROLIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaDuplicacaoValidadeIXROLIXCompleted(this, new VerificaDuplicacaoValidadeIXROLIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation with a Guid and a bool. The bool parameter is named value, so the
        /// request carries an element named value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizaMostraApenasCamposPreenchidosBiometrias", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizaMostraApenasCamposPreenchidosBiometrias(System.Guid pkUtilizador, bool value) {
            // The response carries no value, so Invoke's result array is discarded. Failures still
            // surface as exceptions.
            this.Invoke("ActualizaMostraApenasCamposPreenchidosBiometrias", new object[] {
                        pkUtilizador,
                        value});
        }
        
        /// <summary>
        /// Forwards the two arguments to the overload that also takes a userState, passing null.
        /// </summary>
        public void ActualizaMostraApenasCamposPreenchidosBiometriasAsync(System.Guid pkUtilizador, bool value) {
            this.ActualizaMostraApenasCamposPreenchidosBiometriasAsync(pkUtilizador, value, null);
        }
    }
}
