/*
 * Client-side proxy members for a SOAP web service. Each operation is sent by name with its
 * arguments packed into an object array, and the reply comes back as an object array: the first
 * slot holds the return value and any later slots hold out values. For every operation here except
 * the first, there are three parts: a blocking method that calls Invoke and unboxes the results, a
 * short Async overload that forwards with a null userState, and a full Async overload that lazily
 * creates a cached SendOrPostCallback and calls InvokeAsync. When an async call finishes, the
 * private On...OperationCompleted method wraps the results, error, cancel flag and userState in an
 * event-args object and raises the matching Completed event, so each operation depends on its
 * cached callback field and its Completed event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Starts the request without blocking. The result reaches the caller only through the
        /// ObtemAlturaUtenteCompleted event, so the handler must be attached before the reply
        /// arrives, or the outcome, including any error, is lost.
        /// </summary>
        public void ObtemAlturaUtenteAsync(System.Guid pkUtente, string utilizador, object userState) {
            // The callback delegate is created on the first async call and stored in the field, so
            // later calls reuse the same delegate instead of building a new one each time.
            if ((this.ObtemAlturaUtenteOperationCompleted == null)) {
                this.ObtemAlturaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAlturaUtenteOperationCompleted);
            }
            // The array order pkUtente, utilizador must match the parameter order of the operation
            // named by the string, because values are matched by position. userState is handed
            // back unchanged in the completion arguments, so a caller can tell overlapping
            // requests apart.
            this.InvokeAsync("ObtemAlturaUtente", new object[] {
                        pkUtente,
                        utilizador}, this.ObtemAlturaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes and turns the untyped callback argument into this
        /// operation's typed completion event.
        /// </summary>
        private void OnObtemAlturaUtenteOperationCompleted(object arg) {
            // With no subscriber this method does nothing, so the returned values and any Error
            // are discarded without being thrown.
            if ((this.ObtemAlturaUtenteCompleted != null)) {
                // InvokeAsync hands an InvokeCompletedEventArgs to the SendOrPostCallback, so this
                // cast holds for callbacks created by the Async method above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole for the event-args class to read. Error and Cancelled
                // travel beside it, so a handler has to check them before it trusts the result.
                this.ObtemAlturaUtenteCompleted(this, new ObtemAlturaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With Literal use and Wrapped parameter style, the request body is one element named
        /// after the operation in the given namespace, with one child element per parameter, and
        /// the reply is unwrapped the same way into the results array. The first string is the
        /// SOAPAction value for this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificarMedicoFamilia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificarMedicoFamilia(System.Guid pkUtente, System.Guid pkUtilizadorMedico) {
            // Invoke blocks until the reply arrives and reports a fault by throwing rather than by
            // returning a value. The two Guid keys are sent in signature order, and both have the
            // same type, so swapping them would still compile.
            object[] results = this.Invoke("VerificarMedicoFamilia", new object[] {
                        pkUtente,
                        pkUtilizadorMedico});
            // results[0] is the operation's return element. With no out parameters, it is the only
            // value the array carries.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completion events from several overlapping calls
        /// cannot be told apart by their UserState.
        /// </summary>
        public void VerificarMedicoFamiliaAsync(System.Guid pkUtente, System.Guid pkUtilizadorMedico) {
            this.VerificarMedicoFamiliaAsync(pkUtente, pkUtilizadorMedico, null);
        }
        
        /// <summary>
        /// Same pattern as the other Async methods: the callback is created lazily, then
        /// InvokeAsync runs without blocking, and the outcome arrives only through
        /// VerificarMedicoFamiliaCompleted.
        /// </summary>
        public void VerificarMedicoFamiliaAsync(System.Guid pkUtente, System.Guid pkUtilizadorMedico, object userState) {
            if ((this.VerificarMedicoFamiliaOperationCompleted == null)) {
                this.VerificarMedicoFamiliaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificarMedicoFamiliaOperationCompleted);
            }
            // The string must match the synchronous method name above, whose SOAP attribute
            // describes how these arguments are serialized.
            this.InvokeAsync("VerificarMedicoFamilia", new object[] {
                        pkUtente,
                        pkUtilizadorMedico}, this.VerificarMedicoFamiliaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to VerificarMedicoFamiliaCompleted. The boolean result stays
        /// boxed inside Results until the event-args class reads it.
        /// </summary>
        private void OnVerificarMedicoFamiliaOperationCompleted(object arg) {
            if ((this.VerificarMedicoFamiliaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificarMedicoFamiliaCompleted(this, new VerificarMedicoFamiliaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSContactoUtente data set, a second untyped DataSet and an SQL user name for
        /// pkUtente, and returns a typed result object. Both data sets are serialized into the
        /// request body, so their contents drive the message size.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSContactoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GravarDSContactoUtenteResult GravarDSContactoUtente(System.Guid pkUtente, DSContactoUtente ds, System.Data.DataSet dslog, string sqlUsername) {
            // Four positional values. ds and dslog are separate slots of an object array, so
            // swapping them would compile and send the log set in place of the contact set.
            object[] results = this.Invoke("GravarDSContactoUtente", new object[] {
                        pkUtente,
                        ds,
                        dslog,
                        sqlUsername});
            // A null return element gives null here rather than an exception, because a reference
            // cast of null succeeds.
            return ((GravarDSContactoUtenteResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GravarDSContactoUtenteAsync(System.Guid pkUtente, DSContactoUtente ds, System.Data.DataSet dslog, string sqlUsername) {
            this.GravarDSContactoUtenteAsync(pkUtente, ds, dslog, sqlUsername, null);
        }
        
        /// <summary>
        /// Any error from the save surfaces only as Error on the GravarDSContactoUtenteCompleted
        /// event, never as an exception to this caller.
        /// </summary>
        public void GravarDSContactoUtenteAsync(System.Guid pkUtente, DSContactoUtente ds, System.Data.DataSet dslog, string sqlUsername, object userState) {
            if ((this.GravarDSContactoUtenteOperationCompleted == null)) {
                this.GravarDSContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSContactoUtenteOperationCompleted);
            }
            this.InvokeAsync("GravarDSContactoUtente", new object[] {
                        pkUtente,
                        ds,
                        dslog,
                        sqlUsername}, this.GravarDSContactoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is passed through as received, and only the event-args class interprets it. With
        /// no subscriber, the outcome of the save is lost.
        /// </summary>
        private void OnGravarDSContactoUtenteOperationCompleted(object arg) {
            if ((this.GravarDSContactoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarDSContactoUtenteCompleted(this, new GravarDSContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DSContactoUtente for pkContacto and pkUtente. It sends the user name, the two
        /// bool flags and accessPatientInfo alongside the keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarPrescricaoBiometriasSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente RefrescarPrescricaoBiometriasSOAP(System.Guid pkContacto, System.Guid pkUtente, string sqlUsername, bool prescricao, bool biometrias, BreakTheGlassAccessDetail accessPatientInfo) {
            // Six values in signature order. prescricao comes before biometrias, and both are
            // bool, so swapping them would compile and silently invert what the service receives.
            object[] results = this.Invoke("RefrescarPrescricaoBiometriasSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        sqlUsername,
                        prescricao,
                        biometrias,
                        accessPatientInfo});
            // A null reply element comes back as null, because the reference cast accepts it.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RefrescarPrescricaoBiometriasSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, string sqlUsername, bool prescricao, bool biometrias, BreakTheGlassAccessDetail accessPatientInfo) {
            this.RefrescarPrescricaoBiometriasSOAPAsync(pkContacto, pkUtente, sqlUsername, prescricao, biometrias, accessPatientInfo, null);
        }
        
        /// <summary>
        /// The argument array below repeats the synchronous order exactly, so adding a parameter
        /// means changing both methods.
        /// </summary>
        public void RefrescarPrescricaoBiometriasSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, string sqlUsername, bool prescricao, bool biometrias, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            if ((this.RefrescarPrescricaoBiometriasSOAPOperationCompleted == null)) {
                this.RefrescarPrescricaoBiometriasSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarPrescricaoBiometriasSOAPOperationCompleted);
            }
            this.InvokeAsync("RefrescarPrescricaoBiometriasSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        sqlUsername,
                        prescricao,
                        biometrias,
                        accessPatientInfo}, this.RefrescarPrescricaoBiometriasSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RefrescarPrescricaoBiometriasSOAPCompleted with the data set still boxed in
        /// Results.
        /// </summary>
        private void OnRefrescarPrescricaoBiometriasSOAPOperationCompleted(object arg) {
            if ((this.RefrescarPrescricaoBiometriasSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefrescarPrescricaoBiometriasSOAPCompleted(this, new RefrescarPrescricaoBiometriasSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrower refresh than the one above: it has no user name and no flags, only the two keys
        /// and btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarEpisodiosSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente RefrescarEpisodiosSOAP(System.Guid pkContacto, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // pkContacto is sent before pkUtente. Both are Guid, so reordering them would compile
            // yet put each key in the other's slot.
            object[] results = this.Invoke("RefrescarEpisodiosSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        btgDetail});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RefrescarEpisodiosSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.RefrescarEpisodiosSOAPAsync(pkContacto, pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// Completion comes only through RefrescarEpisodiosSOAPCompleted, and with no subscriber
        /// the refreshed data set is dropped.
        /// </summary>
        public void RefrescarEpisodiosSOAPAsync(System.Guid pkContacto, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.RefrescarEpisodiosSOAPOperationCompleted == null)) {
                this.RefrescarEpisodiosSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarEpisodiosSOAPOperationCompleted);
            }
            this.InvokeAsync("RefrescarEpisodiosSOAP", new object[] {
                        pkContacto,
                        pkUtente,
                        btgDetail}, this.RefrescarEpisodiosSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same wrapping as the other handlers, for the episodes refresh.
        /// </summary>
        private void OnRefrescarEpisodiosSOAPOperationCompleted(object arg) {
            if ((this.RefrescarEpisodiosSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefrescarEpisodiosSOAPCompleted(this, new RefrescarEpisodiosSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other refresh calls, sqlUsername comes first and there is no pkContacto.
        /// showInvalidRecordsDetails is an array of detail objects sent as one parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarProblemasSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente RefrescarProblemasSOAP(string sqlUsername, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] showInvalidRecordsDetails) {
            // The detail array sits as a single element of the argument array, so it is serialized
            // as one parameter with repeated children, not spread into separate arguments.
            object[] results = this.Invoke("RefrescarProblemasSOAP", new object[] {
                        sqlUsername,
                        pkUtente,
                        btgDetail,
                        showInvalidRecordsDetails});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RefrescarProblemasSOAPAsync(string sqlUsername, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] showInvalidRecordsDetails) {
            this.RefrescarProblemasSOAPAsync(sqlUsername, pkUtente, btgDetail, showInvalidRecordsDetails, null);
        }
        
        /// <summary>
        /// The argument order, user name first, must stay the same as in the synchronous method,
        /// since nothing checks it at compile time.
        /// </summary>
        public void RefrescarProblemasSOAPAsync(string sqlUsername, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] showInvalidRecordsDetails, object userState) {
            if ((this.RefrescarProblemasSOAPOperationCompleted == null)) {
                this.RefrescarProblemasSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarProblemasSOAPOperationCompleted);
            }
            this.InvokeAsync("RefrescarProblemasSOAP", new object[] {
                        sqlUsername,
                        pkUtente,
                        btgDetail,
                        showInvalidRecordsDetails}, this.RefrescarProblemasSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RefrescarProblemasSOAPCompleted with the DSContactoUtente reply still boxed in
        /// Results.
        /// </summary>
        private void OnRefrescarProblemasSOAPOperationCompleted(object arg) {
            if ((this.RefrescarProblemasSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefrescarProblemasSOAPCompleted(this, new RefrescarProblemasSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DSActovalraLios rather than a DSContactoUtente, for pkPatient and pkContacto
        /// plus a user name and btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarActovalraLiosSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLios RefrescarActovalraLiosSOAP(System.Guid pkPatient, System.Guid pkContacto, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // pkPatient is sent first here, the same order as the Async overload below.
            object[] results = this.Invoke("RefrescarActovalraLiosSOAP", new object[] {
                        pkPatient,
                        pkContacto,
                        sqlUsername,
                        btgDetail});
            // A null reply element passes through as null.
            return ((DSActovalraLios)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RefrescarActovalraLiosSOAPAsync(System.Guid pkPatient, System.Guid pkContacto, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            this.RefrescarActovalraLiosSOAPAsync(pkPatient, pkContacto, sqlUsername, btgDetail, null);
        }
        
        public void RefrescarActovalraLiosSOAPAsync(System.Guid pkPatient, System.Guid pkContacto, string sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.RefrescarActovalraLiosSOAPOperationCompleted == null)) {
                this.RefrescarActovalraLiosSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarActovalraLiosSOAPOperationCompleted);
            }
            // The order here is pkPatient before pkContacto, the reverse of the refresh operations
            // above that take pkContacto first. The array is not type-checked, so it must be kept
            // in line with RefrescarActovalraLiosSOAP by hand.
            this.InvokeAsync("RefrescarActovalraLiosSOAP", new object[] {
                        pkPatient,
                        pkContacto,
                        sqlUsername,
                        btgDetail}, this.RefrescarActovalraLiosSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RefrescarActovalraLiosSOAPCompleted with the DSActovalraLios reply inside
        /// Results.
        /// </summary>
        private void OnRefrescarActovalraLiosSOAPOperationCompleted(object arg) {
            if ((this.RefrescarActovalraLiosSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefrescarActovalraLiosSOAPCompleted(this, new RefrescarActovalraLiosSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a long status and two Guid out values. Only pkContacto and pkUtilizador go to
        /// the service; the out parameters are filled from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstadoPresencaMarcacaoContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterEstadoPresencaMarcacaoContacto(System.Guid pkContacto, System.Guid pkUtilizador, out System.Guid pkMarcacao, out System.Guid pkSalaEspera) {
            // Out parameters never appear in the argument array, only the two input keys do.
            object[] results = this.Invoke("ObterEstadoPresencaMarcacaoContacto", new object[] {
                        pkContacto,
                        pkUtilizador});
            // Wrapped replies put the return value first and the out values after it in signature
            // order. For results {status, marcacao, sala}, slot 1 goes to pkMarcacao and slot 2 to
            // pkSalaEspera.
            pkMarcacao = ((System.Guid)(results[1]));
            pkSalaEspera = ((System.Guid)(results[2]));
            // Unboxing to long works only if the slot holds a boxed long; a boxed int in that slot
            // would throw InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterEstadoPresencaMarcacaoContactoAsync(System.Guid pkContacto, System.Guid pkUtilizador) {
            this.ObterEstadoPresencaMarcacaoContactoAsync(pkContacto, pkUtilizador, null);
        }
        
        /// <summary>
        /// The async form has no out parameters, so pkMarcacao and pkSalaEspera reach the caller
        /// only inside the completed event's Results, in the same slot order the synchronous method
        /// reads.
        /// </summary>
        public void ObterEstadoPresencaMarcacaoContactoAsync(System.Guid pkContacto, System.Guid pkUtilizador, object userState) {
            if ((this.ObterEstadoPresencaMarcacaoContactoOperationCompleted == null)) {
                this.ObterEstadoPresencaMarcacaoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstadoPresencaMarcacaoContactoOperationCompleted);
            }
            this.InvokeAsync("ObterEstadoPresencaMarcacaoContacto", new object[] {
                        pkContacto,
                        pkUtilizador}, this.ObterEstadoPresencaMarcacaoContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterEstadoPresencaMarcacaoContactoCompleted. Results holds the status and both
        /// keys together.
        /// </summary>
        private void OnObterEstadoPresencaMarcacaoContactoOperationCompleted(object arg) {
            if ((this.ObterEstadoPresencaMarcacaoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEstadoPresencaMarcacaoContactoCompleted(this, new ObterEstadoPresencaMarcacaoContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended form: it adds pkUtenteGlobal and dataContacto as inputs and returns five out
        /// values instead of two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstadoPresencaMarcacaoContactoB", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterEstadoPresencaMarcacaoContactoB(System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtenteGlobal, System.DateTime dataContacto, out System.Guid pkMarcacao, out System.Guid pkSalaEspera, out bool salaEsperaUtilizador, out System.DateTime horaMarcacao, out string nomeAgenda) {
            // Four inputs in signature order. None of the five out parameters is part of the
            // request.
            object[] results = this.Invoke("ObterEstadoPresencaMarcacaoContactoB", new object[] {
                        pkContacto,
                        pkUtilizador,
                        pkUtenteGlobal,
                        dataContacto});
            // Slots follow out-parameter order. For a reply {status, marcacao, sala, flag, hora,
            // nome}, indexes 1 to 5 map to pkMarcacao, pkSalaEspera, salaEsperaUtilizador,
            // horaMarcacao and nomeAgenda, and index 0 is the return value.
            pkMarcacao = ((System.Guid)(results[1]));
            pkSalaEspera = ((System.Guid)(results[2]));
            salaEsperaUtilizador = ((bool)(results[3]));
            horaMarcacao = ((System.DateTime)(results[4]));
            // A string cast accepts null, so a null value in slot 5 passes through as null. The
            // value-type casts above it would throw instead.
            nomeAgenda = ((string)(results[5]));
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterEstadoPresencaMarcacaoContactoBAsync(System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtenteGlobal, System.DateTime dataContacto) {
            this.ObterEstadoPresencaMarcacaoContactoBAsync(pkContacto, pkUtilizador, pkUtenteGlobal, dataContacto, null);
        }
        
        /// <summary>
        /// All five out values reach the async caller only through
        /// ObterEstadoPresencaMarcacaoContactoBCompleted, inside Results.
        /// </summary>
        public void ObterEstadoPresencaMarcacaoContactoBAsync(System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtenteGlobal, System.DateTime dataContacto, object userState) {
            if ((this.ObterEstadoPresencaMarcacaoContactoBOperationCompleted == null)) {
                this.ObterEstadoPresencaMarcacaoContactoBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstadoPresencaMarcacaoContactoBOperationCompleted);
            }
            this.InvokeAsync("ObterEstadoPresencaMarcacaoContactoB", new object[] {
                        pkContacto,
                        pkUtilizador,
                        pkUtenteGlobal,
                        dataContacto}, this.ObterEstadoPresencaMarcacaoContactoBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same wrapping as the two-output variant, with six values in Results.
        /// </summary>
        private void OnObterEstadoPresencaMarcacaoContactoBOperationCompleted(object arg) {
            if ((this.ObterEstadoPresencaMarcacaoContactoBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEstadoPresencaMarcacaoContactoBCompleted(this, new ObterEstadoPresencaMarcacaoContactoBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return or out values, so the synchronous call ignores whatever Invoke returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEstadoPresencaMarcacaoContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarEstadoPresencaMarcacaoContacto(System.Guid pkMarcacao, System.Guid pkSalaEspera, System.Guid pkUtente, System.Guid pkUtilizador, string sqlUsername) {
            // Only failures reach the caller, as exceptions from Invoke; success gives nothing
            // back. pkMarcacao and pkSalaEspera are the same kinds of keys that
            // ObterEstadoPresencaMarcacaoContacto hands out, so they can be passed straight on.
            this.Invoke("ActualizarEstadoPresencaMarcacaoContacto", new object[] {
                        pkMarcacao,
                        pkSalaEspera,
                        pkUtente,
                        pkUtilizador,
                        sqlUsername});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarEstadoPresencaMarcacaoContactoAsync(System.Guid pkMarcacao, System.Guid pkSalaEspera, System.Guid pkUtente, System.Guid pkUtilizador, string sqlUsername) {
            this.ActualizarEstadoPresencaMarcacaoContactoAsync(pkMarcacao, pkSalaEspera, pkUtente, pkUtilizador, sqlUsername, null);
        }
        
        /// <summary>
        /// Five values in the same order as the synchronous call. Four of them are Guid, so a
        /// misordering would compile unnoticed.
        /// </summary>
        public void ActualizarEstadoPresencaMarcacaoContactoAsync(System.Guid pkMarcacao, System.Guid pkSalaEspera, System.Guid pkUtente, System.Guid pkUtilizador, string sqlUsername, object userState) {
            if ((this.ActualizarEstadoPresencaMarcacaoContactoOperationCompleted == null)) {
                this.ActualizarEstadoPresencaMarcacaoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstadoPresencaMarcacaoContactoOperationCompleted);
            }
            this.InvokeAsync("ActualizarEstadoPresencaMarcacaoContacto", new object[] {
                        pkMarcacao,
                        pkSalaEspera,
                        pkUtente,
                        pkUtilizador,
                        sqlUsername}, this.ActualizarEstadoPresencaMarcacaoContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Has no results, so it builds a plain AsyncCompletedEventArgs and ignores
        /// invokeArgs.Results. Handlers see only Error, Cancelled and UserState.
        /// </summary>
        private void OnActualizarEstadoPresencaMarcacaoContactoOperationCompleted(object arg) {
            if ((this.ActualizarEstadoPresencaMarcacaoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEstadoPresencaMarcacaoContactoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of pkPerfis keys and returns an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterListaAnalisesDePerfis", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterListaAnalisesDePerfis(System.Guid[] pkPerfis) {
            // The Guid array is wrapped as the single element of the argument array. Guid is a
            // value type, so a Guid[] cannot be used as an object[], and wrapping it this way
            // sends it as one parameter.
            object[] results = this.Invoke("ObterListaAnalisesDePerfis", new object[] {
                        pkPerfis});
            // The DataSet is untyped, so callers must rely on table and column names themselves;
            // no typed wrapper checks them.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterListaAnalisesDePerfisAsync(System.Guid[] pkPerfis) {
            this.ObterListaAnalisesDePerfisAsync(pkPerfis, null);
        }
        
        /// <summary>
        /// As in the synchronous call, the whole array is wrapped as one element before
        /// InvokeAsync, and the result comes back only through
        /// ObterListaAnalisesDePerfisCompletedEventArgs.
        /// </summary>
        public void ObterListaAnalisesDePerfisAsync(System.Guid[] pkPerfis, object userState) {
            if ((this.ObterListaAnalisesDePerfisOperationCompleted == null)) {
                this.ObterListaAnalisesDePerfisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaAnalisesDePerfisOperationCompleted);
            }
            this.InvokeAsync("ObterListaAnalisesDePerfis", new object[] {
                        pkPerfis}, this.ObterListaAnalisesDePerfisOperationCompleted, userState);
        }
        
        private void OnObterListaAnalisesDePerfisOperationCompleted(object arg) {
            if ((this.ObterListaAnalisesDePerfisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterListaAnalisesDePerfisCompleted(this, new ObterListaAnalisesDePerfisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pkUtente, pkAcidente, a time range inicio to fim and accessPatientInfo, and
        /// returns an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterListaAnalisesRequisitadas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterListaAnalisesRequisitadas(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfo) {
            // inicio and fim are both DateTime, so passing them reversed would compile and send
            // the range backwards. The order here is start, then end.
            object[] results = this.Invoke("ObterListaAnalisesRequisitadas", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterListaAnalisesRequisitadasAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfo) {
            this.ObterListaAnalisesRequisitadasAsync(pkUtente, pkAcidente, inicio, fim, accessPatientInfo, null);
        }
        
        /// <summary>
        /// Uses the same five-value order as the synchronous method, and completion arrives through
        /// ObterListaAnalisesRequisitadasCompleted.
        /// </summary>
        public void ObterListaAnalisesRequisitadasAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            if ((this.ObterListaAnalisesRequisitadasOperationCompleted == null)) {
                this.ObterListaAnalisesRequisitadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaAnalisesRequisitadasOperationCompleted);
            }
            this.InvokeAsync("ObterListaAnalisesRequisitadas", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfo}, this.ObterListaAnalisesRequisitadasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterListaAnalisesRequisitadasCompleted with the DataSet still boxed in Results.
        /// </summary>
        private void OnObterListaAnalisesRequisitadasOperationCompleted(object arg) {
            if ((this.ObterListaAnalisesRequisitadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterListaAnalisesRequisitadasCompleted(this, new ObterListaAnalisesRequisitadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter shape as ObterListaAnalisesRequisitadas, with only the last name
        /// differing, but it targets a separate operation and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterListaAnalisesCResultados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterListaAnalisesCResultados(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfoDetail) {
            // Positions match the Requisitadas call, so the same argument values can be passed to
            // either operation.
            object[] results = this.Invoke("ObterListaAnalisesCResultados", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfoDetail});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterListaAnalisesCResultadosAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfoDetail) {
            this.ObterListaAnalisesCResultadosAsync(pkUtente, pkAcidente, inicio, fim, accessPatientInfoDetail, null);
        }
        
        /// <summary>
        /// The operation name string is the only thing separating this request from the
        /// Requisitadas one, so it must match the synchronous method here exactly.
        /// </summary>
        public void ObterListaAnalisesCResultadosAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfoDetail, object userState) {
            if ((this.ObterListaAnalisesCResultadosOperationCompleted == null)) {
                this.ObterListaAnalisesCResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaAnalisesCResultadosOperationCompleted);
            }
            this.InvokeAsync("ObterListaAnalisesCResultados", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfoDetail}, this.ObterListaAnalisesCResultadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterListaAnalisesCResultadosCompleted, wrapping the reply as the other handlers
        /// do.
        /// </summary>
        private void OnObterListaAnalisesCResultadosOperationCompleted(object arg) {
            if ((this.ObterListaAnalisesCResultadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterListaAnalisesCResultadosCompleted(this, new ObterListaAnalisesCResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single pkActoClinico key and returns a typed DSDecomposicaoActoClinico data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActoClinico ObterDSDecomposicaoActoClinico(System.Guid pkActoClinico) {
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinico", new object[] {
                        pkActoClinico});
            // A null reply element comes back as null, because the reference cast allows it.
            return ((DSDecomposicaoActoClinico)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterDSDecomposicaoActoClinicoAsync(System.Guid pkActoClinico) {
            this.ObterDSDecomposicaoActoClinicoAsync(pkActoClinico, null);
        }
        
        /// <summary>
        /// The outcome reaches the caller only through ObterDSDecomposicaoActoClinicoCompleted,
        /// with the data set inside Results.
        /// </summary>
        public void ObterDSDecomposicaoActoClinicoAsync(System.Guid pkActoClinico, object userState) {
            if ((this.ObterDSDecomposicaoActoClinicoOperationCompleted == null)) {
                this.ObterDSDecomposicaoActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDecomposicaoActoClinicoOperationCompleted);
            }
            this.InvokeAsync("ObterDSDecomposicaoActoClinico", new object[] {
                        pkActoClinico}, this.ObterDSDecomposicaoActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same wrapping as the rest. With no subscriber, the decomposition data set and any error
        /// are discarded.
        /// </summary>
        private void OnObterDSDecomposicaoActoClinicoOperationCompleted(object arg) {
            if ((this.ObterDSDecomposicaoActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDecomposicaoActoClinicoCompleted(this, new ObterDSDecomposicaoActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
