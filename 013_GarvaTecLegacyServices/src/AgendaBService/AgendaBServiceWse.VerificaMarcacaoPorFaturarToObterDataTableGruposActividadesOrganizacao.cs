/*
 * Gives client code typed access to thirteen remote operations of a SOAP agenda service. Each
 * operation has a blocking method, two asynchronous overloads and a private completion handler.
 * The blocking method packs its arguments into an object array in parameter order, sends it under
 * the operation name through the inherited Invoke, and casts the first element of the returned
 * array to its declared type. The asynchronous path goes from the short overload to the full
 * overload, which lazily creates a per-operation SendOrPostCallback field and calls InvokeAsync.
 * When the call finishes, the handler wraps the outcome in a typed event args object and raises
 * the matching Completed event, but only if something has subscribed. The callback fields and
 * Completed events are the only state these methods share, and a subscriber must attach to an
 * event before starting the call it wants to observe.
 */
using System;
using System.Data;
using System.Web;

namespace GarvaTec.LegacyServices.AgendaBService
{
    public partial class AgendaBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/VerificaMarcacaoPorFaturar", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaMarcacaoPorFaturar(System.Guid pkMarcacao) {
            // Invoke returns the reply's values as an object array, and element 0 is the return
            // value. Unboxing it to bool throws if that element is null or holds another type, so
            // a reply without a value surfaces as an exception, never as false.
            return ((bool)(this.Invoke("VerificaMarcacaoPorFaturar", new object[] {
                        pkMarcacao})[0]));
        }

        /// <remarks/>
        public void VerificaMarcacaoPorFaturarAsync(System.Guid pkMarcacao) {
            // Passes a null userState. Completions of calls started here therefore cannot be told
            // apart by state, so use the other overload when several calls of this operation may
            // be outstanding at once.
            this.VerificaMarcacaoPorFaturarAsync(pkMarcacao, null);
        }
        
        /// <remarks/>
        public void VerificaMarcacaoPorFaturarAsync(System.Guid pkMarcacao, object userState) {
            // The delegate is built on the first asynchronous call of this operation and then kept
            // in the field for every later call. It always targets the handler below, so building
            // it twice under concurrent first calls yields an equivalent delegate.
            if ((this.VerificaMarcacaoPorFaturarOperationCompleted == null)) {
                this.VerificaMarcacaoPorFaturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaMarcacaoPorFaturarOperationCompleted);
            }
            // The single-element array must match the synchronous method's parameter list, because
            // values are paired with parameters by position. userState travels with the call and
            // comes back unchanged in the completion event.
            this.InvokeAsync("VerificaMarcacaoPorFaturar", new object[] {
                        pkMarcacao}, this.VerificaMarcacaoPorFaturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of the asynchronous call. arg is cast to InvokeCompletedEventArgs,
        /// so any other object passed here throws InvalidCastException before a subscriber is
        /// reached.
        /// </summary>
        private void OnVerificaMarcacaoPorFaturarOperationCompleted(object arg) {
            // When nothing is subscribed, the result, any error and the cancelled flag are dropped
            // without notice. This is why subscribing after starting the call can miss the
            // completion.
            if ((this.VerificaMarcacaoPorFaturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed over whole rather than unpacked here, so a
                // failed call still raises the event, with Error set and Results left for the
                // event args type to interpret.
                this.VerificaMarcacaoPorFaturarCompleted(this, new VerificaMarcacaoPorFaturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/VerifyIdentificationCard", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyIdentificationCard(System.Guid[] pkAppointments, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // Five values go out in this exact order: the appointment key array, the user number,
            // the patient key and the two card strings. Swapping entries would pair values with
            // the wrong parameters. Element 0 of the reply is unboxed to bool and throws if it is
            // null.
            return ((bool)(this.Invoke("VerifyIdentificationCard", new object[] {
                        pkAppointments,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber})[0]));
        }

        /// <remarks/>
        public void VerifyIdentificationCardAsync(System.Guid[] pkAppointments, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // Same forwarding as the other short overloads, with a null userState.
            this.VerifyIdentificationCardAsync(pkAppointments, user, pkPatient, patientNameIdentificationCard, patientIdentificationCardNumber, null);
        }
        
        /// <remarks/>
        public void VerifyIdentificationCardAsync(System.Guid[] pkAppointments, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, object userState) {
            // The callback field is checked and filled only here. After the first asynchronous
            // call it keeps the same delegate for the life of this client instance.
            if ((this.VerifyIdentificationCardOperationCompleted == null)) {
                this.VerifyIdentificationCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyIdentificationCardOperationCompleted);
            }
            // Argument order mirrors the synchronous VerifyIdentificationCard exactly, so both
            // paths send the same message shape.
            this.InvokeAsync("VerifyIdentificationCard", new object[] {
                        pkAppointments,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber}, this.VerifyIdentificationCardOperationCompleted, userState);
        }
        
        private void OnVerifyIdentificationCardOperationCompleted(object arg) {
            // A missing subscriber silently discards both a true or false answer and any error
            // from the call.
            if ((this.VerifyIdentificationCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the same four pieces as every other handler in this
                // class: results, error, cancellation flag and the caller's userState.
                this.VerifyIdentificationCardCompleted(this, new VerifyIdentificationCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/VerifyIdentificationCardInpatient", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyIdentificationCardInpatient(System.Guid inpatientId, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // Same message shape as VerifyIdentificationCard except the first value, which is one
            // inpatient key instead of an array of appointment keys. The boolean result is unboxed
            // the same way, so a null reply element throws.
            return ((bool)(this.Invoke("VerifyIdentificationCardInpatient", new object[] {
                        inpatientId,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber})[0]));
        }
        
        /// <remarks/>
        public void VerifyIdentificationCardInpatientAsync(System.Guid inpatientId, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber) {
            // Forwards with null state. Calls started here and through the full overload both
            // complete through the same event.
            this.VerifyIdentificationCardInpatientAsync(inpatientId, user, pkPatient, patientNameIdentificationCard, patientIdentificationCardNumber, null);
        }
        
        /// <remarks/>
        public void VerifyIdentificationCardInpatientAsync(System.Guid inpatientId, long user, System.Guid pkPatient, string patientNameIdentificationCard, string patientIdentificationCardNumber, object userState) {
            // Lazy, one-time creation of this operation's callback, reused by every later
            // asynchronous call on this instance.
            if ((this.VerifyIdentificationCardInpatientOperationCompleted == null)) {
                this.VerifyIdentificationCardInpatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyIdentificationCardInpatientOperationCompleted);
            }
            // Five values in the order of the synchronous signature, with the callback and
            // userState appended for the completion.
            this.InvokeAsync("VerifyIdentificationCardInpatient", new object[] {
                        inpatientId,
                        user,
                        pkPatient,
                        patientNameIdentificationCard,
                        patientIdentificationCardNumber}, this.VerifyIdentificationCardInpatientOperationCompleted, userState);
        }
        
        private void OnVerifyIdentificationCardInpatientOperationCompleted(object arg) {
            // Without a subscriber to VerifyIdentificationCardInpatientCompleted the asynchronous
            // result is lost.
            if ((this.VerifyIdentificationCardInpatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyIdentificationCardInpatientCompleted(this, new VerifyIdentificationCardInpatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximasVagasMultiplasAgendas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveProximasVagasMultiplasAgendas(bool[] diasSemana, System.Data.DataSet agendas, System.DateTime dataInicio, bool vagasSimultaneas, string duracao, int entidadeFinanceiraResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan) {
            // Casting to DataSet lets a null reply element through as null instead of throwing,
            // unlike the bool operations, so callers must handle a null DataSet. pkPatient and
            // pkHealthPlan carry IsNullable=true, which makes XmlSerializer send a null as an
            // element marked xsi:nil rather than leaving the element out.
            return ((System.Data.DataSet)(this.Invoke("DevolveProximasVagasMultiplasAgendas", new object[] {
                        diasSemana,
                        agendas,
                        dataInicio,
                        vagasSimultaneas,
                        duracao,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan})[0]));
        }
        
        /// <remarks/>
        public void DevolveProximasVagasMultiplasAgendasAsync(bool[] diasSemana, System.Data.DataSet agendas, System.DateTime dataInicio, bool vagasSimultaneas, string duracao, int entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan) {
            // Nullable keys pass through unchanged, so a null pkPatient or pkHealthPlan reaches
            // the full overload as null.
            this.DevolveProximasVagasMultiplasAgendasAsync(diasSemana, agendas, dataInicio, vagasSimultaneas, duracao, entidadeFinanceiraResponsavel, pkPatient, pkHealthPlan, null);
        }
        
        /// <remarks/>
        public void DevolveProximasVagasMultiplasAgendasAsync(bool[] diasSemana, System.Data.DataSet agendas, System.DateTime dataInicio, bool vagasSimultaneas, string duracao, int entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan, object userState) {
            // One-time creation of the callback for this operation, kept in its own field so
            // completions of different operations never share a handler.
            if ((this.DevolveProximasVagasMultiplasAgendasOperationCompleted == null)) {
                this.DevolveProximasVagasMultiplasAgendasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximasVagasMultiplasAgendasOperationCompleted);
            }
            // Eight values, in the synchronous method's order. diasSemana and agendas are sent as
            // given, since nothing here checks their length or contents.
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
        
        private void OnDevolveProximasVagasMultiplasAgendasOperationCompleted(object arg) {
            // With no subscriber, the DataSet produced by the asynchronous call is discarded.
            if ((this.DevolveProximasVagasMultiplasAgendasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the DataSet as an untyped object; the typed event args
                // decides how to expose it.
                this.DevolveProximasVagasMultiplasAgendasCompleted(this, new DevolveProximasVagasMultiplasAgendasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DevolveProximasVagasMultiplasDuracoesSlot", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveProximasVagasMultiplasDuracoesSlot(System.Data.DataSet agendas, System.DateTime dataInicio, System.DateTime dataFim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> entidadeFinanceiraResponsavel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan) {
            // Here entidadeFinanceiraResponsavel is a nullable int, whereas
            // DevolveProximasVagasMultiplasAgendas takes a plain int, so a null is sent as a nil
            // element. The two dates go out as given, with no check here that dataInicio precedes
            // dataFim. A null reply element becomes a null DataSet.
            return ((System.Data.DataSet)(this.Invoke("DevolveProximasVagasMultiplasDuracoesSlot", new object[] {
                        agendas,
                        dataInicio,
                        dataFim,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan})[0]));
        }
        
        /// <remarks/>
        public void DevolveProximasVagasMultiplasDuracoesSlotAsync(System.Data.DataSet agendas, System.DateTime dataInicio, System.DateTime dataFim, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan) {
            // Forwards all six values plus a null userState.
            this.DevolveProximasVagasMultiplasDuracoesSlotAsync(agendas, dataInicio, dataFim, entidadeFinanceiraResponsavel, pkPatient, pkHealthPlan, null);
        }
        
        /// <remarks/>
        public void DevolveProximasVagasMultiplasDuracoesSlotAsync(System.Data.DataSet agendas, System.DateTime dataInicio, System.DateTime dataFim, System.Nullable<int> entidadeFinanceiraResponsavel, System.Nullable<System.Guid> pkPatient, System.Nullable<System.Guid> pkHealthPlan, object userState) {
            // Creates this operation's callback only once per client instance.
            if ((this.DevolveProximasVagasMultiplasDuracoesSlotOperationCompleted == null)) {
                this.DevolveProximasVagasMultiplasDuracoesSlotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveProximasVagasMultiplasDuracoesSlotOperationCompleted);
            }
            // Six values, matching the synchronous DevolveProximasVagasMultiplasDuracoesSlot
            // parameter order.
            this.InvokeAsync("DevolveProximasVagasMultiplasDuracoesSlot", new object[] {
                        agendas,
                        dataInicio,
                        dataFim,
                        entidadeFinanceiraResponsavel,
                        pkPatient,
                        pkHealthPlan}, this.DevolveProximasVagasMultiplasDuracoesSlotOperationCompleted, userState);
        }
        
        private void OnDevolveProximasVagasMultiplasDuracoesSlotOperationCompleted(object arg) {
            // No subscriber means the slot DataSet and any error are dropped.
            if ((this.DevolveProximasVagasMultiplasDuracoesSlotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveProximasVagasMultiplasDuracoesSlotCompleted(this, new DevolveProximasVagasMultiplasDuracoesSlotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/InsereMarcacoesMultiplasAgendas", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsereMarcacoesMultiplasAgendas(System.Data.DataSet marcacoes, System.Guid organizacao, System.Guid pk_pessoa, string utilizador_ins, System.Guid pk_marcacao_multipla, bool forcar_marcacao, string sqlUsername, out string msg) {
            // Only seven values are sent. msg is an out parameter, so it is not part of the
            // request, and its value comes back in the reply array after the return value.
            object[] results = this.Invoke("InsereMarcacoesMultiplasAgendas", new object[] {
                        marcacoes,
                        organizacao,
                        pk_pessoa,
                        utilizador_ins,
                        pk_marcacao_multipla,
                        forcar_marcacao,
                        sqlUsername});
            // Index 1 holds the out value and index 0 the return value. msg is assigned before the
            // method returns, so it is always set on normal completion, and a null element simply
            // yields a null string. If Invoke throws, the exception propagates before msg is
            // assigned.
            msg = ((string)(results[1]));
            // A null element at index 0 is returned as a null DataSet without an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void InsereMarcacoesMultiplasAgendasAsync(System.Data.DataSet marcacoes, System.Guid organizacao, System.Guid pk_pessoa, string utilizador_ins, System.Guid pk_marcacao_multipla, bool forcar_marcacao, string sqlUsername) {
            // The asynchronous overloads have no msg parameter. The out value instead arrives
            // inside the Results array given to InsereMarcacoesMultiplasAgendasCompleted.
            this.InsereMarcacoesMultiplasAgendasAsync(marcacoes, organizacao, pk_pessoa, utilizador_ins, pk_marcacao_multipla, forcar_marcacao, sqlUsername, null);
        }
        
        /// <remarks/>
        public void InsereMarcacoesMultiplasAgendasAsync(System.Data.DataSet marcacoes, System.Guid organizacao, System.Guid pk_pessoa, string utilizador_ins, System.Guid pk_marcacao_multipla, bool forcar_marcacao, string sqlUsername, object userState) {
            // First asynchronous call of this operation creates the callback; later calls reuse
            // it.
            if ((this.InsereMarcacoesMultiplasAgendasOperationCompleted == null)) {
                this.InsereMarcacoesMultiplasAgendasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereMarcacoesMultiplasAgendasOperationCompleted);
            }
            // The seven request values match the synchronous call's order; msg is absent here
            // because it travels only in the reply.
            this.InvokeAsync("InsereMarcacoesMultiplasAgendas", new object[] {
                        marcacoes,
                        organizacao,
                        pk_pessoa,
                        utilizador_ins,
                        pk_marcacao_multipla,
                        forcar_marcacao,
                        sqlUsername}, this.InsereMarcacoesMultiplasAgendasOperationCompleted, userState);
        }
        
        private void OnInsereMarcacoesMultiplasAgendasOperationCompleted(object arg) {
            // Without a subscriber, both the DataSet and the msg text from the reply are lost.
            if ((this.InsereMarcacoesMultiplasAgendasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the DataSet and the msg value together; only the typed event
                // args separates them.
                this.InsereMarcacoesMultiplasAgendasCompleted(this, new InsereMarcacoesMultiplasAgendasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/InserirAnalisesConectorDSGenerico", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirAnalisesConectorDSGenerico(System.Data.DataSet dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao) {
            // Sends the analyses DataSet with the two keys. Unboxing the first reply element to
            // bool throws if the reply holds null.
            return ((bool)(this.Invoke("InserirAnalisesConectorDSGenerico", new object[] {
                        dsAnalises,
                        pkUtente,
                        pkMarcacao})[0]));
        }
        
        /// <remarks/>
        public void InserirAnalisesConectorDSGenericoAsync(System.Data.DataSet dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao) {
            // Passes a null userState along.
            this.InserirAnalisesConectorDSGenericoAsync(dsAnalises, pkUtente, pkMarcacao, null);
        }
        
        /// <remarks/>
        public void InserirAnalisesConectorDSGenericoAsync(System.Data.DataSet dsAnalises, System.Guid pkUtente, System.Guid pkMarcacao, object userState) {
            // Lazy creation of the callback, shared by every later asynchronous call of this
            // operation on this instance.
            if ((this.InserirAnalisesConectorDSGenericoOperationCompleted == null)) {
                this.InserirAnalisesConectorDSGenericoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirAnalisesConectorDSGenericoOperationCompleted);
            }
            // Three values in the synchronous order: DataSet, pkUtente, pkMarcacao.
            this.InvokeAsync("InserirAnalisesConectorDSGenerico", new object[] {
                        dsAnalises,
                        pkUtente,
                        pkMarcacao}, this.InserirAnalisesConectorDSGenericoOperationCompleted, userState);
        }
        
        private void OnInserirAnalisesConectorDSGenericoOperationCompleted(object arg) {
            // A missing subscriber discards the boolean result and any error.
            if ((this.InserirAnalisesConectorDSGenericoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirAnalisesConectorDSGenericoCompleted(this, new InserirAnalisesConectorDSGenericoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ValidaActosCompostosUtente", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSValidacoesActosCompostos ValidaActosCompostosUtente(DSValidacoesActosCompostos dsValidacoes) {
            // A DSValidacoesActosCompostos is sent, and the reply's first element is cast back to
            // the same typed DataSet. Another type throws InvalidCastException, while null is
            // returned as null. This method assigns nothing back into dsValidacoes, so callers
            // must use the returned object.
            return ((DSValidacoesActosCompostos)(this.Invoke("ValidaActosCompostosUtente", new object[] {
                        dsValidacoes})[0]));
        }
        
        /// <remarks/>
        public void ValidaActosCompostosUtenteAsync(DSValidacoesActosCompostos dsValidacoes) {
            // Forwards with null state.
            this.ValidaActosCompostosUtenteAsync(dsValidacoes, null);
        }
        
        /// <remarks/>
        public void ValidaActosCompostosUtenteAsync(DSValidacoesActosCompostos dsValidacoes, object userState) {
            // One callback per operation, created on first use.
            if ((this.ValidaActosCompostosUtenteOperationCompleted == null)) {
                this.ValidaActosCompostosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaActosCompostosUtenteOperationCompleted);
            }
            // The typed DataSet is the only request value.
            this.InvokeAsync("ValidaActosCompostosUtente", new object[] {
                        dsValidacoes}, this.ValidaActosCompostosUtenteOperationCompleted, userState);
        }
        
        private void OnValidaActosCompostosUtenteOperationCompleted(object arg) {
            // With no subscriber the validation result is not delivered anywhere.
            if ((this.ValidaActosCompostosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned DataSet is still inside Results here; the typed args are
                // responsible for casting it.
                this.ValidaActosCompostosUtenteCompleted(this, new ValidaActosCompostosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDataTableGruposActividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDataTableGruposActividades(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable table) {
            // Sends a single typed DataTable and unboxes the reply's first element to int. A null
            // or non-int element throws rather than yielding zero.
            return ((int)(this.Invoke("ActualizarDataTableGruposActividades", new object[] {
                        table})[0]));
        }
        
        /// <remarks/>
        public void ActualizarDataTableGruposActividadesAsync(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable table) {
            // Forwards the table with a null userState.
            this.ActualizarDataTableGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarDataTableGruposActividadesAsync(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // Lazily creates and caches the callback for this operation.
            if ((this.ActualizarDataTableGruposActividadesOperationCompleted == null)) {
                this.ActualizarDataTableGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDataTableGruposActividadesOperationCompleted);
            }
            // The table is the sole request value, as in the synchronous call.
            this.InvokeAsync("ActualizarDataTableGruposActividades", new object[] {
                        table}, this.ActualizarDataTableGruposActividadesOperationCompleted, userState);
        }
        
        private void OnActualizarDataTableGruposActividadesOperationCompleted(object arg) {
            // Without a subscriber, the integer result and any error are dropped.
            if ((this.ActualizarDataTableGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDataTableGruposActividadesCompleted(this, new ActualizarDataTableGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDataTableParametrosAvaliacoesGruposActividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDataTableParametrosAvaliacoesGruposActividades(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_PARAMETROS_AVALIACAO_GRUPOS_ACTIVIDADESDataTable table) {
            // Same pattern as ActualizarDataTableGruposActividades, but for the
            // evaluation-parameters table type. The int unbox throws on a null reply element.
            return ((int)(this.Invoke("ActualizarDataTableParametrosAvaliacoesGruposActividades", new object[] {
                        table})[0]));
        }
        
        /// <remarks/>
        public void ActualizarDataTableParametrosAvaliacoesGruposActividadesAsync(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_PARAMETROS_AVALIACAO_GRUPOS_ACTIVIDADESDataTable table) {
            // Null userState, so completions of concurrent calls made through this overload cannot
            // be distinguished by state.
            this.ActualizarDataTableParametrosAvaliacoesGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarDataTableParametrosAvaliacoesGruposActividadesAsync(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_PARAMETROS_AVALIACAO_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // The callback is created once and reused for all later asynchronous calls of this
            // operation.
            if ((this.ActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted == null)) {
                this.ActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted);
            }
            // Sends the one table argument with the callback and userState.
            this.InvokeAsync("ActualizarDataTableParametrosAvaliacoesGruposActividades", new object[] {
                        table}, this.ActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted, userState);
        }
        
        private void OnActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted(object arg) {
            // Nothing is raised, and the result is lost, when no handler is attached.
            if ((this.ActualizarDataTableParametrosAvaliacoesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDataTableParametrosAvaliacoesGruposActividadesCompleted(this, new ActualizarDataTableParametrosAvaliacoesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ActualizarDataTableUtentesGruposActividades", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDataTableUtentesGruposActividades(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_CLI_UTENTES_GRUPOS_ACTIVIDADESDataTable table) {
            // Sends the patients-per-group table and unboxes an int from element 0. A null element
            // throws.
            return ((int)(this.Invoke("ActualizarDataTableUtentesGruposActividades", new object[] {
                        table})[0]));
        }
        
        /// <remarks/>
        public void ActualizarDataTableUtentesGruposActividadesAsync(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_CLI_UTENTES_GRUPOS_ACTIVIDADESDataTable table) {
            // Forwards with null state to the full overload.
            this.ActualizarDataTableUtentesGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarDataTableUtentesGruposActividadesAsync(GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_CLI_UTENTES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // One-time callback creation for this operation.
            if ((this.ActualizarDataTableUtentesGruposActividadesOperationCompleted == null)) {
                this.ActualizarDataTableUtentesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDataTableUtentesGruposActividadesOperationCompleted);
            }
            // The table is the only argument, matching the synchronous method.
            this.InvokeAsync("ActualizarDataTableUtentesGruposActividades", new object[] {
                        table}, this.ActualizarDataTableUtentesGruposActividadesOperationCompleted, userState);
        }
        
        private void OnActualizarDataTableUtentesGruposActividadesOperationCompleted(object arg) {
            // Without a subscriber, the outcome of the call is dropped.
            if ((this.ActualizarDataTableUtentesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDataTableUtentesGruposActividadesCompleted(this, new ActualizarDataTableUtentesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDataTableGrupoActividade", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable ObterDataTableGrupoActividade(System.Guid pkGrupo) {
            // Requests one group by key and casts the reply to the typed groups table. A null
            // element comes back as null, so callers must check before reading rows.
            return ((GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(this.Invoke("ObterDataTableGrupoActividade", new object[] {
                        pkGrupo})[0]));
        }
        
        /// <remarks/>
        public void ObterDataTableGrupoActividadeAsync(System.Guid pkGrupo) {
            // Forwards pkGrupo with null userState.
            this.ObterDataTableGrupoActividadeAsync(pkGrupo, null);
        }
        
        /// <remarks/>
        public void ObterDataTableGrupoActividadeAsync(System.Guid pkGrupo, object userState) {
            // Creates the callback on the first asynchronous call only.
            if ((this.ObterDataTableGrupoActividadeOperationCompleted == null)) {
                this.ObterDataTableGrupoActividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableGrupoActividadeOperationCompleted);
            }
            // The single key is sent with the callback and the caller's state.
            this.InvokeAsync("ObterDataTableGrupoActividade", new object[] {
                        pkGrupo}, this.ObterDataTableGrupoActividadeOperationCompleted, userState);
        }
        
        private void OnObterDataTableGrupoActividadeOperationCompleted(object arg) {
            // With no subscriber, the returned table is discarded.
            if ((this.ObterDataTableGrupoActividadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableGrupoActividadeCompleted(this, new ObterDataTableGrupoActividadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterDataTableGruposActividadesOrganizacao", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable ObterDataTableGruposActividadesOrganizacao(System.Guid pkOrganizacao) {
            // Returns the same typed table as ObterDataTableGrupoActividade but keyed by
            // organisation, so it may hold several groups. A null reply element is returned as
            // null.
            return ((GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(this.Invoke("ObterDataTableGruposActividadesOrganizacao", new object[] {
                        pkOrganizacao})[0]));
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesOrganizacaoAsync(System.Guid pkOrganizacao) {
            // Forwards pkOrganizacao with a null userState.
            this.ObterDataTableGruposActividadesOrganizacaoAsync(pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDataTableGruposActividadesOrganizacaoAsync(System.Guid pkOrganizacao, object userState) {
            // The last lazily created callback in this class follows the same rule: created once,
            // then reused.
            if ((this.ObterDataTableGruposActividadesOrganizacaoOperationCompleted == null)) {
                this.ObterDataTableGruposActividadesOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableGruposActividadesOrganizacaoOperationCompleted);
            }
            // Sends the organisation key, with the callback and userState, for completion through
            // the handler below.
            this.InvokeAsync("ObterDataTableGruposActividadesOrganizacao", new object[] {
                        pkOrganizacao}, this.ObterDataTableGruposActividadesOrganizacaoOperationCompleted, userState);
        }
        
        private void OnObterDataTableGruposActividadesOrganizacaoOperationCompleted(object arg) {
            // When nothing is subscribed, the groups table from the reply never reaches the
            // caller.
            if ((this.ObterDataTableGruposActividadesOrganizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into the typed args carrying Results, Error, Cancelled and
                // the original userState.
                this.ObterDataTableGruposActividadesOrganizacaoCompleted(this, new ObterDataTableGruposActividadesOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
