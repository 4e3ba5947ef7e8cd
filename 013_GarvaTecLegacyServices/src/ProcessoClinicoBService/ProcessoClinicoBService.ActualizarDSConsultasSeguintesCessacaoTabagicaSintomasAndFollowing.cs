/*
 * Synchronous and event-based asynchronous client calls to a SOAP service, one group per remote
 * operation. Some operations return typed data sets, some send a data set and return a bool, and
 * one returns an array of link records. Each synchronous method packs its arguments into an object
 * array in parameter order, hands it to the inherited Invoke, and casts element 0 of the result.
 * Each asynchronous method lazily creates one SendOrPostCallback kept in a field and passes it to
 * InvokeAsync. That callback later wraps the InvokeCompletedEventArgs in an operation-specific
 * args object and raises the matching Completed event. The name string given to Invoke and
 * InvokeAsync must equal the name of the attributed synchronous method, because the base class
 * finds that operation's SOAP metadata by it.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs as the completion callback of an InvokeAsync call for the
        /// ActualizarDSConsultasSeguintesCessacaoTabagica operation; the base class passes an
        /// InvokeCompletedEventArgs as arg, so the cast holds. If nobody has subscribed to the
        /// Completed event, the outcome, including any Error, is dropped unseen.
        /// </summary>
        private void OnActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged, so a
                // subscriber sees the same UserState object that was passed when the call was
                // started and can match the completion to its request.
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaCompleted(this, new ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Makes the call document/literal with wrapped parameters: the request body is one element
        /// named after the operation in the request namespace, with one child element per argument,
        /// and the response is unwrapped the same way. The action string is two literals joined at
        /// compile time; only the joined value is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSConsultasSeguintesCes" +
            "sacaoTabagicaSintomas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSConsultasSeguintesCessacaoTabagicaSintomas(DSConsultasSeguintesCessacaoTabagica ds) {
            // Invoke blocks until the response arrives and serializes ds as the only wrapped
            // child. A server fault or a transport failure is thrown as an exception, such as
            // SoapException or WebException, rather than returned, so a false result comes only
            // from the server.
            object[] results = this.Invoke("ActualizarDSConsultasSeguintesCessacaoTabagicaSintomas", new object[] {
                        ds});
            // Index 0 holds the deserialized return value, and any out parameters would follow it;
            // with none here, only element 0 is read and unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so completions of several calls started through this overload
        /// carry no value that tells them apart.
        /// </summary>
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasAsync(DSConsultasSeguintesCessacaoTabagica ds) {
            this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasAsync(ds, null);
        }
        
        public void ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasAsync(DSConsultasSeguintesCessacaoTabagica ds, object userState) {
            // The delegate is created on the first asynchronous call and reused by every later one
            // on this proxy instance, so no new delegate is allocated per call.
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted == null)) {
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted);
            }
            // InvokeAsync returns at once. The base class posts the callback through the
            // SynchronizationContext captured when the call starts, so in a UI application the
            // Completed event is raised on the thread that started the call.
            this.InvokeAsync("ActualizarDSConsultasSeguintesCessacaoTabagicaSintomas", new object[] {
                        ds}, this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the Sintomas update; it follows the same shape as the handler above,
        /// but it raises a separate event with its own args type, so subscribers of one operation
        /// never see completions of the other.
        /// </summary>
        private void OnActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted(object arg) {
            // Testing for subscribers first means no args object is built and no cast is made when
            // nothing listens.
            if ((this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompleted(this, new ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the update operations, this one returns a data set. The three arguments are
        /// serialized against this method's parameters by position, so the array order pkUtente,
        /// utilizador, btgDetail must match the parameter list exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEscalasAvaliacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalasAvaliacao ObterDSEscalasAvaliacao(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // pkUtente is a Guid, a value type, so it is boxed into the array; utilizador and
            // btgDetail go in as references and may be null.
            object[] results = this.Invoke("ObterDSEscalasAvaliacao", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // A reference conversion: if the response carries no return element, results[0] is
            // null and the method returns null instead of throwing, so callers should check before
            // using the data set.
            return ((DSEscalasAvaliacao)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; results arrive only through
        /// ObterDSEscalasAvaliacaoCompleted, never as a return value.
        /// </summary>
        public void ObterDSEscalasAvaliacaoAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSEscalasAvaliacaoAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Same argument order as the synchronous call, with userState added last; InvokeAsync
        /// takes userState separately and does not send it to the server.
        /// </summary>
        public void ObterDSEscalasAvaliacaoAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSEscalasAvaliacaoOperationCompleted == null)) {
                // The field is tested for null and only then set, so the delegate built on the
                // first call serves every later one on this instance.
                this.ObterDSEscalasAvaliacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEscalasAvaliacaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSEscalasAvaliacao", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSEscalasAvaliacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args object receives the raw Results array; reading the returned data set from
        /// it is the subscriber's job once Error is null and Cancelled is false.
        /// </summary>
        private void OnObterDSEscalasAvaliacaoOperationCompleted(object arg) {
            if ((this.ObterDSEscalasAvaliacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEscalasAvaliacaoCompleted(this, new ObterDSEscalasAvaliacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSEscalasAvaliacao and returns a bool. The same data set type also goes to the
        /// Richmond, Hads, DPOC and SCOQOV operations, so the operation name alone picks which
        /// server method runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoFagers" +
            "trom", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoFagerstrom(DSEscalasAvaliacao ds) {
            // The operation name string here must stay identical to the method name; if only one
            // of them were renamed, Invoke could not find the method's metadata and would throw.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoFagerstrom", new object[] {
                        ds});
            // Unboxing needs a boxed bool at index 0; a null there would make this cast throw a
            // NullReferenceException.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSEscalasAvaliacaoFagerstromAsync(DSEscalasAvaliacao ds) {
            this.ActualizarDSEscalasAvaliacaoFagerstromAsync(ds, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the event args, so passing a distinct object per call
        /// lets a subscriber tell apart several outstanding updates.
        /// </summary>
        public void ActualizarDSEscalasAvaliacaoFagerstromAsync(DSEscalasAvaliacao ds, object userState) {
            if ((this.ActualizarDSEscalasAvaliacaoFagerstromOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoFagerstromOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoFagerstromOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoFagerstrom", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoFagerstromOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSEscalasAvaliacaoFagerstromCompleted with the raw outcome; this
        /// handler does not look at Error or Cancelled itself.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoFagerstromOperationCompleted(object arg) {
            if ((this.ActualizarDSEscalasAvaliacaoFagerstromCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEscalasAvaliacaoFagerstromCompleted(this, new ActualizarDSEscalasAvaliacaoFagerstromCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same contract as the other DSEscalasAvaliacao updates; only the action and the wrapper
        /// element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoRichmo" +
            "nd", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoRichmond(DSEscalasAvaliacao ds) {
            // Sends ds as the only argument; the server works from the data set's contents alone,
            // with no separate key or user argument.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoRichmond", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSEscalasAvaliacaoRichmondAsync(DSEscalasAvaliacao ds) {
            this.ActualizarDSEscalasAvaliacaoRichmondAsync(ds, null);
        }
        
        /// <summary>
        /// Each call with its own userState starts its own request; all of them complete through
        /// the single callback stored in the field below.
        /// </summary>
        public void ActualizarDSEscalasAvaliacaoRichmondAsync(DSEscalasAvaliacao ds, object userState) {
            if ((this.ActualizarDSEscalasAvaliacaoRichmondOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoRichmondOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoRichmondOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoRichmond", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoRichmondOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the Richmond update; an exception on the server side shows up here as
        /// invokeArgs.Error instead of being thrown on the caller's thread.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoRichmondOperationCompleted(object arg) {
            if ((this.ActualizarDSEscalasAvaliacaoRichmondCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEscalasAvaliacaoRichmondCompleted(this, new ActualizarDSEscalasAvaliacaoRichmondCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second literal in the action string is empty, so the action is just the first
        /// literal; the joined value must still match what the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoHads" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoHads(DSEscalasAvaliacao ds) {
            // The synchronous form ties up the calling thread for the whole round trip, so on a UI
            // thread the asynchronous pair below avoids freezing the interface.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoHads", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSEscalasAvaliacaoHadsAsync(DSEscalasAvaliacao ds) {
            this.ActualizarDSEscalasAvaliacaoHadsAsync(ds, null);
        }
        
        /// <summary>
        /// The callback field is written without a lock; two threads starting this call at once
        /// could each build a delegate, and both delegates point to the same handler.
        /// </summary>
        public void ActualizarDSEscalasAvaliacaoHadsAsync(DSEscalasAvaliacao ds, object userState) {
            if ((this.ActualizarDSEscalasAvaliacaoHadsOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoHadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoHadsOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoHads", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoHadsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Hads event; a subscriber added after the call starts but before it completes
        /// still receives the event, because the check happens only at completion.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoHadsOperationCompleted(object arg) {
            if ((this.ActualizarDSEscalasAvaliacaoHadsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEscalasAvaliacaoHadsCompleted(this, new ActualizarDSEscalasAvaliacaoHadsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with Hads, the second literal is empty; the operation name string and the method name
        /// must both stay exactly as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoDPOC" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoDPOC(DSEscalasAvaliacao ds) {
            // A bool return carries the server's answer; transport and server errors never appear
            // as false, because Invoke throws first.
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoDPOC", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSEscalasAvaliacaoDPOCAsync(DSEscalasAvaliacao ds) {
            this.ActualizarDSEscalasAvaliacaoDPOCAsync(ds, null);
        }
        
        /// <summary>
        /// Builds the callback on first use; after that, every DPOC update on this proxy completes
        /// through OnActualizarDSEscalasAvaliacaoDPOCOperationCompleted.
        /// </summary>
        public void ActualizarDSEscalasAvaliacaoDPOCAsync(DSEscalasAvaliacao ds, object userState) {
            if ((this.ActualizarDSEscalasAvaliacaoDPOCOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoDPOCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoDPOCOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoDPOC", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoDPOCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in ActualizarDSEscalasAvaliacaoDPOCCompletedEventArgs so subscribers
        /// get a type specific to this operation.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoDPOCOperationCompleted(object arg) {
            if ((this.ActualizarDSEscalasAvaliacaoDPOCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEscalasAvaliacaoDPOCCompleted(this, new ActualizarDSEscalasAvaliacaoDPOCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string joins "...SCOQO" and "V"; the pieces have no meaning of their own,
        /// only the whole name is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEscalasAvaliacaoSCOQO" +
            "V", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEscalasAvaliacaoSCOQOV(DSEscalasAvaliacao ds) {
            object[] results = this.Invoke("ActualizarDSEscalasAvaliacaoSCOQOV", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSEscalasAvaliacaoSCOQOVAsync(DSEscalasAvaliacao ds) {
            this.ActualizarDSEscalasAvaliacaoSCOQOVAsync(ds, null);
        }
        
        /// <summary>
        /// The second overload is the only one that calls InvokeAsync; the shorter overload simply
        /// forwards to it.
        /// </summary>
        public void ActualizarDSEscalasAvaliacaoSCOQOVAsync(DSEscalasAvaliacao ds, object userState) {
            if ((this.ActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted == null)) {
                this.ActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEscalasAvaliacaoSCOQOV", new object[] {
                        ds}, this.ActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the SCOQOV update's outcome; Cancelled is true if the call was cancelled before
        /// completing.
        /// </summary>
        private void OnActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted(object arg) {
            if ((this.ActualizarDSEscalasAvaliacaoSCOQOVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEscalasAvaliacaoSCOQOVCompleted(this, new ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DSPlanosAccaoConsultasCessacaoTabagica for one pkUtente. Unlike
        /// ObterDSEscalasAvaliacao, it takes no utilizador argument, so only two values are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosAccaoConsultasCessac" +
            "aoTabagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosAccaoConsultasCessacaoTabagica ObterDSPlanosAccaoConsultasCessacaoTabagica(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Order is pkUtente then btgDetail; swapping them in the array would not be caught at
            // compile time, because both are held as object.
            object[] results = this.Invoke("ObterDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        btgDetail});
            // Returns null when the response holds no data set; otherwise the deserialized data
            // set comes back as a new object built from the response.
            return ((DSPlanosAccaoConsultasCessacaoTabagica)(results[0]));
        }
        
        public void ObterDSPlanosAccaoConsultasCessacaoTabagicaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSPlanosAccaoConsultasCessacaoTabagicaAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// The async form takes the same two arguments plus userState; the userState object stays
        /// on the client.
        /// </summary>
        public void ObterDSPlanosAccaoConsultasCessacaoTabagicaAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted);
            }
            this.InvokeAsync("ObterDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the action-plan read; the data set is reached through the typed args
        /// built here, not through a return value.
        /// </summary>
        private void OnObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ObterDSPlanosAccaoConsultasCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosAccaoConsultasCessacaoTabagicaCompleted(this, new ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends back a DSPlanosAccaoConsultasCessacaoTabagica, the same type the read operation
        /// above returns, so a caller can read, edit and then send the same data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanosAccaoConsultasC" +
            "essacaoTabagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPlanosAccaoConsultasCessacaoTabagica(DSPlanosAccaoConsultasCessacaoTabagica ds) {
            // Only ds is sent; any key the update needs must be inside the data set itself.
            object[] results = this.Invoke("ActualizarDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPlanosAccaoConsultasCessacaoTabagicaAsync(DSPlanosAccaoConsultasCessacaoTabagica ds) {
            this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaAsync(ds, null);
        }
        
        /// <summary>
        /// Starts the action-plan update without blocking; any exception is reported through the
        /// Completed event rather than thrown here.
        /// </summary>
        public void ActualizarDSPlanosAccaoConsultasCessacaoTabagicaAsync(DSPlanosAccaoConsultasCessacaoTabagica ds, object userState) {
            if ((this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPlanosAccaoConsultasCessacaoTabagica", new object[] {
                        ds}, this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompleted if anyone listens;
        /// otherwise the outcome of the update is lost.
        /// </summary>
        private void OnActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompleted(this, new ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a DSDiagnosticosEnfermagemUtentes using four arguments. comIntervencoes is a plain
        /// bool, so it is always sent as true or false and cannot be left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDiagnosticosEnfermagemUtent" +
            "es", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDiagnosticosEnfermagemUtentes ObterDSDiagnosticosEnfermagemUtentes(System.Guid pkUtente, string utilizador, bool comIntervencoes, BreakTheGlassAccessDetail btgDetail) {
            // The four values go in the order pkUtente, utilizador, comIntervencoes, btgDetail,
            // matching the parameter list the wrapped request is built from.
            object[] results = this.Invoke("ObterDSDiagnosticosEnfermagemUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        comIntervencoes,
                        btgDetail});
            // The cast yields null when the server sends no data set.
            return ((DSDiagnosticosEnfermagemUtentes)(results[0]));
        }
        
        public void ObterDSDiagnosticosEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, bool comIntervencoes, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSDiagnosticosEnfermagemUtentesAsync(pkUtente, utilizador, comIntervencoes, btgDetail, null);
        }
        
        /// <summary>
        /// Mirrors the synchronous argument order, with userState last; a mismatch between this
        /// array and the parameters of the synchronous method would surface only when serializing.
        /// </summary>
        public void ObterDSDiagnosticosEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, bool comIntervencoes, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSDiagnosticosEnfermagemUtentesOperationCompleted == null)) {
                this.ObterDSDiagnosticosEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDiagnosticosEnfermagemUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSDiagnosticosEnfermagemUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        comIntervencoes,
                        btgDetail}, this.ObterDSDiagnosticosEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the nursing-diagnosis read; the Results array passed on holds the
        /// returned data set at index 0.
        /// </summary>
        private void OnObterDSDiagnosticosEnfermagemUtentesOperationCompleted(object arg) {
            if ((this.ObterDSDiagnosticosEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDiagnosticosEnfermagemUtentesCompleted(this, new ObterDSDiagnosticosEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSDiagnosticosEnfermagemUtentes together with the bool cancelarIntervencoes;
        /// both go in one wrapped request, so the server receives them together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSDiagnosticosEnfermagem" +
            "Utentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSDiagnosticosEnfermagemUtentes(DSDiagnosticosEnfermagemUtentes ds, bool cancelarIntervencoes) {
            // ds goes first and cancelarIntervencoes second; the bool is boxed into the array.
            object[] results = this.Invoke("ActualizarDSDiagnosticosEnfermagemUtentes", new object[] {
                        ds,
                        cancelarIntervencoes});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSDiagnosticosEnfermagemUtentesAsync(DSDiagnosticosEnfermagemUtentes ds, bool cancelarIntervencoes) {
            this.ActualizarDSDiagnosticosEnfermagemUtentesAsync(ds, cancelarIntervencoes, null);
        }
        
        /// <summary>
        /// Same two arguments as the synchronous update, plus userState for matching the
        /// completion.
        /// </summary>
        public void ActualizarDSDiagnosticosEnfermagemUtentesAsync(DSDiagnosticosEnfermagemUtentes ds, bool cancelarIntervencoes, object userState) {
            if ((this.ActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted == null)) {
                this.ActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSDiagnosticosEnfermagemUtentes", new object[] {
                        ds,
                        cancelarIntervencoes}, this.ActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the update event with the server's bool or the error; Results is passed as
        /// received.
        /// </summary>
        private void OnActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSDiagnosticosEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSDiagnosticosEnfermagemUtentesCompleted(this, new ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Nullable Guid parameter is marked IsNullable, so a null argument is still sent as an
        /// element marked nil rather than being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterIntervencoesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesIntervencao ObterIntervencoesEnfermagem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkPersonType) {
            // A null PkPersonType is placed in the array as null; the serializer then writes the
            // nil element described above.
            object[] results = this.Invoke("ObterIntervencoesEnfermagem", new object[] {
                        PkPersonType});
            // Returns a DSDetalhesIntervencao, or null if the response has no return element.
            return ((DSDetalhesIntervencao)(results[0]));
        }
        
        public void ObterIntervencoesEnfermagemAsync(System.Nullable<System.Guid> PkPersonType) {
            this.ObterIntervencoesEnfermagemAsync(PkPersonType, null);
        }
        
        /// <summary>
        /// Accepts the same nullable argument; a null value is serialized the same way as in the
        /// synchronous call.
        /// </summary>
        public void ObterIntervencoesEnfermagemAsync(System.Nullable<System.Guid> PkPersonType, object userState) {
            if ((this.ObterIntervencoesEnfermagemOperationCompleted == null)) {
                this.ObterIntervencoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencoesEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterIntervencoesEnfermagem", new object[] {
                        PkPersonType}, this.ObterIntervencoesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the intervention read; a subscriber should check Error before using the
        /// returned data set.
        /// </summary>
        private void OnObterIntervencoesEnfermagemOperationCompleted(object arg) {
            if ((this.ObterIntervencoesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterIntervencoesEnfermagemCompleted(this, new ObterIntervencoesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSIntervencoesFrequentes and returns the server's bool; no other argument goes
        /// with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSIntervencoesFrequente" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSIntervencoesFrequentes(DSIntervencoesFrequentes ds) {
            // Like the other updates, this throws on failure instead of returning false.
            object[] results = this.Invoke("ActualizarDSIntervencoesFrequentes", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSIntervencoesFrequentesAsync(DSIntervencoesFrequentes ds) {
            this.ActualizarDSIntervencoesFrequentesAsync(ds, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then starts the request with ds as the only value sent.
        /// </summary>
        public void ActualizarDSIntervencoesFrequentesAsync(DSIntervencoesFrequentes ds, object userState) {
            if ((this.ActualizarDSIntervencoesFrequentesOperationCompleted == null)) {
                this.ActualizarDSIntervencoesFrequentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSIntervencoesFrequentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSIntervencoesFrequentes", new object[] {
                        ds}, this.ActualizarDSIntervencoesFrequentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSIntervencoesFrequentesCompleted with the raw outcome.
        /// </summary>
        private void OnActualizarDSIntervencoesFrequentesOperationCompleted(object arg) {
            if ((this.ActualizarDSIntervencoesFrequentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSIntervencoesFrequentesCompleted(this, new ActualizarDSIntervencoesFrequentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, this one returns an array of
        /// DentalProcedureClinicalProcedureLink records. It sends a Guid and an int, both value
        /// types, so neither argument can be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidateClinicalProceduresAssocia" +
            "tion", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLink[] ValidateClinicalProceduresAssociation(System.Guid pkProcedure, int Pk) {
            // pkProcedure goes first and Pk second, and both are boxed into the array.
            object[] results = this.Invoke("ValidateClinicalProceduresAssociation", new object[] {
                        pkProcedure,
                        Pk});
            // The array cast returns null when the response has no return element; an empty array
            // and a null result are different cases for callers.
            return ((DentalProcedureClinicalProcedureLink[])(results[0]));
        }
        
        public void ValidateClinicalProceduresAssociationAsync(System.Guid pkProcedure, int Pk) {
            this.ValidateClinicalProceduresAssociationAsync(pkProcedure, Pk, null);
        }
        
        /// <summary>
        /// Starts the validation call without blocking; the array arrives later through the typed
        /// Completed event args.
        /// </summary>
        public void ValidateClinicalProceduresAssociationAsync(System.Guid pkProcedure, int Pk, object userState) {
            if ((this.ValidateClinicalProceduresAssociationOperationCompleted == null)) {
                this.ValidateClinicalProceduresAssociationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateClinicalProceduresAssociationOperationCompleted);
            }
            this.InvokeAsync("ValidateClinicalProceduresAssociation", new object[] {
                        pkProcedure,
                        Pk}, this.ValidateClinicalProceduresAssociationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler in this group; it follows the same subscriber check and argument
        /// hand-off as the others, with its own args type.
        /// </summary>
        private void OnValidateClinicalProceduresAssociationOperationCompleted(object arg) {
            if ((this.ValidateClinicalProceduresAssociationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateClinicalProceduresAssociationCompleted(this, new ValidateClinicalProceduresAssociationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
