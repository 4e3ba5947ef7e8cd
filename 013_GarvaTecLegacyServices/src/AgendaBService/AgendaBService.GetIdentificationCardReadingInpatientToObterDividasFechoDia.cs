/*
 * Client calls for a SOAP web service. Each remote operation is offered as a blocking method: it
 * passes its arguments to Invoke and casts the first value returned. Each operation also has a
 * pair of Async overloads that send the same arguments through InvokeAsync. On the asynchronous
 * path, a per-operation field holds a SendOrPostCallback created on first use; when the reply
 * arrives it wraps the base class's InvokeCompletedEventArgs in an operation-specific args object
 * and raises the matching Completed event. The base class finds the blocking method and its SOAP
 * attributes from the operation-name string, so that name and the object array's order must match
 * the method's signature.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    public partial class AgendaBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void GetIdentificationCardReadingAsync(System.Guid pkAppointment, object userState) {
            // The callback field is created once, on the first asynchronous call, and reused after
            // that, so later calls allocate no new delegate. If the field were cleared between
            // calls, the next call would simply create it again.
            if ((this.GetIdentificationCardReadingOperationCompleted == null)) {
                // The delegate points at the private completion handler below; InvokeAsync calls
                // it when the reply or a failure arrives.
                this.GetIdentificationCardReadingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdentificationCardReadingOperationCompleted);
            }
            // Only pkAppointment is sent. userState is passed through untouched and comes back in
            // the completed event args, which lets a caller with several calls in flight tell
            // their replies apart.
            this.InvokeAsync("GetIdentificationCardReading", new object[] {
                        pkAppointment}, this.GetIdentificationCardReadingOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous call finishes, whether it succeeded, failed or was cancelled.
        /// It converts the base class's generic results into the operation-specific event args that
        /// subscribers receive.
        /// </summary>
        private void OnGetIdentificationCardReadingOperationCompleted(object arg) {
            // With no subscriber attached, the reply is dropped, including any error it carries.
            // Nothing is thrown on this path, so failures surface only through the Error property
            // of the event args.
            if ((this.GetIdentificationCardReadingCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast relies on that contract rather than on a type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across in that order; the
                // typed args object is what gives subscribers a strongly typed result.
                this.GetIdentificationCardReadingCompleted(this, new GetIdentificationCardReadingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetIdentificationCardReadingInpatient", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IdentificationCardReading GetIdentificationCardReadingInpatient(System.Guid inpatientId) {
            // Blocks until the service replies. Because the style is Wrapped, the request body is
            // one element named after the operation, holding a single child element for
            // inpatientId. A SOAP fault or transport failure comes back from Invoke as an
            // exception rather than as a result.
            object[] results = this.Invoke("GetIdentificationCardReadingInpatient", new object[] {
                        inpatientId});
            // In the Wrapped style, the return value is the first entry of results. If the service
            // returns nothing for it, the entry is null and the cast passes that null through.
            return ((IdentificationCardReading)(results[0]));
        }

        /// <remarks/>
        public void GetIdentificationCardReadingInpatientAsync(System.Guid inpatientId) {
            // Convenience overload: it forwards with a null userState, so replies cannot be told
            // apart by state object.
            this.GetIdentificationCardReadingInpatientAsync(inpatientId, null);
        }

        /// <remarks/>
        public void GetIdentificationCardReadingInpatientAsync(System.Guid inpatientId, object userState) {
            // This operation has its own callback field, separate from the one used by
            // GetIdentificationCardReading, so each operation's completions go to its own handler
            // and event.
            if ((this.GetIdentificationCardReadingInpatientOperationCompleted == null)) {
                // Creating the delegate here, not in a constructor, keeps the cost off clients
                // that never use this asynchronous path.
                this.GetIdentificationCardReadingInpatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdentificationCardReadingInpatientOperationCompleted);
            }
            // The string must match the name of the blocking GetIdentificationCardReadingInpatient
            // method exactly. The base class reads that method's SoapDocumentMethodAttribute to
            // build the request, so renaming only one of them breaks the call.
            this.InvokeAsync("GetIdentificationCardReadingInpatient", new object[] {
                        inpatientId}, this.GetIdentificationCardReadingInpatientOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the inpatient lookup; it follows the same steps as the handler
        /// above but raises GetIdentificationCardReadingInpatientCompleted.
        /// </summary>
        private void OnGetIdentificationCardReadingInpatientOperationCompleted(object arg) {
            // The event is read twice, once here for the null check and again when it is invoked
            // below.
            if ((this.GetIdentificationCardReadingInpatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber must check Error and Cancelled before reading the result; when
                // either is set, the results array carries no usable value.
                this.GetIdentificationCardReadingInpatientCompleted(this, new GetIdentificationCardReadingInpatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetProfessionalsHomeActivities", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProfissionaisAtividadeDomiciliarias GetProfessionalsHomeActivities([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPerson, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> pkNursingIntervationType, System.Guid pkOrganization, System.DateTime dataPrescricao) {
            // The order of this array must follow the blocking method's parameter list, because
            // values are matched to parameters by position, not by name. For example, swapping
            // pkPerson and pkOrganization here would send each value under the other's element.
            object[] results = this.Invoke("GetProfessionalsHomeActivities", new object[] {
                        pkPerson,
                        pkNursingIntervationType,
                        pkOrganization,
                        dataPrescricao});
            // The reply is cast to the DSProfissionaisAtividadeDomiciliarias type declared as this
            // method's return type.
            return ((DSProfissionaisAtividadeDomiciliarias)(results[0]));
        }

        /// <remarks/>
        public void GetProfessionalsHomeActivitiesAsync(System.Nullable<System.Guid> pkPerson, System.Nullable<long> pkNursingIntervationType, System.Guid pkOrganization, System.DateTime dataPrescricao) {
            // Forwards all four filter values unchanged and adds a null userState.
            this.GetProfessionalsHomeActivitiesAsync(pkPerson, pkNursingIntervationType, pkOrganization, dataPrescricao, null);
        }

        /// <remarks/>
        public void GetProfessionalsHomeActivitiesAsync(System.Nullable<System.Guid> pkPerson, System.Nullable<long> pkNursingIntervationType, System.Guid pkOrganization, System.DateTime dataPrescricao, object userState) {
            // Lazy creation as in the other operations; the field is owned by this client instance
            // and shared by every GetProfessionalsHomeActivities asynchronous call it makes.
            if ((this.GetProfessionalsHomeActivitiesOperationCompleted == null)) {
                this.GetProfessionalsHomeActivitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfessionalsHomeActivitiesOperationCompleted);
            }
            // The async overload's parameters carry no XmlElement attributes. The request is still
            // serialized by the blocking method's mapping, so a null pkPerson or
            // pkNursingIntervationType goes out as an explicit nil element because of
            // IsNullable=true there. pkOrganization and dataPrescricao are not nullable, so a
            // value is always sent for them, even Guid.Empty or DateTime.MinValue.
            this.InvokeAsync("GetProfessionalsHomeActivities", new object[] {
                        pkPerson,
                        pkNursingIntervationType,
                        pkOrganization,
                        dataPrescricao}, this.GetProfessionalsHomeActivitiesOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetProfessionalsHomeActivitiesCompleted on the context that was current when
        /// InvokeAsync started, for example the UI thread in a forms application.
        /// </summary>
        private void OnGetProfessionalsHomeActivitiesOperationCompleted(object arg) {
            // Without a subscriber this method does nothing, so an asynchronous call started with
            // no handler attached has no visible outcome.
            if ((this.GetProfessionalsHomeActivitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfessionalsHomeActivitiesCompleted(this, new GetProfessionalsHomeActivitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetSenhasAdmissao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoSenhas GetSenhasAdmissao(System.Guid PkMarcacao, System.Guid PkUtente, string NomeComputador) {
            // Sends the two identifiers and the NomeComputador string. A null string is serialized
            // as an absent element rather than as nil, because that parameter has no IsNullable
            // attribute.
            object[] results = this.Invoke("GetSenhasAdmissao", new object[] {
                        PkMarcacao,
                        PkUtente,
                        NomeComputador});
            // The cast expects a DSHistoricoSenhas; a reply that deserializes to another type
            // would throw InvalidCastException here.
            return ((DSHistoricoSenhas)(results[0]));
        }

        /// <remarks/>
        public void GetSenhasAdmissaoAsync(System.Guid PkMarcacao, System.Guid PkUtente, string NomeComputador) {
            // Same three arguments, plus a null userState.
            this.GetSenhasAdmissaoAsync(PkMarcacao, PkUtente, NomeComputador, null);
        }

        /// <remarks/>
        public void GetSenhasAdmissaoAsync(System.Guid PkMarcacao, System.Guid PkUtente, string NomeComputador, object userState) {
            // Lazy, per-instance callback field for GetSenhasAdmissao, independent of the other
            // operations' fields.
            if ((this.GetSenhasAdmissaoOperationCompleted == null)) {
                this.GetSenhasAdmissaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSenhasAdmissaoOperationCompleted);
            }
            // Argument order PkMarcacao, PkUtente, NomeComputador matches the blocking method. The
            // two Guid parameters share a type, so swapping them would compile without error yet
            // send each value in the other's place.
            this.InvokeAsync("GetSenhasAdmissao", new object[] {
                        PkMarcacao,
                        PkUtente,
                        NomeComputador}, this.GetSenhasAdmissaoOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in GetSenhasAdmissaoCompletedEventArgs and raises
        /// GetSenhasAdmissaoCompleted.
        /// </summary>
        private void OnGetSenhasAdmissaoOperationCompleted(object arg) {
            if ((this.GetSenhasAdmissaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSenhasAdmissaoCompleted(this, new GetSenhasAdmissaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetWorkScheduleSlotTypes", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkScheduleSlotTypes GetWorkScheduleSlotTypes(System.Guid pkAgenda) {
            // A single Guid goes out. Guid.Empty is sent as a normal value of all zeros, since a
            // non-nullable Guid has no nil form.
            object[] results = this.Invoke("GetWorkScheduleSlotTypes", new object[] {
                        pkAgenda});
            // Casts the first result to WorkScheduleSlotTypes.
            return ((WorkScheduleSlotTypes)(results[0]));
        }

        /// <remarks/>
        public void GetWorkScheduleSlotTypesAsync(System.Guid pkAgenda) {
            // Forwards pkAgenda with a null userState.
            this.GetWorkScheduleSlotTypesAsync(pkAgenda, null);
        }

        /// <remarks/>
        public void GetWorkScheduleSlotTypesAsync(System.Guid pkAgenda, object userState) {
            // Callback field for GetWorkScheduleSlotTypes, filled on first asynchronous use.
            if ((this.GetWorkScheduleSlotTypesOperationCompleted == null)) {
                this.GetWorkScheduleSlotTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkScheduleSlotTypesOperationCompleted);
            }
            this.InvokeAsync("GetWorkScheduleSlotTypes", new object[] {
                        pkAgenda}, this.GetWorkScheduleSlotTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetWorkScheduleSlotTypes, built on the same pattern as the
        /// others.
        /// </summary>
        private void OnGetWorkScheduleSlotTypesOperationCompleted(object arg) {
            if ((this.GetWorkScheduleSlotTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWorkScheduleSlotTypesCompleted(this, new GetWorkScheduleSlotTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/InsereMarcacoesGrupo", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] InsereMarcacoesGrupo(System.Data.DataSet dsAgendas, System.Guid pkGrupo, string observacoes, System.DateTime inicio, System.DateTime fim, string username, System.Guid pkOrganizacao, System.Guid localRealizacao, System.Guid PkNovaMarcacao) {
            // Nine values are sent in declaration order. The DataSet is serialized through its own
            // XML support, so its schema and rows travel inside the request. The two DateTime
            // values are written as xsd:dateTime, and their Kind decides whether an offset or a Z
            // suffix is included, so inicio and fim should share a Kind.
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
            // Casts the reply to string[]. A null array from the service reaches the caller as
            // null, not as an empty array.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void InsereMarcacoesGrupoAsync(System.Data.DataSet dsAgendas, System.Guid pkGrupo, string observacoes, System.DateTime inicio, System.DateTime fim, string username, System.Guid pkOrganizacao, System.Guid localRealizacao, System.Guid PkNovaMarcacao) {
            // Forwards all nine arguments, plus a null userState.
            this.InsereMarcacoesGrupoAsync(dsAgendas, pkGrupo, observacoes, inicio, fim, username, pkOrganizacao, localRealizacao, PkNovaMarcacao, null);
        }

        /// <remarks/>
        public void InsereMarcacoesGrupoAsync(System.Data.DataSet dsAgendas, System.Guid pkGrupo, string observacoes, System.DateTime inicio, System.DateTime fim, string username, System.Guid pkOrganizacao, System.Guid localRealizacao, System.Guid PkNovaMarcacao, object userState) {
            // Callback field for InsereMarcacoesGrupo, created on first asynchronous use.
            if ((this.InsereMarcacoesGrupoOperationCompleted == null)) {
                this.InsereMarcacoesGrupoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereMarcacoesGrupoOperationCompleted);
            }
            // The same nine values in the same order as the blocking call; a parameter added to
            // one method must be added to this array and to the blocking one at the same position.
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
        /// Raises InsereMarcacoesGrupoCompleted, whose args expose the string[] that the blocking
        /// call would have returned.
        /// </summary>
        private void OnInsereMarcacoesGrupoOperationCompleted(object arg) {
            if ((this.InsereMarcacoesGrupoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereMarcacoesGrupoCompleted(this, new InsereMarcacoesGrupoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/inserirMarcacaoAgendaOutrasActividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] inserirMarcacaoAgendaOutrasActividades(System.Data.DataSet dsAgendas, System.Guid acto_clinico, float quantidade_acto, short Pk_tipo_marcacao, System.DateTime dtinicio, System.DateTime dtfim, string utilizador_ins, System.Guid pk_organizacao, string anotacoes, short tipo_contacto, short tipo_marcacao, short marcado_por, short forma_marcacao, System.Guid local_realizacao, short estado_presenca_utentes, short primeira_consulta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> entidade_responsavel, System.Guid plano_saude, System.Guid tipo_actividade, long pk_entidade_outras_actividades, bool facturarSoPriMarcacao, System.Guid PkNovaMarcacao) {
            // Twenty-two values are sent positionally. Several short and Guid parameters sit next
            // to each other, so a misplaced entry still compiles. quantidade_acto is a
            // single-precision float with a 24-bit significand: 16777217 cannot be held exactly
            // and is sent as 16777216. The short fields accept only -32768 to 32767, so an int
            // argument needs an explicit cast.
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
            // The first result is returned as string[]; its content is decided by the service.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void inserirMarcacaoAgendaOutrasActividadesAsync(System.Data.DataSet dsAgendas, System.Guid acto_clinico, float quantidade_acto, short Pk_tipo_marcacao, System.DateTime dtinicio, System.DateTime dtfim, string utilizador_ins, System.Guid pk_organizacao, string anotacoes, short tipo_contacto, short tipo_marcacao, short marcado_por, short forma_marcacao, System.Guid local_realizacao, short estado_presenca_utentes, short primeira_consulta, System.Nullable<int> entidade_responsavel, System.Guid plano_saude, System.Guid tipo_actividade, long pk_entidade_outras_actividades, bool facturarSoPriMarcacao, System.Guid PkNovaMarcacao) {
            // Forwards the 22 arguments with a null userState; the order here must match the
            // longer overload.
            this.inserirMarcacaoAgendaOutrasActividadesAsync(dsAgendas, acto_clinico, quantidade_acto, Pk_tipo_marcacao, dtinicio, dtfim, utilizador_ins, pk_organizacao, anotacoes, tipo_contacto, tipo_marcacao, marcado_por, forma_marcacao, local_realizacao, estado_presenca_utentes, primeira_consulta, entidade_responsavel, plano_saude, tipo_actividade, pk_entidade_outras_actividades, facturarSoPriMarcacao, PkNovaMarcacao, null);
        }

        /// <remarks/>
        public void inserirMarcacaoAgendaOutrasActividadesAsync(System.Data.DataSet dsAgendas, System.Guid acto_clinico, float quantidade_acto, short Pk_tipo_marcacao, System.DateTime dtinicio, System.DateTime dtfim, string utilizador_ins, System.Guid pk_organizacao, string anotacoes, short tipo_contacto, short tipo_marcacao, short marcado_por, short forma_marcacao, System.Guid local_realizacao, short estado_presenca_utentes, short primeira_consulta, System.Nullable<int> entidade_responsavel, System.Guid plano_saude, System.Guid tipo_actividade, long pk_entidade_outras_actividades, bool facturarSoPriMarcacao, System.Guid PkNovaMarcacao, object userState) {
            // Callback field for this operation; its name starts with a lower-case letter, like
            // the operation itself, so the field and handler names keep that spelling.
            if ((this.inserirMarcacaoAgendaOutrasActividadesOperationCompleted == null)) {
                this.inserirMarcacaoAgendaOutrasActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OninserirMarcacaoAgendaOutrasActividadesOperationCompleted);
            }
            // entidade_responsavel is the only nullable value here; when it is null it goes out as
            // a nil element because of the IsNullable attribute on the blocking method's
            // parameter.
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
        /// Completion handler for inserirMarcacaoAgendaOutrasActividades; it creates the
        /// operation's own event args type from the shared completion data.
        /// </summary>
        private void OninserirMarcacaoAgendaOutrasActividadesOperationCompleted(object arg) {
            if ((this.inserirMarcacaoAgendaOutrasActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.inserirMarcacaoAgendaOutrasActividadesCompleted(this, new inserirMarcacaoAgendaOutrasActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/inserirMarcacaoClinicaAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScheduleAppointmentResult inserirMarcacaoClinicaAgenda(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, bool env_marcacoes_viagens, System.Guid pkUtente, long npUtente, string NomeUtente, bool consulta_substituicao, bool consulta_urgencia, MarcacaoMotivoCodificado[] Motivos, MarcacaoAtoClinico[] AtovalraLios, [System.Xml.Serialization.XmlElementAttribute("motivos")] string motivos1, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, string dataListaEspera, System.Guid pkOrganizacao, string utilizador_ins, System.Data.DataSet dsCaractMarcacao, System.Guid pkUnidadeOrganicaRequisitante, int primeiraConsulta, System.Guid pkCentroCusto, long pkEntidade, System.Guid pkPlanoSaudeUtente, int pk_Estado_presenca_utente, System.Guid pkRequisicaoAnalises, System.Guid pkRequisicaoMCDTs, System.Guid pkActividade, System.Guid pkUtilizador, System.Guid pkTipoExameMT, bool isPortal, System.Guid idPessoaActual, System.Guid pkActoClinicoComposto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkLaboratoryTestRequest, System.Guid PkMarcacaoMultipla, System.Guid[] lCredenciais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkUnidadeOrganicaResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkEspecialidadeResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkEpisodio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> idPrestador, AgendaRulesRequiringValidation[] rulesToValidate, int[] teleconsultationMotives, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> partnerOrganizationId) {
            // The largest request in this class: 49 values, mapped to elements by position.
            // motivos1 goes out under the element name motivos because of its XmlElement
            // attribute, while the Motivos array keeps its own element name; XML names are
            // case-sensitive, so the two are separate elements. Each Nullable parameter marked
            // IsNullable is sent as nil when empty. Arrays such as lCredenciais and
            // rulesToValidate are serialized as their element lists.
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
            // Returns the reply as a ScheduleAppointmentResult; the Wrapped style puts it at index
            // zero.
            return ((ScheduleAppointmentResult)(results[0]));
        }

        /// <remarks/>
        public void inserirMarcacaoClinicaAgendaAsync(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, bool env_marcacoes_viagens, System.Guid pkUtente, long npUtente, string NomeUtente, bool consulta_substituicao, bool consulta_urgencia, MarcacaoMotivoCodificado[] Motivos, MarcacaoAtoClinico[] AtovalraLios, string motivos1, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, string dataListaEspera, System.Guid pkOrganizacao, string utilizador_ins, System.Data.DataSet dsCaractMarcacao, System.Guid pkUnidadeOrganicaRequisitante, int primeiraConsulta, System.Guid pkCentroCusto, long pkEntidade, System.Guid pkPlanoSaudeUtente, int pk_Estado_presenca_utente, System.Guid pkRequisicaoAnalises, System.Guid pkRequisicaoMCDTs, System.Guid pkActividade, System.Guid pkUtilizador, System.Guid pkTipoExameMT, bool isPortal, System.Guid idPessoaActual, System.Guid pkActoClinicoComposto, System.Nullable<int> PkLaboratoryTestRequest, System.Guid PkMarcacaoMultipla, System.Guid[] lCredenciais, System.Nullable<int> PkUnidadeOrganicaResponsavel, System.Nullable<int> PkEspecialidadeResponsavel, System.Nullable<System.Guid> PkEpisodio, System.Nullable<int> idPrestador, AgendaRulesRequiringValidation[] rulesToValidate, int[] teleconsultationMotives, System.Nullable<int> partnerOrganizationId) {
            // Forwards all 49 arguments in the same order and adds a null userState; a parameter
            // inserted in only one overload would shift every later value.
            this.inserirMarcacaoClinicaAgendaAsync(tipoPk, pk_tipo_marcacao, idMarcacao, id, pk_tipo_slot, inicio, fim, env_marcacoes_viagens, pkUtente, npUtente, NomeUtente, consulta_substituicao, consulta_urgencia, Motivos, AtovalraLios, motivos1, marcada_por, tipo_marcacao, tipo_contacto, forma_marcacao, pk_local_realizacao, dataListaEspera, pkOrganizacao, utilizador_ins, dsCaractMarcacao, pkUnidadeOrganicaRequisitante, primeiraConsulta, pkCentroCusto, pkEntidade, pkPlanoSaudeUtente, pk_Estado_presenca_utente, pkRequisicaoAnalises, pkRequisicaoMCDTs, pkActividade, pkUtilizador, pkTipoExameMT, isPortal, idPessoaActual, pkActoClinicoComposto, PkLaboratoryTestRequest, PkMarcacaoMultipla, lCredenciais, PkUnidadeOrganicaResponsavel, PkEspecialidadeResponsavel, PkEpisodio, idPrestador, rulesToValidate, teleconsultationMotives, partnerOrganizationId, null);
        }

        /// <remarks/>
        public void inserirMarcacaoClinicaAgendaAsync(short tipoPk, short pk_tipo_marcacao, System.Guid idMarcacao, System.Guid id, System.Guid pk_tipo_slot, System.DateTime inicio, System.DateTime fim, bool env_marcacoes_viagens, System.Guid pkUtente, long npUtente, string NomeUtente, bool consulta_substituicao, bool consulta_urgencia, MarcacaoMotivoCodificado[] Motivos, MarcacaoAtoClinico[] AtovalraLios, string motivos1, short marcada_por, short tipo_marcacao, short tipo_contacto, short forma_marcacao, System.Guid pk_local_realizacao, string dataListaEspera, System.Guid pkOrganizacao, string utilizador_ins, System.Data.DataSet dsCaractMarcacao, System.Guid pkUnidadeOrganicaRequisitante, int primeiraConsulta, System.Guid pkCentroCusto, long pkEntidade, System.Guid pkPlanoSaudeUtente, int pk_Estado_presenca_utente, System.Guid pkRequisicaoAnalises, System.Guid pkRequisicaoMCDTs, System.Guid pkActividade, System.Guid pkUtilizador, System.Guid pkTipoExameMT, bool isPortal, System.Guid idPessoaActual, System.Guid pkActoClinicoComposto, System.Nullable<int> PkLaboratoryTestRequest, System.Guid PkMarcacaoMultipla, System.Guid[] lCredenciais, System.Nullable<int> PkUnidadeOrganicaResponsavel, System.Nullable<int> PkEspecialidadeResponsavel, System.Nullable<System.Guid> PkEpisodio, System.Nullable<int> idPrestador, AgendaRulesRequiringValidation[] rulesToValidate, int[] teleconsultationMotives, System.Nullable<int> partnerOrganizationId, object userState) {
            // Callback field for inserirMarcacaoClinicaAgenda, created once per client instance.
            if ((this.inserirMarcacaoClinicaAgendaOperationCompleted == null)) {
                this.inserirMarcacaoClinicaAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OninserirMarcacaoClinicaAgendaOperationCompleted);
            }
            // Same positional array as the blocking call. dataListaEspera is sent as a string
            // rather than a DateTime, so no date conversion happens on this side.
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
        /// Raises inserirMarcacaoClinicaAgendaCompleted with typed args built from Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OninserirMarcacaoClinicaAgendaOperationCompleted(object arg) {
            if ((this.inserirMarcacaoClinicaAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.inserirMarcacaoClinicaAgendaCompleted(this, new inserirMarcacaoClinicaAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterAgendasDisponiveisFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgendaFechoDia[] ObterAgendasDisponiveisFechoDia(System.Guid pkUtilizador, System.DateTime data, System.Guid pkOrganizacao) {
            // Sends pkUtilizador, data and pkOrganizacao. data is written as xsd:dateTime, so a
            // DateTime with Kind Local includes the machine's offset, while Unspecified includes
            // none.
            object[] results = this.Invoke("ObterAgendasDisponiveisFechoDia", new object[] {
                        pkUtilizador,
                        data,
                        pkOrganizacao});
            // The reply is cast to AgendaFechoDia[].
            return ((AgendaFechoDia[])(results[0]));
        }

        /// <remarks/>
        public void ObterAgendasDisponiveisFechoDiaAsync(System.Guid pkUtilizador, System.DateTime data, System.Guid pkOrganizacao) {
            // Forwards the three arguments with a null userState.
            this.ObterAgendasDisponiveisFechoDiaAsync(pkUtilizador, data, pkOrganizacao, null);
        }

        /// <remarks/>
        public void ObterAgendasDisponiveisFechoDiaAsync(System.Guid pkUtilizador, System.DateTime data, System.Guid pkOrganizacao, object userState) {
            // Callback field for ObterAgendasDisponiveisFechoDia, filled on first asynchronous
            // use.
            if ((this.ObterAgendasDisponiveisFechoDiaOperationCompleted == null)) {
                this.ObterAgendasDisponiveisFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgendasDisponiveisFechoDiaOperationCompleted);
            }
            // The order pkUtilizador, data, pkOrganizacao must match the blocking method; both
            // Guid parameters would compile if swapped.
            this.InvokeAsync("ObterAgendasDisponiveisFechoDia", new object[] {
                        pkUtilizador,
                        data,
                        pkOrganizacao}, this.ObterAgendasDisponiveisFechoDiaOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ObterAgendasDisponiveisFechoDiaCompleted if anyone subscribes; otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnObterAgendasDisponiveisFechoDiaOperationCompleted(object arg) {
            if ((this.ObterAgendasDisponiveisFechoDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAgendasDisponiveisFechoDiaCompleted(this, new ObterAgendasDisponiveisFechoDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDividasFechoDia", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FaturaFechoDia[] ObterDividasFechoDia(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> autor) {
            // Sends a date range, an organization, an array of unit identifiers and an optional
            // author. When autor is null it is written as a nil element, not left out. Whether
            // inicio and fim are inclusive is decided by the service, not here.
            object[] results = this.Invoke("ObterDividasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor});
            // The reply is cast to FaturaFechoDia[].
            return ((FaturaFechoDia[])(results[0]));
        }

        /// <remarks/>
        public void ObterDividasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor) {
            // Forwards the five arguments with a null userState.
            this.ObterDividasFechoDiaAsync(inicio, fim, organizacao, unidadesOrganicas, autor, null);
        }

        /// <remarks/>
        public void ObterDividasFechoDiaAsync(System.DateTime inicio, System.DateTime fim, System.Guid organizacao, System.Guid[] unidadesOrganicas, System.Nullable<System.Guid> autor, object userState) {
            // Callback field for ObterDividasFechoDia; it is bound to
            // OnObterDividasFechoDiaOperationCompleted on first asynchronous use.
            if ((this.ObterDividasFechoDiaOperationCompleted == null)) {
                this.ObterDividasFechoDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDividasFechoDiaOperationCompleted);
            }
            // Starts the call without blocking. The reply is delivered through the callback field
            // above, with userState returned unchanged in its completion data.
            this.InvokeAsync("ObterDividasFechoDia", new object[] {
                        inicio,
                        fim,
                        organizacao,
                        unidadesOrganicas,
                        autor}, this.ObterDividasFechoDiaOperationCompleted, userState);
        }
    }
}
