/*
 * Exposes operations of a remote agenda SOAP service as client methods on a partial proxy class
 * derived from SoapHttpClientProtocol. Each blocking method packs its arguments, in declared
 * order, into an object array and passes it to Invoke under the operation name. It then unpacks
 * the reply array: slot 0 is the return value and later slots fill out parameters in order. Each
 * pair of Async overloads funnels into the version taking userState. That version builds a
 * per-operation SendOrPostCallback field on first use and hands it to InvokeAsync. When the call
 * ends, the matching private On...Completed handler wraps the raw InvokeCompletedEventArgs in a
 * typed event args object and raises the public Completed event if it has a subscriber.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    using System.Data;
    
    
    public partial class AgendaBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void CalculaValoresVariosActosAsync(System.Guid[] pksActovalraLios, System.Guid pkUtente, int pkEntidade, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid pkMarcacao, System.Guid pkContacto, System.DateTime data) {
            // Forwards a null userState, so the completion handler sees no caller token. To tell
            // apart several overlapping calls, use the overload that takes userState.
            this.CalculaValoresVariosActosAsync(pksActovalraLios, pkUtente, pkEntidade, pkOrganizacao, pkPlanoSaudeUtente, pkMarcacao, pkContacto, data, null);
        }
        
        /// <remarks/>
        public void CalculaValoresVariosActosAsync(System.Guid[] pksActovalraLios, System.Guid pkUtente, int pkEntidade, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid pkMarcacao, System.Guid pkContacto, System.DateTime data, object userState) {
            // The callback delegate is created once and cached in a field, so later calls reuse
            // the same instance instead of allocating one per request.
            if ((this.CalculaValoresVariosActosOperationCompleted == null)) {
                // The delegate points at the private handler below, which is the only place where
                // the raw completion arguments become the typed
                // CalculaValoresVariosActosCompletedEventArgs.
                this.CalculaValoresVariosActosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresVariosActosOperationCompleted);
            }
            // Values travel positionally: this array's order must match the operation's parameter
            // order in the service contract. Swapping two Guid entries would send each value under
            // the wrong parameter with no compile error. Eight values go out: the Guid array, six
            // keys and the date.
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
        /// Runs after the asynchronous call ends, whether it succeeded, failed or was cancelled;
        /// InvokeAsync delivers it through the callback passed at start-up.
        /// </summary>
        private void OnCalculaValoresVariosActosOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is discarded without notice.
            if ((this.CalculaValoresVariosActosCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args
                // unchanged, and the proxy itself is passed as sender.
                this.CalculaValoresVariosActosCompleted(this, new CalculaValoresVariosActosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDSCaracteristicasMarcacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSCaracteristicasMarcacao(DSCaracteristicasMarcacao ds) {
            // Invoke sends the single ds argument as one wrapped element and blocks until the
            // reply arrives. If the service answers with a SOAP fault it throws, and no value is
            // returned.
            object[] results = this.Invoke("ActualizarDSCaracteristicasMarcacao", new object[] {
                        ds});
            // The reply carries only the int return value, read from slot 0; unboxing requires
            // that slot to hold a boxed int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSCaracteristicasMarcacaoAsync(DSCaracteristicasMarcacao ds) {
            // Starts the update without a state token, so
            // ActualizarDSCaracteristicasMarcacaoCompleted later reports a null UserState.
            this.ActualizarDSCaracteristicasMarcacaoAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSCaracteristicasMarcacaoAsync(DSCaracteristicasMarcacao ds, object userState) {
            // Lazy creation of the callback field keeps one delegate per operation for the proxy's
            // lifetime.
            if ((this.ActualizarDSCaracteristicasMarcacaoOperationCompleted == null)) {
                // Binds the callback to OnActualizarDSCaracteristicasMarcacaoOperationCompleted,
                // which builds ActualizarDSCaracteristicasMarcacaoCompletedEventArgs.
                this.ActualizarDSCaracteristicasMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSCaracteristicasMarcacaoOperationCompleted);
            }
            // Returns as soon as the request is started; the int result arrives later through the
            // Completed event rather than a return value.
            this.InvokeAsync("ActualizarDSCaracteristicasMarcacao", new object[] {
                        ds}, this.ActualizarDSCaracteristicasMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the dataset update; the same shape serves every operation in this
        /// class.
        /// </summary>
        private void OnActualizarDSCaracteristicasMarcacaoOperationCompleted(object arg) {
            // Skips building the event args entirely when no handler is attached.
            if ((this.ActualizarDSCaracteristicasMarcacaoCompleted != null)) {
                // Unpacks the completion object that InvokeAsync produced for this request.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, so the int return value sits in
                // its slot 0 as in the blocking call.
                this.ActualizarDSCaracteristicasMarcacaoCompleted(this, new ActualizarDSCaracteristicasMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/AllowChangeRealizationDate", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvalidAgendaRule[] AllowChangeRealizationDate(System.Guid Pk_marcacao, System.DateTime proposedDate, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser) {
            // Five values are sent, the appointment key first and the user key last, in the same
            // order as the method signature.
            object[] results = this.Invoke("AllowChangeRealizationDate", new object[] {
                        Pk_marcacao,
                        proposedDate,
                        pkPatient,
                        pkOrganization,
                        pkUser});
            // The array from slot 0 is returned as produced by deserialization, with no null or
            // length check made here.
            return ((InvalidAgendaRule[])(results[0]));
        }
        
        /// <remarks/>
        public void AllowChangeRealizationDateAsync(System.Guid Pk_marcacao, System.DateTime proposedDate, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser) {
            // Delegates with a null userState; the list of rules then arrives through
            // AllowChangeRealizationDateCompleted.
            this.AllowChangeRealizationDateAsync(Pk_marcacao, proposedDate, pkPatient, pkOrganization, pkUser, null);
        }
        
        /// <remarks/>
        public void AllowChangeRealizationDateAsync(System.Guid Pk_marcacao, System.DateTime proposedDate, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser, object userState) {
            // Checked on each call, but the delegate is assigned only the first time.
            if ((this.AllowChangeRealizationDateOperationCompleted == null)) {
                // Targets OnAllowChangeRealizationDateOperationCompleted, the only consumer of
                // this callback.
                this.AllowChangeRealizationDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllowChangeRealizationDateOperationCompleted);
            }
            // Same five values in the same order as the blocking AllowChangeRealizationDate, plus
            // the callback and the caller's state token.
            this.InvokeAsync("AllowChangeRealizationDate", new object[] {
                        Pk_marcacao,
                        proposedDate,
                        pkPatient,
                        pkOrganization,
                        pkUser}, this.AllowChangeRealizationDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into AllowChangeRealizationDateCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnAllowChangeRealizationDateOperationCompleted(object arg) {
            // With no handler attached, the rules returned by the service are dropped.
            if ((this.AllowChangeRealizationDateCompleted != null)) {
                // The argument is always the completion object created by InvokeAsync for this
                // operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Error and Cancelled through, so a subscriber can tell a failed call apart
                // from one that returned rules.
                this.AllowChangeRealizationDateCompleted(this, new AllowChangeRealizationDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/AssinalarFaltasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AssinalarFaltasFechoDia(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, bool enviaEmail) {
            // The FechoDia object, the marcacoes array and the enviaEmail flag all go in one
            // request, in this order.
            object[] results = this.Invoke("AssinalarFaltasFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        enviaEmail});
            // The single boolean reply is read from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AssinalarFaltasFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, bool enviaEmail) {
            // Forwards the three arguments with a null state token.
            this.AssinalarFaltasFechoDiaAsync(fechoDia, marcacoes, enviaEmail, null);
        }
        
        /// <remarks/>
        public void AssinalarFaltasFechoDiaAsync(FechoDia fechoDia, MarcacaoFechoDia[] marcacoes, bool enviaEmail, object userState) {
            // Reuses the cached delegate if an earlier call already created it.
            if ((this.AssinalarFaltasFechoDiaOperationCompleted == null)) {
                // Wires completion to OnAssinalarFaltasFechoDiaOperationCompleted.
                this.AssinalarFaltasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssinalarFaltasFechoDiaOperationCompleted);
            }
            // Non-blocking counterpart of AssinalarFaltasFechoDia with identical argument order.
            this.InvokeAsync("AssinalarFaltasFechoDia", new object[] {
                        fechoDia,
                        marcacoes,
                        enviaEmail}, this.AssinalarFaltasFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AssinalarFaltasFechoDiaCompleted once the request finishes in any way.
        /// </summary>
        private void OnAssinalarFaltasFechoDiaOperationCompleted(object arg) {
            // Guard against raising an event with no subscribers.
            if ((this.AssinalarFaltasFechoDiaCompleted != null)) {
                // Cast of the completion payload supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result stays inside Results, and the caller's token is in UserState.
                this.AssinalarFaltasFechoDiaCompleted(this, new AssinalarFaltasFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CancelarAtividadesFuturas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelarAtividadesFuturas(System.Guid[] utentes) {
            // The only argument is the array of patient keys; the whole array goes as one
            // parameter.
            object[] results = this.Invoke("CancelarAtividadesFuturas", new object[] {
                        utentes});
            // Slot 0 holds the boolean returned by the service.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarAtividadesFuturasAsync(System.Guid[] utentes) {
            // Same call without a state token.
            this.CancelarAtividadesFuturasAsync(utentes, null);
        }
        
        /// <remarks/>
        public void CancelarAtividadesFuturasAsync(System.Guid[] utentes, object userState) {
            // One callback per operation, created on first asynchronous use.
            if ((this.CancelarAtividadesFuturasOperationCompleted == null)) {
                // Routes completion to OnCancelarAtividadesFuturasOperationCompleted.
                this.CancelarAtividadesFuturasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarAtividadesFuturasOperationCompleted);
            }
            // Sends the key array and returns immediately.
            this.InvokeAsync("CancelarAtividadesFuturas", new object[] {
                        utentes}, this.CancelarAtividadesFuturasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the end of CancelarAtividadesFuturas calls.
        /// </summary>
        private void OnCancelarAtividadesFuturasOperationCompleted(object arg) {
            // Nothing is raised when no one listens.
            if ((this.CancelarAtividadesFuturasCompleted != null)) {
                // Recovers results, error and cancellation state from the completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds CancelarAtividadesFuturasCompletedEventArgs and raises the event with the
                // proxy as sender.
                this.CancelarAtividadesFuturasCompleted(this, new CancelarAtividadesFuturasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CriarFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FechoDia CriarFechoDia(FechoDia fechoDia, AgendaFechoDia[] agendas) {
            // Sends the FechoDia object together with the array of AgendaFechoDia entries.
            object[] results = this.Invoke("CriarFechoDia", new object[] {
                        fechoDia,
                        agendas});
            // The returned FechoDia is a new instance built from the reply, not the object passed
            // in. Values set by the service appear only on the returned object.
            return ((FechoDia)(results[0]));
        }
        
        /// <remarks/>
        public void CriarFechoDiaAsync(FechoDia fechoDia, AgendaFechoDia[] agendas) {
            // Forwards with a null userState.
            this.CriarFechoDiaAsync(fechoDia, agendas, null);
        }
        
        /// <remarks/>
        public void CriarFechoDiaAsync(FechoDia fechoDia, AgendaFechoDia[] agendas, object userState) {
            // Creates the callback delegate on first use only.
            if ((this.CriarFechoDiaOperationCompleted == null)) {
                // Points completion at OnCriarFechoDiaOperationCompleted.
                this.CriarFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarFechoDiaOperationCompleted);
            }
            // Non-blocking send of the same two arguments.
            this.InvokeAsync("CriarFechoDia", new object[] {
                        fechoDia,
                        agendas}, this.CriarFechoDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CriarFechoDia.
        /// </summary>
        private void OnCriarFechoDiaOperationCompleted(object arg) {
            // Skips work when no handler is attached.
            if ((this.CriarFechoDiaCompleted != null)) {
                // Unwraps the completion payload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned FechoDia stays in Results[0] inside the typed args.
                this.CriarFechoDiaCompleted(this, new CriarFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximasVagas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DevolveProximasVagas(bool[] diasSemana, System.Guid[] listaAgendas, System.DateTime dataInicio, string duracao, System.Guid pkTipoSlot, System.Guid especialidade, System.Guid pkActo, System.Guid pkLocalPesquisa, bool vagaAnterior, int numVagas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> entidadeFinanceiraResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan, out System.Data.DataSet ListaVagas) {
            // Thirteen values are sent. The three nullable ones are marked IsNullable in the
            // signature, so a null goes out as an explicit nil element instead of being omitted.
            // duracao is passed as the raw string given.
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
            // The reply holds the bool return first and the DataSet second, so the out parameter
            // comes from slot 1. For example, a reply of [true, ds] sets ListaVagas to ds and
            // returns true.
            ListaVagas = ((System.Data.DataSet)(results[1]));
            // Read after the out parameter is set, so ListaVagas is assigned before the method
            // returns.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveProximasVagasAsync(bool[] diasSemana, System.Guid[] listaAgendas, System.DateTime dataInicio, string duracao, System.Guid pkTipoSlot, System.Guid especialidade, System.Guid pkActo, System.Guid pkLocalPesquisa, bool vagaAnterior, int numVagas, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan) {
            // The async form has no out parameter; both the bool and the DataSet arrive later in
            // the Results carried by the completion args.
            this.DevolveProximasVagasAsync(diasSemana, listaAgendas, dataInicio, duracao, pkTipoSlot, especialidade, pkActo, pkLocalPesquisa, vagaAnterior, numVagas, entidadeFinanceiraResponsavel, pkPatient, pkHealthPlan, null);
        }
        
        /// <remarks/>
        public void DevolveProximasVagasAsync(bool[] diasSemana, System.Guid[] listaAgendas, System.DateTime dataInicio, string duracao, System.Guid pkTipoSlot, System.Guid especialidade, System.Guid pkActo, System.Guid pkLocalPesquisa, bool vagaAnterior, int numVagas, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan, object userState) {
            // The cached delegate is shared by every asynchronous DevolveProximasVagas call on
            // this proxy.
            if ((this.DevolveProximasVagasOperationCompleted == null)) {
                // Completion goes to OnDevolveProximasVagasOperationCompleted.
                this.DevolveProximasVagasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximasVagasOperationCompleted);
            }
            // Same thirteen values in the same order as the blocking version.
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
        
        /// <summary>
        /// Handler for the multi-slot search completion.
        /// </summary>
        private void OnDevolveProximasVagasOperationCompleted(object arg) {
            // Results, including the DataSet, are discarded when no handler is attached.
            if ((this.DevolveProximasVagasCompleted != null)) {
                // Payload cast from the InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps both reply slots, the bool at index 0 and the DataSet at index 1.
                this.DevolveProximasVagasCompleted(this, new DevolveProximasVagasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximaVaga", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DevolveProximaVaga(bool[] diasSemana, System.Guid pkAgenda, System.DateTime dataInicio, string duracao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, out System.DateTime proxMarcacao) {
            // Searches one agenda key rather than a list. A null pkPatient is sent as a nil
            // element because of its IsNullable marking.
            object[] results = this.Invoke("DevolveProximaVaga", new object[] {
                        diasSemana,
                        pkAgenda,
                        dataInicio,
                        duracao,
                        pkPatient});
            // The DateTime out parameter comes from slot 1. It and the bool in slot 0 are read
            // independently, so callers decide from the return value whether to use the date.
            proxMarcacao = ((System.DateTime)(results[1]));
            // Boolean return from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveProximaVagaAsync(bool[] diasSemana, System.Guid pkAgenda, System.DateTime dataInicio, string duracao, System.Nullable<System.Guid> pkPatient) {
            // No state token is attached.
            this.DevolveProximaVagaAsync(diasSemana, pkAgenda, dataInicio, duracao, pkPatient, null);
        }
        
        /// <remarks/>
        public void DevolveProximaVagaAsync(bool[] diasSemana, System.Guid pkAgenda, System.DateTime dataInicio, string duracao, System.Nullable<System.Guid> pkPatient, object userState) {
            // First asynchronous call creates the callback; later ones reuse it.
            if ((this.DevolveProximaVagaOperationCompleted == null)) {
                // Routes completion to OnDevolveProximaVagaOperationCompleted.
                this.DevolveProximaVagaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximaVagaOperationCompleted);
            }
            // Five values in the same order as the blocking DevolveProximaVaga.
            this.InvokeAsync("DevolveProximaVaga", new object[] {
                        diasSemana,
                        pkAgenda,
                        dataInicio,
                        duracao,
                        pkPatient}, this.DevolveProximaVagaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the single-slot search.
        /// </summary>
        private void OnDevolveProximaVagaOperationCompleted(object arg) {
            // Guard for the no-subscriber case.
            if ((this.DevolveProximaVagaCompleted != null)) {
                // Unwraps the generic completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both the bool and the DateTime stay in Results for subscribers.
                this.DevolveProximaVagaCompleted(this, new DevolveProximaVagaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ExisteMarcacaoNestaAgendaNesteDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteMarcacaoNestaAgendaNesteDia(System.Guid pkAgenda, int det, System.DateTime inicio, System.Guid pkUtente) {
            // Sends the agenda key, the det integer, the start date and the patient key, in that
            // order.
            object[] results = this.Invoke("ExisteMarcacaoNestaAgendaNesteDia", new object[] {
                        pkAgenda,
                        det,
                        inicio,
                        pkUtente});
            // Boolean answer from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNestaAgendaNesteDiaAsync(System.Guid pkAgenda, int det, System.DateTime inicio, System.Guid pkUtente) {
            // Same check with no state token.
            this.ExisteMarcacaoNestaAgendaNesteDiaAsync(pkAgenda, det, inicio, pkUtente, null);
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNestaAgendaNesteDiaAsync(System.Guid pkAgenda, int det, System.DateTime inicio, System.Guid pkUtente, object userState) {
            // One-time creation of the callback delegate.
            if ((this.ExisteMarcacaoNestaAgendaNesteDiaOperationCompleted == null)) {
                // Completion target is OnExisteMarcacaoNestaAgendaNesteDiaOperationCompleted.
                this.ExisteMarcacaoNestaAgendaNesteDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteMarcacaoNestaAgendaNesteDiaOperationCompleted);
            }
            // Non-blocking send of the four values.
            this.InvokeAsync("ExisteMarcacaoNestaAgendaNesteDia", new object[] {
                        pkAgenda,
                        det,
                        inicio,
                        pkUtente}, this.ExisteMarcacaoNestaAgendaNesteDiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler raised when the day check completes.
        /// </summary>
        private void OnExisteMarcacaoNestaAgendaNesteDiaOperationCompleted(object arg) {
            // No event when nobody subscribed.
            if ((this.ExisteMarcacaoNestaAgendaNesteDiaCompleted != null)) {
                // Cast of the completion payload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ExisteMarcacaoNestaAgendaNesteDiaCompletedEventArgs.
                this.ExisteMarcacaoNestaAgendaNesteDiaCompleted(this, new ExisteMarcacaoNestaAgendaNesteDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ExisteMarcacaoNesteSlot", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteMarcacaoNesteSlot(System.Guid pkAgenda, int tipoAgenda, System.DateTime inicio, System.DateTime fim, short tipoMarcacao, System.Guid pkLocal, System.Guid pkUtente) {
            // Seven values: the start and end dates bound the slot, and tipoMarcacao is a short,
            // serialized as such.
            object[] results = this.Invoke("ExisteMarcacaoNesteSlot", new object[] {
                        pkAgenda,
                        tipoAgenda,
                        inicio,
                        fim,
                        tipoMarcacao,
                        pkLocal,
                        pkUtente});
            // Boolean answer from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNesteSlotAsync(System.Guid pkAgenda, int tipoAgenda, System.DateTime inicio, System.DateTime fim, short tipoMarcacao, System.Guid pkLocal, System.Guid pkUtente) {
            // Forwards all seven values with a null state token.
            this.ExisteMarcacaoNesteSlotAsync(pkAgenda, tipoAgenda, inicio, fim, tipoMarcacao, pkLocal, pkUtente, null);
        }
        
        /// <remarks/>
        public void ExisteMarcacaoNesteSlotAsync(System.Guid pkAgenda, int tipoAgenda, System.DateTime inicio, System.DateTime fim, short tipoMarcacao, System.Guid pkLocal, System.Guid pkUtente, object userState) {
            // Creates the delegate only on first use.
            if ((this.ExisteMarcacaoNesteSlotOperationCompleted == null)) {
                // Completion goes to OnExisteMarcacaoNesteSlotOperationCompleted.
                this.ExisteMarcacaoNesteSlotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteMarcacaoNesteSlotOperationCompleted);
            }
            // Same order as the blocking slot check.
            this.InvokeAsync("ExisteMarcacaoNesteSlot", new object[] {
                        pkAgenda,
                        tipoAgenda,
                        inicio,
                        fim,
                        tipoMarcacao,
                        pkLocal,
                        pkUtente}, this.ExisteMarcacaoNesteSlotOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the slot check.
        /// </summary>
        private void OnExisteMarcacaoNesteSlotOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.ExisteMarcacaoNesteSlotCompleted != null)) {
                // Unwraps the completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ExisteMarcacaoNesteSlotCompleted with the typed args.
                this.ExisteMarcacaoNesteSlotCompleted(this, new ExisteMarcacaoNesteSlotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetAppointmentCharacteristics", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoSlot GetAppointmentCharacteristics(System.Guid pkContact) {
            // Lookup keyed by contact; compare GetAppointmentCharacteristicsByPk, which takes the
            // appointment key instead.
            object[] results = this.Invoke("GetAppointmentCharacteristics", new object[] {
                        pkContact});
            // The MarcacaoSlot returned is the object deserialized from slot 0 of the reply.
            return ((MarcacaoSlot)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsAsync(System.Guid pkContact) {
            // No state token attached.
            this.GetAppointmentCharacteristicsAsync(pkContact, null);
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsAsync(System.Guid pkContact, object userState) {
            // Delegate cached after the first asynchronous call.
            if ((this.GetAppointmentCharacteristicsOperationCompleted == null)) {
                // Completion target for the contact-keyed lookup.
                this.GetAppointmentCharacteristicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentCharacteristicsOperationCompleted);
            }
            // Sends the single contact key.
            this.InvokeAsync("GetAppointmentCharacteristics", new object[] {
                        pkContact}, this.GetAppointmentCharacteristicsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the contact-keyed lookup.
        /// </summary>
        private void OnGetAppointmentCharacteristicsOperationCompleted(object arg) {
            // No event without subscribers.
            if ((this.GetAppointmentCharacteristicsCompleted != null)) {
                // Payload cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The MarcacaoSlot stays in Results[0] of the typed args.
                this.GetAppointmentCharacteristicsCompleted(this, new GetAppointmentCharacteristicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetAppointmentCharacteristicsByPk", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoSlot GetAppointmentCharacteristicsByPk(System.Guid pkAppointment) {
            // Same result type as GetAppointmentCharacteristics, but keyed by appointment.
            object[] results = this.Invoke("GetAppointmentCharacteristicsByPk", new object[] {
                        pkAppointment});
            // Object deserialized from slot 0.
            return ((MarcacaoSlot)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsByPkAsync(System.Guid pkAppointment) {
            // Forwards with a null userState.
            this.GetAppointmentCharacteristicsByPkAsync(pkAppointment, null);
        }
        
        /// <remarks/>
        public void GetAppointmentCharacteristicsByPkAsync(System.Guid pkAppointment, object userState) {
            // One-time delegate creation.
            if ((this.GetAppointmentCharacteristicsByPkOperationCompleted == null)) {
                // Completion target for the appointment-keyed lookup.
                this.GetAppointmentCharacteristicsByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentCharacteristicsByPkOperationCompleted);
            }
            // Sends the single appointment key.
            this.InvokeAsync("GetAppointmentCharacteristicsByPk", new object[] {
                        pkAppointment}, this.GetAppointmentCharacteristicsByPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the appointment-keyed lookup.
        /// </summary>
        private void OnGetAppointmentCharacteristicsByPkOperationCompleted(object arg) {
            // Skipped when nobody listens.
            if ((this.GetAppointmentCharacteristicsByPkCompleted != null)) {
                // Payload cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetAppointmentCharacteristicsByPkCompleted.
                this.GetAppointmentCharacteristicsByPkCompleted(this, new GetAppointmentCharacteristicsByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetDetalhesFacturacaoUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sistemaSaude")]
        public int GetDetalhesFacturacaoUtente(System.Guid utente, int pkEntidade, System.Guid pkContacto, System.Guid pkMarcacao, System.Guid pkInternamento, out bool isentoTaxaModeradora, out decimal factorK, out System.Guid pkPlanoSaude, out DSPlanosSaudeUtente dsPlanoSaudeUtente) {
            // Five keys go out, and the reply fills the return value plus four out parameters. The
            // return value is the element named sistemaSaude, as set by the return attribute
            // above.
            object[] results = this.Invoke("GetDetalhesFacturacaoUtente", new object[] {
                        utente,
                        pkEntidade,
                        pkContacto,
                        pkMarcacao,
                        pkInternamento});
            // Slot layout of the reply: [0] sistemaSaude int, [1] isentoTaxaModeradora, [2]
            // factorK, [3] pkPlanoSaude, [4] dsPlanoSaudeUtente.
            isentoTaxaModeradora = ((bool)(results[1]));
            // factorK is unboxed as decimal, so the reply must carry a decimal value here.
            factorK = ((decimal)(results[2]));
            // The Guid in slot 3 is unboxed straight into the out parameter.
            pkPlanoSaude = ((System.Guid)(results[3]));
            // The last slot carries the DSPlanosSaudeUtente object.
            dsPlanoSaudeUtente = ((DSPlanosSaudeUtente)(results[4]));
            // The return value is read last, after all four out parameters are set.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetalhesFacturacaoUtenteAsync(System.Guid utente, int pkEntidade, System.Guid pkContacto, System.Guid pkMarcacao, System.Guid pkInternamento) {
            // Async form with no state token; the four extra values come back only through
            // Results.
            this.GetDetalhesFacturacaoUtenteAsync(utente, pkEntidade, pkContacto, pkMarcacao, pkInternamento, null);
        }
        
        /// <remarks/>
        public void GetDetalhesFacturacaoUtenteAsync(System.Guid utente, int pkEntidade, System.Guid pkContacto, System.Guid pkMarcacao, System.Guid pkInternamento, object userState) {
            // Callback created on first use.
            if ((this.GetDetalhesFacturacaoUtenteOperationCompleted == null)) {
                // Completion target for the billing details call.
                this.GetDetalhesFacturacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetalhesFacturacaoUtenteOperationCompleted);
            }
            // Same five keys in the same order as the blocking version.
            this.InvokeAsync("GetDetalhesFacturacaoUtente", new object[] {
                        utente,
                        pkEntidade,
                        pkContacto,
                        pkMarcacao,
                        pkInternamento}, this.GetDetalhesFacturacaoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the billing details call.
        /// </summary>
        private void OnGetDetalhesFacturacaoUtenteOperationCompleted(object arg) {
            // No event without subscribers.
            if ((this.GetDetalhesFacturacaoUtenteCompleted != null)) {
                // Payload cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps all five reply slots in the layout described for the blocking
                // method.
                this.GetDetalhesFacturacaoUtenteCompleted(this, new GetDetalhesFacturacaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetEntityCodeByPkHealthPlan", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GetEntityCodeByPkHealthPlan(System.Guid pkHealthPlan) {
            // Looks up by health plan key only.
            object[] results = this.Invoke("GetEntityCodeByPkHealthPlan", new object[] {
                        pkHealthPlan});
            // The return is marked IsNullable, so a nil reply element arrives as null in slot 0.
            // Unboxing null to Nullable<int> yields null instead of throwing.
            return ((System.Nullable<int>)(results[0]));
        }
        
        /// <remarks/>
        public void GetEntityCodeByPkHealthPlanAsync(System.Guid pkHealthPlan) {
            // Forwards with a null userState.
            this.GetEntityCodeByPkHealthPlanAsync(pkHealthPlan, null);
        }
        
        /// <remarks/>
        public void GetEntityCodeByPkHealthPlanAsync(System.Guid pkHealthPlan, object userState) {
            // Delegate created once.
            if ((this.GetEntityCodeByPkHealthPlanOperationCompleted == null)) {
                // Completion target for the entity code lookup.
                this.GetEntityCodeByPkHealthPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntityCodeByPkHealthPlanOperationCompleted);
            }
            // Sends the single health plan key.
            this.InvokeAsync("GetEntityCodeByPkHealthPlan", new object[] {
                        pkHealthPlan}, this.GetEntityCodeByPkHealthPlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the entity code lookup.
        /// </summary>
        private void OnGetEntityCodeByPkHealthPlanOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.GetEntityCodeByPkHealthPlanCompleted != null)) {
                // Payload cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A null entity code stays null inside Results.
                this.GetEntityCodeByPkHealthPlanCompleted(this, new GetEntityCodeByPkHealthPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetIdentificationCardReading", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IdentificationCardReading GetIdentificationCardReading(System.Guid pkAppointment) {
            // Keyed by appointment, like GetAppointmentCharacteristicsByPk.
            object[] results = this.Invoke("GetIdentificationCardReading", new object[] {
                        pkAppointment});
            // The IdentificationCardReading object is deserialized from slot 0.
            return ((IdentificationCardReading)(results[0]));
        }
        
        /// <remarks/>
        public void GetIdentificationCardReadingAsync(System.Guid pkAppointment) {
            // Starts the lookup with a null state token, following the same pattern as the other
            // single-argument async methods.
            this.GetIdentificationCardReadingAsync(pkAppointment, null);
        }
    }
}
