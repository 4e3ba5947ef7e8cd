/*
 * Client proxy methods for a SOAP web service, one group per remote operation. Each group has a
 * blocking method, two asynchronous overloads and a private completion handler. The blocking
 * method packs its arguments into an object array in declaration order, passes that array and its
 * own method name to the inherited Invoke, and casts the first returned element to the declared
 * result type. The async overloads lazily create one cached SendOrPostCallback per operation and
 * start InvokeAsync with it. When the call finishes, that callback turns the
 * InvokeCompletedEventArgs into an operation-specific event. All calls use one shared proxy
 * instance, so its URL, credentials and timeout apply to every operation.
 */
namespace GarvaTec.LegacyServices.ActovalraLiosService {
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Completion callback for the asynchronous ImportClinicalProcedureRequest call.
        /// InvokeAsync hands it an InvokeCompletedEventArgs boxed as object. If no handler is
        /// subscribed, the result and any error are dropped and nothing is rethrown.
        /// </summary>
        private void OnImportClinicalProcedureRequestOperationCompleted(object arg) {
            if ((this.ImportClinicalProcedureRequestCompleted != null)) {
                // The cast is valid because InvokeAsync always reports completion with an
                // InvokeCompletedEventArgs, carrying either Results or a non-null Error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState unchanged to the typed event
                // args, so subscribers must check Error and Cancelled before reading any result.
                this.ImportClinicalProcedureRequestCompleted(this, new ImportClinicalProcedureRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is the SOAPAction header value. Wrapped style places pkAtos and
        /// pkOrganizacao as child elements of one wrapper element named after the operation, in
        /// RequestNamespace. Literal use lets XmlSerializer write plain schema XML with no
        /// SOAP-encoding type attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetNotificaçãoResultadoIXROLIX", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetNotificaçãoResultadoIXROLIX(System.Guid[] pkAtos, int pkOrganizacao) {
            // Invoke finds this method by the name string to read its attributes and parameter
            // list. The string must match the CLR method name exactly, including its non-ASCII
            // letters, or the call fails at runtime. The array order must follow the parameter
            // order, because values are matched by position.
            object[] results = this.Invoke("GetNotificaçãoResultadoIXROLIX", new object[] {
                        pkAtos,
                        pkOrganizacao});
            // results[0] holds the deserialized return element, unboxed to bool here. A SOAP fault
            // makes Invoke throw before this line runs.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event's UserState
        /// is null and cannot tell concurrent calls apart.
        /// </summary>
        public void GetNotificaçãoResultadoIXROLIXAsync(System.Guid[] pkAtos, int pkOrganizacao) {
            this.GetNotificaçãoResultadoIXROLIXAsync(pkAtos, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Same request as the blocking method, but it returns at once. The outcome arrives later
        /// through GetNotificaçãoResultadoIXROLIXCompleted, never as a return value or exception
        /// here.
        /// </summary>
        public void GetNotificaçãoResultadoIXROLIXAsync(System.Guid[] pkAtos, int pkOrganizacao, object userState) {
            // The delegate is created on first use and then reused by every later call on this
            // proxy instance, so repeated calls do not allocate a new callback.
            if ((this.GetNotificaçãoResultadoIXROLIXOperationCompleted == null)) {
                this.GetNotificaçãoResultadoIXROLIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificaçãoResultadoIXROLIXOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context and posts the callback back
            // to it. In a UI application the Completed event therefore fires on the calling
            // thread. A non-null userState also identifies this call to CancelAsync and must not
            // match another call still pending on the same proxy.
            this.InvokeAsync("GetNotificaçãoResultadoIXROLIX", new object[] {
                        pkAtos,
                        pkOrganizacao}, this.GetNotificaçãoResultadoIXROLIXOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the GetNotificaçãoResultadoIXROLIX call ends, whether
        /// it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetNotificaçãoResultadoIXROLIXOperationCompleted(object arg) {
            if ((this.GetNotificaçãoResultadoIXROLIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same Results array that the blocking method reads, so
                // the boolean result is at index 0 here too.
                this.GetNotificaçãoResultadoIXROLIXCompleted(this, new GetNotificaçãoResultadoIXROLIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one Guid key and receives a typed DataSet, DSDetalhesActovalraLiosUtente, which
        /// XmlSerializer rebuilds from the response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDetalhesActoClinicoUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesActovalraLiosUtente ObterDetalhesActoClinicoUtente(System.Guid PkActoClinicoUtente) {
            // A one-element argument array, because the wrapper element has only the
            // PkActoClinicoUtente child.
            object[] results = this.Invoke("ObterDetalhesActoClinicoUtente", new object[] {
                        PkActoClinicoUtente});
            // The cast succeeds only if the response deserialized into
            // DSDetalhesActovalraLiosUtente. A mismatched schema shows up as an exception from
            // Invoke or from this cast.
            return ((DSDetalhesActovalraLiosUtente)(results[0]));
        }
        
        /// <summary>
        /// Async form with no userState. Use the three-argument overload to tell overlapping detail
        /// requests apart in the event.
        /// </summary>
        public void ObterDetalhesActoClinicoUtenteAsync(System.Guid PkActoClinicoUtente) {
            this.ObterDetalhesActoClinicoUtenteAsync(PkActoClinicoUtente, null);
        }
        
        public void ObterDetalhesActoClinicoUtenteAsync(System.Guid PkActoClinicoUtente, object userState) {
            // Uses the cached-delegate pattern, so this field stays null until the first async
            // call on this proxy.
            if ((this.ObterDetalhesActoClinicoUtenteOperationCompleted == null)) {
                this.ObterDetalhesActoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDetalhesActoClinicoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDetalhesActoClinicoUtente", new object[] {
                        PkActoClinicoUtente}, this.ObterDetalhesActoClinicoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the details request. It raises
        /// ObterDetalhesActoClinicoUtenteCompleted only if that event has a subscriber.
        /// </summary>
        private void OnObterDetalhesActoClinicoUtenteOperationCompleted(object arg) {
            if ((this.ObterDetalhesActoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDetalhesActoClinicoUtenteCompleted(this, new ObterDetalhesActoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three values: the typed DataSet ds, a plain DataSet dsLog and the sqlUsername
        /// string. It returns the int that the service puts in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDetalhesActoClinicoUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDetalhesActoClinicoUtente(DSDetalhesActovalraLiosUtente ds, System.Data.DataSet dsLog, string sqlUsername) {
            // DataSet arguments serialize themselves as an inline schema plus diffgram, so row
            // states such as added, modified or deleted travel with them. Calling AcceptChanges on
            // ds before this call would leave no pending changes to send.
            object[] results = this.Invoke("ActualizarDetalhesActoClinicoUtente", new object[] {
                        ds,
                        dsLog,
                        sqlUsername});
            // Unboxes the integer return element. It throws if results[0] is not a boxed int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState that forwards all three payload arguments unchanged.
        /// </summary>
        public void ActualizarDetalhesActoClinicoUtenteAsync(DSDetalhesActovalraLiosUtente ds, System.Data.DataSet dsLog, string sqlUsername) {
            this.ActualizarDetalhesActoClinicoUtenteAsync(ds, dsLog, sqlUsername, null);
        }
        
        /// <summary>
        /// The DataSets are serialized when the request is sent, not at this call. Changing ds or
        /// dsLog before completion can therefore change what is sent.
        /// </summary>
        public void ActualizarDetalhesActoClinicoUtenteAsync(DSDetalhesActovalraLiosUtente ds, System.Data.DataSet dsLog, string sqlUsername, object userState) {
            if ((this.ActualizarDetalhesActoClinicoUtenteOperationCompleted == null)) {
                this.ActualizarDetalhesActoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDetalhesActoClinicoUtenteOperationCompleted);
            }
            // The argument order ds, dsLog, sqlUsername must stay the same as in the blocking
            // method, because both map to the same wrapped request elements.
            this.InvokeAsync("ActualizarDetalhesActoClinicoUtente", new object[] {
                        ds,
                        dsLog,
                        sqlUsername}, this.ActualizarDetalhesActoClinicoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the update. The int result is inside the typed event args when
        /// Error is null.
        /// </summary>
        private void OnActualizarDetalhesActoClinicoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDetalhesActoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDetalhesActoClinicoUtenteCompleted(this, new ActualizarDetalhesActoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven positional arguments in one wrapped request: a Guid, a string, a Guid array
        /// perfis, a second Guid, two DateTime bounds and a BreakTheGlassAccessDetail object. The
        /// response deserializes into ObterActosERequisicoesUtenteResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterActosERequisicoesUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterActosERequisicoesUtenteResponse ObterActosERequisicoesUtente(System.Guid pkUtente, string SqlUsername, System.Guid[] perfis, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessDetail) {
            // XmlSerializer writes each DateTime as xs:dateTime according to its Kind. Local
            // values carry an offset, Utc values end in Z and Unspecified values carry no zone.
            // The service may therefore read inicio and fim differently depending on how they were
            // built.
            object[] results = this.Invoke("ObterActosERequisicoesUtente", new object[] {
                        pkUtente,
                        SqlUsername,
                        perfis,
                        pkAcidente,
                        inicio,
                        fim,
                        accessDetail});
            // Returns the whole response object, not a DataSet, so callers read its members
            // instead of tables.
            return ((ObterActosERequisicoesUtenteResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Overlapping queries can only be told apart by calling
        /// the eight-argument overload.
        /// </summary>
        public void ObterActosERequisicoesUtenteAsync(System.Guid pkUtente, string SqlUsername, System.Guid[] perfis, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessDetail) {
            this.ObterActosERequisicoesUtenteAsync(pkUtente, SqlUsername, perfis, pkAcidente, inicio, fim, accessDetail, null);
        }
        
        /// <summary>
        /// Same seven-argument request run asynchronously. Its result arrives as
        /// ObterActosERequisicoesUtenteCompletedEventArgs.
        /// </summary>
        public void ObterActosERequisicoesUtenteAsync(System.Guid pkUtente, string SqlUsername, System.Guid[] perfis, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessDetail, object userState) {
            if ((this.ObterActosERequisicoesUtenteOperationCompleted == null)) {
                this.ObterActosERequisicoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActosERequisicoesUtenteOperationCompleted);
            }
            // The parameter order here must stay the same as in the blocking method, because
            // Invoke and InvokeAsync both map array positions to the parameters of the method
            // named by the string.
            this.InvokeAsync("ObterActosERequisicoesUtente", new object[] {
                        pkUtente,
                        SqlUsername,
                        perfis,
                        pkAcidente,
                        inicio,
                        fim,
                        accessDetail}, this.ObterActosERequisicoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterActosERequisicoesUtente. It wraps the raw results for the
        /// event's subscribers.
        /// </summary>
        private void OnObterActosERequisicoesUtenteOperationCompleted(object arg) {
            if ((this.ObterActosERequisicoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterActosERequisicoesUtenteCompleted(this, new ObterActosERequisicoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five arguments: a Guid, a string, two DateTime values Dum and Dpp, and a
        /// BreakTheGlassAccessDetail named btgDetail. They are sent in this order as child elements
        /// of the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSActovalraLiosEcografias", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSActovalraLiosEcografiasResponse ObterDSActovalraLiosEcografias(System.Guid pkUtente, string SqlUsername, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail) {
            // Dum and Dpp are serialized by their DateTimeKind, as the other DateTime parameters
            // are, so their Kind decides which offset the service receives.
            object[] results = this.Invoke("ObterDSActovalraLiosEcografias", new object[] {
                        pkUtente,
                        SqlUsername,
                        Dum,
                        Dpp,
                        btgDetail});
            // Unwraps the single response element into ObterDSActovalraLiosEcografiasResponse.
            return ((ObterDSActovalraLiosEcografiasResponse)(results[0]));
        }
        
        public void ObterDSActovalraLiosEcografiasAsync(System.Guid pkUtente, string SqlUsername, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSActovalraLiosEcografiasAsync(pkUtente, SqlUsername, Dum, Dpp, btgDetail, null);
        }
        
        /// <summary>
        /// Asynchronous version. The completion callback is created once and shared by all later
        /// calls through this proxy.
        /// </summary>
        public void ObterDSActovalraLiosEcografiasAsync(System.Guid pkUtente, string SqlUsername, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSActovalraLiosEcografiasOperationCompleted == null)) {
                this.ObterDSActovalraLiosEcografiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSActovalraLiosEcografiasOperationCompleted);
            }
            this.InvokeAsync("ObterDSActovalraLiosEcografias", new object[] {
                        pkUtente,
                        SqlUsername,
                        Dum,
                        Dpp,
                        btgDetail}, this.ObterDSActovalraLiosEcografiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterDSActovalraLiosEcografias. Errors reach subscribers through
        /// the event args' Error property, never as thrown exceptions.
        /// </summary>
        private void OnObterDSActovalraLiosEcografiasOperationCompleted(object arg) {
            if ((this.ObterDSActovalraLiosEcografiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSActovalraLiosEcografiasCompleted(this, new ObterDSActovalraLiosEcografiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Guid array pkPerfis becomes one pkPerfis element holding a child element per Guid.
        /// An array with zero items still produces the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSPerfisRequisicoesEAnalisesPorPerfis", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPerfisRequisicoesEAnalises ObterDSPerfisRequisicoesEAnalisesPorPerfis(System.Guid[] pkPerfis) {
            object[] results = this.Invoke("ObterDSPerfisRequisicoesEAnalisesPorPerfis", new object[] {
                        pkPerfis});
            // Returns a typed DataSet, DSPerfisRequisicoesEAnalises, built from the response's
            // schema and diffgram.
            return ((DSPerfisRequisicoesEAnalises)(results[0]));
        }
        
        public void ObterDSPerfisRequisicoesEAnalisesPorPerfisAsync(System.Guid[] pkPerfis) {
            this.ObterDSPerfisRequisicoesEAnalisesPorPerfisAsync(pkPerfis, null);
        }
        
        /// <summary>
        /// Async request for the same profile data. The single array argument is serialized when
        /// the request is written.
        /// </summary>
        public void ObterDSPerfisRequisicoesEAnalisesPorPerfisAsync(System.Guid[] pkPerfis, object userState) {
            if ((this.ObterDSPerfisRequisicoesEAnalisesPorPerfisOperationCompleted == null)) {
                this.ObterDSPerfisRequisicoesEAnalisesPorPerfisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPerfisRequisicoesEAnalisesPorPerfisOperationCompleted);
            }
            this.InvokeAsync("ObterDSPerfisRequisicoesEAnalisesPorPerfis", new object[] {
                        pkPerfis}, this.ObterDSPerfisRequisicoesEAnalisesPorPerfisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that raises ObterDSPerfisRequisicoesEAnalisesPorPerfisCompleted with
        /// the typed result args.
        /// </summary>
        private void OnObterDSPerfisRequisicoesEAnalisesPorPerfisOperationCompleted(object arg) {
            if ((this.ObterDSPerfisRequisicoesEAnalisesPorPerfisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPerfisRequisicoesEAnalisesPorPerfisCompleted(this, new ObterDSPerfisRequisicoesEAnalisesPorPerfisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DSRelatoriosActovalraLios typed DataSet for a single Guid key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSRelatoriosActovalraLios", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRelatoriosActovalraLios ObterDSRelatoriosActovalraLios(System.Guid PkActoClinico) {
            object[] results = this.Invoke("ObterDSRelatoriosActovalraLios", new object[] {
                        PkActoClinico});
            return ((DSRelatoriosActovalraLios)(results[0]));
        }
        
        public void ObterDSRelatoriosActovalraLiosAsync(System.Guid PkActoClinico) {
            this.ObterDSRelatoriosActovalraLiosAsync(PkActoClinico, null);
        }
        
        /// <summary>
        /// Async form. The callback field for this operation is separate from the others, so each
        /// operation keeps its own cached delegate.
        /// </summary>
        public void ObterDSRelatoriosActovalraLiosAsync(System.Guid PkActoClinico, object userState) {
            if ((this.ObterDSRelatoriosActovalraLiosOperationCompleted == null)) {
                this.ObterDSRelatoriosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRelatoriosActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("ObterDSRelatoriosActovalraLios", new object[] {
                        PkActoClinico}, this.ObterDSRelatoriosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the report fetch. It passes the raw results into
        /// ObterDSRelatoriosActovalraLiosCompletedEventArgs.
        /// </summary>
        private void OnObterDSRelatoriosActovalraLiosOperationCompleted(object arg) {
            if ((this.ObterDSRelatoriosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSRelatoriosActovalraLiosCompleted(this, new ObterDSRelatoriosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: nothing is read from the response. Success means only that Invoke
        /// returned without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSRelatoriosActovalraLios", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSRelatoriosActovalraLios(DSRelatoriosActovalraLios ds, System.Data.DataSet dslog) {
            // The object array Invoke returns is ignored. A SOAP fault or transport failure still
            // surfaces as an exception from this call.
            this.Invoke("ActualizarDSRelatoriosActovalraLios", new object[] {
                        ds,
                        dslog});
        }
        
        public void ActualizarDSRelatoriosActovalraLiosAsync(DSRelatoriosActovalraLios ds, System.Data.DataSet dslog) {
            this.ActualizarDSRelatoriosActovalraLiosAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Asynchronous form of the void update. Completion reports only error, cancellation and
        /// userState.
        /// </summary>
        public void ActualizarDSRelatoriosActovalraLiosAsync(DSRelatoriosActovalraLios ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSRelatoriosActovalraLiosOperationCompleted == null)) {
                this.ActualizarDSRelatoriosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSRelatoriosActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSRelatoriosActovalraLios", new object[] {
                        ds,
                        dslog}, this.ActualizarDSRelatoriosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the void update. It uses the general AsyncCompletedEventArgs
        /// because there is no result to expose.
        /// </summary>
        private void OnActualizarDSRelatoriosActovalraLiosOperationCompleted(object arg) {
            if ((this.ActualizarDSRelatoriosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not passed on here, unlike in the other handlers.
                // Subscribers should check only Error and Cancelled.
                this.ActualizarDSRelatoriosActovalraLiosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single plain DataSet and returns the boolean in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarLog", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            object[] results = this.Invoke("ActualizarLog", new object[] {
                        ds});
            // Unboxes the first response value to bool, the same way the IXROLIX notification
            // method reads its result.
            return ((bool)(results[0]));
        }
        
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <summary>
        /// Async log update. The boolean arrives through ActualizarLogCompletedEventArgs when the
        /// call finishes.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ActualizarLog. With no subscriber, the outcome is discarded.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two arguments, a Guid pk_requisicao and an int analises. The result is a
        /// DSImpressaoAnalisesMCDTs typed DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSAnalisesRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSImpressaoAnalisesMCDTs ObterDSAnalisesRequisicao(System.Guid pk_requisicao, int analises) {
            object[] results = this.Invoke("ObterDSAnalisesRequisicao", new object[] {
                        pk_requisicao,
                        analises});
            return ((DSImpressaoAnalisesMCDTs)(results[0]));
        }
        
        public void ObterDSAnalisesRequisicaoAsync(System.Guid pk_requisicao, int analises) {
            this.ObterDSAnalisesRequisicaoAsync(pk_requisicao, analises, null);
        }
        
        /// <summary>
        /// Async version. Its arguments keep the same order as the blocking call so both produce
        /// the same wrapped request.
        /// </summary>
        public void ObterDSAnalisesRequisicaoAsync(System.Guid pk_requisicao, int analises, object userState) {
            if ((this.ObterDSAnalisesRequisicaoOperationCompleted == null)) {
                this.ObterDSAnalisesRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesRequisicaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesRequisicao", new object[] {
                        pk_requisicao,
                        analises}, this.ObterDSAnalisesRequisicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that exposes the DSImpressaoAnalisesMCDTs result through the typed
        /// event args.
        /// </summary>
        private void OnObterDSAnalisesRequisicaoOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesRequisicaoCompleted(this, new ObterDSAnalisesRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute with IsNullable=true on pkModelo makes a null value serialize
        /// as an element marked xsi:nil. Without it the element would be left out. Either way, a
        /// null pkModelo is still sent positionally in the argument array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSAnalisesRequisitarPorPlanoSaude", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesRequisitar ObterDSAnalisesRequisitarPorPlanoSaude(System.Guid pkUtilizador, System.Guid pkPlanoSaude, System.DateTime data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            // Six arguments in declaration order. pkModelo is boxed as a Nullable<int>, so a null
            // goes into the array as a null reference.
            object[] results = this.Invoke("ObterDSAnalisesRequisitarPorPlanoSaude", new object[] {
                        pkUtilizador,
                        pkPlanoSaude,
                        data,
                        pkModelo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao});
            // Returns a DSAnalisesRequisitar typed DataSet. The two
            // ObterDSAnalisesRequisitarPorEntidade methods below return the same type.
            return ((DSAnalisesRequisitar)(results[0]));
        }
        
        /// <summary>
        /// The async overloads carry no XmlElement attribute on pkModelo. InvokeAsync serializes
        /// with the metadata of the blocking method it finds by name, so null pkModelo is written
        /// the same way.
        /// </summary>
        public void ObterDSAnalisesRequisitarPorPlanoSaudeAsync(System.Guid pkUtilizador, System.Guid pkPlanoSaude, System.DateTime data, System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            this.ObterDSAnalisesRequisitarPorPlanoSaudeAsync(pkUtilizador, pkPlanoSaude, data, pkModelo, pkOrganizacaoInt, filtrarApenasParaRequisicao, null);
        }
        
        /// <summary>
        /// Async form with userState. It sends the same six values through the cached callback for
        /// this operation.
        /// </summary>
        public void ObterDSAnalisesRequisitarPorPlanoSaudeAsync(System.Guid pkUtilizador, System.Guid pkPlanoSaude, System.DateTime data, System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao, object userState) {
            if ((this.ObterDSAnalisesRequisitarPorPlanoSaudeOperationCompleted == null)) {
                this.ObterDSAnalisesRequisitarPorPlanoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesRequisitarPorPlanoSaudeOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesRequisitarPorPlanoSaude", new object[] {
                        pkUtilizador,
                        pkPlanoSaude,
                        data,
                        pkModelo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao}, this.ObterDSAnalisesRequisitarPorPlanoSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the health-plan query. It raises the typed event only when the
        /// event has a subscriber.
        /// </summary>
        private void OnObterDSAnalisesRequisitarPorPlanoSaudeOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesRequisitarPorPlanoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesRequisitarPorPlanoSaudeCompleted(this, new ObterDSAnalisesRequisitarPorPlanoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int pkEntidade where the plan variant takes a Guid and a date. pkModelo has the
        /// same nullable, nil-on-null treatment as in that variant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSAnalisesRequisitarPorEntidade", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesRequisitar ObterDSAnalisesRequisitarPorEntidade(System.Guid pkUtilizador, int pkEntidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            // Five arguments. Their order here fixes the element order of the wrapped request, so
            // it must match the method signature.
            object[] results = this.Invoke("ObterDSAnalisesRequisitarPorEntidade", new object[] {
                        pkUtilizador,
                        pkEntidade,
                        pkModelo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao});
            return ((DSAnalisesRequisitar)(results[0]));
        }
        
        public void ObterDSAnalisesRequisitarPorEntidadeAsync(System.Guid pkUtilizador, int pkEntidade, System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            this.ObterDSAnalisesRequisitarPorEntidadeAsync(pkUtilizador, pkEntidade, pkModelo, pkOrganizacaoInt, filtrarApenasParaRequisicao, null);
        }
        
        /// <summary>
        /// Async form of the entity query. Like every other operation, it has its own cached
        /// SendOrPostCallback field.
        /// </summary>
        public void ObterDSAnalisesRequisitarPorEntidadeAsync(System.Guid pkUtilizador, int pkEntidade, System.Nullable<int> pkModelo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao, object userState) {
            if ((this.ObterDSAnalisesRequisitarPorEntidadeOperationCompleted == null)) {
                this.ObterDSAnalisesRequisitarPorEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesRequisitarPorEntidadeOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesRequisitarPorEntidade", new object[] {
                        pkUtilizador,
                        pkEntidade,
                        pkModelo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao}, this.ObterDSAnalisesRequisitarPorEntidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the entity query. It reports through
        /// ObterDSAnalisesRequisitarPorEntidadeCompletedEventArgs.
        /// </summary>
        private void OnObterDSAnalisesRequisitarPorEntidadeOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesRequisitarPorEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesRequisitarPorEntidadeCompleted(this, new ObterDSAnalisesRequisitarPorEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the entity query, except pkGrupo is a plain int where that query has a
        /// nullable pkModelo. This element is always sent with a numeric value, never nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSAnalisesRequisitarFrequentesPorEntidade", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesRequisitar ObterDSAnalisesRequisitarFrequentesPorEntidade(System.Guid pkUtilizador, int pkEntidade, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            // Packs pkUtilizador, pkEntidade, pkGrupo, pkOrganizacaoInt and
            // filtrarApenasParaRequisicao in signature order for the wrapped request.
            object[] results = this.Invoke("ObterDSAnalisesRequisitarFrequentesPorEntidade", new object[] {
                        pkUtilizador,
                        pkEntidade,
                        pkGrupo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao});
            return ((DSAnalisesRequisitar)(results[0]));
        }
        
        public void ObterDSAnalisesRequisitarFrequentesPorEntidadeAsync(System.Guid pkUtilizador, int pkEntidade, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao) {
            this.ObterDSAnalisesRequisitarFrequentesPorEntidadeAsync(pkUtilizador, pkEntidade, pkGrupo, pkOrganizacaoInt, filtrarApenasParaRequisicao, null);
        }
        
        /// <summary>
        /// Async form of the frequent-analyses query. It returns before any network work has
        /// completed.
        /// </summary>
        public void ObterDSAnalisesRequisitarFrequentesPorEntidadeAsync(System.Guid pkUtilizador, int pkEntidade, int pkGrupo, int pkOrganizacaoInt, bool filtrarApenasParaRequisicao, object userState) {
            if ((this.ObterDSAnalisesRequisitarFrequentesPorEntidadeOperationCompleted == null)) {
                this.ObterDSAnalisesRequisitarFrequentesPorEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesRequisitarFrequentesPorEntidadeOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesRequisitarFrequentesPorEntidade", new object[] {
                        pkUtilizador,
                        pkEntidade,
                        pkGrupo,
                        pkOrganizacaoInt,
                        filtrarApenasParaRequisicao}, this.ObterDSAnalisesRequisitarFrequentesPorEntidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the frequent-analyses query. It raises the typed event only when
        /// the event has a subscriber, as the other handlers in this class do.
        /// </summary>
        private void OnObterDSAnalisesRequisitarFrequentesPorEntidadeOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesRequisitarFrequentesPorEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesRequisitarFrequentesPorEntidadeCompleted(this, new ObterDSAnalisesRequisitarFrequentesPorEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
