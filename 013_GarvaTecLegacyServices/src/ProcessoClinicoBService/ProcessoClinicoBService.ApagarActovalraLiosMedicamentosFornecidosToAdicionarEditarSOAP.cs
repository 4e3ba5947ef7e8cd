/*
 * Exposes a group of remote SOAP operations as ordinary methods on a client proxy, each in a
 * blocking form and an event-based asynchronous form. The blocking method packs its arguments into
 * an object array and passes it to the base class's Invoke. Invoke sends a document/literal
 * wrapped request and returns the decoded reply as an array: slot 0 holds the return value and
 * later slots hold the out parameters. Each asynchronous method creates one SendOrPostCallback per
 * operation on first use and passes it to InvokeAsync with an optional user state. A matching
 * private handler then turns the completion data into that operation's Completed event. All forms
 * of one operation share the name string, argument order and SOAP attribute, so a change to one
 * must be made to all of them.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAP action and the request and response namespaces must match what the service
        /// expects. With the wrapped parameter style, all arguments travel as child elements of a
        /// single element named after the operation, so the C# parameter names become XML element
        /// names on the wire and cannot be renamed freely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagarActovalraLiosMedicamentosFornecid" +
            "os", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagarActovalraLiosMedicamentosFornecidos(System.Guid pkConsumo, string sqlUsername) {
            // Invoke blocks until the reply arrives. The base class uses the name string to find
            // this method and its SOAP attribute, so the string must equal the method name
            // exactly. The array must list the arguments in signature order. A fault returned by
            // the service is thrown as SoapException, and a transport failure as WebException.
            object[] results = this.Invoke("ApagarActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        sqlUsername});
            // The boolean reply sits in slot 0 of the decoded array; the unboxing cast throws
            // InvalidCastException if that slot holds anything other than a bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so the completion event carries no state that would
        /// tell this call apart from other pending calls of the same operation.
        /// </summary>
        public void ApagarActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, string sqlUsername) {
            this.ApagarActovalraLiosMedicamentosFornecidosAsync(pkConsumo, sqlUsername, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is started. The outcome arrives later through the
        /// Completed event, raised on the synchronization context captured when the call began, for
        /// example the UI thread of a forms application. The userState is handed back in the event
        /// arguments, which is how a caller can match replies to requests.
        /// </summary>
        public void ApagarActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, string sqlUsername, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so every later call of this operation reuses the same delegate that points at the
            // private handler below.
            if ((this.ApagarActovalraLiosMedicamentosFornecidosOperationCompleted == null)) {
                this.ApagarActovalraLiosMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarActovalraLiosMedicamentosFornecidosOperationCompleted);
            }
            // Uses the same name string and argument order as the blocking call. Errors are not
            // thrown from here; they are delivered later in the event arguments' Error property.
            this.InvokeAsync("ApagarActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        sqlUsername}, this.ApagarActovalraLiosMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. arg is the protocol's InvokeCompletedEventArgs, which
        /// carries the decoded results, any error, the cancellation flag and the caller's state.
        /// </summary>
        private void OnApagarActovalraLiosMedicamentosFornecidosOperationCompleted(object arg) {
            // With no subscriber attached, the reply is dropped without notice, and so is any
            // error it carries.
            if ((this.ApagarActovalraLiosMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array unchanged to the typed event arguments, which
                // expose the boolean reply; the same four values are forwarded in the same order
                // for every operation with a result.
                this.ApagarActovalraLiosMedicamentosFornecidosCompleted(this, new ApagarActovalraLiosMedicamentosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations. The action string is split only to keep
        /// the literal short; the two parts are concatenated at compile time into one action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarQuantidadeActovalraLiosMe" +
            "dicamentosFornecidos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarQuantidadeActovalraLiosMedicamentosFornecidos(System.Guid pkConsumo, System.Guid PkArmazem, System.Guid PkLote, decimal quantidade, string sqlUsername) {
            // This operation returns nothing, so the decoded array is ignored and success shows
            // only as the absence of an exception. The five arguments go in signature order; the
            // decimal is written as an xs:decimal value, so no binary floating-point rounding
            // happens on the way out.
            this.Invoke("ActualizarQuantidadeActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        PkArmazem,
                        PkLote,
                        quantidade,
                        sqlUsername});
        }
        
        /// <summary>
        /// Forwards with a null user state to the overload below.
        /// </summary>
        public void ActualizarQuantidadeActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, System.Guid PkArmazem, System.Guid PkLote, decimal quantidade, string sqlUsername) {
            this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosAsync(pkConsumo, PkArmazem, PkLote, quantidade, sqlUsername, null);
        }
        
        /// <summary>
        /// Starts the update without blocking; since there is no return value, the Completed event
        /// reports only success, failure or cancellation.
        /// </summary>
        public void ActualizarQuantidadeActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, System.Guid PkArmazem, System.Guid PkLote, decimal quantidade, string sqlUsername, object userState) {
            if ((this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted == null)) {
                this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted);
            }
            // The argument array mirrors the blocking call; reordering it here without also
            // changing the blocking method would send values under the wrong element names.
            this.InvokeAsync("ActualizarQuantidadeActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        PkArmazem,
                        PkLote,
                        quantidade,
                        sqlUsername}, this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for the update operation into its Completed
        /// event.
        /// </summary>
        private void OnActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted(object arg) {
            if ((this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no reply value, so plain AsyncCompletedEventArgs is used and the
                // Results array is deliberately left out; only Error, Cancelled and UserState
                // reach the subscriber.
                this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names Data and PkUtilizador keep their capitals, and in the wrapped style
        /// they become the request element names, so the service must accept those exact names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSoapByPatientData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSoapByPatientDataReturn GetSoapByPatientData(System.DateTime Data, System.Guid pkUtente, System.Guid PkUtilizador) {
            // The DateTime is written as xs:dateTime; depending on the value's Kind, a time-zone
            // offset may or may not be written, which can shift the day the service sees.
            object[] results = this.Invoke("GetSoapByPatientData", new object[] {
                        Data,
                        pkUtente,
                        PkUtilizador});
            // XmlSerializer builds the reply object from the response XML, and the method returns
            // it without further checks.
            return ((GetSoapByPatientDataReturn)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the overload that takes one.
        /// </summary>
        public void GetSoapByPatientDataAsync(System.DateTime Data, System.Guid pkUtente, System.Guid PkUtilizador) {
            this.GetSoapByPatientDataAsync(Data, pkUtente, PkUtilizador, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; the typed reply is read later from the Completed
        /// event arguments.
        /// </summary>
        public void GetSoapByPatientDataAsync(System.DateTime Data, System.Guid pkUtente, System.Guid PkUtilizador, object userState) {
            if ((this.GetSoapByPatientDataOperationCompleted == null)) {
                this.GetSoapByPatientDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoapByPatientDataOperationCompleted);
            }
            // Same name string and argument order as the blocking form, so both send identical
            // request XML.
            this.InvokeAsync("GetSoapByPatientData", new object[] {
                        Data,
                        pkUtente,
                        PkUtilizador}, this.GetSoapByPatientDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for this lookup into its Completed event.
        /// </summary>
        private void OnGetSoapByPatientDataOperationCompleted(object arg) {
            if ((this.GetSoapByPatientDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands over the full Results array so the typed event arguments can expose the
                // reply object from slot 0.
                this.GetSoapByPatientDataCompleted(this, new GetSoapByPatientDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DSContactoUtente, the same type that GravarDSContactoUtenteSimples accepts. An
        /// object read here can therefore be passed back after changes for a read-then-save round
        /// trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimples", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimples(System.DateTime data, System.Guid pkUtente) {
            // Two arguments in signature order: a date and a Guid key.
            object[] results = this.Invoke("ObterDSContactoUtenteSimples", new object[] {
                        data,
                        pkUtente});
            // The deserialized DSContactoUtente from slot 0 is returned as is.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSContactoUtenteSimplesAsync(System.DateTime data, System.Guid pkUtente) {
            this.ObterDSContactoUtenteSimplesAsync(data, pkUtente, null);
        }
        
        /// <summary>
        /// The callback field is created once and reused on every later call, as in the other
        /// operations.
        /// </summary>
        public void ObterDSContactoUtenteSimplesAsync(System.DateTime data, System.Guid pkUtente, object userState) {
            if ((this.ObterDSContactoUtenteSimplesOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesOperationCompleted);
            }
            // The arguments match the blocking call in order and name.
            this.InvokeAsync("ObterDSContactoUtenteSimples", new object[] {
                        data,
                        pkUtente}, this.ObterDSContactoUtenteSimplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for this lookup into its Completed event.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Skipped when nothing subscribes; otherwise the reply reaches subscribers through
                // the typed event arguments.
                this.ObterDSContactoUtenteSimplesCompleted(this, new ObterDSContactoUtenteSimplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A variant of the DSContactoUtente lookup that is selected by a contact key plus the user
        /// name string instead of by date and patient key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimplesPorContact" +
            "o", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimplesPorContacto(System.Guid pkContacto, string sqlUsername) {
            // The Guid and the string are sent in signature order. A null sqlUsername is omitted
            // from the request rather than sent as an empty element, because this parameter has no
            // IsNullable setting.
            object[] results = this.Invoke("ObterDSContactoUtenteSimplesPorContacto", new object[] {
                        pkContacto,
                        sqlUsername});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorContactoAsync(System.Guid pkContacto, string sqlUsername) {
            this.ObterDSContactoUtenteSimplesPorContactoAsync(pkContacto, sqlUsername, null);
        }
        
        /// <summary>
        /// Lazily creates the shared callback and starts the request.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorContactoAsync(System.Guid pkContacto, string sqlUsername, object userState) {
            if ((this.ObterDSContactoUtenteSimplesPorContactoOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesPorContactoOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSimplesPorContacto", new object[] {
                        pkContacto,
                        sqlUsername}, this.ObterDSContactoUtenteSimplesPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for this lookup into its Completed event.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesPorContactoOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContactoUtenteSimplesPorContactoCompleted(this, new ObterDSContactoUtenteSimplesPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A lookup keyed by a patient Guid and an int. The int is written as xs:int, so its full
        /// 32-bit range is accepted on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimplesPorEpisodio" +
            "UrgenciaAberto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAberto(System.Guid pkUtente, int pkTriageProtocol) {
            // Two arguments in signature order; the reply is decoded into DSContactoUtente.
            object[] results = this.Invoke("ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAberto", new object[] {
                        pkUtente,
                        pkTriageProtocol});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoAsync(System.Guid pkUtente, int pkTriageProtocol) {
            this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoAsync(pkUtente, pkTriageProtocol, null);
        }
        
        /// <summary>
        /// Starts the request without blocking; the reply arrives in the Completed event.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoAsync(System.Guid pkUtente, int pkTriageProtocol, object userState) {
            if ((this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAberto", new object[] {
                        pkUtente,
                        pkTriageProtocol}, this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for this lookup into its Completed event.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompleted(this, new ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only DSContactoUtente lookup here that takes a single int key and no user name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimplesPorPkEpisod" +
            "ioUrgencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimplesPorPkEpisodioUrgencia(int pkEpisodioUrgencia) {
            // The array has exactly one element, because the wrapped request carries one child
            // element.
            object[] results = this.Invoke("ObterDSContactoUtenteSimplesPorPkEpisodioUrgencia", new object[] {
                        pkEpisodioUrgencia});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaAsync(int pkEpisodioUrgencia) {
            this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaAsync(pkEpisodioUrgencia, null);
        }
        
        /// <summary>
        /// Lazily creates the shared callback and starts the request.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaAsync(int pkEpisodioUrgencia, object userState) {
            if ((this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSimplesPorPkEpisodioUrgencia", new object[] {
                        pkEpisodioUrgencia}, this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for this lookup into its Completed event.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompleted(this, new ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DSContactoUtente back to the service, serialized into the request XML
        /// together with the user name and patient key. The object is not sent back in the reply,
        /// so the caller's instance is the only local copy after the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSContactoUtenteSimples", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSContactoUtenteSimples(DSContactoUtente ds, string sqlUsername, System.Guid PkUtente) {
            // No reply value is read; an exception is the only sign that saving failed.
            this.Invoke("GravarDSContactoUtenteSimples", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GravarDSContactoUtenteSimplesAsync(DSContactoUtente ds, string sqlUsername, System.Guid PkUtente) {
            this.GravarDSContactoUtenteSimplesAsync(ds, sqlUsername, PkUtente, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; callers must watch the event's Error property to learn
        /// whether it failed.
        /// </summary>
        public void GravarDSContactoUtenteSimplesAsync(DSContactoUtente ds, string sqlUsername, System.Guid PkUtente, object userState) {
            if ((this.GravarDSContactoUtenteSimplesOperationCompleted == null)) {
                this.GravarDSContactoUtenteSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSContactoUtenteSimplesOperationCompleted);
            }
            this.InvokeAsync("GravarDSContactoUtenteSimples", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente}, this.GravarDSContactoUtenteSimplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for the save into its Completed event.
        /// </summary>
        private void OnGravarDSContactoUtenteSimplesOperationCompleted(object arg) {
            if ((this.GravarDSContactoUtenteSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so plain AsyncCompletedEventArgs with no Results array.
                this.GravarDSContactoUtenteSimplesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Runs the rule check against a DSContactoUtente that the caller already holds.
        /// PkPatologiaContacto is marked IsNullable, so a null value is sent as an element with
        /// xsi:nil="true" instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CheckClinicalFileRulesUsingDSContactoU" +
            "tente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalFileRulesValidationResult CheckClinicalFileRulesUsingDSContactoUtente(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, DSContactoUtente dsContactoUtente, System.Guid pkContacto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto) {
            // Five arguments in signature order; the nullable int is passed boxed, or as null when
            // it has no value.
            object[] results = this.Invoke("CheckClinicalFileRulesUsingDSContactoUtente", new object[] {
                        clinicalFileRules,
                        activity,
                        dsContactoUtente,
                        pkContacto,
                        PkPatologiaContacto});
            // The validation result object is decoded from slot 0 and returned unchanged.
            return ((ClinicalFileRulesValidationResult)(results[0]));
        }
        
        /// <summary>
        /// The async overloads do not repeat the IsNullable attribute. Serialization still follows
        /// the blocking method's declaration, because InvokeAsync looks that method up by the same
        /// name string.
        /// </summary>
        public void CheckClinicalFileRulesUsingDSContactoUtenteAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, DSContactoUtente dsContactoUtente, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto) {
            this.CheckClinicalFileRulesUsingDSContactoUtenteAsync(clinicalFileRules, activity, dsContactoUtente, pkContacto, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Starts the rule check without blocking; the validation result arrives through the
        /// Completed event.
        /// </summary>
        public void CheckClinicalFileRulesUsingDSContactoUtenteAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, DSContactoUtente dsContactoUtente, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto, object userState) {
            if ((this.CheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted == null)) {
                this.CheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted);
            }
            this.InvokeAsync("CheckClinicalFileRulesUsingDSContactoUtente", new object[] {
                        clinicalFileRules,
                        activity,
                        dsContactoUtente,
                        pkContacto,
                        PkPatologiaContacto}, this.CheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for the rule check into its Completed event.
        /// </summary>
        private void OnCheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted(object arg) {
            if ((this.CheckClinicalFileRulesUsingDSContactoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckClinicalFileRulesUsingDSContactoUtenteCompleted(this, new CheckClinicalFileRulesUsingDSContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same check as the DSContactoUtente variant, but it takes patient, contact and user keys
        /// plus the user name instead of the object itself. Seven arguments in all, the last of
        /// them nil-able.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CheckClinicalFileRules", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalFileRulesValidationResult CheckClinicalFileRules(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, System.Guid pkPatient, System.Guid pkContacto, System.Guid pkUtilizador, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto) {
            // The order here must match the seven parameters exactly, because the protocol binds
            // array slots to parameters by position.
            object[] results = this.Invoke("CheckClinicalFileRules", new object[] {
                        clinicalFileRules,
                        activity,
                        pkPatient,
                        pkContacto,
                        pkUtilizador,
                        sqlUsername,
                        PkPatologiaContacto});
            // The validation result object from slot 0 is returned without inspection.
            return ((ClinicalFileRulesValidationResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CheckClinicalFileRulesAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, System.Guid pkPatient, System.Guid pkContacto, System.Guid pkUtilizador, string sqlUsername, System.Nullable<int> PkPatologiaContacto) {
            this.CheckClinicalFileRulesAsync(clinicalFileRules, activity, pkPatient, pkContacto, pkUtilizador, sqlUsername, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Starts the key-based rule check; its outcome reaches subscribers of
        /// CheckClinicalFileRulesCompleted.
        /// </summary>
        public void CheckClinicalFileRulesAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, System.Guid pkPatient, System.Guid pkContacto, System.Guid pkUtilizador, string sqlUsername, System.Nullable<int> PkPatologiaContacto, object userState) {
            if ((this.CheckClinicalFileRulesOperationCompleted == null)) {
                this.CheckClinicalFileRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckClinicalFileRulesOperationCompleted);
            }
            this.InvokeAsync("CheckClinicalFileRules", new object[] {
                        clinicalFileRules,
                        activity,
                        pkPatient,
                        pkContacto,
                        pkUtilizador,
                        sqlUsername,
                        PkPatologiaContacto}, this.CheckClinicalFileRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for the key-based check into its Completed
        /// event.
        /// </summary>
        private void OnCheckClinicalFileRulesOperationCompleted(object arg) {
            if ((this.CheckClinicalFileRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckClinicalFileRulesCompleted(this, new CheckClinicalFileRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a Guid and also reports a flag through the out parameter. Out parameters are not
        /// part of the request; the service sends them back after the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkContacto(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, out bool adicionado) {
            // Fifteen input values in signature order. adicionado is left out of the request
            // because it exists only in the reply.
            object[] results = this.Invoke("GetPkContacto", new object[] {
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
                        pkInstalacao});
            // Slot 1 holds the first out parameter. For example, a reply decoded as { someGuid,
            // true } sets adicionado to true and returns someGuid.
            adicionado = ((bool)(results[1]));
            // The Guid comes from slot 0, the return value.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state; there is no out parameter in the async form.
        /// </summary>
        public void GetPkContactoAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao) {
            this.GetPkContactoAsync(data, pkUtilizador, pkUtente, npUtente, sqlUsername, adicionar, pkContacto, pkInterveniente, pkPessoaAgenda, pkLocal, pkOrganizacao, exameMT, contactoMesmoDia, actoEnfermagem, pkInstalacao, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. The flag that the blocking form returns through out
        /// is available only through the results array that reaches the Completed event arguments.
        /// </summary>
        public void GetPkContactoAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, object userState) {
            if ((this.GetPkContactoOperationCompleted == null)) {
                this.GetPkContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkContactoOperationCompleted);
            }
            // Sends the same fifteen values as the blocking form, in the same order.
            this.InvokeAsync("GetPkContacto", new object[] {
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
                        pkInstalacao}, this.GetPkContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for GetPkContacto into its Completed event.
        /// </summary>
        private void OnGetPkContactoOperationCompleted(object arg) {
            if ((this.GetPkContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full Results array, so both the Guid in slot 0 and the flag in slot 1
                // stay available to the typed event arguments.
                this.GetPkContactoCompleted(this, new GetPkContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same fifteen leading parameters as GetPkContacto, then accessPatientInfo and
        /// four nullable values, twenty inputs in all. Each nullable value is marked IsNullable, so
        /// a missing value is sent as an explicit nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarEditarSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarEditarSOAP(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, BreakTheGlassAccessDetail accessPatientInfo, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkFormatoNotasMedicas, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaUtente, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUnidadeOrganica, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEspecialidade, out bool adicionado) {
            // The array order must follow the twenty parameters exactly. Nullable values without a
            // value go in as null, which the serializer writes as nil elements.
            object[] results = this.Invoke("AdicionarEditarSOAP", new object[] {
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
                        pkEspecialidade});
            // Slot 1 carries the out flag, assigned before returning so the out parameter is
            // always set on success.
            adicionado = ((bool)(results[1]));
            // The DSContactoUtente from slot 0 is returned to the caller.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// The async form has no out parameter; the flag from the reply can be reached only through
        /// the completion results.
        /// </summary>
        public void AdicionarEditarSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade) {
            // Forwards all twenty arguments with a null user state, keeping the order of the
            // blocking call.
            this.AdicionarEditarSOAPAsync(data, pkUtilizador, pkUtente, npUtente, sqlUsername, adicionar, pkContacto, pkInterveniente, pkPessoaAgenda, pkLocal, pkOrganizacao, exameMT, contactoMesmoDia, actoEnfermagem, pkInstalacao, accessPatientInfo, PkFormatoNotasMedicas, PkPatologiaUtente, pkUnidadeOrganica, pkEspecialidade, null);
        }
    }
}
