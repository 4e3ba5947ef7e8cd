/*
 * Client-side proxy methods for a SOAP agenda service, each remote operation appearing as a
 * blocking method plus a pair of Async overloads. The blocking form hands its arguments to Invoke
 * in parameter order and casts element 0 of the returned array to the declared return type. The
 * async form creates one SendOrPostCallback per operation on first use, keeps it in an instance
 * field, and passes it with the caller's user state to InvokeAsync. When a request ends, that
 * callback unwraps InvokeCompletedEventArgs and raises the operation's Completed event, but only
 * if a handler is attached. The operation name string and the order of the object array must match
 * the synchronous method carrying the SoapDocumentMethodAttribute, because the SOAP serializer
 * takes parameter names and types from that method's signature by position.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    public partial class AgendaBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void GetEntityCodeByPkHealthPlanAsync(System.Guid pkHealthPlan, object userState) {
            // The completion delegate is created on the first async call and kept in the field, so
            // every later call of this operation reuses the same delegate instead of allocating a
            // new one.
            if ((this.GetEntityCodeByPkHealthPlanOperationCompleted == null)) {
                // Binding to the instance method means completion is reported on this proxy
                // object, to whatever handlers are subscribed when the request finishes, not when
                // it started.
                this.GetEntityCodeByPkHealthPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntityCodeByPkHealthPlanOperationCompleted);
            }
            // Returns without waiting; the operation name must match the synchronous method of the
            // same name, whose SOAP attribute and signature decide how the single Guid is written
            // into the request.
            this.InvokeAsync("GetEntityCodeByPkHealthPlan", new object[] {
                        pkHealthPlan}, this.GetEntityCodeByPkHealthPlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the cached SendOrPostCallback when a GetEntityCodeByPkHealthPlan request
        /// finishes; arg carries the outcome of that one request.
        /// </summary>
        private void OnGetEntityCodeByPkHealthPlanOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, so an unobserved
            // failure leaves no trace.
            if ((this.GetEntityCodeByPkHealthPlanCompleted != null)) {
                // The cast throws InvalidCastException if arg is not an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // handler receives the same user state object that was given to the async call.
                this.GetEntityCodeByPkHealthPlanCompleted(this, new GetEntityCodeByPkHealthPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetIdentificationCardReading", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IdentificationCardReading GetIdentificationCardReading(System.Guid pkAppointment) {
            // Synchronous call: the calling thread waits for Invoke to return, and any exception
            // Invoke throws reaches the caller because nothing here catches it.
            object[] results = this.Invoke("GetIdentificationCardReading", new object[] {
                        pkAppointment});
            // The return value sits at index 0 of the results array; the direct cast gives null
            // for a null return and throws InvalidCastException for an object of another type.
            return ((IdentificationCardReading)(results[0]));
        }
        
        /// <remarks/>
        public void GetIdentificationCardReadingAsync(System.Guid pkAppointment) {
            // Forwards null as the user state, so the Completed event carries a null UserState and
            // overlapping calls of this operation cannot be told apart; use the overload with
            // userState to tag each call.
            this.GetIdentificationCardReadingAsync(pkAppointment, null);
        }
        
        /// <remarks/>
        public void GetIdentificationCardReadingAsync(System.Guid pkAppointment, object userState) {
            // Same lazy setup as the other operations: the delegate is built once per proxy
            // instance and shared by every pending GetIdentificationCardReading request.
            if ((this.GetIdentificationCardReadingOperationCompleted == null)) {
                this.GetIdentificationCardReadingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdentificationCardReadingOperationCompleted);
            }
            // The appointment key is the only argument; userState is returned in the Completed
            // event and never sent to the service.
            this.InvokeAsync("GetIdentificationCardReading", new object[] {
                        pkAppointment}, this.GetIdentificationCardReadingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetIdentificationCardReading requests; it is reached only through
        /// the delegate cached in the field above.
        /// </summary>
        private void OnGetIdentificationCardReadingOperationCompleted(object arg) {
            // Handlers must be attached before the request finishes; one attached later does not
            // see this result.
            if ((this.GetIdentificationCardReadingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object receives the raw Results array together with the error and
                // cancellation state.
                this.GetIdentificationCardReadingCompleted(this, new GetIdentificationCardReadingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetIdentificationCardReadingInpatient", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IdentificationCardReading GetIdentificationCardReadingInpatient(System.Guid inpatientId) {
            // Same shape as GetIdentificationCardReading but keyed by an inpatient identifier and
            // sent as a separate SOAP action; both return IdentificationCardReading.
            object[] results = this.Invoke("GetIdentificationCardReadingInpatient", new object[] {
                        inpatientId});
            // Element 0 is the return value; a null response element comes back as null rather
            // than as an exception.
            return ((IdentificationCardReading)(results[0]));
        }
        
        /// <remarks/>
        public void GetIdentificationCardReadingInpatientAsync(System.Guid inpatientId) {
            // Passing null as the user state leaves nothing in the Completed event to match it
            // with this particular call.
            this.GetIdentificationCardReadingInpatientAsync(inpatientId, null);
        }
        
        /// <remarks/>
        public void GetIdentificationCardReadingInpatientAsync(System.Guid inpatientId, object userState) {
            // The field for this operation is separate from the one for
            // GetIdentificationCardReading, so their completions are routed to different events.
            if ((this.GetIdentificationCardReadingInpatientOperationCompleted == null)) {
                this.GetIdentificationCardReadingInpatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdentificationCardReadingInpatientOperationCompleted);
            }
            // The name string selects which synchronous method's metadata drives serialization; a
            // wrong name sends a different operation or fails.
            this.InvokeAsync("GetIdentificationCardReadingInpatient", new object[] {
                        inpatientId}, this.GetIdentificationCardReadingInpatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for the inpatient variant; it raises only
        /// GetIdentificationCardReadingInpatientCompleted.
        /// </summary>
        private void OnGetIdentificationCardReadingInpatientOperationCompleted(object arg) {
            if ((this.GetIdentificationCardReadingInpatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is not thrown here; a failed request still raises the event, with the
                // exception held in the args.
                this.GetIdentificationCardReadingInpatientCompleted(this, new GetIdentificationCardReadingInpatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetProfessionalsHomeActivities", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProfissionaisAtividadeDomiciliarias GetProfessionalsHomeActivities([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPerson, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> pkNursingIntervationType, System.Guid pkOrganization, System.DateTime dataPrescricao) {
            // The two Nullable parameters are marked IsNullable, so XmlSerializer writes a null as
            // an element with xsi:nil instead of leaving the element out; the four values are sent
            // in declaration order.
            object[] results = this.Invoke("GetProfessionalsHomeActivities", new object[] {
                        pkPerson,
                        pkNursingIntervationType,
                        pkOrganization,
                        dataPrescricao});
            // The cast to DSProfissionaisAtividadeDomiciliarias gives null if the service returns
            // nothing for element 0.
            return ((DSProfissionaisAtividadeDomiciliarias)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfessionalsHomeActivitiesAsync(System.Nullable<System.Guid> pkPerson, System.Nullable<long> pkNursingIntervationType, System.Guid pkOrganization, System.DateTime dataPrescricao) {
            // Null user state, as with the other short overloads.
            this.GetProfessionalsHomeActivitiesAsync(pkPerson, pkNursingIntervationType, pkOrganization, dataPrescricao, null);
        }
        
        /// <remarks/>
        public void GetProfessionalsHomeActivitiesAsync(System.Nullable<System.Guid> pkPerson, System.Nullable<long> pkNursingIntervationType, System.Guid pkOrganization, System.DateTime dataPrescricao, object userState) {
            // Delegate cached per instance for GetProfessionalsHomeActivities.
            if ((this.GetProfessionalsHomeActivitiesOperationCompleted == null)) {
                this.GetProfessionalsHomeActivitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfessionalsHomeActivitiesOperationCompleted);
            }
            // This overload's Nullable parameters carry no XmlElementAttribute, but serialization
            // follows the synchronous method of the same name, so nulls are still sent as nil
            // elements; dataPrescricao is written by XmlSerializer according to its DateTimeKind,
            // with a local value carrying the machine's UTC offset and an Unspecified one carrying
            // none.
            this.InvokeAsync("GetProfessionalsHomeActivities", new object[] {
                        pkPerson,
                        pkNursingIntervationType,
                        pkOrganization,
                        dataPrescricao}, this.GetProfessionalsHomeActivitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetProfessionalsHomeActivities requests.
        /// </summary>
        private void OnGetProfessionalsHomeActivitiesOperationCompleted(object arg) {
            if ((this.GetProfessionalsHomeActivitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on; this method does not cast the returned
                // data set.
                this.GetProfessionalsHomeActivitiesCompleted(this, new GetProfessionalsHomeActivitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetSenhasAdmissao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoSenhas GetSenhasAdmissao(System.Guid PkMarcacao, System.Guid PkUtente, string NomeComputador) {
            // NomeComputador is a plain string without IsNullable, so XmlSerializer leaves its
            // element out of the request when it is null rather than sending an empty value.
            object[] results = this.Invoke("GetSenhasAdmissao", new object[] {
                        PkMarcacao,
                        PkUtente,
                        NomeComputador});
            // Element 0 is cast to DSHistoricoSenhas; an element of another type throws
            // InvalidCastException.
            return ((DSHistoricoSenhas)(results[0]));
        }
        
        /// <remarks/>
        public void GetSenhasAdmissaoAsync(System.Guid PkMarcacao, System.Guid PkUtente, string NomeComputador) {
            // Null user state is forwarded.
            this.GetSenhasAdmissaoAsync(PkMarcacao, PkUtente, NomeComputador, null);
        }
        
        /// <remarks/>
        public void GetSenhasAdmissaoAsync(System.Guid PkMarcacao, System.Guid PkUtente, string NomeComputador, object userState) {
            // One cached completion delegate serves every GetSenhasAdmissao call on this instance.
            if ((this.GetSenhasAdmissaoOperationCompleted == null)) {
                this.GetSenhasAdmissaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSenhasAdmissaoOperationCompleted);
            }
            // Argument order PkMarcacao, PkUtente, NomeComputador must stay aligned with the
            // synchronous signature, since the values are matched to parameters by position.
            this.InvokeAsync("GetSenhasAdmissao", new object[] {
                        PkMarcacao,
                        PkUtente,
                        NomeComputador}, this.GetSenhasAdmissaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetSenhasAdmissao requests.
        /// </summary>
        private void OnGetSenhasAdmissaoOperationCompleted(object arg) {
            if ((this.GetSenhasAdmissaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are passed through as reported for the request, together
                // with the caller's user state.
                this.GetSenhasAdmissaoCompleted(this, new GetSenhasAdmissaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetWorkScheduleSlotTypes", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkScheduleSlotTypes GetWorkScheduleSlotTypes(System.Guid pkAgenda) {
            // Single-key lookup by agenda; the result is cast from element 0 of the response.
            object[] results = this.Invoke("GetWorkScheduleSlotTypes", new object[] {
                        pkAgenda});
            // A null response element yields a null WorkScheduleSlotTypes, which callers must
            // check before use.
            return ((WorkScheduleSlotTypes)(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkScheduleSlotTypesAsync(System.Guid pkAgenda) {
            // Forwards a null user state.
            this.GetWorkScheduleSlotTypesAsync(pkAgenda, null);
        }
        
        /// <remarks/>
        public void GetWorkScheduleSlotTypesAsync(System.Guid pkAgenda, object userState) {
            // Lazily built delegate, shared by all pending GetWorkScheduleSlotTypes calls.
            if ((this.GetWorkScheduleSlotTypesOperationCompleted == null)) {
                this.GetWorkScheduleSlotTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkScheduleSlotTypesOperationCompleted);
            }
            // Returns at once; the result arrives only through GetWorkScheduleSlotTypesCompleted.
            this.InvokeAsync("GetWorkScheduleSlotTypes", new object[] {
                        pkAgenda}, this.GetWorkScheduleSlotTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetWorkScheduleSlotTypes requests.
        /// </summary>
        private void OnGetWorkScheduleSlotTypesOperationCompleted(object arg) {
            if ((this.GetWorkScheduleSlotTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Event args are built from the request's results, error, cancellation flag and
                // user state.
                this.GetWorkScheduleSlotTypesCompleted(this, new GetWorkScheduleSlotTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/InsereMarcacoesGrupo", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] InsereMarcacoesGrupo(System.Data.DataSet dsAgendas, System.Guid pkGrupo, string observacoes, System.DateTime inicio, System.DateTime fim, string username, System.Guid pkOrganizacao, System.Guid localRealizacao, System.Guid PkNovaMarcacao) {
            // Nine arguments, the first a DataSet, which XmlSerializer writes with its schema and
            // data, so request size grows with the rows it holds; inicio and fim are written
            // according to their DateTimeKind.
            object[] results = this.Invoke("InsereMarcacoesGrupo", new object[] {
                        dsAgendas,
                        pkGrupo,
                        observacoes,
                        inicio,
                        fim,
                        username,
                        pkOrganizacao,
                        localRealizacao,
                        PkNovaMarcacao});
            // The reply is a string array taken from element 0; a null return stays null, so check
            // for null before reading its length.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void InsereMarcacoesGrupoAsync(System.Data.DataSet dsAgendas, System.Guid pkGrupo, string observacoes, System.DateTime inicio, System.DateTime fim, string username, System.Guid pkOrganizacao, System.Guid localRealizacao, System.Guid PkNovaMarcacao) {
            // Null user state is forwarded.
            this.InsereMarcacoesGrupoAsync(dsAgendas, pkGrupo, observacoes, inicio, fim, username, pkOrganizacao, localRealizacao, PkNovaMarcacao, null);
        }
        
        /// <remarks/>
        public void InsereMarcacoesGrupoAsync(System.Data.DataSet dsAgendas, System.Guid pkGrupo, string observacoes, System.DateTime inicio, System.DateTime fim, string username, System.Guid pkOrganizacao, System.Guid localRealizacao, System.Guid PkNovaMarcacao, object userState) {
            // Delegate cached per instance for InsereMarcacoesGrupo.
            if ((this.InsereMarcacoesGrupoOperationCompleted == null)) {
                this.InsereMarcacoesGrupoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereMarcacoesGrupoOperationCompleted);
            }
            // The array order must match the synchronous signature exactly, because dsAgendas
            // through PkNovaMarcacao are matched to SOAP parameters by position, not by name.
            this.InvokeAsync("InsereMarcacoesGrupo", new object[] {
                        dsAgendas,
                        pkGrupo,
                        observacoes,
                        inicio,
                        fim,
                        username,
                        pkOrganizacao,
                        localRealizacao,
                        PkNovaMarcacao}, this.InsereMarcacoesGrupoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for InsereMarcacoesGrupo requests.
        /// </summary>
        private void OnInsereMarcacoesGrupoOperationCompleted(object arg) {
            if ((this.InsereMarcacoesGrupoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with the raw results and any error; no retry or error handling happens
                // here.
                this.InsereMarcacoesGrupoCompleted(this, new InsereMarcacoesGrupoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/inserirMarcacaoAgendaOutrasActividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] inserirMarcacaoAgendaOutrasActividades(System.Data.DataSet dsAgendas, System.Guid acto_clinico, float quantidade_acto, short Pk_tipo_marcacao, System.DateTime dtinicio, System.DateTime dtfim, string utilizador_ins, System.Guid pk_organizacao, string anotacoes, short tipo_contacto, short tipo_marcacao, short marcado_por, short forma_marcacao, System.Guid local_realizacao, short estado_presenca_utentes, short primeira_consulta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> entidade_responsavel, System.Guid plano_saude, System.Guid tipo_actividade, long pk_entidade_outras_actividades, bool facturarSoPriMarcacao, System.Guid PkNovaMarcacao) {
            // Twenty-two arguments in declaration order; several are short codes of the same type,
            // so swapping two of them still compiles and the service receives the values under the
            // wrong parameters. entidade_responsavel is sent as a nil element when null.
            object[] results = this.Invoke("inserirMarcacaoAgendaOutrasActividades", new object[] {
                        dsAgendas,
                        acto_clinico,
                        quantidade_acto,
                        Pk_tipo_marcacao,
                        dtinicio,
                        dtfim,
                        utilizador_ins,
                        pk_organizacao,
                        anotacoes,
                        tipo_contacto,
                        tipo_marcacao,
                        marcado_por,
                        forma_marcacao,
                        local_realizacao,
                        estado_presenca_utentes,
                        primeira_consulta,
                        entidade_responsavel,
                        plano_saude,
                        tipo_actividade,
                        pk_entidade_outras_actividades,
                        facturarSoPriMarcacao,
                        PkNovaMarcacao});
            // Element 0 is cast to string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void inserirMarcacaoAgendaOutrasActividadesAsync(System.Data.DataSet dsAgendas, System.Guid acto_clinico, float quantidade_acto, short Pk_tipo_marcacao, System.DateTime dtinicio, System.DateTime dtfim, string utilizador_ins, System.Guid pk_organizacao, string anotacoes, short tipo_contacto, short tipo_marcacao, short marcado_por, short forma_marcacao, System.Guid local_realizacao, short estado_presenca_utentes, short primeira_consulta, System.Nullable<int> entidade_responsavel, System.Guid plano_saude, System.Guid tipo_actividade, long pk_entidade_outras_actividades, bool facturarSoPriMarcacao, System.Guid PkNovaMarcacao) {
            // Passes every argument through unchanged and appends a null user state.
            this.inserirMarcacaoAgendaOutrasActividadesAsync(dsAgendas, acto_clinico, quantidade_acto, Pk_tipo_marcacao, dtinicio, dtfim, utilizador_ins, pk_organizacao, anotacoes, tipo_contacto, tipo_marcacao, marcado_por, forma_marcacao, local_realizacao, estado_presenca_utentes, primeira_consulta, entidade_responsavel, plano_saude, tipo_actividade, pk_entidade_outras_actividades, facturarSoPriMarcacao, PkNovaMarcacao, null);
        }
        
        /// <remarks/>
        public void inserirMarcacaoAgendaOutrasActividadesAsync(System.Data.DataSet dsAgendas, System.Guid acto_clinico, float quantidade_acto, short Pk_tipo_marcacao, System.DateTime dtinicio, System.DateTime dtfim, string utilizador_ins, System.Guid pk_organizacao, string anotacoes, short tipo_contacto, short tipo_marcacao, short marcado_por, short forma_marcacao, System.Guid local_realizacao, short estado_presenca_utentes, short primeira_consulta, System.Nullable<int> entidade_responsavel, System.Guid plano_saude, System.Guid tipo_actividade, long pk_entidade_outras_actividades, bool facturarSoPriMarcacao, System.Guid PkNovaMarcacao, object userState) {
            // The field and callback names begin with a lowercase letter to match the operation
            // name; the string passed to InvokeAsync must keep that exact spelling.
            if ((this.inserirMarcacaoAgendaOutrasActividadesOperationCompleted == null)) {
                this.inserirMarcacaoAgendaOutrasActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OninserirMarcacaoAgendaOutrasActividadesOperationCompleted);
            }
            // The list must mirror the synchronous method's parameter order; adding a parameter
            // means changing the synchronous signature, this array and the one in the synchronous
            // body together.
            this.InvokeAsync("inserirMarcacaoAgendaOutrasActividades", new object[] {
                        dsAgendas,
                        acto_clinico,
                        quantidade_acto,
                        Pk_tipo_marcacao,
                        dtinicio,
                        dtfim,
                        utilizador_ins,
                        pk_organizacao,
                        anotacoes,
                        tipo_contacto,
                        tipo_marcacao,
                        marcado_por,
                        forma_marcacao,
                        local_realizacao,
                        estado_presenca_utentes,
                        primeira_consulta,
                        entidade_responsavel,
                        plano_saude,
                        tipo_actividade,
                        pk_entidade_outras_actividades,
                        facturarSoPriMarcacao,
                        PkNovaMarcacao}, this.inserirMarcacaoAgendaOutrasActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for inserirMarcacaoAgendaOutrasActividades requests.
        /// </summary>
        private void OninserirMarcacaoAgendaOutrasActividadesOperationCompleted(object arg) {
            if ((this.inserirMarcacaoAgendaOutrasActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args are built from the request's results, error, cancellation flag and user
                // state.
                this.inserirMarcacaoAgendaOutrasActividadesCompleted(this, new inserirMarcacaoAgendaOutrasActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/inserirMarcacaoClinicaAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScheduleAppointmentResult inserirMarcacaoClinicaAgenda(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, bool env_marcacoes_viagens, System.Guid pkUtente, long npUtente, string NomeUtente, bool consulta_substituicao, bool consulta_urgencia, MarcacaoMotivoCodificado[] Motivos, MarcacaoAtoClinico[] AtovalraLios, [System.Xml.Serialization.XmlElementAttribute("motivos")] string motivos1, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, string dataListaEspera, System.Guid pkOrganizacao, string utilizador_ins, System.Data.DataSet dsCaractMarcacao, System.Guid pkUnidadeOrganicaRequisitante, int primeiraConsulta, System.Guid pkCentroCusto, long pkEntidade, System.Guid pkPlanoSaudeUtente, int pk_Estado_presenca_utente, System.Guid pkRequisicaoAnalises, System.Guid pkRequisicaoMCDTs, System.Guid pkActividade, System.Guid pkUtilizador, System.Guid pkTipoExameMT, bool isPortal, System.Guid idPessoaActual, System.Guid pkActoClinicoComposto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkLaboratoryTestRequest, System.Guid PkMarcacaoMultipla, System.Guid[] lCredenciais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkUnidadeOrganicaResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkEspecialidadeResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkEpisodio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> idPrestador, AgendaRulesRequiringValidation[] rulesToValidate, int[] teleconsultationMotives, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> partnerOrganizationId) {
            // All 49 arguments are passed by position. Motivos and motivos1 are different values:
            // the array goes out as element Motivos and the string as element motivos, names that
            // differ only in case, which XML treats as distinct. dataListaEspera is sent as plain
            // text, so no DateTime conversion applies to it. The Nullable parameters marked
            // IsNullable are sent as nil elements when null.
            object[] results = this.Invoke("inserirMarcacaoClinicaAgenda", new object[] {
                        tipoPk,
                        pk_tipo_marcacao,
                        idMarcacao,
                        id,
                        pk_tipo_slot,
                        inicio,
                        fim,
                        env_marcacoes_viagens,
                        pkUtente,
                        npUtente,
                        NomeUtente,
                        consulta_substituicao,
                        consulta_urgencia,
                        Motivos,
                        AtovalraLios,
                        motivos1,
                        marcada_por,
                        tipo_marcacao,
                        tipo_contacto,
                        forma_marcacao,
                        pk_local_realizacao,
                        dataListaEspera,
                        pkOrganizacao,
                        utilizador_ins,
                        dsCaractMarcacao,
                        pkUnidadeOrganicaRequisitante,
                        primeiraConsulta,
                        pkCentroCusto,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        pk_Estado_presenca_utente,
                        pkRequisicaoAnalises,
                        pkRequisicaoMCDTs,
                        pkActividade,
                        pkUtilizador,
                        pkTipoExameMT,
                        isPortal,
                        idPessoaActual,
                        pkActoClinicoComposto,
                        PkLaboratoryTestRequest,
                        PkMarcacaoMultipla,
                        lCredenciais,
                        PkUnidadeOrganicaResponsavel,
                        PkEspecialidadeResponsavel,
                        PkEpisodio,
                        idPrestador,
                        rulesToValidate,
                        teleconsultationMotives,
                        partnerOrganizationId});
            // The outcome comes back as a ScheduleAppointmentResult from element 0; a null return
            // is not turned into an exception.
            return ((ScheduleAppointmentResult)(results[0]));
        }
        
        /// <remarks/>
        public void inserirMarcacaoClinicaAgendaAsync(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, bool env_marcacoes_viagens, System.Guid pkUtente, long npUtente, string NomeUtente, bool consulta_substituicao, bool consulta_urgencia, MarcacaoMotivoCodificado[] Motivos, MarcacaoAtoClinico[] AtovalraLios, string motivos1, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, string dataListaEspera, System.Guid pkOrganizacao, string utilizador_ins, System.Data.DataSet dsCaractMarcacao, System.Guid pkUnidadeOrganicaRequisitante, int primeiraConsulta, System.Guid pkCentroCusto, long pkEntidade, System.Guid pkPlanoSaudeUtente, int pk_Estado_presenca_utente, System.Guid pkRequisicaoAnalises, System.Guid pkRequisicaoMCDTs, System.Guid pkActividade, System.Guid pkUtilizador, System.Guid pkTipoExameMT, bool isPortal, System.Guid idPessoaActual, System.Guid pkActoClinicoComposto, System.Nullable<int> PkLaboratoryTestRequest, System.Guid PkMarcacaoMultipla, System.Guid[] lCredenciais, System.Nullable<int> PkUnidadeOrganicaResponsavel, System.Nullable<int> PkEspecialidadeResponsavel, System.Nullable<System.Guid> PkEpisodio, System.Nullable<int> idPrestador, AgendaRulesRequiringValidation[] rulesToValidate, int[] teleconsultationMotives, System.Nullable<int> partnerOrganizationId) {
            // Forwards every argument and a null user state, so overlapping booking calls cannot
            // be matched to their completions.
            this.inserirMarcacaoClinicaAgendaAsync(tipoPk, pk_tipo_marcacao, idMarcacao, id, pk_tipo_slot, inicio, fim, env_marcacoes_viagens, pkUtente, npUtente, NomeUtente, consulta_substituicao, consulta_urgencia, Motivos, AtovalraLios, motivos1, marcada_por, tipo_marcacao, tipo_contacto, forma_marcacao, pk_local_realizacao, dataListaEspera, pkOrganizacao, utilizador_ins, dsCaractMarcacao, pkUnidadeOrganicaRequisitante, primeiraConsulta, pkCentroCusto, pkEntidade, pkPlanoSaudeUtente, pk_Estado_presenca_utente, pkRequisicaoAnalises, pkRequisicaoMCDTs, pkActividade, pkUtilizador, pkTipoExameMT, isPortal, idPessoaActual, pkActoClinicoComposto, PkLaboratoryTestRequest, PkMarcacaoMultipla, lCredenciais, PkUnidadeOrganicaResponsavel, PkEspecialidadeResponsavel, PkEpisodio, idPrestador, rulesToValidate, teleconsultationMotives, partnerOrganizationId, null);
        }
        
        /// <remarks/>
        public void inserirMarcacaoClinicaAgendaAsync(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, bool env_marcacoes_viagens, System.Guid pkUtente, long npUtente, string NomeUtente, bool consulta_substituicao, bool consulta_urgencia, MarcacaoMotivoCodificado[] Motivos, MarcacaoAtoClinico[] AtovalraLios, string motivos1, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, string dataListaEspera, System.Guid pkOrganizacao, string utilizador_ins, System.Data.DataSet dsCaractMarcacao, System.Guid pkUnidadeOrganicaRequisitante, int primeiraConsulta, System.Guid pkCentroCusto, long pkEntidade, System.Guid pkPlanoSaudeUtente, int pk_Estado_presenca_utente, System.Guid pkRequisicaoAnalises, System.Guid pkRequisicaoMCDTs, System.Guid pkActividade, System.Guid pkUtilizador, System.Guid pkTipoExameMT, bool isPortal, System.Guid idPessoaActual, System.Guid pkActoClinicoComposto, System.Nullable<int> PkLaboratoryTestRequest, System.Guid PkMarcacaoMultipla, System.Guid[] lCredenciais, System.Nullable<int> PkUnidadeOrganicaResponsavel, System.Nullable<int> PkEspecialidadeResponsavel, System.Nullable<System.Guid> PkEpisodio, System.Nullable<int> idPrestador, AgendaRulesRequiringValidation[] rulesToValidate, int[] teleconsultationMotives, System.Nullable<int> partnerOrganizationId, object userState) {
            // Delegate cached per instance for inserirMarcacaoClinicaAgenda.
            if ((this.inserirMarcacaoClinicaAgendaOperationCompleted == null)) {
                this.inserirMarcacaoClinicaAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OninserirMarcacaoClinicaAgendaOperationCompleted);
            }
            // Keep this list identical in order to the synchronous call above; the two arrays are
            // maintained separately, and one that drifts from the other sends values under the
            // wrong SOAP parameters only on the async path.
            this.InvokeAsync("inserirMarcacaoClinicaAgenda", new object[] {
                        tipoPk,
                        pk_tipo_marcacao,
                        idMarcacao,
                        id,
                        pk_tipo_slot,
                        inicio,
                        fim,
                        env_marcacoes_viagens,
                        pkUtente,
                        npUtente,
                        NomeUtente,
                        consulta_substituicao,
                        consulta_urgencia,
                        Motivos,
                        AtovalraLios,
                        motivos1,
                        marcada_por,
                        tipo_marcacao,
                        tipo_contacto,
                        forma_marcacao,
                        pk_local_realizacao,
                        dataListaEspera,
                        pkOrganizacao,
                        utilizador_ins,
                        dsCaractMarcacao,
                        pkUnidadeOrganicaRequisitante,
                        primeiraConsulta,
                        pkCentroCusto,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        pk_Estado_presenca_utente,
                        pkRequisicaoAnalises,
                        pkRequisicaoMCDTs,
                        pkActividade,
                        pkUtilizador,
                        pkTipoExameMT,
                        isPortal,
                        idPessoaActual,
                        pkActoClinicoComposto,
                        PkLaboratoryTestRequest,
                        PkMarcacaoMultipla,
                        lCredenciais,
                        PkUnidadeOrganicaResponsavel,
                        PkEspecialidadeResponsavel,
                        PkEpisodio,
                        idPrestador,
                        rulesToValidate,
                        teleconsultationMotives,
                        partnerOrganizationId}, this.inserirMarcacaoClinicaAgendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for inserirMarcacaoClinicaAgenda requests.
        /// </summary>
        private void OninserirMarcacaoClinicaAgendaOperationCompleted(object arg) {
            if ((this.inserirMarcacaoClinicaAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The request's results, error, cancellation flag and user state are passed to the
                // typed args unchanged.
                this.inserirMarcacaoClinicaAgendaCompleted(this, new inserirMarcacaoClinicaAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterAgendasDisponiveisFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgendaFechoDia[] ObterAgendasDisponiveisFechoDia(System.Guid pkUtilizador, System.DateTime data, System.Guid pkOrganizacao) {
            // The DateTime data is written according to its DateTimeKind, so callers that mean a
            // calendar day should pass a consistent Kind; the three values go out in this order.
            object[] results = this.Invoke("ObterAgendasDisponiveisFechoDia", new object[] {
                        pkUtilizador,
                        data,
                        pkOrganizacao});
            // Element 0 is cast to an AgendaFechoDia array; a null return stays null, so callers
            // should check before iterating.
            return ((AgendaFechoDia[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterAgendasDisponiveisFechoDiaAsync(System.Guid pkUtilizador, System.DateTime data, System.Guid pkOrganizacao) {
            // Forwards a null user state.
            this.ObterAgendasDisponiveisFechoDiaAsync(pkUtilizador, data, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterAgendasDisponiveisFechoDiaAsync(System.Guid pkUtilizador, System.DateTime data, System.Guid pkOrganizacao, object userState) {
            // Delegate built once per instance and reused for every later
            // ObterAgendasDisponiveisFechoDia call.
            if ((this.ObterAgendasDisponiveisFechoDiaOperationCompleted == null)) {
                this.ObterAgendasDisponiveisFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgendasDisponiveisFechoDiaOperationCompleted);
            }
            // Returns immediately; userState is held for the completion notification and never
            // sent to the service.
            this.InvokeAsync("ObterAgendasDisponiveisFechoDia", new object[] {
                        pkUtilizador,
                        data,
                        pkOrganizacao}, this.ObterAgendasDisponiveisFechoDiaOperationCompleted, userState);
        }
    }
}
