/*
 * Client-side SOAP calls to the clinical process web service, in blocking and event-based forms
 * for each remote operation. The blocking method for an operation packs its arguments into an
 * object array and passes it to the base class's Invoke. Invoke serializes the array as a
 * document-literal, wrapped request and returns the reply's values as an object array, which is
 * cast back to the declared type. Each Async overload passes the same array to InvokeAsync with a
 * callback that is created once per operation and kept in an instance field. When the reply
 * arrives, that callback re-wraps the base class's InvokeCompletedEventArgs and raises the
 * operation's Completed event, if any handler is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;


    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void VerificaContactoSistemaPlanoSaudeAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, System.Nullable<int> pkSistemaSaude, System.Nullable<System.Guid> pkPlanoSaude, object userState) {
            // The callback delegate is created only on the first asynchronous call and stored in
            // the field, so later calls on this proxy reuse one instance instead of allocating a
            // new delegate each time.
            if ((this.VerificaContactoSistemaPlanoSaudeOperationCompleted == null)) {
                this.VerificaContactoSistemaPlanoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaContactoSistemaPlanoSaudeOperationCompleted);
            }
            // InvokeAsync returns as soon as the request is queued. The string must be the exact
            // name of the web method, because the base class uses it to find that method's SOAP
            // metadata, and the array must list the arguments in the method's parameter order.
            // userState comes back unchanged in the completion arguments, which lets a caller
            // match replies to requests.
            this.InvokeAsync("VerificaContactoSistemaPlanoSaude", new object[] {
                        utente,
                        np,
                        localContacto,
                        InsertToday,
                        InsertInData,
                        dataContacto,
                        pkPessoa,
                        pkLocalAgenda,
                        sqlUsername,
                        pkSistemaSaude,
                        pkPlanoSaude}, this.VerificaContactoSistemaPlanoSaudeOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous call finishes, whether it succeeded, failed or was cancelled.
        /// The base class passes its InvokeCompletedEventArgs here as a plain object, which is why
        /// it is cast on the next lines.
        /// </summary>
        private void OnVerificaContactoSistemaPlanoSaudeOperationCompleted(object arg) {
            // With no handler attached, the completion is dropped here, together with any Error it
            // carries, so a caller that subscribes too late never learns the outcome.
            if ((this.VerificaContactoSistemaPlanoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // argument type, so handlers receive a typed wrapper instead of the raw object
                // array.
                this.VerificaContactoSistemaPlanoSaudeCompleted(this, new VerificaContactoSistemaPlanoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetActiveClinicalEpisodes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActiveClinicalEpisode[] GetActiveClinicalEpisodes(System.Guid pkUtente, System.Guid pkOrganizacao) {
            // Invoke blocks the calling thread until the reply is received and deserialized. A
            // SOAP fault from the server arrives as a SoapException, and a transport failure
            // arrives as a WebException, so neither shows up as a return value.
            object[] results = this.Invoke("GetActiveClinicalEpisodes", new object[] {
                        pkUtente,
                        pkOrganizacao});
            // The return value of a wrapped, literal call is the first element of the results
            // array. The cast yields null if the server sent no episodes element, so callers
            // should handle a null array as well as an empty one.
            return ((ActiveClinicalEpisode[])(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveClinicalEpisodesAsync(System.Guid pkUtente, System.Guid pkOrganizacao) {
            // Convenience overload that passes a null userState. With no user state to tell
            // replies apart, a caller running several of these calls at once cannot match each
            // completion to its request.
            this.GetActiveClinicalEpisodesAsync(pkUtente, pkOrganizacao, null);
        }

        /// <remarks/>
        public void GetActiveClinicalEpisodesAsync(System.Guid pkUtente, System.Guid pkOrganizacao, object userState) {
            // Same lazy, once-only delegate setup as for the other operations. The field is unique
            // to this operation, so completions of different operations never share a handler.
            if ((this.GetActiveClinicalEpisodesOperationCompleted == null)) {
                this.GetActiveClinicalEpisodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveClinicalEpisodesOperationCompleted);
            }
            // The two keys are sent in the same order as in the blocking call. Swapping them would
            // compile, because both are Guid, but the server would then receive them under the
            // wrong element names.
            this.InvokeAsync("GetActiveClinicalEpisodes", new object[] {
                        pkUtente,
                        pkOrganizacao}, this.GetActiveClinicalEpisodesOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the result to GetActiveClinicalEpisodesCompleted on the context captured when
        /// InvokeAsync was called. In a UI application this is normally the thread that started the
        /// call.
        /// </summary>
        private void OnGetActiveClinicalEpisodesOperationCompleted(object arg) {
            if ((this.GetActiveClinicalEpisodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The episode array stays inside Results until a handler reads it through the
                // typed event arguments.
                this.GetActiveClinicalEpisodesCompleted(this, new GetActiveClinicalEpisodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetOrCreatePatientEncounter", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetPatientEncounterResponse GetOrCreatePatientEncounter(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkSchedulePlace, BillingResponsibleParty paymentInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters) {
            // The two nullable parameters carry IsNullable=true. A null value is therefore written
            // as an element marked xsi:nil instead of being left out, so the server can tell an
            // explicit null from a missing element.
            object[] results = this.Invoke("GetOrCreatePatientEncounter", new object[] {
                        encounterInfo,
                        encounterOptions,
                        pkSchedulePlace,
                        paymentInfo,
                        sessionLoggingParentEventId,
                        chooseFirstIfMultipleEncounters});
            // The whole response object is cast from the first result. Its fields describe the
            // encounter the server found or created; the client does no further checking.
            return ((GetPatientEncounterResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrCreatePatientEncounterAsync(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, System.Nullable<System.Guid> pkSchedulePlace, BillingResponsibleParty paymentInfo, System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters) {
            // Forwards with a null userState. The nullable arguments keep their nil-serialization
            // rules, because serialization follows the blocking method's attributes and not this
            // overload's signature.
            this.GetOrCreatePatientEncounterAsync(encounterInfo, encounterOptions, pkSchedulePlace, paymentInfo, sessionLoggingParentEventId, chooseFirstIfMultipleEncounters, null);
        }
        
        /// <remarks/>
        public void GetOrCreatePatientEncounterAsync(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, System.Nullable<System.Guid> pkSchedulePlace, BillingResponsibleParty paymentInfo, System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters, object userState) {
            // Lazily creates the completion delegate for this operation, as the other Async
            // methods do.
            if ((this.GetOrCreatePatientEncounterOperationCompleted == null)) {
                this.GetOrCreatePatientEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrCreatePatientEncounterOperationCompleted);
            }
            // chooseFirstIfMultipleEncounters is sent last, matching the parameter order of the
            // blocking method. The flag travels to the server only; nothing in this class acts on
            // it.
            this.InvokeAsync("GetOrCreatePatientEncounter", new object[] {
                        encounterInfo,
                        encounterOptions,
                        pkSchedulePlace,
                        paymentInfo,
                        sessionLoggingParentEventId,
                        chooseFirstIfMultipleEncounters}, this.GetOrCreatePatientEncounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished GetOrCreatePatientEncounter asynchronous request.
        /// </summary>
        private void OnGetOrCreatePatientEncounterOperationCompleted(object arg) {
            if ((this.GetOrCreatePatientEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives a GetOrCreatePatientEncounterCompletedEventArgs built from
                // the raw results, the error, the cancelled flag and the user state.
                this.GetOrCreatePatientEncounterCompleted(this, new GetOrCreatePatientEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InserePatologia", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserePatologia(System.Guid pk, System.Guid utente, System.Guid patologia, System.Guid contacto, string codigo, System.Guid classificacao, string sql_username) {
            // Seven arguments go out in declaration order, including both the pk and patologia
            // keys. Each is positional, so inserting a parameter means changing both the signature
            // and this array.
            object[] results = this.Invoke("InserePatologia", new object[] {
                        pk,
                        utente,
                        patologia,
                        contacto,
                        codigo,
                        classificacao,
                        sql_username});
            // This is an unboxing cast, so it works only if the first result is a boxed bool. A
            // null or differently typed value throws at this line, not later in the caller.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InserePatologiaAsync(System.Guid pk, System.Guid utente, System.Guid patologia, System.Guid contacto, string codigo, System.Guid classificacao, string sql_username) {
            // Overload without user state. It cannot be told apart from other concurrent
            // InserePatologia calls in the completion handler.
            this.InserePatologiaAsync(pk, utente, patologia, contacto, codigo, classificacao, sql_username, null);
        }
        
        /// <remarks/>
        public void InserePatologiaAsync(System.Guid pk, System.Guid utente, System.Guid patologia, System.Guid contacto, string codigo, System.Guid classificacao, string sql_username, object userState) {
            // Same one-time creation of the SendOrPostCallback, stored per operation.
            if ((this.InserePatologiaOperationCompleted == null)) {
                this.InserePatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserePatologiaOperationCompleted);
            }
            // sql_username is sent as a plain string element. When it is null and the attribute
            // default applies, XmlSerializer leaves the element out instead of sending an empty
            // string.
            this.InvokeAsync("InserePatologia", new object[] {
                        pk,
                        utente,
                        patologia,
                        contacto,
                        codigo,
                        classificacao,
                        sql_username}, this.InserePatologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the completion of InserePatologia and forwards to InserePatologiaCompleted if
        /// anyone is subscribed.
        /// </summary>
        private void OnInserePatologiaOperationCompleted(object arg) {
            if ((this.InserePatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome stays boxed in Results until the typed arguments unwrap it.
                this.InserePatologiaCompleted(this, new InserePatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveActosEnfermagemPorContacto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEnfermagem DevolveActosEnfermagemPorContacto(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // btgDetail is serialized like any other parameter; the proxy adds no checks of its
            // own around access to the contact's data. With the default attribute settings, a null
            // detail object is omitted from the request.
            object[] results = this.Invoke("DevolveActosEnfermagemPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail});
            // The reply is deserialized into the DSActosEnfermagem type named by the return type,
            // so the server's schema must stay compatible with that class.
            return ((DSActosEnfermagem)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveActosEnfermagemPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Passes a null userState to the full overload.
            this.DevolveActosEnfermagemPorContactoAsync(pkContacto, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveActosEnfermagemPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Creates the callback for this operation only once, even if many calls are started.
            if ((this.DevolveActosEnfermagemPorContactoOperationCompleted == null)) {
                this.DevolveActosEnfermagemPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActosEnfermagemPorContactoOperationCompleted);
            }
            // The three arguments have the same order and meaning as in the blocking call.
            this.InvokeAsync("DevolveActosEnfermagemPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail}, this.DevolveActosEnfermagemPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion object for DevolveActosEnfermagemPorContacto.
        /// </summary>
        private void OnDevolveActosEnfermagemPorContactoOperationCompleted(object arg) {
            if ((this.DevolveActosEnfermagemPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled calls also reach this line, so handlers should check Cancelled and
                // Error before reading the data set.
                this.DevolveActosEnfermagemPorContactoCompleted(this, new DevolveActosEnfermagemPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveEducacaoEnsinoPorContacto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsino DevolveEducacaoEnsinoPorContacto(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Same shape as the nursing-acts call: a contact key, a user name and an access-detail
            // object, sent in that order.
            object[] results = this.Invoke("DevolveEducacaoEnsinoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgAccessDetail});
            // A cast from the first result to DSEducacaoEnsino; a missing return element yields
            // null.
            return ((DSEducacaoEnsino)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveEducacaoEnsinoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Overload that uses no user state.
            this.DevolveEducacaoEnsinoPorContactoAsync(pkContacto, utilizador, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void DevolveEducacaoEnsinoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // One delegate per proxy instance is reused for every DevolveEducacaoEnsinoPorContacto
            // asynchronous call.
            if ((this.DevolveEducacaoEnsinoPorContactoOperationCompleted == null)) {
                this.DevolveEducacaoEnsinoPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveEducacaoEnsinoPorContactoOperationCompleted);
            }
            // The base class sends the request on a worker and posts the completion back through
            // the stored delegate.
            this.InvokeAsync("DevolveEducacaoEnsinoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgAccessDetail}, this.DevolveEducacaoEnsinoPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveEducacaoEnsinoPorContactoCompleted only when at least one handler exists.
        /// </summary>
        private void OnDevolveEducacaoEnsinoPorContactoOperationCompleted(object arg) {
            if ((this.DevolveEducacaoEnsinoPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error from a failed call is passed along inside the event arguments rather
                // than thrown here.
                this.DevolveEducacaoEnsinoPorContactoCompleted(this, new DevolveEducacaoEnsinoPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveUtentesPlanoTrabalho", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSUtentesPlanoTrabalhos DevolveUtentesPlanoTrabalho(bool internamento, bool fisioterapia, System.Guid pkSala, System.Guid pkArea, System.DateTime inicio, System.DateTime fim, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional) {
            // Eleven arguments go out positionally. listaEstados is serialized as an array
            // element: a null array with the default settings is left out, while an empty array is
            // sent as an empty element, and the server may treat the two differently.
            object[] results = this.Invoke("DevolveUtentesPlanoTrabalho", new object[] {
                        internamento,
                        fisioterapia,
                        pkSala,
                        pkArea,
                        inicio,
                        fim,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional});
            // The typed DSUtentesPlanoTrabalhos result is taken from the first element of the
            // reply.
            return ((DSUtentesPlanoTrabalhos)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAsync(bool internamento, bool fisioterapia, System.Guid pkSala, System.Guid pkArea, System.DateTime inicio, System.DateTime fim, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional) {
            // Delegates with a null userState.
            this.DevolveUtentesPlanoTrabalhoAsync(internamento, fisioterapia, pkSala, pkArea, inicio, fim, listaEstados, horaInicioTurno, horaFimTurno, pkGrupoProfissional, pkProfissional, null);
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAsync(bool internamento, bool fisioterapia, System.Guid pkSala, System.Guid pkArea, System.DateTime inicio, System.DateTime fim, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, object userState) {
            // Lazily creates this operation's completion delegate.
            if ((this.DevolveUtentesPlanoTrabalhoOperationCompleted == null)) {
                this.DevolveUtentesPlanoTrabalhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveUtentesPlanoTrabalhoOperationCompleted);
            }
            // The same eleven values in the same order as the blocking call. The turn start and
            // end times are passed as separate DateTime values next to the overall inicio/fim
            // range.
            this.InvokeAsync("DevolveUtentesPlanoTrabalho", new object[] {
                        internamento,
                        fisioterapia,
                        pkSala,
                        pkArea,
                        inicio,
                        fim,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional}, this.DevolveUtentesPlanoTrabalhoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of DevolveUtentesPlanoTrabalho.
        /// </summary>
        private void OnDevolveUtentesPlanoTrabalhoOperationCompleted(object arg) {
            if ((this.DevolveUtentesPlanoTrabalhoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw values in DevolveUtentesPlanoTrabalhoCompletedEventArgs for
                // subscribers.
                this.DevolveUtentesPlanoTrabalhoCompleted(this, new DevolveUtentesPlanoTrabalhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveUtentesPlanoTrabalhoApple", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSUtentesPlanoTrabalhosApple DevolveUtentesPlanoTrabalhoApple(System.DateTime inicio, System.DateTime fim, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // A separate remote operation from DevolveUtentesPlanoTrabalho, with its own parameter
            // list (an organisation key and no filter flags) and its own return type.
            object[] results = this.Invoke("DevolveUtentesPlanoTrabalhoApple", new object[] {
                        inicio,
                        fim,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao});
            // The return value is cast to DSUtentesPlanoTrabalhosApple, a different data set type
            // from the one returned by DevolveUtentesPlanoTrabalho.
            return ((DSUtentesPlanoTrabalhosApple)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAppleAsync(System.DateTime inicio, System.DateTime fim, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // Convenience overload with no user state.
            this.DevolveUtentesPlanoTrabalhoAppleAsync(inicio, fim, horaInicioTurno, horaFimTurno, pkGrupoProfissional, pkProfissional, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAppleAsync(System.DateTime inicio, System.DateTime fim, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao, object userState) {
            // Lazily creates the completion delegate for this operation.
            if ((this.DevolveUtentesPlanoTrabalhoAppleOperationCompleted == null)) {
                this.DevolveUtentesPlanoTrabalhoAppleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveUtentesPlanoTrabalhoAppleOperationCompleted);
            }
            // Seven values in the order of the blocking method.
            this.InvokeAsync("DevolveUtentesPlanoTrabalhoApple", new object[] {
                        inicio,
                        fim,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao}, this.DevolveUtentesPlanoTrabalhoAppleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when DevolveUtentesPlanoTrabalhoApple finishes.
        /// </summary>
        private void OnDevolveUtentesPlanoTrabalhoAppleOperationCompleted(object arg) {
            if ((this.DevolveUtentesPlanoTrabalhoAppleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed completion arguments and raises the event.
                this.DevolveUtentesPlanoTrabalhoAppleCompleted(this, new DevolveUtentesPlanoTrabalhoAppleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/actualizaMedicamentoPreparado", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void actualizaMedicamentoPreparado(System.DateTime data, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente, System.Guid utilizador, System.Guid[] produtos, System.Guid[] lotes, bool todosMedicamentosUtente, bool filtraProduto, decimal quantidade, bool produtoPreparado, System.DateTime data_consumo_preparado, bool quantidadeAquantidade, bool apenasLoteAlterado, System.Guid[] prescricoes) {
            // The call has no return value, so the results array is ignored. Invoke still blocks
            // until the server replies, so a SOAP fault still surfaces as an exception. The three
            // Guid arrays and the flags are positional, so keep produtos, lotes and prescricoes in
            // this order.
            this.Invoke("actualizaMedicamentoPreparado", new object[] {
                        data,
                        dataFim,
                        uni_organica,
                        area,
                        hora_inicio_turno,
                        hora_fim_turno,
                        pk_utente,
                        utilizador,
                        produtos,
                        lotes,
                        todosMedicamentosUtente,
                        filtraProduto,
                        quantidade,
                        produtoPreparado,
                        data_consumo_preparado,
                        quantidadeAquantidade,
                        apenasLoteAlterado,
                        prescricoes});
        }
        
        /// <remarks/>
        public void actualizaMedicamentoPreparadoAsync(System.DateTime data, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente, System.Guid utilizador, System.Guid[] produtos, System.Guid[] lotes, bool todosMedicamentosUtente, bool filtraProduto, decimal quantidade, bool produtoPreparado, System.DateTime data_consumo_preparado, bool quantidadeAquantidade, bool apenasLoteAlterado, System.Guid[] prescricoes) {
            // The longest parameter list in this class; the only thing it adds is a null
            // userState.
            this.actualizaMedicamentoPreparadoAsync(data, dataFim, uni_organica, area, hora_inicio_turno, hora_fim_turno, pk_utente, utilizador, produtos, lotes, todosMedicamentosUtente, filtraProduto, quantidade, produtoPreparado, data_consumo_preparado, quantidadeAquantidade, apenasLoteAlterado, prescricoes, null);
        }
        
        /// <remarks/>
        public void actualizaMedicamentoPreparadoAsync(System.DateTime data, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente, System.Guid utilizador, System.Guid[] produtos, System.Guid[] lotes, bool todosMedicamentosUtente, bool filtraProduto, decimal quantidade, bool produtoPreparado, System.DateTime data_consumo_preparado, bool quantidadeAquantidade, bool apenasLoteAlterado, System.Guid[] prescricoes, object userState) {
            // Creates the callback once for this operation.
            if ((this.actualizaMedicamentoPreparadoOperationCompleted == null)) {
                this.actualizaMedicamentoPreparadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizaMedicamentoPreparadoOperationCompleted);
            }
            // The eighteen arguments are sent in the same order as in the blocking call. Any
            // change to the server's parameter list means editing all three methods for this
            // operation.
            this.InvokeAsync("actualizaMedicamentoPreparado", new object[] {
                        data,
                        dataFim,
                        uni_organica,
                        area,
                        hora_inicio_turno,
                        hora_fim_turno,
                        pk_utente,
                        utilizador,
                        produtos,
                        lotes,
                        todosMedicamentosUtente,
                        filtraProduto,
                        quantidade,
                        produtoPreparado,
                        data_consumo_preparado,
                        quantidadeAquantidade,
                        apenasLoteAlterado,
                        prescricoes}, this.actualizaMedicamentoPreparadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the one operation here that returns nothing.
        /// </summary>
        private void OnactualizaMedicamentoPreparadoOperationCompleted(object arg) {
            if ((this.actualizaMedicamentoPreparadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the server returns no value, plain AsyncCompletedEventArgs is used with
                // only Error, Cancelled and UserState, and Results is dropped. Handlers learn of
                // success only from a null Error and a false Cancelled.
                this.actualizaMedicamentoPreparadoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveMedicamentosPreparacaoTerapeutica", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveMedicamentosPreparacaoTerapeutica(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente) {
            // Returns an untyped DataSet. Unlike the typed data sets above, callers must look up
            // tables and columns by name at run time.
            object[] results = this.Invoke("DevolveMedicamentosPreparacaoTerapeutica", new object[] {
                        dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        hora_inicio_turno,
                        hora_fim_turno,
                        pk_utente});
            // The DataSet is rebuilt from the reply, which carries its schema and data together,
            // so whatever tables the server sends appear here without any client-side schema.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveMedicamentosPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente) {
            // Forwards with a null user state.
            this.DevolveMedicamentosPreparacaoTerapeuticaAsync(dataInicio, dataFim, uni_organica, area, hora_inicio_turno, hora_fim_turno, pk_utente, null);
        }
        
        /// <remarks/>
        public void DevolveMedicamentosPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente, object userState) {
            // Lazily creates the completion delegate.
            if ((this.DevolveMedicamentosPreparacaoTerapeuticaOperationCompleted == null)) {
                this.DevolveMedicamentosPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveMedicamentosPreparacaoTerapeuticaOperationCompleted);
            }
            // Seven values, with dataInicio and dataFim first, as in the blocking method.
            this.InvokeAsync("DevolveMedicamentosPreparacaoTerapeutica", new object[] {
                        dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        hora_inicio_turno,
                        hora_fim_turno,
                        pk_utente}, this.DevolveMedicamentosPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the DevolveMedicamentosPreparacaoTerapeutica asynchronous request ends.
        /// </summary>
        private void OnDevolveMedicamentosPreparacaoTerapeuticaOperationCompleted(object arg) {
            if ((this.DevolveMedicamentosPreparacaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the untyped DataSet through the typed completion arguments.
                this.DevolveMedicamentosPreparacaoTerapeuticaCompleted(this, new DevolveMedicamentosPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveUtentesParaPreparacaoTerapeutica", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveUtentesParaPreparacaoTerapeutica(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.Guid turno, System.Guid profissional, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, bool apenasUtentesNaoPreparados) {
            // Nine arguments. The final boolean is only sent to the server; any filtering it
            // controls happens on the server side.
            object[] results = this.Invoke("DevolveUtentesParaPreparacaoTerapeutica", new object[] {
                        dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        turno,
                        profissional,
                        hora_inicio_turno,
                        hora_fim_turno,
                        apenasUtentesNaoPreparados});
            // Also returns an untyped DataSet, read from the first result element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveUtentesParaPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.Guid turno, System.Guid profissional, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, bool apenasUtentesNaoPreparados) {
            // Overload with no user state.
            this.DevolveUtentesParaPreparacaoTerapeuticaAsync(dataInicio, dataFim, uni_organica, area, turno, profissional, hora_inicio_turno, hora_fim_turno, apenasUtentesNaoPreparados, null);
        }
        
        /// <remarks/>
        public void DevolveUtentesParaPreparacaoTerapeuticaAsync(System.DateTime dataInicio, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.Guid turno, System.Guid profissional, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, bool apenasUtentesNaoPreparados, object userState) {
            // Lazily creates this operation's completion delegate.
            if ((this.DevolveUtentesParaPreparacaoTerapeuticaOperationCompleted == null)) {
                this.DevolveUtentesParaPreparacaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveUtentesParaPreparacaoTerapeuticaOperationCompleted);
            }
            // The argument order matches the blocking method, with turno and profissional between
            // area and the turn times.
            this.InvokeAsync("DevolveUtentesParaPreparacaoTerapeutica", new object[] {
                        dataInicio,
                        dataFim,
                        uni_organica,
                        area,
                        turno,
                        profissional,
                        hora_inicio_turno,
                        hora_fim_turno,
                        apenasUtentesNaoPreparados}, this.DevolveUtentesParaPreparacaoTerapeuticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveUtentesParaPreparacaoTerapeutica.
        /// </summary>
        private void OnDevolveUtentesParaPreparacaoTerapeuticaOperationCompleted(object arg) {
            if ((this.DevolveUtentesParaPreparacaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the copied result, error, cancelled flag and user state.
                this.DevolveUtentesParaPreparacaoTerapeuticaCompleted(this, new DevolveUtentesParaPreparacaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesPlanoCuidadosNextStep", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DevolvePlanificacoesPlanoCuidadosNextStep(ref DsPlanificacoesPlanoCuidadosQueryManagerServer manager) {
            // The manager is sent as the only argument. Because the parameter is ref, the server
            // returns its updated state as the first element of the results.
            object[] results = this.Invoke("DevolvePlanificacoesPlanoCuidadosNextStep", new object[] {
                        manager});
            // The caller's variable is replaced by a newly deserialized instance, not updated in
            // place. Other references to the old object keep the state from before the call, so
            // callers should re-read the variable after each step.
            manager = ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(results[0]));
        }
        
        /// <remarks/>
        public void DevolvePlanificacoesPlanoCuidadosNextStepAsync(DsPlanificacoesPlanoCuidadosQueryManagerServer manager) {
            // Passes the manager with a null userState. The asynchronous form takes the manager by
            // value, so the updated instance is delivered only through the completion event, never
            // by changing the caller's variable.
            this.DevolvePlanificacoesPlanoCuidadosNextStepAsync(manager, null);
        }
        
        /// <remarks/>
        public void DevolvePlanificacoesPlanoCuidadosNextStepAsync(DsPlanificacoesPlanoCuidadosQueryManagerServer manager, object userState) {
            // Lazily creates the completion delegate for this operation, following the same
            // pattern as the others.
            if ((this.DevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted == null)) {
                this.DevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted);
            }
            // The manager is queued as the sole argument. Any change the caller makes to it after
            // this call may or may not be included, depending on when the request is serialized,
            // so leave it untouched until the completion event fires.
            this.InvokeAsync("DevolvePlanificacoesPlanoCuidadosNextStep", new object[] {
                        manager}, this.DevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted, userState);
        }
    }
}
