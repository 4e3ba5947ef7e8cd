/*
 * Client-side calls to a remote SOAP service that reads and updates record sets for a patient key,
 * such as forms, biometrics, therapy decisions, lenses, eye observations and surgeries. Each
 * operation is a blocking method and a pair of non-blocking overloads that all pass the same
 * operation-name string to the base protocol class. The base class turns that name into a
 * document/literal wrapped request and deserializes the reply. For the non-blocking path, a
 * callback delegate is cached per operation on first use, and a private handler turns the
 * library's completion arguments into a typed public event. Subscribe to that event before
 * starting the call, because the handler raises nothing when no subscriber is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The first string is sent as the SOAPAction header, and the two namespaces qualify the
        /// request and response wrapper elements. With Literal use and Wrapped style, the call
        /// travels as one element named after the operation, with one child per parameter named
        /// after the C# parameter, so renaming pkUtente or btgDetail changes the XML the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/getFichaBaseDiabetico", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFichaBaseDiabetico getFichaBaseDiabetico(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Invoke finds this method's metadata by the name given, so the string must stay
            // identical to the C# method name. Values are matched to parameters by position, so
            // the array order must follow the parameter list. The call blocks until the reply
            // arrives, and a SOAP fault comes back as an exception rather than as a return value.
            object[] results = this.Invoke("getFichaBaseDiabetico", new object[] {
                        pkUtente,
                        btgDetail});
            // The results array carries the return value at index 0, followed by any out or ref
            // values. This operation has none of those, so only index 0 is read and cast to the
            // declared return type.
            return ((DSFichaBaseDiabetico)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event reports a null UserState. Overlapping
        /// calls started through this overload cannot be told apart by their state.
        /// </summary>
        public void getFichaBaseDiabeticoAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Delegates to the full overload so the callback caching and dispatch exist in one
            // place.
            this.getFichaBaseDiabeticoAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// Returns at once without a result. The data arrives later through
        /// getFichaBaseDiabeticoCompleted, carrying the userState given here so the caller can
        /// match the reply to its request.
        /// </summary>
        public void getFichaBaseDiabeticoAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is built only on the first non-blocking call and kept in the field.
            // Later calls reuse it instead of allocating a new one each time.
            if ((this.getFichaBaseDiabeticoOperationCompleted == null)) {
                // The delegate wraps the private handler below, which is what the base class calls
                // back when the reply or an error arrives.
                this.getFichaBaseDiabeticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFichaBaseDiabeticoOperationCompleted);
            }
            // Uses the same operation name as the blocking method, so both paths share the
            // serialization settings in the attribute. InvokeAsync captures the caller's
            // synchronization context, so the callback is posted back to that context, for example
            // a UI thread, when one exists.
            this.InvokeAsync("getFichaBaseDiabetico", new object[] {
                        pkUtente,
                        btgDetail}, this.getFichaBaseDiabeticoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion object as a plain object and re-raises it as the
        /// operation's typed event.
        /// </summary>
        private void OngetFichaBaseDiabeticoOperationCompleted(object arg) {
            // Checked at completion time, not at call time. A subscriber added after the call
            // started still receives the result, but a reply with no subscriber is dropped, even
            // when it holds an error.
            if ((this.getFichaBaseDiabeticoCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // direct cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // failed or cancelled call still reaches subscribers, flagged through Error or
                // Cancelled instead of through a result.
                this.getFichaBaseDiabeticoCompleted(this, new getFichaBaseDiabeticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding settings as the other operations. Only the SOAPAction and the element names
        /// derived from this method and its three parameters differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarAnalisesBiometria", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAnalisesBiometria(DS_Analises_Biometrias alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Three values are sent in parameter order: the changes set, the integer patient key
            // and a plain DataSet. A reordering here would pair values with the wrong XML
            // elements.
            object[] results = this.Invoke("ActualizarAnalisesBiometria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // The server's boolean answer is unboxed from index 0. A transport or SOAP failure
            // never reaches this line, because Invoke throws first.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the update with no userState.
        /// </summary>
        public void ActualizarAnalisesBiometriaAsync(DS_Analises_Biometrias alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarAnalisesBiometriaAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <summary>
        /// The same three arguments as the blocking call. The completion raises
        /// ActualizarAnalisesBiometriaCompleted, which carries the boolean through the typed args.
        /// </summary>
        public void ActualizarAnalisesBiometriaAsync(DS_Analises_Biometrias alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // The callback for this operation is created once and reused across calls.
            if ((this.ActualizarAnalisesBiometriaOperationCompleted == null)) {
                this.ActualizarAnalisesBiometriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAnalisesBiometriaOperationCompleted);
            }
            // The argument order matches the blocking call so both paths produce the same request
            // body.
            this.InvokeAsync("ActualizarAnalisesBiometria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarAnalisesBiometriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for this update's completion, following the same guard-then-raise steps as the
        /// other handlers.
        /// </summary>
        private void OnActualizarAnalisesBiometriaOperationCompleted(object arg) {
            // No subscriber means the boolean outcome and any error are discarded.
            if ((this.ActualizarAnalisesBiometriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array goes to the typed args, whose own code reads the boolean
                // from it.
                this.ActualizarAnalisesBiometriaCompleted(this, new ActualizarAnalisesBiometriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding for the form update. The request wrapper takes this
        /// method's name, and its children take the names of alteracoes and M1SysClKeyPatient.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarFichaBaseDiabetico", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarFichaBaseDiabetico(DSFichaBaseDiabetico alteracoes, int M1SysClKeyPatient) {
            // Two values are sent: the changed form set and the integer patient key. Unlike the
            // biometrics update above, no log DataSet is sent.
            object[] results = this.Invoke("ActualizarFichaBaseDiabetico", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Unboxes the server's boolean answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the update with a null userState, so replies from overlapping calls can only be
        /// told apart by the order they arrive in.
        /// </summary>
        public void ActualizarFichaBaseDiabeticoAsync(DSFichaBaseDiabetico alteracoes, int M1SysClKeyPatient) {
            this.ActualizarFichaBaseDiabeticoAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart. The outcome is reported through
        /// ActualizarFichaBaseDiabeticoCompleted.
        /// </summary>
        public void ActualizarFichaBaseDiabeticoAsync(DSFichaBaseDiabetico alteracoes, int M1SysClKeyPatient, object userState) {
            // First-use creation of the cached callback for this operation.
            if ((this.ActualizarFichaBaseDiabeticoOperationCompleted == null)) {
                this.ActualizarFichaBaseDiabeticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarFichaBaseDiabeticoOperationCompleted);
            }
            // Shares the operation name with the blocking method so both use the same attribute
            // metadata.
            this.InvokeAsync("ActualizarFichaBaseDiabetico", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarFichaBaseDiabeticoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library's completion object into this operation's typed event args.
        /// </summary>
        private void OnActualizarFichaBaseDiabeticoOperationCompleted(object arg) {
            // Skips raising when the event has no handlers at completion time.
            if ((this.ActualizarFichaBaseDiabeticoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so subscribers can tell a failure apart from a
                // false answer.
                this.ActualizarFichaBaseDiabeticoCompleted(this, new ActualizarFichaBaseDiabeticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This read is keyed by an organisation Guid and a pair of dates rather than by a patient
        /// key. The same wrapped-literal settings apply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveDadosBiometriasUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDadosBiometriasUtente DevolveDadosBiometriasUtente(System.Guid pkOrganizacao, System.DateTime dataInicial, System.DateTime dataFinal) {
            // The three values go out as given, in parameter order. This method does not check or
            // reorder the two dates, so a range with dataInicial after dataFinal is sent to the
            // server unchanged.
            object[] results = this.Invoke("DevolveDadosBiometriasUtente", new object[] {
                        pkOrganizacao,
                        dataInicial,
                        dataFinal});
            // Casts the deserialized reply to the typed dataset returned to the caller.
            return ((DSDadosBiometriasUtente)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void DevolveDadosBiometriasUtenteAsync(System.Guid pkOrganizacao, System.DateTime dataInicial, System.DateTime dataFinal) {
            this.DevolveDadosBiometriasUtenteAsync(pkOrganizacao, dataInicial, dataFinal, null);
        }
        
        /// <summary>
        /// The dates are captured in the argument array when the call starts, so later changes to
        /// the caller's variables do not affect the request.
        /// </summary>
        public void DevolveDadosBiometriasUtenteAsync(System.Guid pkOrganizacao, System.DateTime dataInicial, System.DateTime dataFinal, object userState) {
            // Builds the callback once and then reuses it.
            if ((this.DevolveDadosBiometriasUtenteOperationCompleted == null)) {
                this.DevolveDadosBiometriasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDadosBiometriasUtenteOperationCompleted);
            }
            // Same name and argument order as the blocking form, so both paths send an identical
            // request body.
            this.InvokeAsync("DevolveDadosBiometriasUtente", new object[] {
                        pkOrganizacao,
                        dataInicial,
                        dataFinal}, this.DevolveDadosBiometriasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the fetch finishes or fails.
        /// </summary>
        private void OnDevolveDadosBiometriasUtenteOperationCompleted(object arg) {
            // With no subscriber, the fetched dataset is dropped.
            if ((this.DevolveDadosBiometriasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results array together with the error, cancelled
                // flag and user state.
                this.DevolveDadosBiometriasUtenteCompleted(this, new DevolveDadosBiometriasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Read keyed by patient Guid that also sends a user name string and the btgDetail object,
        /// the same trio used by several reads below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecisaoTerapeutica DevolveDecisaoTerapeutica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sends the patient key, the user string and the btgDetail object, in that order.
            object[] results = this.Invoke("DevolveDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Returns the deserialized decision set from index 0.
            return ((DSDecisaoTerapeutica)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DevolveDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDecisaoTerapeuticaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Completion is reported through DevolveDecisaoTerapeuticaCompleted with the userState
        /// given here.
        /// </summary>
        public void DevolveDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Cached-callback check for this operation.
            if ((this.DevolveDecisaoTerapeuticaOperationCompleted == null)) {
                this.DevolveDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDecisaoTerapeuticaOperationCompleted);
            }
            // Same operation name as the synchronous method, so serialization metadata is shared.
            this.InvokeAsync("DevolveDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.DevolveDecisaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the decision read.
        /// </summary>
        private void OnDevolveDecisaoTerapeuticaOperationCompleted(object arg) {
            // Result discarded if no handler is attached when the reply arrives.
            if ((this.DevolveDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDecisaoTerapeuticaCompleted(this, new DevolveDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Update that sends the decision set together with a log DataSet and returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecisaoTerapeutica(DSDecisaoTerapeutica alteracoes, System.Data.DataSet dslog) {
            // Two arguments in parameter order: the changes first, then the log.
            object[] results = this.Invoke("ActualizarDecisaoTerapeutica", new object[] {
                        alteracoes,
                        dslog});
            // The boolean outcome is read from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the update without state.
        /// </summary>
        public void ActualizarDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes, System.Data.DataSet dslog) {
            this.ActualizarDecisaoTerapeuticaAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// The boolean outcome is delivered through ActualizarDecisaoTerapeuticaCompleted.
        /// </summary>
        public void ActualizarDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDecisaoTerapeuticaOperationCompleted == null)) {
                this.ActualizarDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecisaoTerapeuticaOperationCompleted);
            }
            // Shares the operation name and argument order with the blocking method.
            this.InvokeAsync("ActualizarDecisaoTerapeutica", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarDecisaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for this update.
        /// </summary>
        private void OnActualizarDecisaoTerapeuticaOperationCompleted(object arg) {
            // Null check against the event at completion time.
            if ((this.ActualizarDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDecisaoTerapeuticaCompleted(this, new ActualizarDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same decision set type as the update above but sends no log DataSet. It calls
        /// a separate remote operation, so which one is called decides what the server applies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarIntervenientesDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervenientesDecisaoTerapeutica(DSDecisaoTerapeutica alteracoes) {
            // A one-element argument array, because the operation has a single parameter.
            object[] results = this.Invoke("ActualizarIntervenientesDecisaoTerapeutica", new object[] {
                        alteracoes});
            // Unboxes the server's boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarIntervenientesDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes) {
            this.ActualizarIntervenientesDecisaoTerapeuticaAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Outcome is reported through ActualizarIntervenientesDecisaoTerapeuticaCompleted.
        /// </summary>
        public void ActualizarIntervenientesDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes, object userState) {
            if ((this.ActualizarIntervenientesDecisaoTerapeuticaOperationCompleted == null)) {
                this.ActualizarIntervenientesDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervenientesDecisaoTerapeuticaOperationCompleted);
            }
            // Same single-element array as the blocking call.
            this.InvokeAsync("ActualizarIntervenientesDecisaoTerapeutica", new object[] {
                        alteracoes}, this.ActualizarIntervenientesDecisaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for this update.
        /// </summary>
        private void OnActualizarIntervenientesDecisaoTerapeuticaOperationCompleted(object arg) {
            if ((this.ActualizarIntervenientesDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and state unchanged.
                this.ActualizarIntervenientesDecisaoTerapeuticaCompleted(this, new ActualizarIntervenientesDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same three inputs as DevolveDecisaoTerapeutica but a different operation and return
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolvePatologiasUtenteDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtenteDecisaoTerapeutica DevolvePatologiasUtenteDecisaoTerapeutica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Patient key, user string and btgDetail, in parameter order.
            object[] results = this.Invoke("DevolvePatologiasUtenteDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Cast to this operation's own dataset type.
            return ((DSPatologiasUtenteDecisaoTerapeutica)(results[0]));
        }
        
        public void DevolvePatologiasUtenteDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.DevolvePatologiasUtenteDecisaoTerapeuticaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form, reported through DevolvePatologiasUtenteDecisaoTerapeuticaCompleted.
        /// </summary>
        public void DevolvePatologiasUtenteDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted == null)) {
                this.DevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted);
            }
            // Uses the cached callback assigned just above.
            this.InvokeAsync("DevolvePatologiasUtenteDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.DevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event when a subscriber exists.
        /// </summary>
        private void OnDevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted(object arg) {
            if ((this.DevolvePatologiasUtenteDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePatologiasUtenteDecisaoTerapeuticaCompleted(this, new DevolvePatologiasUtenteDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lens read keyed by patient Guid, with the user string and btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSLentesIntraoculares", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLentesIntraoculares ObterDSLentesIntraoculares(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Arguments in parameter order.
            object[] results = this.Invoke("ObterDSLentesIntraoculares", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Returns the dataset type that ActualizarLentesIntraocularesUtente accepts, so a
            // caller can read, edit and send back the same set.
            return ((DSLentesIntraoculares)(results[0]));
        }
        
        public void ObterDSLentesIntraocularesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSLentesIntraocularesAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Completion is reported through ObterDSLentesIntraocularesCompleted.
        /// </summary>
        public void ObterDSLentesIntraocularesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSLentesIntraocularesOperationCompleted == null)) {
                this.ObterDSLentesIntraocularesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSLentesIntraocularesOperationCompleted);
            }
            // Name and arguments match the blocking call.
            this.InvokeAsync("ObterDSLentesIntraoculares", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSLentesIntraocularesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the lens read.
        /// </summary>
        private void OnObterDSLentesIntraocularesOperationCompleted(object arg) {
            if ((this.ObterDSLentesIntraocularesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSLentesIntraocularesCompleted(this, new ObterDSLentesIntraocularesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the lens dataset plus a log DataSet and returns the server's boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarLentesIntraocularesUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLentesIntraocularesUtente(DSLentesIntraoculares alteracoes, System.Data.DataSet dslog) {
            // Order is changes, then log.
            object[] results = this.Invoke("ActualizarLentesIntraocularesUtente", new object[] {
                        alteracoes,
                        dslog});
            // Boolean outcome from index 0.
            return ((bool)(results[0]));
        }
        
        public void ActualizarLentesIntraocularesUtenteAsync(DSLentesIntraoculares alteracoes, System.Data.DataSet dslog) {
            this.ActualizarLentesIntraocularesUtenteAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// The non-blocking update raises ActualizarLentesIntraocularesUtenteCompleted.
        /// </summary>
        public void ActualizarLentesIntraocularesUtenteAsync(DSLentesIntraoculares alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarLentesIntraocularesUtenteOperationCompleted == null)) {
                this.ActualizarLentesIntraocularesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLentesIntraocularesUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarLentesIntraocularesUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarLentesIntraocularesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion object into typed event args.
        /// </summary>
        private void OnActualizarLentesIntraocularesUtenteOperationCompleted(object arg) {
            if ((this.ActualizarLentesIntraocularesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarLentesIntraocularesUtenteCompleted(this, new ActualizarLentesIntraocularesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The operation name here begins with Actualizar, and the method takes the observation set
        /// under the parameter name ds, so the request child element is named ds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDSObservacaoOftalmologica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSObservacaoOftalmologica(DSObservacaoOftalmologica ds, System.Data.DataSet dslog) {
            // The observation set and the log, in parameter order.
            object[] results = this.Invoke("ActualizarDSObservacaoOftalmologica", new object[] {
                        ds,
                        dslog});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSObservacaoOftalmologicaAsync(DSObservacaoOftalmologica ds, System.Data.DataSet dslog) {
            this.ActualizarDSObservacaoOftalmologicaAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking update with the usual cached callback.
        /// </summary>
        public void ActualizarDSObservacaoOftalmologicaAsync(DSObservacaoOftalmologica ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSObservacaoOftalmologicaOperationCompleted == null)) {
                this.ActualizarDSObservacaoOftalmologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSObservacaoOftalmologicaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSObservacaoOftalmologica", new object[] {
                        ds,
                        dslog}, this.ActualizarDSObservacaoOftalmologicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the observation update.
        /// </summary>
        private void OnActualizarDSObservacaoOftalmologicaOperationCompleted(object arg) {
            if ((this.ActualizarDSObservacaoOftalmologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSObservacaoOftalmologicaCompleted(this, new ActualizarDSObservacaoOftalmologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the observation set that the update above takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSObservacaoOftalmologica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObservacaoOftalmologica ObterDSObservacaoOftalmologica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Patient key, user string and btgDetail.
            object[] results = this.Invoke("ObterDSObservacaoOftalmologica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            return ((DSObservacaoOftalmologica)(results[0]));
        }
        
        public void ObterDSObservacaoOftalmologicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSObservacaoOftalmologicaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Completion is reported through ObterDSObservacaoOftalmologicaCompleted.
        /// </summary>
        public void ObterDSObservacaoOftalmologicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSObservacaoOftalmologicaOperationCompleted == null)) {
                this.ObterDSObservacaoOftalmologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObservacaoOftalmologicaOperationCompleted);
            }
            this.InvokeAsync("ObterDSObservacaoOftalmologica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSObservacaoOftalmologicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event if subscribed.
        /// </summary>
        private void OnObterDSObservacaoOftalmologicaOperationCompleted(object arg) {
            if ((this.ObterDSObservacaoOftalmologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSObservacaoOftalmologicaCompleted(this, new ObterDSObservacaoOftalmologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Surgery read that takes only the patient key and user string, with no btgDetail
        /// parameter. Its sibling below adds one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveCirurgiasUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveCirurgiasUtente(System.Guid pkUtente, string utilizador) {
            // A two-element argument array matching the two parameters.
            object[] results = this.Invoke("DevolveCirurgiasUtente", new object[] {
                        pkUtente,
                        utilizador});
            // Returns DSCirurgia, the same type as DevolveCirurgiasUtenteOftalmologia, although
            // the two are separate remote operations.
            return ((DSCirurgia)(results[0]));
        }
        
        public void DevolveCirurgiasUtenteAsync(System.Guid pkUtente, string utilizador) {
            this.DevolveCirurgiasUtenteAsync(pkUtente, utilizador, null);
        }
        
        /// <summary>
        /// Completion is reported through DevolveCirurgiasUtenteCompleted.
        /// </summary>
        public void DevolveCirurgiasUtenteAsync(System.Guid pkUtente, string utilizador, object userState) {
            if ((this.DevolveCirurgiasUtenteOperationCompleted == null)) {
                this.DevolveCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveCirurgiasUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveCirurgiasUtente", new object[] {
                        pkUtente,
                        utilizador}, this.DevolveCirurgiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the surgery read.
        /// </summary>
        private void OnDevolveCirurgiasUtenteOperationCompleted(object arg) {
            if ((this.DevolveCirurgiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveCirurgiasUtenteCompleted(this, new DevolveCirurgiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same return type as DevolveCirurgiasUtente, with btgDetail added as a third parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveCirurgiasUtenteOftalmologia", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveCirurgiasUtenteOftalmologia(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three values in parameter order.
            object[] results = this.Invoke("DevolveCirurgiasUtenteOftalmologia", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            return ((DSCirurgia)(results[0]));
        }
        
        public void DevolveCirurgiasUtenteOftalmologiaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveCirurgiasUtenteOftalmologiaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form with its own cached callback field.
        /// </summary>
        public void DevolveCirurgiasUtenteOftalmologiaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveCirurgiasUtenteOftalmologiaOperationCompleted == null)) {
                this.DevolveCirurgiasUtenteOftalmologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveCirurgiasUtenteOftalmologiaOperationCompleted);
            }
            this.InvokeAsync("DevolveCirurgiasUtenteOftalmologia", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.DevolveCirurgiasUtenteOftalmologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveCirurgiasUtenteOftalmologiaCompleted when a handler is attached.
        /// </summary>
        private void OnDevolveCirurgiasUtenteOftalmologiaOperationCompleted(object arg) {
            if ((this.DevolveCirurgiasUtenteOftalmologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveCirurgiasUtenteOftalmologiaCompleted(this, new DevolveCirurgiasUtenteOftalmologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Read keyed only by the patient Guid, with no user string or btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveActividadesIXROLIXUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActividadesIXROLIXProtocolos DevolveActividadesIXROLIXUtente(System.Guid pkUtente) {
            // A single-element argument array.
            object[] results = this.Invoke("DevolveActividadesIXROLIXUtente", new object[] {
                        pkUtente});
            // Casts index 0 to DSActividadesIXROLIXProtocolos.
            return ((DSActividadesIXROLIXProtocolos)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DevolveActividadesIXROLIXUtenteAsync(System.Guid pkUtente) {
            this.DevolveActividadesIXROLIXUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// The cached field is filled on the first call from
        /// OnDevolveActividadesIXROLIXUtenteOperationCompleted and reused afterwards.
        /// </summary>
        public void DevolveActividadesIXROLIXUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.DevolveActividadesIXROLIXUtenteOperationCompleted == null)) {
                this.DevolveActividadesIXROLIXUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActividadesIXROLIXUtenteOperationCompleted);
            }
            // Sends the same single argument as the blocking call and hands the cached callback to
            // the base class for completion.
            this.InvokeAsync("DevolveActividadesIXROLIXUtente", new object[] {
                        pkUtente}, this.DevolveActividadesIXROLIXUtenteOperationCompleted, userState);
        }
    }
}
