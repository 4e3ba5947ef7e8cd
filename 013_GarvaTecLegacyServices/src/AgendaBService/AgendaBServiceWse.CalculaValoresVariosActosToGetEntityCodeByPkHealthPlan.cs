/*
 * Wraps calls to remote SOAP operations of the agenda service, with most operations offered both
 * as a blocking method and as an event-based asynchronous pair. A blocking method packs its input
 * arguments into an object array in parameter order and passes it, with the operation name, to the
 * inherited Invoke. It then unpacks the returned array: element 0 is the return value, and later
 * elements fill the out parameters in declaration order. An asynchronous method creates its
 * SendOrPostCallback once, caches it in a per-operation field, and calls InvokeAsync with it and
 * an optional userState. The callback turns the InvokeCompletedEventArgs into typed
 * completed-event args and raises the matching event only when a handler is attached. The
 * attributes on each blocking method set the SOAP action, the request and response namespaces,
 * literal use and wrapped parameters.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AgendaBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresVariosActos", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresVariosActos(System.Guid[] pksActovalraLios, System.Guid pkUtente, int pkEntidade, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid pkMarcacao, System.Guid pkContacto, System.DateTime data, out decimal valorEntidade) {
            // Sends the eight input values under the operation name, in the order the parameters
            // are declared: the acts array first and the date last. Reordering them would pair
            // values with the wrong parameters. The out parameter valorEntidade is not sent; its
            // value comes back in the response array.
            object[] results = this.Invoke("CalculaValoresVariosActos", new object[] {
                        pksActovalraLios,
                        pkUtente,
                        pkEntidade,
                        pkOrganizacao,
                        pkPlanoSaudeUtente,
                        pkMarcacao,
                        pkContacto,
                        data});
            // Element 1 holds the out amount. Unboxing with a decimal cast throws if that element
            // is null or boxed as another type, so a reply must carry both amounts for this method
            // to return.
            valorEntidade = ((decimal)(results[1]));
            // Element 0 is the return value, serialized as valorUtente per the return attribute.
            // It is read after the out parameter is assigned, since C# requires every out
            // parameter to be set before the method returns.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresVariosActosAsync(System.Guid[] pksActovalraLios, System.Guid pkUtente, int pkEntidade, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid pkMarcacao, System.Guid pkContacto, System.DateTime data) {
            // Forwards with a null userState. Overlapping calls made through this overload all
            // complete with the same null UserState, so handlers cannot tell them apart; use the
            // other overload to tag each call.
            this.CalculaValoresVariosActosAsync(pksActovalraLios, pkUtente, pkEntidade, pkOrganizacao, pkPlanoSaudeUtente, pkMarcacao, pkContacto, data, null);
        }
        
        /// <remarks/>
        public void CalculaValoresVariosActosAsync(System.Guid[] pksActovalraLios, System.Guid pkUtente, int pkEntidade, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid pkMarcacao, System.Guid pkContacto, System.DateTime data, object userState) {
            // The callback delegate is created only on the first asynchronous call and kept in the
            // field, so later calls reuse the same delegate instead of allocating one each time.
            if ((this.CalculaValoresVariosActosOperationCompleted == null)) {
                this.CalculaValoresVariosActosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresVariosActosOperationCompleted);
            }
            // Queues the same eight values as the blocking call, with the cached callback and the
            // caller's userState. Nothing is returned here; the amounts arrive later through the
            // callback and the completed event.
            this.InvokeAsync("CalculaValoresVariosActos", new object[] {
                        pksActovalraLios,
                        pkUtente,
                        pkEntidade,
                        pkOrganizacao,
                        pkPlanoSaudeUtente,
                        pkMarcacao,
                        pkContacto,
                        data}, this.CalculaValoresVariosActosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes; the argument is typed as object because
        /// SendOrPostCallback takes a plain object.
        /// </summary>
        private void OnCalculaValoresVariosActosOperationCompleted(object arg) {
            // If no handler is attached to CalculaValoresVariosActosCompleted, the outcome,
            // including any Error, is dropped without notice.
            if ((this.CalculaValoresVariosActosCompleted != null)) {
                // The cast throws InvalidCastException if the callback is handed anything other
                // than InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array, Error, Cancelled flag and UserState to the typed
                // args, with this proxy as the sender; reading the two amounts out of Results is
                // left to those args.
                this.CalculaValoresVariosActosCompleted(this, new CalculaValoresVariosActosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDSCaracteristicasMarcacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSCaracteristicasMarcacao(DSCaracteristicasMarcacao ds) {
            // Sends the single DataSet-derived argument as the only element of the request array.
            object[] results = this.Invoke("ActualizarDSCaracteristicasMarcacao", new object[] {
                        ds});
            // The reply is an int in element 0; a null or differently typed element makes the
            // unboxing cast throw.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSCaracteristicasMarcacaoAsync(DSCaracteristicasMarcacao ds) {
            // Forwards with a null userState, so completions from this overload cannot be told
            // apart by UserState.
            this.ActualizarDSCaracteristicasMarcacaoAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSCaracteristicasMarcacaoAsync(DSCaracteristicasMarcacao ds, object userState) {
            // Same lazy, once-per-instance creation of the callback as for the other operations,
            // stored in this operation's own field.
            if ((this.ActualizarDSCaracteristicasMarcacaoOperationCompleted == null)) {
                this.ActualizarDSCaracteristicasMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSCaracteristicasMarcacaoOperationCompleted);
            }
            // The DataSet goes out as the sole argument, with the cached callback and userState;
            // the int reply is delivered later through the completed event.
            this.InvokeAsync("ActualizarDSCaracteristicasMarcacao", new object[] {
                        ds}, this.ActualizarDSCaracteristicasMarcacaoOperationCompleted, userState);
        }
        
        private void OnActualizarDSCaracteristicasMarcacaoOperationCompleted(object arg) {
            // Without a subscribed handler, the result and any error of this call are discarded.
            if ((this.ActualizarDSCaracteristicasMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged into the typed args
                // for this operation.
                this.ActualizarDSCaracteristicasMarcacaoCompleted(this, new ActualizarDSCaracteristicasMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/AllowChangeRealizationDate", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvalidAgendaRule[] AllowChangeRealizationDate(System.Guid Pk_marcacao, System.DateTime proposedDate, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser) {
            // Five inputs in declaration order: the appointment key, the proposed date, then the
            // patient, organization and user keys.
            object[] results = this.Invoke("AllowChangeRealizationDate", new object[] {
                        Pk_marcacao,
                        proposedDate,
                        pkPatient,
                        pkOrganization,
                        pkUser});
            // The reply is cast to an array of InvalidAgendaRule. Unlike the value-type casts
            // elsewhere, this reference cast lets a null element through as null, so callers
            // should handle both null and an empty array.
            return ((InvalidAgendaRule[])(results[0]));
        }
        
        /// <remarks/>
        public void AllowChangeRealizationDateAsync(System.Guid Pk_marcacao, System.DateTime proposedDate, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser) {
            // Passes a null userState to the full overload.
            this.AllowChangeRealizationDateAsync(Pk_marcacao, proposedDate, pkPatient, pkOrganization, pkUser, null);
        }
        
        /// <remarks/>
        public void AllowChangeRealizationDateAsync(System.Guid Pk_marcacao, System.DateTime proposedDate, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser, object userState) {
            // Creates the callback for this operation on first use only and then reuses it.
            if ((this.AllowChangeRealizationDateOperationCompleted == null)) {
                this.AllowChangeRealizationDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllowChangeRealizationDateOperationCompleted);
            }
            // Sends the same five values as the blocking call; the rule array arrives later
            // through the completed event.
            this.InvokeAsync("AllowChangeRealizationDate", new object[] {
                        Pk_marcacao,
                        proposedDate,
                        pkPatient,
                        pkOrganization,
                        pkUser}, this.AllowChangeRealizationDateOperationCompleted, userState);
        }
        
        private void OnAllowChangeRealizationDateOperationCompleted(object arg) {
            // No handler attached means the returned rules and any Error are dropped.
            if ((this.AllowChangeRealizationDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data; the array in Results is not unpacked here.
                this.AllowChangeRealizationDateCompleted(this, new AllowChangeRealizationDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/AssinalarFaltasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AssinalarFaltasFechoDia(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, bool enviaEmail) {
            // The day-closing object, the appointments array and the email flag are sent in that
            // order; the array is passed as given, with no check here for null or empty.
            object[] results = this.Invoke("AssinalarFaltasFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        enviaEmail});
            // A bool in element 0; the unboxing cast throws if the reply element is null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AssinalarFaltasFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, bool enviaEmail) {
            // Forwards with a null userState.
            this.AssinalarFaltasFechoDiaAsync(fechoDia, marcacoes, enviaEmail, null);
        }
        
        /// <remarks/>
        public void AssinalarFaltasFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, bool enviaEmail, object userState) {
            // Builds the callback once per proxy instance and caches it in this operation's field.
            if ((this.AssinalarFaltasFechoDiaOperationCompleted == null)) {
                this.AssinalarFaltasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssinalarFaltasFechoDiaOperationCompleted);
            }
            // Queues the three values with the cached callback; the bool outcome comes back
            // through the completed event.
            this.InvokeAsync("AssinalarFaltasFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        enviaEmail}, this.AssinalarFaltasFechoDiaOperationCompleted, userState);
        }
        
        private void OnAssinalarFaltasFechoDiaOperationCompleted(object arg) {
            // With no handler, completion is silent, even when an Error is set.
            if ((this.AssinalarFaltasFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the InvokeCompletedEventArgs fields, with this proxy
                // as sender.
                this.AssinalarFaltasFechoDiaCompleted(this, new AssinalarFaltasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CancelarAtividadesFuturas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelarAtividadesFuturas(System.Guid[] utentes) {
            // Sends the array of patient keys as the only argument; an empty or null array is
            // passed on unchanged.
            object[] results = this.Invoke("CancelarAtividadesFuturas", new object[] {
                        utentes});
            // A bool from element 0; unboxing throws if it is missing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarAtividadesFuturasAsync(System.Guid[] utentes) {
            // Null userState, so completions from this overload are indistinguishable by
            // UserState.
            this.CancelarAtividadesFuturasAsync(utentes, null);
        }
        
        /// <remarks/>
        public void CancelarAtividadesFuturasAsync(System.Guid[] utentes, object userState) {
            // Lazily builds and caches the callback for this operation.
            if ((this.CancelarAtividadesFuturasOperationCompleted == null)) {
                this.CancelarAtividadesFuturasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarAtividadesFuturasOperationCompleted);
            }
            // Same single array argument as the blocking call, with the cached callback and
            // userState.
            this.InvokeAsync("CancelarAtividadesFuturas", new object[] {
                        utentes}, this.CancelarAtividadesFuturasOperationCompleted, userState);
        }
        
        private void OnCancelarAtividadesFuturasOperationCompleted(object arg) {
            // Outcome and errors are dropped if no handler is attached.
            if ((this.CancelarAtividadesFuturasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarAtividadesFuturasCompleted(this, new CancelarAtividadesFuturasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CriarFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FechoDia CriarFechoDia(FechoDia fechoDia, AgendaFechoDia[] agendas) {
            // Sends the day-closing object followed by the agendas array.
            object[] results = this.Invoke("CriarFechoDia", new object[] {
                        fechoDia,
                        agendas});
            // The reply is cast to FechoDia; as a reference cast, a null element yields null
            // rather than an exception.
            return ((FechoDia)(results[0]));
        }
        
        /// <remarks/>
        public void CriarFechoDiaAsync(FechoDia fechoDia, AgendaFechoDia[] agendas) {
            // Forwards with a null userState.
            this.CriarFechoDiaAsync(fechoDia, agendas, null);
        }
        
        /// <remarks/>
        public void CriarFechoDiaAsync(FechoDia fechoDia, AgendaFechoDia[] agendas, object userState) {
            // Callback created on first use, then reused on every later call.
            if ((this.CriarFechoDiaOperationCompleted == null)) {
                this.CriarFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarFechoDiaOperationCompleted);
            }
            // The two arguments are queued in the same order as the blocking call.
            this.InvokeAsync("CriarFechoDia", new object[] {
                        fechoDia,
                        agendas}, this.CriarFechoDiaOperationCompleted, userState);
        }
        
        private void OnCriarFechoDiaOperationCompleted(object arg) {
            // Without a handler, the returned FechoDia and any Error are discarded.
            if ((this.CriarFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriarFechoDiaCompleted(this, new CriarFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximasVagas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DevolveProximasVagas(bool[] diasSemana, System.Guid[] listaAgendas, System.DateTime dataInicio, string duracao, System.Guid pkTipoSlot, System.Guid especialidade, System.Guid pkActo, System.Guid pkLocalPesquisa, bool vagaAnterior, int numVagas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> entidadeFinanceiraResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan, out System.Data.DataSet ListaVagas) {
            // Sends thirteen values in declaration order. The last three are nullable and marked
            // IsNullable on this method's parameters, so a null is written as an element flagged
            // xsi:nil rather than left out of the request. The out DataSet is not part of the
            // request.
            object[] results = this.Invoke("DevolveProximasVagas", new object[] {
                        diasSemana,
                        listaAgendas,
                        dataInicio,
                        duracao,
                        pkTipoSlot,
                        especialidade,
                        pkActo,
                        pkLocalPesquisa,
                        vagaAnterior,
                        numVagas,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan});
            // Element 1 fills the out DataSet; as a reference cast, a null element leaves
            // ListaVagas null.
            ListaVagas = ((System.Data.DataSet)(results[1]));
            // Element 0 is the bool return; unlike the DataSet, a null here makes the cast throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveProximasVagasAsync(bool[] diasSemana, System.Guid[] listaAgendas, System.DateTime dataInicio, string duracao, System.Guid pkTipoSlot, System.Guid especialidade, System.Guid pkActo, System.Guid pkLocalPesquisa, bool vagaAnterior, int numVagas, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan) {
            // Forwards all thirteen values with a null userState. These async overloads carry no
            // IsNullable attributes, but they pass the nullable values through unchanged.
            this.DevolveProximasVagasAsync(diasSemana, listaAgendas, dataInicio, duracao, pkTipoSlot, especialidade, pkActo, pkLocalPesquisa, vagaAnterior, numVagas, entidadeFinanceiraResponsavel, pkPatient, pkHealthPlan, null);
        }
        
        /// <remarks/>
        public void DevolveProximasVagasAsync(bool[] diasSemana, System.Guid[] listaAgendas, System.DateTime dataInicio, string duracao, System.Guid pkTipoSlot, System.Guid especialidade, System.Guid pkActo, System.Guid pkLocalPesquisa, bool vagaAnterior, int numVagas, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan, object userState) {
            // Creates this operation's callback once and caches it for later calls.
            if ((this.DevolveProximasVagasOperationCompleted == null)) {
                this.DevolveProximasVagasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximasVagasOperationCompleted);
            }
            // Same thirteen values in the same order, queued with the cached callback; the bool
            // and the DataSet arrive together in the completed event's Results.
            this.InvokeAsync("DevolveProximasVagas", new object[] {
                        diasSemana,
                        listaAgendas,
                        dataInicio,
                        duracao,
                        pkTipoSlot,
                        especialidade,
                        pkActo,
                        pkLocalPesquisa,
                        vagaAnterior,
                        numVagas,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan}, this.DevolveProximasVagasOperationCompleted, userState);
        }
        
        private void OnDevolveProximasVagasOperationCompleted(object arg) {
            // No handler attached means the found slots and any error are lost.
            if ((this.DevolveProximasVagasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results, which hold both the bool and the DataSet, into the typed
                // args.
                this.DevolveProximasVagasCompleted(this, new DevolveProximasVagasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximaVaga", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DevolveProximaVaga(bool[] diasSemana, System.Guid pkAgenda, System.DateTime dataInicio, string duracao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, out System.DateTime proxMarcacao) {
            // Five inputs: weekday flags, a single agenda key, start date, duration string and an
            // optional patient key written as xsi:nil when null.
            object[] results = this.Invoke("DevolveProximaVaga", new object[] {
                        diasSemana,
                        pkAgenda,
                        dataInicio,
                        duracao,
                        pkPatient});
            // The out DateTime comes from element 1. Unboxing throws if that element is null, so a
            // reply with no date makes the whole call fail.
            proxMarcacao = ((System.DateTime)(results[1]));
            // The bool return is read from element 0 after the out parameter is set.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveProximaVagaAsync(bool[] diasSemana, System.Guid pkAgenda, System.DateTime dataInicio, string duracao, System.Nullable<System.Guid> pkPatient) {
            // Forwards with a null userState.
            this.DevolveProximaVagaAsync(diasSemana, pkAgenda, dataInicio, duracao, pkPatient, null);
        }
        
        /// <remarks/>
        public void DevolveProximaVagaAsync(bool[] diasSemana, System.Guid pkAgenda, System.DateTime dataInicio, string duracao, System.Nullable<System.Guid> pkPatient, object userState) {
            // Lazily creates and caches the callback delegate for this operation.
            if ((this.DevolveProximaVagaOperationCompleted == null)) {
                this.DevolveProximaVagaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximaVagaOperationCompleted);
            }
            // Queues the same five values as the blocking call; the bool and the date arrive later
            // through the completed event.
            this.InvokeAsync("DevolveProximaVaga", new object[] {
                        diasSemana,
                        pkAgenda,
                        dataInicio,
                        duracao,
                        pkPatient}, this.DevolveProximaVagaOperationCompleted, userState);
        }
        
        private void OnDevolveProximaVagaOperationCompleted(object arg) {
            // Completion is silently ignored if nothing subscribes to DevolveProximaVagaCompleted.
            if ((this.DevolveProximaVagaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveProximaVagaCompleted(this, new DevolveProximaVagaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ExisteMarcacaoNestaAgendaNesteDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteMarcacaoNestaAgendaNesteDia(System.Guid pkAgenda, int det, System.DateTime inicio, System.Guid pkUtente) {
            // Sends the agenda key, the det value as a plain int, the start date and the patient
            // key, in that order.
            object[] results = this.Invoke("ExisteMarcacaoNestaAgendaNesteDia", new object[] {
                        pkAgenda,
                        det,
                        inicio,
                        pkUtente});
            // A bool in element 0; the cast throws on a null element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNestaAgendaNesteDiaAsync(System.Guid pkAgenda, int det, System.DateTime inicio, System.Guid pkUtente) {
            // Null userState forwarded to the full overload.
            this.ExisteMarcacaoNestaAgendaNesteDiaAsync(pkAgenda, det, inicio, pkUtente, null);
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNestaAgendaNesteDiaAsync(System.Guid pkAgenda, int det, System.DateTime inicio, System.Guid pkUtente, object userState) {
            // Builds the callback only when the field is still null.
            if ((this.ExisteMarcacaoNestaAgendaNesteDiaOperationCompleted == null)) {
                this.ExisteMarcacaoNestaAgendaNesteDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteMarcacaoNestaAgendaNesteDiaOperationCompleted);
            }
            // The four values are queued with the cached callback and userState.
            this.InvokeAsync("ExisteMarcacaoNestaAgendaNesteDia", new object[] {
                        pkAgenda,
                        det,
                        inicio,
                        pkUtente}, this.ExisteMarcacaoNestaAgendaNesteDiaOperationCompleted, userState);
        }
        
        private void OnExisteMarcacaoNestaAgendaNesteDiaOperationCompleted(object arg) {
            // Without a handler, the result and any Error are discarded.
            if ((this.ExisteMarcacaoNestaAgendaNesteDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteMarcacaoNestaAgendaNesteDiaCompleted(this, new ExisteMarcacaoNestaAgendaNesteDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ExisteMarcacaoNesteSlot", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteMarcacaoNesteSlot(System.Guid pkAgenda, int tipoAgenda, System.DateTime inicio, System.DateTime fim, short tipoMarcacao, System.Guid pkLocal, System.Guid pkUtente) {
            // Seven inputs; tipoMarcacao is boxed as a short, and both the start and end times of
            // the slot are sent.
            object[] results = this.Invoke("ExisteMarcacaoNesteSlot", new object[] {
                        pkAgenda,
                        tipoAgenda,
                        inicio,
                        fim,
                        tipoMarcacao,
                        pkLocal,
                        pkUtente});
            // Element 0 is the bool return; unboxing fails if it is null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNesteSlotAsync(System.Guid pkAgenda, int tipoAgenda, System.DateTime inicio, System.DateTime fim, short tipoMarcacao, System.Guid pkLocal, System.Guid pkUtente) {
            // Forwards with a null userState.
            this.ExisteMarcacaoNesteSlotAsync(pkAgenda, tipoAgenda, inicio, fim, tipoMarcacao, pkLocal, pkUtente, null);
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNesteSlotAsync(System.Guid pkAgenda, int tipoAgenda, System.DateTime inicio, System.DateTime fim, short tipoMarcacao, System.Guid pkLocal, System.Guid pkUtente, object userState) {
            // One callback per proxy instance, created on first use.
            if ((this.ExisteMarcacaoNesteSlotOperationCompleted == null)) {
                this.ExisteMarcacaoNesteSlotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteMarcacaoNesteSlotOperationCompleted);
            }
            // Queues the same seven values with the cached callback.
            this.InvokeAsync("ExisteMarcacaoNesteSlot", new object[] {
                        pkAgenda,
                        tipoAgenda,
                        inicio,
                        fim,
                        tipoMarcacao,
                        pkLocal,
                        pkUtente}, this.ExisteMarcacaoNesteSlotOperationCompleted, userState);
        }
        
        private void OnExisteMarcacaoNesteSlotOperationCompleted(object arg) {
            // Errors and results are dropped when no handler is attached.
            if ((this.ExisteMarcacaoNesteSlotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteMarcacaoNesteSlotCompleted(this, new ExisteMarcacaoNesteSlotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetAppointmentCharacteristics", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoSlot GetAppointmentCharacteristics(System.Guid pkContact) {
            // Sends the contact key as the only argument.
            object[] results = this.Invoke("GetAppointmentCharacteristics", new object[] {
                        pkContact});
            // The MarcacaoSlot reference cast lets a null element through, so callers should
            // expect null when nothing matches the key.
            return ((MarcacaoSlot)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsAsync(System.Guid pkContact) {
            // Forwards with a null userState.
            this.GetAppointmentCharacteristicsAsync(pkContact, null);
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsAsync(System.Guid pkContact, object userState) {
            // Lazy, cached callback creation, as for the other operations.
            if ((this.GetAppointmentCharacteristicsOperationCompleted == null)) {
                this.GetAppointmentCharacteristicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentCharacteristicsOperationCompleted);
            }
            // Queues the single key with the cached callback and userState.
            this.InvokeAsync("GetAppointmentCharacteristics", new object[] {
                        pkContact}, this.GetAppointmentCharacteristicsOperationCompleted, userState);
        }
        
        private void OnGetAppointmentCharacteristicsOperationCompleted(object arg) {
            // Nothing is raised, and the outcome is lost, if no handler is attached.
            if ((this.GetAppointmentCharacteristicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppointmentCharacteristicsCompleted(this, new GetAppointmentCharacteristicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetAppointmentCharacteristicsByPk", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoSlot GetAppointmentCharacteristicsByPk(System.Guid pkAppointment) {
            // Sends only the appointment key; the reply has the same MarcacaoSlot shape as the
            // contact-based lookup above.
            object[] results = this.Invoke("GetAppointmentCharacteristicsByPk", new object[] {
                        pkAppointment});
            // Reference cast: a null reply element becomes a null return value.
            return ((MarcacaoSlot)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsByPkAsync(System.Guid pkAppointment) {
            // Forwards with a null userState.
            this.GetAppointmentCharacteristicsByPkAsync(pkAppointment, null);
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsByPkAsync(System.Guid pkAppointment, object userState) {
            // Builds this operation's callback on the first asynchronous call only.
            if ((this.GetAppointmentCharacteristicsByPkOperationCompleted == null)) {
                this.GetAppointmentCharacteristicsByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentCharacteristicsByPkOperationCompleted);
            }
            // The appointment key is queued with the cached callback.
            this.InvokeAsync("GetAppointmentCharacteristicsByPk", new object[] {
                        pkAppointment}, this.GetAppointmentCharacteristicsByPkOperationCompleted, userState);
        }
        
        private void OnGetAppointmentCharacteristicsByPkOperationCompleted(object arg) {
            // Without a subscriber, the completion is silently discarded.
            if ((this.GetAppointmentCharacteristicsByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppointmentCharacteristicsByPkCompleted(this, new GetAppointmentCharacteristicsByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetDetalhesFacturacaoUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sistemaSaude")]
        public int GetDetalhesFacturacaoUtente(System.Guid utente, int pkEntidade, System.Guid pkContacto, System.Guid pkMarcacao, System.Guid pkInternamento, out bool isentoTaxaModeradora, out decimal factorK, out System.Guid pkPlanoSaude, out DSPlanosSaudeUtente dsPlanoSaudeUtente) {
            // Sends five keys; the four out parameters are not sent but come back as response
            // elements 1 to 4.
            object[] results = this.Invoke("GetDetalhesFacturacaoUtente", new object[] {
                        utente,
                        pkEntidade,
                        pkContacto,
                        pkMarcacao,
                        pkInternamento});
            // The response array pairs index with position: for a reply of five elements, 0 is the
            // sistemaSaude int, 1 the exemption flag, 2 factorK, 3 the health plan key and 4 the
            // DataSet. The value-type casts for indexes 1 to 3 throw if their element is null.
            isentoTaxaModeradora = ((bool)(results[1]));
            factorK = ((decimal)(results[2]));
            pkPlanoSaude = ((System.Guid)(results[3]));
            // The DataSet is a reference cast, so a null element just leaves dsPlanoSaudeUtente
            // null.
            dsPlanoSaudeUtente = ((DSPlanosSaudeUtente)(results[4]));
            // The int return, serialized as sistemaSaude, is read last, after every out parameter
            // has been set.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetalhesFacturacaoUtenteAsync(System.Guid utente, int pkEntidade, System.Guid pkContacto, System.Guid pkMarcacao, System.Guid pkInternamento) {
            // Forwards with a null userState.
            this.GetDetalhesFacturacaoUtenteAsync(utente, pkEntidade, pkContacto, pkMarcacao, pkInternamento, null);
        }
        
        /// <remarks/>
        public void GetDetalhesFacturacaoUtenteAsync(System.Guid utente, int pkEntidade, System.Guid pkContacto, System.Guid pkMarcacao, System.Guid pkInternamento, object userState) {
            // Creates and caches the callback on first use.
            if ((this.GetDetalhesFacturacaoUtenteOperationCompleted == null)) {
                this.GetDetalhesFacturacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetalhesFacturacaoUtenteOperationCompleted);
            }
            // Queues the same five keys; all five reply values arrive together in the completed
            // event's Results.
            this.InvokeAsync("GetDetalhesFacturacaoUtente", new object[] {
                        utente,
                        pkEntidade,
                        pkContacto,
                        pkMarcacao,
                        pkInternamento}, this.GetDetalhesFacturacaoUtenteOperationCompleted, userState);
        }
        
        private void OnGetDetalhesFacturacaoUtenteOperationCompleted(object arg) {
            // If no handler is attached, the billing details and any Error are dropped.
            if ((this.GetDetalhesFacturacaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array, holding the return value and all four out values,
                // into the typed args.
                this.GetDetalhesFacturacaoUtenteCompleted(this, new GetDetalhesFacturacaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetEntityCodeByPkHealthPlan", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GetEntityCodeByPkHealthPlan(System.Guid pkHealthPlan) {
            // Sends the health plan key as the only argument.
            object[] results = this.Invoke("GetEntityCodeByPkHealthPlan", new object[] {
                        pkHealthPlan});
            // Unboxing to Nullable<int> accepts a null element: a reply marked nil returns null,
            // while a boxed 7 returns 7. A missing entity code is therefore a normal result here,
            // not an exception, and the return attribute allows a nil element in the reply.
            return ((System.Nullable<int>)(results[0]));
        }
        
        /// <remarks/>
        public void GetEntityCodeByPkHealthPlanAsync(System.Guid pkHealthPlan) {
            // Forwards to the two-argument overload with a null userState, so completions started
            // here cannot be told apart by UserState.
            this.GetEntityCodeByPkHealthPlanAsync(pkHealthPlan, null);
        }
    }
}
