/*
 * Client-side SOAP proxy calls for an agenda service, written as a partial class over
 * SoapHttpClientProtocol. An operation is exposed as a blocking method that passes its arguments
 * to Invoke and casts the reply, plus asynchronous overloads that start the same call through
 * InvokeAsync. The overload without userState forwards null to the one that takes it. That
 * overload builds a per-operation SendOrPostCallback on first use, keeps it in a field and hands
 * it to InvokeAsync. When the call ends, the callback unpacks InvokeCompletedEventArgs and raises
 * the operation's Completed event with a typed args object. Each operation name string must equal
 * the name of the attributed blocking method, because the base class looks up the SOAP metadata by
 * that name.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class AgendaBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void VerifyIdentificationCardAsync(System.Guid[] pkAppointments, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, object userState) {
            // The callback is built on the first asynchronous call of this operation and kept in a
            // field. Later calls on the same proxy instance reuse that one delegate instead of
            // creating a new one each time.
            if ((this.VerifyIdentificationCardOperationCompleted == null)) {
                this.VerifyIdentificationCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyIdentificationCardOperationCompleted);
            }
            // The values go in the same order as the service parameters, because the wrapped
            // literal binding writes them as child elements in that order. This call returns at
            // once. Its outcome, including any exception, arrives later through the callback and
            // is not thrown here.
            this.InvokeAsync("VerifyIdentificationCard", new object[] {
                        pkAppointments,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber}, this.VerifyIdentificationCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class runs this callback through the event-based async pattern. It posts to the
        /// synchronization context captured when InvokeAsync started, so in a UI application the
        /// handler runs on the thread that began the call.
        /// </summary>
        private void OnVerifyIdentificationCardOperationCompleted(object arg) {
            // With no subscriber the completion is dropped: the returned value and any error are
            // discarded silently, and nothing is thrown.
            if ((this.VerifyIdentificationCardCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs to this callback, so the cast
                // matches the object it receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own args
                // type. A handler can tell concurrent calls apart by UserState, and it should look
                // at Error and Cancelled before relying on the results.
                this.VerifyIdentificationCardCompleted(this, new VerifyIdentificationCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/VerifyIdentificationCardInpatient", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyIdentificationCardInpatient(System.Guid inpatientId, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // This call blocks until the reply arrives. A SOAP fault from the service surfaces
            // here as a SoapException, and a transport failure surfaces as an exception from the
            // underlying web request. The five values are sent in signature order as children of
            // the wrapper element.
            object[] results = this.Invoke("VerifyIdentificationCardInpatient", new object[] {
                        inpatientId,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber});
            // results holds the deserialized return value at index 0. Unboxing it to bool requires
            // that element to actually be a boolean.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void VerifyIdentificationCardInpatientAsync(System.Guid inpatientId, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // This overload forwards null as userState. Completions of calls started through it
            // therefore cannot be told apart by their state object.
            this.VerifyIdentificationCardInpatientAsync(inpatientId, user, pkPatient, patientNameIdentificationCard, patientIdentificationCardNumber, null);
        }
        
        /// <remarks/>
        public void VerifyIdentificationCardInpatientAsync(System.Guid inpatientId, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, object userState) {
            // The delegate is created once per proxy instance, on the first asynchronous call of
            // this operation, and reused by every later call.
            if ((this.VerifyIdentificationCardInpatientOperationCompleted == null)) {
                this.VerifyIdentificationCardInpatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyIdentificationCardInpatientOperationCompleted);
            }
            // The argument order here matches the blocking VerifyIdentificationCardInpatient. The
            // name string selects that method's SOAP action and parameter metadata.
            this.InvokeAsync("VerifyIdentificationCardInpatient", new object[] {
                        inpatientId,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber}, this.VerifyIdentificationCardInpatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when a VerifyIdentificationCardInpatient call
        /// started through InvokeAsync finishes, succeeds, fails or is cancelled.
        /// </summary>
        private void OnVerifyIdentificationCardInpatientOperationCompleted(object arg) {
            // If nothing has subscribed to VerifyIdentificationCardInpatientCompleted, the boolean
            // outcome and any error are discarded.
            if ((this.VerifyIdentificationCardInpatientCompleted != null)) {
                // The cast matches the args object the base class supplies to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed along as is. The boolean answer sits at index 0,
                // as in the blocking call.
                this.VerifyIdentificationCardInpatientCompleted(this, new VerifyIdentificationCardInpatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximasVagasMultiplasAgendas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveProximasVagasMultiplasAgendas(bool[] diasSemana, System.Data.DataSet agendas, System.DateTime dataInicio, bool vagasSimultaneas, string duracao, int entidadeFinanceiraResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan) {
            // Because of IsNullable=true, a null pkPatient or pkHealthPlan is written as an
            // element marked xsi:nil instead of being left out. agendas is serialized as a whole
            // DataSet with its schema. duracao is sent as the raw string, and the client does not
            // parse or check it. dataInicio is written as an xs:dateTime, and its Kind affects
            // whether an offset is included.
            object[] results = this.Invoke("DevolveProximasVagasMultiplasAgendas", new object[] {
                        diasSemana,
                        agendas,
                        dataInicio,
                        vagasSimultaneas,
                        duracao,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan});
            // The reply DataSet is cast from results[0]. If the reply carries no DataSet, the
            // value is null and the reference cast simply passes null through.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void DevolveProximasVagasMultiplasAgendasAsync(bool[] diasSemana, System.Data.DataSet agendas, System.DateTime dataInicio, bool vagasSimultaneas, string duracao, int entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan) {
            // This overload forwards null as userState, which leaves the completion without a
            // state object to identify the call.
            this.DevolveProximasVagasMultiplasAgendasAsync(diasSemana, agendas, dataInicio, vagasSimultaneas, duracao, entidadeFinanceiraResponsavel, pkPatient, pkHealthPlan, null);
        }
        
        /// <remarks/>
        public void DevolveProximasVagasMultiplasAgendasAsync(bool[] diasSemana, System.Data.DataSet agendas, System.DateTime dataInicio, bool vagasSimultaneas, string duracao, int entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan, object userState) {
            // The callback field is shared by all DevolveProximasVagasMultiplasAgendas calls on
            // this instance. It is filled on the first one and reused afterwards.
            if ((this.DevolveProximasVagasMultiplasAgendasOperationCompleted == null)) {
                this.DevolveProximasVagasMultiplasAgendasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximasVagasMultiplasAgendasOperationCompleted);
            }
            // The eight values follow the blocking method's signature order. Nullable GUIDs keep
            // their nil handling because the serializer uses the attributed blocking method's
            // metadata, found by this name.
            this.InvokeAsync("DevolveProximasVagasMultiplasAgendas", new object[] {
                        diasSemana,
                        agendas,
                        dataInicio,
                        vagasSimultaneas,
                        duracao,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan}, this.DevolveProximasVagasMultiplasAgendasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a DevolveProximasVagasMultiplasAgendas call started through InvokeAsync ends,
        /// on the context that was captured when the call began.
        /// </summary>
        private void OnDevolveProximasVagasMultiplasAgendasOperationCompleted(object arg) {
            // Without a subscriber, the returned DataSet and any error are dropped.
            if ((this.DevolveProximasVagasMultiplasAgendasCompleted != null)) {
                // The base class supplies an InvokeCompletedEventArgs, which this cast expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the full results array. The DataSet sits at index 0, as
                // in the blocking call.
                this.DevolveProximasVagasMultiplasAgendasCompleted(this, new DevolveProximasVagasMultiplasAgendasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximasVagasMultiplasDuracoesSlot", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveProximasVagasMultiplasDuracoesSlot(System.Data.DataSet agendas, System.DateTime dataInicio, System.DateTime dataFim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> entidadeFinanceiraResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan) {
            // Unlike DevolveProximasVagasMultiplasAgendas, entidadeFinanceiraResponsavel is
            // nullable here, so a null is sent as an xsi:nil element. dataInicio and dataFim are
            // sent as given, with no client-side range check. For example, a dataFim earlier than
            // dataInicio reaches the service unchanged.
            object[] results = this.Invoke("DevolveProximasVagasMultiplasDuracoesSlot", new object[] {
                        agendas,
                        dataInicio,
                        dataFim,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan});
            // Index 0 of the reply is the returned DataSet. A nil reply yields null rather than an
            // exception.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void DevolveProximasVagasMultiplasDuracoesSlotAsync(System.Data.DataSet agendas, System.DateTime dataInicio, System.DateTime dataFim, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan) {
            // This overload passes a null userState, so the completion carries no way to match it
            // to a specific request.
            this.DevolveProximasVagasMultiplasDuracoesSlotAsync(agendas, dataInicio, dataFim, entidadeFinanceiraResponsavel, pkPatient, pkHealthPlan, null);
        }
        
        /// <remarks/>
        public void DevolveProximasVagasMultiplasDuracoesSlotAsync(System.Data.DataSet agendas, System.DateTime dataInicio, System.DateTime dataFim, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan, object userState) {
            // The delegate is created lazily on the first asynchronous call and then reused for
            // every DevolveProximasVagasMultiplasDuracoesSlot request on this proxy.
            if ((this.DevolveProximasVagasMultiplasDuracoesSlotOperationCompleted == null)) {
                this.DevolveProximasVagasMultiplasDuracoesSlotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximasVagasMultiplasDuracoesSlotOperationCompleted);
            }
            // The six values are sent in the blocking method's order. The name string must stay
            // equal to that method's name, or the base class cannot find its SOAP metadata.
            this.InvokeAsync("DevolveProximasVagasMultiplasDuracoesSlot", new object[] {
                        agendas,
                        dataInicio,
                        dataFim,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan}, this.DevolveProximasVagasMultiplasDuracoesSlotOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this when an asynchronous DevolveProximasVagasMultiplasDuracoesSlot
        /// request completes, whether it failed, was cancelled or returned data.
        /// </summary>
        private void OnDevolveProximasVagasMultiplasDuracoesSlotOperationCompleted(object arg) {
            // Completion is silently dropped if the event has no subscriber.
            if ((this.DevolveProximasVagasMultiplasDuracoesSlotCompleted != null)) {
                // This cast relies on the args type that the base class supplies to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancellation flags travel with the results, so a handler must
                // check them before using the DataSet at index 0.
                this.DevolveProximasVagasMultiplasDuracoesSlotCompleted(this, new DevolveProximasVagasMultiplasDuracoesSlotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/InsereMarcacoesMultiplasAgendas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsereMarcacoesMultiplasAgendas(System.Data.DataSet marcacoes, System.Guid organizacao, System.Guid pk_pessoa, string utilizador_ins, System.Guid pk_marcacao_multipla, bool forcar_marcacao, string sqlUsername, out string msg) {
            // msg is an out parameter, so it has no slot in the request array. Seven values are
            // sent, in signature order, and the wrapped response returns msg alongside the
            // DataSet.
            object[] results = this.Invoke("InsereMarcacoesMultiplasAgendas", new object[] {
                        marcacoes,
                        organizacao,
                        pk_pessoa,
                        utilizador_ins,
                        pk_marcacao_multipla,
                        forcar_marcacao,
                        sqlUsername});
            // The response lists the return value first and then the out parameters, so results is
            // [DataSet, msg]. That is why msg is read from index 1 and the DataSet from index 0.
            // C# requires msg to be assigned before the method returns.
            msg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void InsereMarcacoesMultiplasAgendasAsync(System.Data.DataSet marcacoes, System.Guid organizacao, System.Guid pk_pessoa, string utilizador_ins, System.Guid pk_marcacao_multipla, bool forcar_marcacao, string sqlUsername) {
            // This overload forwards null as userState. It has no out parameter, because in the
            // asynchronous path msg only comes back inside the completion results.
            this.InsereMarcacoesMultiplasAgendasAsync(marcacoes, organizacao, pk_pessoa, utilizador_ins, pk_marcacao_multipla, forcar_marcacao, sqlUsername, null);
        }
        
        /// <remarks/>
        public void InsereMarcacoesMultiplasAgendasAsync(System.Data.DataSet marcacoes, System.Guid organizacao, System.Guid pk_pessoa, string utilizador_ins, System.Guid pk_marcacao_multipla, bool forcar_marcacao, string sqlUsername, object userState) {
            // The callback is created on the first asynchronous InsereMarcacoesMultiplasAgendas
            // call and kept for later ones on this instance.
            if ((this.InsereMarcacoesMultiplasAgendasOperationCompleted == null)) {
                this.InsereMarcacoesMultiplasAgendasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereMarcacoesMultiplasAgendasOperationCompleted);
            }
            // Seven request values are sent, the same as in the blocking call. msg is not among
            // them, because it only comes back in the reply.
            this.InvokeAsync("InsereMarcacoesMultiplasAgendas", new object[] {
                        marcacoes,
                        organizacao,
                        pk_pessoa,
                        utilizador_ins,
                        pk_marcacao_multipla,
                        forcar_marcacao,
                        sqlUsername}, this.InsereMarcacoesMultiplasAgendasOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous
        /// InsereMarcacoesMultiplasAgendas call finishes.
        /// </summary>
        private void OnInsereMarcacoesMultiplasAgendasOperationCompleted(object arg) {
            // If the event has no subscriber, the returned DataSet, msg and any error are all
            // discarded.
            if ((this.InsereMarcacoesMultiplasAgendasCompleted != null)) {
                // The cast matches the args object that the base class supplies to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results carries both reply values, the DataSet at index 0 and msg at
                // index 1, in the same layout the blocking call reads.
                this.InsereMarcacoesMultiplasAgendasCompleted(this, new InsereMarcacoesMultiplasAgendasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/InserirAnalisesConectorDSGenerico", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirAnalisesConectorDSGenerico(System.Data.DataSet dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao) {
            // dsAnalises is serialized as a whole DataSet with its schema. The two GUIDs are sent
            // as plain elements, so Guid.Empty is transmitted like any other value.
            object[] results = this.Invoke("InserirAnalisesConectorDSGenerico", new object[] {
                        dsAnalises,
                        pkUtente,
                        pkMarcacao});
            // The boolean reply sits at index 0. Unboxing it requires that element to be a
            // boolean.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InserirAnalisesConectorDSGenericoAsync(System.Data.DataSet dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao) {
            // This overload uses a null userState, so its completion cannot be matched to the call
            // by state.
            this.InserirAnalisesConectorDSGenericoAsync(dsAnalises, pkUtente, pkMarcacao, null);
        }
        
        /// <remarks/>
        public void InserirAnalisesConectorDSGenericoAsync(System.Data.DataSet dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao, object userState) {
            // The delegate is built once per instance, on the first asynchronous
            // InserirAnalisesConectorDSGenerico call.
            if ((this.InserirAnalisesConectorDSGenericoOperationCompleted == null)) {
                this.InserirAnalisesConectorDSGenericoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirAnalisesConectorDSGenericoOperationCompleted);
            }
            // The three values go in the blocking method's order, and the name string routes the
            // call to that method's SOAP action.
            this.InvokeAsync("InserirAnalisesConectorDSGenerico", new object[] {
                        dsAnalises,
                        pkUtente,
                        pkMarcacao}, this.InserirAnalisesConectorDSGenericoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous
        /// InserirAnalisesConectorDSGenerico call ends.
        /// </summary>
        private void OnInserirAnalisesConectorDSGenericoOperationCompleted(object arg) {
            // With no subscriber, the boolean result and any error are dropped.
            if ((this.InserirAnalisesConectorDSGenericoCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs, which this cast expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result travels at index 0 of the forwarded results array, together
                // with the error and cancellation state.
                this.InserirAnalisesConectorDSGenericoCompleted(this, new InserirAnalisesConectorDSGenericoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ValidaActosCompostosUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSValidacoesActosCompostos ValidaActosCompostosUtente(DSValidacoesActosCompostos dsValidacoes) {
            // dsValidacoes goes out as a typed DataSet. The value returned comes from the reply as
            // a new instance and does not update the argument that was passed in, so callers must
            // use the returned object.
            object[] results = this.Invoke("ValidaActosCompostosUtente", new object[] {
                        dsValidacoes});
            // The typed DataSet cast expects the reply to deserialize into
            // DSValidacoesActosCompostos. A reply without one yields null.
            return ((DSValidacoesActosCompostos)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaActosCompostosUtenteAsync(DSValidacoesActosCompostos dsValidacoes) {
            // This overload forwards a null userState to the full overload.
            this.ValidaActosCompostosUtenteAsync(dsValidacoes, null);
        }
        
        /// <remarks/>
        public void ValidaActosCompostosUtenteAsync(DSValidacoesActosCompostos dsValidacoes, object userState) {
            // The callback field for ValidaActosCompostosUtente is filled on the first
            // asynchronous call and reused afterwards.
            if ((this.ValidaActosCompostosUtenteOperationCompleted == null)) {
                this.ValidaActosCompostosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaActosCompostosUtenteOperationCompleted);
            }
            // The single typed DataSet argument is sent as in the blocking call, and its reply
            // arrives only through the completion callback.
            this.InvokeAsync("ValidaActosCompostosUtente", new object[] {
                        dsValidacoes}, this.ValidaActosCompostosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous ValidaActosCompostosUtente
        /// call finishes.
        /// </summary>
        private void OnValidaActosCompostosUtenteOperationCompleted(object arg) {
            // If no handler is attached, the returned typed DataSet and any error are discarded.
            if ((this.ValidaActosCompostosUtenteCompleted != null)) {
                // The cast relies on the base class supplying an InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned typed DataSet is at index 0 of the forwarded results. A handler
                // must read it from there, since the argument it passed in is not updated.
                this.ValidaActosCompostosUtenteCompleted(this, new ValidaActosCompostosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDataTableGruposActividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDataTableGruposActividades(DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable table) {
            // Only the typed table is sent, serialized with its schema, and no enclosing DataSet
            // is sent with it. The service returns a single int in results[0].
            object[] results = this.Invoke("ActualizarDataTableGruposActividades", new object[] {
                        table});
            // Unboxing to int requires the reply element to be an integer.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDataTableGruposActividadesAsync(DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable table) {
            // This overload forwards a null userState.
            this.ActualizarDataTableGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarDataTableGruposActividadesAsync(DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // The delegate is created on the first asynchronous
            // ActualizarDataTableGruposActividades call and shared by later ones.
            if ((this.ActualizarDataTableGruposActividadesOperationCompleted == null)) {
                this.ActualizarDataTableGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDataTableGruposActividadesOperationCompleted);
            }
            // The same single table argument is sent as in the blocking call. The int reply
            // arrives through the callback.
            this.InvokeAsync("ActualizarDataTableGruposActividades", new object[] {
                        table}, this.ActualizarDataTableGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous
        /// ActualizarDataTableGruposActividades call completes.
        /// </summary>
        private void OnActualizarDataTableGruposActividadesOperationCompleted(object arg) {
            // Without a subscriber, the int result and any error are lost.
            if ((this.ActualizarDataTableGruposActividadesCompleted != null)) {
                // The cast matches the args object the base class supplies to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int reply is at index 0 of the forwarded results, next to the error and
                // cancellation flags.
                this.ActualizarDataTableGruposActividadesCompleted(this, new ActualizarDataTableGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDataTableParametrosAvaliacoesGruposAct" +
            "ividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDataTableParametrosAvaliacoesGruposActividades(DSGruposActividades.DT_ORG_PARAMETROS_AVALIACAO_GRUPOS_ACTIVIDADESDataTable table) {
            // The SOAP action in the attribute is two string literals joined with +. Together they
            // form one URI that ends in this method's name, the same as the unsplit actions
            // elsewhere.
            object[] results = this.Invoke("ActualizarDataTableParametrosAvaliacoesGruposActividades", new object[] {
                        table});
            // The int returned by the service comes from index 0 of the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDataTableParametrosAvaliacoesGruposActividadesAsync(DSGruposActividades.DT_ORG_PARAMETROS_AVALIACAO_GRUPOS_ACTIVIDADESDataTable table) {
            // This overload forwards a null userState.
            this.ActualizarDataTableParametrosAvaliacoesGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarDataTableParametrosAvaliacoesGruposActividadesAsync(DSGruposActividades.DT_ORG_PARAMETROS_AVALIACAO_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // The callback is kept in a field and created only on the first asynchronous call of
            // this operation.
            if ((this.ActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted == null)) {
                this.ActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted);
            }
            // The name string must stay identical to the blocking method's name, or the base class
            // cannot find its SOAP metadata.
            this.InvokeAsync("ActualizarDataTableParametrosAvaliacoesGruposActividades", new object[] {
                        table}, this.ActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous
        /// ActualizarDataTableParametrosAvaliacoesGruposActividades call ends.
        /// </summary>
        private void OnActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted(object arg) {
            // If no handler is attached, the completion is dropped.
            if ((this.ActualizarDataTableParametrosAvaliacoesGruposActividadesCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs here, which this cast expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded results hold the int reply at index 0.
                this.ActualizarDataTableParametrosAvaliacoesGruposActividadesCompleted(this, new ActualizarDataTableParametrosAvaliacoesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDataTableUtentesGruposActividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDataTableUtentesGruposActividades(DSGruposActividades.DT_CLI_UTENTES_GRUPOS_ACTIVIDADESDataTable table) {
            // The typed patient-group table is sent on its own, and the service's int reply is
            // read from results[0].
            object[] results = this.Invoke("ActualizarDataTableUtentesGruposActividades", new object[] {
                        table});
            // Unboxing requires the reply element to be an integer.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDataTableUtentesGruposActividadesAsync(DSGruposActividades.DT_CLI_UTENTES_GRUPOS_ACTIVIDADESDataTable table) {
            // This overload forwards a null userState.
            this.ActualizarDataTableUtentesGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarDataTableUtentesGruposActividadesAsync(DSGruposActividades.DT_CLI_UTENTES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // The delegate is created lazily and reused for later
            // ActualizarDataTableUtentesGruposActividades calls on this proxy.
            if ((this.ActualizarDataTableUtentesGruposActividadesOperationCompleted == null)) {
                this.ActualizarDataTableUtentesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDataTableUtentesGruposActividadesOperationCompleted);
            }
            // One table argument is sent, matching the blocking method's single parameter.
            this.InvokeAsync("ActualizarDataTableUtentesGruposActividades", new object[] {
                        table}, this.ActualizarDataTableUtentesGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous
        /// ActualizarDataTableUtentesGruposActividades call finishes.
        /// </summary>
        private void OnActualizarDataTableUtentesGruposActividadesOperationCompleted(object arg) {
            // With no subscriber, the result and any error are discarded.
            if ((this.ActualizarDataTableUtentesGruposActividadesCompleted != null)) {
                // The cast matches the args type that the base class supplies to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int reply travels at index 0 of the forwarded results.
                this.ActualizarDataTableUtentesGruposActividadesCompleted(this, new ActualizarDataTableUtentesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDataTableGrupoActividade", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable ObterDataTableGrupoActividade(System.Guid pkGrupo) {
            // pkGrupo is sent as a plain GUID element. The reply is deserialized into the typed
            // group table.
            object[] results = this.Invoke("ObterDataTableGrupoActividade", new object[] {
                        pkGrupo});
            // If the reply carries no table, the reference cast passes null through rather than
            // throwing.
            return ((DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDataTableGrupoActividadeAsync(System.Guid pkGrupo) {
            // This overload forwards a null userState.
            this.ObterDataTableGrupoActividadeAsync(pkGrupo, null);
        }
        
        /// <remarks/>
        public void ObterDataTableGrupoActividadeAsync(System.Guid pkGrupo, object userState) {
            // The callback is built on the first asynchronous ObterDataTableGrupoActividade call
            // and kept for later ones.
            if ((this.ObterDataTableGrupoActividadeOperationCompleted == null)) {
                this.ObterDataTableGrupoActividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableGrupoActividadeOperationCompleted);
            }
            // The single GUID is sent under the same operation name as the blocking call.
            this.InvokeAsync("ObterDataTableGrupoActividade", new object[] {
                        pkGrupo}, this.ObterDataTableGrupoActividadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous ObterDataTableGrupoActividade
        /// call ends.
        /// </summary>
        private void OnObterDataTableGrupoActividadeOperationCompleted(object arg) {
            // If no handler is subscribed, the returned table and any error are discarded.
            if ((this.ObterDataTableGrupoActividadeCompleted != null)) {
                // The cast relies on the base class supplying an InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed table sits at index 0 of the forwarded results.
                this.ObterDataTableGrupoActividadeCompleted(this, new ObterDataTableGrupoActividadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDataTableGruposActividadesOrganizacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable ObterDataTableGruposActividadesOrganizacao(System.Guid pkOrganizacao) {
            // pkOrganizacao is sent as a plain GUID element, and the reply is read back as the
            // same typed table type used for a single group.
            object[] results = this.Invoke("ObterDataTableGruposActividadesOrganizacao", new object[] {
                        pkOrganizacao});
            // A reply without a table yields null here.
            return ((DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesOrganizacaoAsync(System.Guid pkOrganizacao) {
            // This overload forwards a null userState.
            this.ObterDataTableGruposActividadesOrganizacaoAsync(pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesOrganizacaoAsync(System.Guid pkOrganizacao, object userState) {
            // The delegate is created once, on the first asynchronous
            // ObterDataTableGruposActividadesOrganizacao call.
            if ((this.ObterDataTableGruposActividadesOrganizacaoOperationCompleted == null)) {
                this.ObterDataTableGruposActividadesOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableGruposActividadesOrganizacaoOperationCompleted);
            }
            // The name and argument order match the blocking method.
            this.InvokeAsync("ObterDataTableGruposActividadesOrganizacao", new object[] {
                        pkOrganizacao}, this.ObterDataTableGruposActividadesOrganizacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous
        /// ObterDataTableGruposActividadesOrganizacao call completes.
        /// </summary>
        private void OnObterDataTableGruposActividadesOrganizacaoOperationCompleted(object arg) {
            // Without a subscriber, the completion is dropped.
            if ((this.ObterDataTableGruposActividadesOrganizacaoCompleted != null)) {
                // The cast matches the args object that the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned table is at index 0 of the forwarded results.
                this.ObterDataTableGruposActividadesOrganizacaoCompleted(this, new ObterDataTableGruposActividadesOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDataTableGruposActividadesOrganizacaoAndUten" +
            "te", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable ObterDataTableGruposActividadesOrganizacaoAndUtente(System.Guid pkOrganizacao, System.Guid pkUtente) {
            // Two GUIDs are sent in order, pkOrganizacao first and then pkUtente. The SOAP action
            // above is joined from two literals into one URI.
            object[] results = this.Invoke("ObterDataTableGruposActividadesOrganizacaoAndUtente", new object[] {
                        pkOrganizacao,
                        pkUtente});
            // The typed table is cast from index 0. A missing table gives null.
            return ((DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesOrganizacaoAndUtenteAsync(System.Guid pkOrganizacao, System.Guid pkUtente) {
            // This overload forwards a null userState.
            this.ObterDataTableGruposActividadesOrganizacaoAndUtenteAsync(pkOrganizacao, pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesOrganizacaoAndUtenteAsync(System.Guid pkOrganizacao, System.Guid pkUtente, object userState) {
            // The callback field is filled on the first asynchronous call of this operation and
            // reused afterwards.
            if ((this.ObterDataTableGruposActividadesOrganizacaoAndUtenteOperationCompleted == null)) {
                this.ObterDataTableGruposActividadesOrganizacaoAndUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableGruposActividadesOrganizacaoAndUtenteOperationCompleted);
            }
            // The two GUIDs must keep the blocking method's order, because the wrapped binding
            // writes them as elements in sequence.
            this.InvokeAsync("ObterDataTableGruposActividadesOrganizacaoAndUtente", new object[] {
                        pkOrganizacao,
                        pkUtente}, this.ObterDataTableGruposActividadesOrganizacaoAndUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class invokes this callback when an asynchronous
        /// ObterDataTableGruposActividadesOrganizacaoAndUtente call finishes.
        /// </summary>
        private void OnObterDataTableGruposActividadesOrganizacaoAndUtenteOperationCompleted(object arg) {
            // If the event has no subscriber, the returned table and any error are discarded.
            if ((this.ObterDataTableGruposActividadesOrganizacaoAndUtenteCompleted != null)) {
                // The cast matches the args type that the base class supplies to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed table is at index 0 of the forwarded results.
                this.ObterDataTableGruposActividadesOrganizacaoAndUtenteCompleted(this, new ObterDataTableGruposActividadesOrganizacaoAndUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDataTableGruposActividadesUtilizador", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable ObterDataTableGruposActividadesUtilizador(System.Guid pkPerson) {
            // pkPerson is sent as a plain GUID element, and the reply is read as the typed group
            // table.
            object[] results = this.Invoke("ObterDataTableGruposActividadesUtilizador", new object[] {
                        pkPerson});
            // If the reply holds no table, this yields null rather than an exception.
            return ((DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesUtilizadorAsync(System.Guid pkPerson) {
            // This overload forwards a null userState, so its completion has no state object to
            // identify it.
            this.ObterDataTableGruposActividadesUtilizadorAsync(pkPerson, null);
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesUtilizadorAsync(System.Guid pkPerson, object userState) {
            // The delegate is created on the first asynchronous call and reused for later calls on
            // this proxy.
            if ((this.ObterDataTableGruposActividadesUtilizadorOperationCompleted == null)) {
                // The callback is wired to
                // OnObterDataTableGruposActividadesUtilizadorOperationCompleted, which the base
                // class runs once the call for pkPerson ends.
                this.ObterDataTableGruposActividadesUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableGruposActividadesUtilizadorOperationCompleted);
            }
            // The single GUID goes under the blocking method's name. The result arrives only
            // through the callback, never as a return value here.
            this.InvokeAsync("ObterDataTableGruposActividadesUtilizador", new object[] {
                        pkPerson}, this.ObterDataTableGruposActividadesUtilizadorOperationCompleted, userState);
        }
    }
}
