/*
 * Client-side calls to a remote SOAP service. Each operation has a blocking method that packs its
 * arguments into an object array and hands them to the inherited Invoke under the operation name,
 * then casts entries of the returned array. Async overloads pass the same array to InvokeAsync,
 * and the shorter overloads forward with a null user state. Async completion flows through a
 * SendOrPostCallback field per operation, created on first use and pointing at a private
 * On...OperationCompleted method. That method unwraps the InvokeCompletedEventArgs and raises the
 * operation's public Completed event with typed arguments. For each operation the object array is
 * built in the same order as the parameters of its SOAP-attributed method.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void ActualizarLimitacoesUtenteAsync(DSLimitacoesUtente alteracoes, System.Data.DataSet dslog, object userState) {
            // The callback delegate is built once, on the first async call for this operation, and
            // every later call reuses the same field, so one allocation serves all requests; it
            // always targets OnActualizarLimitacoesUtenteOperationCompleted.
            if ((this.ActualizarLimitacoesUtenteOperationCompleted == null)) {
                this.ActualizarLimitacoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLimitacoesUtenteOperationCompleted);
            }
            // Only alteracoes and dslog go into the request, in that order. userState is kept with
            // the pending call and handed back in the completion event, so a caller running
            // several requests at once can tell their results apart.
            this.InvokeAsync("ActualizarLimitacoesUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarLimitacoesUtenteOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked when the async request ends, whether it succeeded, failed or was cancelled. If
        /// no handler is attached to ActualizarLimitacoesUtenteCompleted the method does nothing,
        /// so the outcome, including any Error, is then not reported anywhere.
        /// </summary>
        private void OnActualizarLimitacoesUtenteOperationCompleted(object arg) {
            if ((this.ActualizarLimitacoesUtenteCompleted != null)) {
                // arg arrives typed as object because SendOrPostCallback takes a single object;
                // the cast relies on InvokeAsync having passed an InvokeCompletedEventArgs and
                // would throw InvalidCastException for anything else.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are copied into the operation-specific event args; a
                // handler should look at Error and Cancelled before trusting Results, because a
                // failed call still raises this event.
                this.ActualizarLimitacoesUtenteCompleted(this, new ActualizarLimitacoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSContactosUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactosUtentes ObterDSContactosUtentes(System.Guid pkUtente, System.Guid pkUtilizador, System.Guid pkInstalacao, bool hoje) {
            // Blocking call: it returns only after the response arrives or an exception is raised.
            // The four values are placed in the same order as this method's parameters, so the
            // serializer can map each one to its parameter by position.
            object[] results = this.Invoke("ObterDSContactosUtentes", new object[] {
                        pkUtente,
                        pkUtilizador,
                        pkInstalacao,
                        hoje});
            // The service's single return value is at index 0 of the response array and is cast to
            // DSContactosUtentes; a value of another type would make this cast throw.
            return ((DSContactosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSContactosUtentesAsync(System.Guid pkUtente, System.Guid pkUtilizador, System.Guid pkInstalacao, bool hoje) {
            // Convenience overload that forwards with a null userState, so completion events for
            // calls made through it carry no state to correlate them.
            this.ObterDSContactosUtentesAsync(pkUtente, pkUtilizador, pkInstalacao, hoje, null);
        }
        
        /// <remarks/>
        public void ObterDSContactosUtentesAsync(System.Guid pkUtente, System.Guid pkUtilizador, System.Guid pkInstalacao, bool hoje, object userState) {
            // The completion delegate is shared by every ObterDSContactosUtentes async request and
            // is created only once, the first time this overload runs.
            if ((this.ObterDSContactosUtentesOperationCompleted == null)) {
                this.ObterDSContactosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactosUtentesOperationCompleted);
            }
            // Returns as soon as the request is queued; the dataset arrives later through
            // ObterDSContactosUtentesCompleted, not as a return value.
            this.InvokeAsync("ObterDSContactosUtentes", new object[] {
                        pkUtente,
                        pkUtilizador,
                        pkInstalacao,
                        hoje}, this.ObterDSContactosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSContactosUtentesCompleted only when a handler is attached; without one the
        /// fetched data and any error are discarded.
        /// </summary>
        private void OnObterDSContactosUtentesOperationCompleted(object arg) {
            if ((this.ObterDSContactosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array; the dataset sits in its
                // first entry, matching index 0 in the blocking call.
                this.ObterDSContactosUtentesCompleted(this, new ObterDSContactosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/VerificaContacto", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid VerificaContacto(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, out DSContactosUtentes contactosDia, out int pkContactoInt) {
            // Only the nine input values form the request; contactosDia and pkContactoInt are out
            // parameters, so they are not sent and are filled from the response instead.
            object[] results = this.Invoke("VerificaContacto", new object[] {
                        utente,
                        np,
                        localContacto,
                        InsertToday,
                        InsertInData,
                        dataContacto,
                        pkPessoa,
                        pkLocalAgenda,
                        sqlUsername});
            // The response array holds the return value first and then the out values in
            // declaration order. Example: for a response of [guid, dataset, 42], the method
            // returns guid, contactosDia becomes dataset and pkContactoInt becomes 42.
            contactosDia = ((DSContactosUtentes)(results[1]));
            // Unboxing to int throws NullReferenceException if this slot is null and
            // InvalidCastException if it holds another type; in either case the method exits by
            // exception and the caller's out variables are not used.
            pkContactoInt = ((int)(results[2]));
            // Both out parameters are assigned before this return, as C# requires on every normal
            // exit; the Guid at index 0 is unboxed last and would likewise throw on null.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaContactoAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername) {
            // Forwards with a null userState; the out values of the blocking version are not
            // returned here but appear in the event's results array.
            this.VerificaContactoAsync(utente, np, localContacto, InsertToday, InsertInData, dataContacto, pkPessoa, pkLocalAgenda, sqlUsername, null);
        }
        
        /// <remarks/>
        public void VerificaContactoAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, object userState) {
            // Created once per proxy instance for this operation and reused by every later
            // VerificaContacto async request.
            if ((this.VerificaContactoOperationCompleted == null)) {
                this.VerificaContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaContactoOperationCompleted);
            }
            // Sends the same nine inputs as the blocking call; the Guid and the two out values
            // come back together inside the VerificaContactoCompletedEventArgs, in the same index
            // order of 0, 1 and 2.
            this.InvokeAsync("VerificaContacto", new object[] {
                        utente,
                        np,
                        localContacto,
                        InsertToday,
                        InsertInData,
                        dataContacto,
                        pkPessoa,
                        pkLocalAgenda,
                        sqlUsername}, this.VerificaContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the end of a VerificaContacto async request; it raises the event only if
        /// someone subscribed.
        /// </summary>
        private void OnVerificaContactoOperationCompleted(object arg) {
            if ((this.VerificaContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole, so the typed args can expose the Guid, the dataset and
                // the int from positions 0, 1 and 2.
                this.VerificaContactoCompleted(this, new VerificaContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/VerificaContactoSistemaPlanoSaude", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid VerificaContactoSistemaPlanoSaude(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkSistemaSaude, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPlanoSaude) {
            // Same nine inputs as VerificaContacto plus pkSistemaSaude and pkPlanoSaude. Because
            // those two are marked IsNullable=true, a null is written as an element flagged nil
            // rather than omitted. Example: pkSistemaSaude = null with pkPlanoSaude set sends a
            // nil element for the first and the Guid for the second.
            object[] results = this.Invoke("VerificaContactoSistemaPlanoSaude", new object[] {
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
                        pkPlanoSaude});
            // Unlike VerificaContacto, this operation has no out parameters, so only index 0 is
            // read and unboxed to Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaContactoSistemaPlanoSaudeAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, System.Nullable<int> pkSistemaSaude, System.Nullable<System.Guid> pkPlanoSaude) {
            // Forwards with a null userState; the nullable arguments are passed through unchanged,
            // null included.
            this.VerificaContactoSistemaPlanoSaudeAsync(utente, np, localContacto, InsertToday, InsertInData, dataContacto, pkPessoa, pkLocalAgenda, sqlUsername, pkSistemaSaude, pkPlanoSaude, null);
        }
        
        /// <remarks/>
        public void VerificaContactoSistemaPlanoSaudeAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, System.Nullable<int> pkSistemaSaude, System.Nullable<System.Guid> pkPlanoSaude, object userState) {
            // Lazily builds the shared completion delegate for this operation on first use.
            if ((this.VerificaContactoSistemaPlanoSaudeOperationCompleted == null)) {
                this.VerificaContactoSistemaPlanoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaContactoSistemaPlanoSaudeOperationCompleted);
            }
            // The eleven values keep the blocking method's order, with the two nullable keys last,
            // so the same parameter mapping applies to both calls.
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
        /// Raises VerificaContactoSistemaPlanoSaudeCompleted only when it has a handler; otherwise
        /// the returned Guid and any error are not passed on.
        /// </summary>
        private void OnVerificaContactoSistemaPlanoSaudeOperationCompleted(object arg) {
            if ((this.VerificaContactoSistemaPlanoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaContactoSistemaPlanoSaudeCompleted(this, new VerificaContactoSistemaPlanoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetActiveClinicalEpisodes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActiveClinicalEpisode[] GetActiveClinicalEpisodes(System.Guid pkUtente, System.Guid pkOrganizacao) {
            // Only pkUtente and pkOrganizacao are sent, in that order.
            object[] results = this.Invoke("GetActiveClinicalEpisodes", new object[] {
                        pkUtente,
                        pkOrganizacao});
            // The response is cast to an ActiveClinicalEpisode array; if the slot is null the cast
            // yields null rather than throwing, because arrays are reference types, so callers
            // should not assume a non-null array.
            return ((ActiveClinicalEpisode[])(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveClinicalEpisodesAsync(System.Guid pkUtente, System.Guid pkOrganizacao) {
            // Forwards with a null userState.
            this.GetActiveClinicalEpisodesAsync(pkUtente, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void GetActiveClinicalEpisodesAsync(System.Guid pkUtente, System.Guid pkOrganizacao, object userState) {
            // The delegate is created once and shared by all GetActiveClinicalEpisodes async
            // requests on this instance.
            if ((this.GetActiveClinicalEpisodesOperationCompleted == null)) {
                this.GetActiveClinicalEpisodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveClinicalEpisodesOperationCompleted);
            }
            // Queues the request and returns immediately; the episodes come back through
            // GetActiveClinicalEpisodesCompleted.
            this.InvokeAsync("GetActiveClinicalEpisodes", new object[] {
                        pkUtente,
                        pkOrganizacao}, this.GetActiveClinicalEpisodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler on GetActiveClinicalEpisodesCompleted, the episodes returned by the
        /// service are not delivered anywhere.
        /// </summary>
        private void OnGetActiveClinicalEpisodesOperationCompleted(object arg) {
            if ((this.GetActiveClinicalEpisodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveClinicalEpisodesCompleted(this, new GetActiveClinicalEpisodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetOrCreatePatientEncounter", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetPatientEncounterResponse GetOrCreatePatientEncounter(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkSchedulePlace, BillingResponsibleParty paymentInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters) {
            // pkSchedulePlace and sessionLoggingParentEventId are nullable and carry
            // IsNullable=true, so a null travels as a nil element. The other four values,
            // including the chooseFirstIfMultipleEncounters flag, are sent exactly as given, and
            // the client does no checking of them.
            object[] results = this.Invoke("GetOrCreatePatientEncounter", new object[] {
                        encounterInfo,
                        encounterOptions,
                        pkSchedulePlace,
                        paymentInfo,
                        sessionLoggingParentEventId,
                        chooseFirstIfMultipleEncounters});
            // The single GetPatientEncounterResponse object at index 0 is the whole result; any
            // detail about the encounter comes from inside that object.
            return ((GetPatientEncounterResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrCreatePatientEncounterAsync(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, System.Nullable<System.Guid> pkSchedulePlace, BillingResponsibleParty paymentInfo, System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters) {
            // Forwards with a null userState; all six request values pass through unchanged.
            this.GetOrCreatePatientEncounterAsync(encounterInfo, encounterOptions, pkSchedulePlace, paymentInfo, sessionLoggingParentEventId, chooseFirstIfMultipleEncounters, null);
        }
        
        /// <remarks/>
        public void GetOrCreatePatientEncounterAsync(EncounterContextInfo encounterInfo, FindEncounterOptions encounterOptions, System.Nullable<System.Guid> pkSchedulePlace, BillingResponsibleParty paymentInfo, System.Nullable<long> sessionLoggingParentEventId, bool chooseFirstIfMultipleEncounters, object userState) {
            // Builds the completion delegate on the first async call and reuses it afterwards.
            if ((this.GetOrCreatePatientEncounterOperationCompleted == null)) {
                this.GetOrCreatePatientEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrCreatePatientEncounterOperationCompleted);
            }
            // Same six values and order as the blocking call, so both paths send an identical
            // request body.
            this.InvokeAsync("GetOrCreatePatientEncounter", new object[] {
                        encounterInfo,
                        encounterOptions,
                        pkSchedulePlace,
                        paymentInfo,
                        sessionLoggingParentEventId,
                        chooseFirstIfMultipleEncounters}, this.GetOrCreatePatientEncounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler: it wraps the results for GetOrCreatePatientEncounterCompleted when
        /// that event has subscribers.
        /// </summary>
        private void OnGetOrCreatePatientEncounterOperationCompleted(object arg) {
            if ((this.GetOrCreatePatientEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrCreatePatientEncounterCompleted(this, new GetOrCreatePatientEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/InserePatologia", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserePatologia(System.Guid pk, System.Guid utente, System.Guid patologia, System.Guid contacto, string codigo, System.Guid classificacao, string sql_username) {
            // Seven values are sent in parameter order: five Guids and two strings, codigo and
            // sql_username.
            object[] results = this.Invoke("InserePatologia", new object[] {
                        pk,
                        utente,
                        patologia,
                        contacto,
                        codigo,
                        classificacao,
                        sql_username});
            // The bool outcome is unboxed from index 0; a null in that slot throws
            // NullReferenceException instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InserePatologiaAsync(System.Guid pk, System.Guid utente, System.Guid patologia, System.Guid contacto, string codigo, System.Guid classificacao, string sql_username) {
            // Forwards with a null userState.
            this.InserePatologiaAsync(pk, utente, patologia, contacto, codigo, classificacao, sql_username, null);
        }
        
        /// <remarks/>
        public void InserePatologiaAsync(System.Guid pk, System.Guid utente, System.Guid patologia, System.Guid contacto, string codigo, System.Guid classificacao, string sql_username, object userState) {
            // The delegate is created only once per instance, on the first InserePatologia async
            // request.
            if ((this.InserePatologiaOperationCompleted == null)) {
                this.InserePatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserePatologiaOperationCompleted);
            }
            // Returns before the service answers; the bool outcome arrives in
            // InserePatologiaCompletedEventArgs.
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
        /// If InserePatologiaCompleted has no subscribers, the bool outcome and any error are not
        /// reported.
        /// </summary>
        private void OnInserePatologiaOperationCompleted(object arg) {
            if ((this.InserePatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserePatologiaCompleted(this, new InserePatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveActosEnfermagemPorContacto", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEnfermagem DevolveActosEnfermagemPorContacto(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // btgDetail is serialized as part of the request next to the contact key and the
            // utilizador string, so its contents travel with every call.
            object[] results = this.Invoke("DevolveActosEnfermagemPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail});
            // The DSActosEnfermagem result is taken from index 0 with a plain cast.
            return ((DSActosEnfermagem)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveActosEnfermagemPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState; btgDetail is passed through unchanged.
            this.DevolveActosEnfermagemPorContactoAsync(pkContacto, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveActosEnfermagemPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion delegate is built lazily and shared across requests for this
            // operation.
            if ((this.DevolveActosEnfermagemPorContactoOperationCompleted == null)) {
                this.DevolveActosEnfermagemPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActosEnfermagemPorContactoOperationCompleted);
            }
            // Sends pkContacto, utilizador and btgDetail in the same order as the blocking method.
            this.InvokeAsync("DevolveActosEnfermagemPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail}, this.DevolveActosEnfermagemPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveActosEnfermagemPorContactoCompleted only when a handler exists.
        /// </summary>
        private void OnDevolveActosEnfermagemPorContactoOperationCompleted(object arg) {
            if ((this.DevolveActosEnfermagemPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveActosEnfermagemPorContactoCompleted(this, new DevolveActosEnfermagemPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveEducacaoEnsinoPorContacto", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsino DevolveEducacaoEnsinoPorContacto(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Same shape as DevolveActosEnfermagemPorContacto: contact key, user string and access
            // detail, in that order.
            object[] results = this.Invoke("DevolveEducacaoEnsinoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgAccessDetail});
            // The DSEducacaoEnsino at index 0 is the only value read from the response.
            return ((DSEducacaoEnsino)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveEducacaoEnsinoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Forwards with a null userState.
            this.DevolveEducacaoEnsinoPorContactoAsync(pkContacto, utilizador, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void DevolveEducacaoEnsinoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Created once on first use and reused by every later request of this operation.
            if ((this.DevolveEducacaoEnsinoPorContactoOperationCompleted == null)) {
                this.DevolveEducacaoEnsinoPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveEducacaoEnsinoPorContactoOperationCompleted);
            }
            // Queues the three values; the dataset comes back through
            // DevolveEducacaoEnsinoPorContactoCompleted.
            this.InvokeAsync("DevolveEducacaoEnsinoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgAccessDetail}, this.DevolveEducacaoEnsinoPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers the returned dataset is not delivered anywhere.
        /// </summary>
        private void OnDevolveEducacaoEnsinoPorContactoOperationCompleted(object arg) {
            if ((this.DevolveEducacaoEnsinoPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveEducacaoEnsinoPorContactoCompleted(this, new DevolveEducacaoEnsinoPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveUtentesPlanoTrabalho", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSUtentesPlanoTrabalhos DevolveUtentesPlanoTrabalho(bool internamento, bool fisioterapia, System.Guid pkSala, System.Guid pkArea, System.DateTime inicio, System.DateTime fim, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional) {
            // Eleven values are sent in parameter order. listaEstados travels as an array of
            // short, and the four DateTime values are sent separately without any client-side
            // check; fim earlier than inicio, for example, is sent exactly as given.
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
            // The DSUtentesPlanoTrabalhos result is cast from index 0.
            return ((DSUtentesPlanoTrabalhos)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAsync(bool internamento, bool fisioterapia, System.Guid pkSala, System.Guid pkArea, System.DateTime inicio, System.DateTime fim, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional) {
            // Forwards with a null userState; the listaEstados array reference is passed on as is.
            this.DevolveUtentesPlanoTrabalhoAsync(internamento, fisioterapia, pkSala, pkArea, inicio, fim, listaEstados, horaInicioTurno, horaFimTurno, pkGrupoProfissional, pkProfissional, null);
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAsync(bool internamento, bool fisioterapia, System.Guid pkSala, System.Guid pkArea, System.DateTime inicio, System.DateTime fim, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, object userState) {
            // Lazily builds the shared completion delegate for this operation.
            if ((this.DevolveUtentesPlanoTrabalhoOperationCompleted == null)) {
                this.DevolveUtentesPlanoTrabalhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveUtentesPlanoTrabalhoOperationCompleted);
            }
            // The same eleven values in the same order as the blocking call, so both paths map
            // parameters identically.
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
        /// Raises DevolveUtentesPlanoTrabalhoCompleted only when it has a handler attached.
        /// </summary>
        private void OnDevolveUtentesPlanoTrabalhoOperationCompleted(object arg) {
            if ((this.DevolveUtentesPlanoTrabalhoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveUtentesPlanoTrabalhoCompleted(this, new DevolveUtentesPlanoTrabalhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveUtentesPlanoTrabalhoApple", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSUtentesPlanoTrabalhosApple DevolveUtentesPlanoTrabalhoApple(System.DateTime inicio, System.DateTime fim, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // Unlike DevolveUtentesPlanoTrabalho, this operation takes pkOrganizacao and has no
            // flags, room, area or state list; seven values are sent in parameter order.
            object[] results = this.Invoke("DevolveUtentesPlanoTrabalhoApple", new object[] {
                        inicio,
                        fim,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao});
            // The result is read from index 0 as DSUtentesPlanoTrabalhosApple, a different type
            // from the one the non-Apple call returns.
            return ((DSUtentesPlanoTrabalhosApple)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAppleAsync(System.DateTime inicio, System.DateTime fim, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // Forwards with a null userState.
            this.DevolveUtentesPlanoTrabalhoAppleAsync(inicio, fim, horaInicioTurno, horaFimTurno, pkGrupoProfissional, pkProfissional, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void DevolveUtentesPlanoTrabalhoAppleAsync(System.DateTime inicio, System.DateTime fim, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao, object userState) {
            // The delegate is created once per instance and then reused.
            if ((this.DevolveUtentesPlanoTrabalhoAppleOperationCompleted == null)) {
                this.DevolveUtentesPlanoTrabalhoAppleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveUtentesPlanoTrabalhoAppleOperationCompleted);
            }
            // Sends the seven values in the blocking method's order.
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
        /// Completion handler that raises DevolveUtentesPlanoTrabalhoAppleCompleted when
        /// subscribed.
        /// </summary>
        private void OnDevolveUtentesPlanoTrabalhoAppleOperationCompleted(object arg) {
            if ((this.DevolveUtentesPlanoTrabalhoAppleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveUtentesPlanoTrabalhoAppleCompleted(this, new DevolveUtentesPlanoTrabalhoAppleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/actualizaMedicamentoPreparado", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void actualizaMedicamentoPreparado(System.DateTime data, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente, System.Guid utilizador, System.Guid[] produtos, System.Guid[] lotes, bool todosMedicamentosUtente, bool filtraProduto, decimal quantidade, bool produtoPreparado, System.DateTime data_consumo_preparado, bool quantidadeAquantidade, bool apenasLoteAlterado, System.Guid[] prescricoes) {
            // The operation returns nothing and the response array is not read, so a normal return
            // is the only sign of success and failures surface as exceptions. The 18 values are
            // positional; produtos, lotes and prescricoes are independent Guid arrays whose
            // lengths the client does not compare, and quantidade is a decimal and is sent as
            // given.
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
            // Forwards all 18 values with a null userState.
            this.actualizaMedicamentoPreparadoAsync(data, dataFim, uni_organica, area, hora_inicio_turno, hora_fim_turno, pk_utente, utilizador, produtos, lotes, todosMedicamentosUtente, filtraProduto, quantidade, produtoPreparado, data_consumo_preparado, quantidadeAquantidade, apenasLoteAlterado, prescricoes, null);
        }
        
        /// <remarks/>
        public void actualizaMedicamentoPreparadoAsync(System.DateTime data, System.DateTime dataFim, System.Guid uni_organica, System.Guid area, System.DateTime hora_inicio_turno, System.DateTime hora_fim_turno, System.Guid pk_utente, System.Guid utilizador, System.Guid[] produtos, System.Guid[] lotes, bool todosMedicamentosUtente, bool filtraProduto, decimal quantidade, bool produtoPreparado, System.DateTime data_consumo_preparado, bool quantidadeAquantidade, bool apenasLoteAlterado, System.Guid[] prescricoes, object userState) {
            // The completion delegate is created on the first async call and reused for all later
            // ones.
            if ((this.actualizaMedicamentoPreparadoOperationCompleted == null)) {
                this.actualizaMedicamentoPreparadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactualizaMedicamentoPreparadoOperationCompleted);
            }
            // With 18 positional values, any added, removed or reordered parameter must be matched
            // here, in the blocking method and in its SOAP-attributed signature, or values would
            // reach the wrong parameters.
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
        /// Completion handler for an operation with no return value.
        /// </summary>
        private void OnactualizaMedicamentoPreparadoOperationCompleted(object arg) {
            if ((this.actualizaMedicamentoPreparadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to carry;
                // invokeArgs.Results is ignored and handlers see only Error, Cancelled and
                // UserState.
                this.actualizaMedicamentoPreparadoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
