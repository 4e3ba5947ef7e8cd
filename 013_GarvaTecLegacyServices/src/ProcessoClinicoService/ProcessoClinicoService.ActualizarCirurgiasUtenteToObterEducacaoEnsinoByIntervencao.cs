/*
 * Wraps calls to the clinical-process SOAP service: surgery and surgical-team updates, medication,
 * the ActualizarActovalraLiosUtente operations, sports-medicine consultations, vaccinations,
 * activity execution dates and health-education lookups. Most operations share one pattern. A
 * synchronous method passes its arguments to SoapHttpClientProtocol.Invoke under the operation
 * name and casts the first element of the reply array. A pair of Async methods queues the same
 * request through InvokeAsync. A private On…OperationCompleted callback turns the
 * InvokeCompletedEventArgs into the operation's own Completed event. Each callback delegate lives
 * in a field of the class that the first asynchronous call creates and later calls reuse.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {

    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// If the completed event has no subscriber, the outcome of DevolveActividadesIXROLIXUtente,
        /// including any Error, is dropped.
        /// </summary>
        private void OnDevolveActividadesIXROLIXUtenteOperationCompleted(object arg) {
            if ((this.DevolveActividadesIXROLIXUtenteCompleted != null)) {
                // The cast relies on InvokeAsync, which hands this callback an
                // InvokeCompletedEventArgs; any other argument type would throw
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass unchanged into the operation's own
                // event args, so a handler sees the same failure or cancellation the protocol
                // reported and can match the reply to its request by UserState.
                this.DevolveActividadesIXROLIXUtenteCompleted(this, new DevolveActividadesIXROLIXUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI goes into the SOAPAction header and must match the server's operation
        /// exactly; Literal use with Wrapped style sends both parameters as child elements of one
        /// ActualizarCirurgiasUtente element in the given request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCirurgiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCirurgiasUtente(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport error;
            // the array is read by position against this method's parameters, so its order must
            // follow the signature.
            object[] results = this.Invoke("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog});
            // results[0] carries the service's return value; unboxing it to bool means a null
            // there would throw NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// A null userState gives the call no token, so a Completed handler cannot tell this call
        /// apart from other pending calls of the same operation.
        /// </summary>
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            this.ActualizarCirurgiasUtenteAsync(alteracoes, dslog, null);
        }
        
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog, object userState) {
            // The delegate is built on the first asynchronous call of this proxy instance and kept
            // in the field, so later calls reuse it instead of allocating a new one.
            if ((this.ActualizarCirurgiasUtenteOperationCompleted == null)) {
                this.ActualizarCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCirurgiasUtenteOperationCompleted);
            }
            // InvokeAsync returns at once; when the reply or a failure arrives, the stored
            // delegate runs OnActualizarCirurgiasUtenteOperationCompleted, and userState travels
            // with the call into the event args.
            this.InvokeAsync("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarCirurgiasUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarCirurgiasUtenteOperationCompleted(object arg) {
            // With no subscriber the outcome, error included, goes nowhere, so async callers must
            // attach ActualizarCirurgiasUtenteCompleted before calling.
            if ((this.ActualizarCirurgiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCirurgiasUtenteCompleted(this, new ActualizarCirurgiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same DSCirurgia plus log DataSet as ActualizarCirurgiasUtente, but the server
        /// tells the two requests apart only by this action URI and the wrapper element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEquipaCirurgica", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEquipaCirurgica(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            // The operation name passed to Invoke selects this method's serialization mapping, so
            // it must match the method the attribute sits on.
            object[] results = this.Invoke("ActualizarEquipaCirurgica", new object[] {
                        alteracoes,
                        dslog});
            // A bool reply is unboxed directly; a null value in results[0] would throw instead of
            // reading as false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarEquipaCirurgicaAsync(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            this.ActualizarEquipaCirurgicaAsync(alteracoes, dslog, null);
        }
        
        public void ActualizarEquipaCirurgicaAsync(DSCirurgia alteracoes, System.Data.DataSet dslog, object userState) {
            // Same lazy, once-per-instance delegate creation as the other operations; the field is
            // only assigned when still null.
            if ((this.ActualizarEquipaCirurgicaOperationCompleted == null)) {
                this.ActualizarEquipaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEquipaCirurgicaOperationCompleted);
            }
            // The argument array mirrors the synchronous call, so the server receives the same
            // request either way; only how the result comes back differs.
            this.InvokeAsync("ActualizarEquipaCirurgica", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarEquipaCirurgicaOperationCompleted, userState);
        }
        
        private void OnActualizarEquipaCirurgicaOperationCompleted(object arg) {
            // Results and any Error reach callers only through ActualizarEquipaCirurgicaCompleted;
            // without a handler they are dropped.
            if ((this.ActualizarEquipaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEquipaCirurgicaCompleted(this, new ActualizarEquipaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the two surgery updates above, this request carries only the DSCirurgia and no
        /// log DataSet, so its wrapper element has a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMedicacaoCirurgia", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMedicacaoCirurgia(DSCirurgia alteracoes) {
            // A one-element array matching the single parameter; adding a parameter means changing
            // this array, the async overload and the server contract together.
            object[] results = this.Invoke("ActualizarMedicacaoCirurgia", new object[] {
                        alteracoes});
            // Unboxed to bool, so a null return value would raise NullReferenceException here.
            return ((bool)(results[0]));
        }
        
        public void ActualizarMedicacaoCirurgiaAsync(DSCirurgia alteracoes) {
            this.ActualizarMedicacaoCirurgiaAsync(alteracoes, null);
        }
        
        public void ActualizarMedicacaoCirurgiaAsync(DSCirurgia alteracoes, object userState) {
            // Built on first use and then reused for every later ActualizarMedicacaoCirurgiaAsync
            // call on this instance.
            if ((this.ActualizarMedicacaoCirurgiaOperationCompleted == null)) {
                this.ActualizarMedicacaoCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMedicacaoCirurgiaOperationCompleted);
            }
            // Returns without waiting; the outcome comes back only through
            // ActualizarMedicacaoCirurgiaCompleted.
            this.InvokeAsync("ActualizarMedicacaoCirurgia", new object[] {
                        alteracoes}, this.ActualizarMedicacaoCirurgiaOperationCompleted, userState);
        }
        
        private void OnActualizarMedicacaoCirurgiaOperationCompleted(object arg) {
            if ((this.ActualizarMedicacaoCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMedicacaoCirurgiaCompleted(this, new ActualizarMedicacaoCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends six parameters; their order in the wrapped request follows the signature below,
        /// and the server maps them by element name within that wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarActovalraLiosUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActovalraLiosUtente(DSCirurgia alteracoes, System.Guid pkFactura, int pkEntidade, bool addFacturacao, System.Guid pkOrganizacao, string sqlUsername) {
            // The Guid, int and bool values are value types and always have a value to send, while
            // the DSCirurgia and sqlUsername are references that callers may pass as null.
            object[] results = this.Invoke("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkFactura,
                        pkEntidade,
                        addFacturacao,
                        pkOrganizacao,
                        sqlUsername});
            // The bool reply is the only success signal besides an exception thrown by Invoke on a
            // fault.
            return ((bool)(results[0]));
        }
        
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkFactura, int pkEntidade, bool addFacturacao, System.Guid pkOrganizacao, string sqlUsername) {
            this.ActualizarActovalraLiosUtenteAsync(alteracoes, pkFactura, pkEntidade, addFacturacao, pkOrganizacao, sqlUsername, null);
        }
        
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkFactura, int pkEntidade, bool addFacturacao, System.Guid pkOrganizacao, string sqlUsername, object userState) {
            // The delegate field is filled once and shared by all asynchronous calls of this
            // operation on the instance.
            if ((this.ActualizarActovalraLiosUtenteOperationCompleted == null)) {
                this.ActualizarActovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActovalraLiosUtenteOperationCompleted);
            }
            // The seven-argument overload carries the same six values as the synchronous call,
            // plus userState, which stays outside the request and returns in the event args.
            this.InvokeAsync("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkFactura,
                        pkEntidade,
                        addFacturacao,
                        pkOrganizacao,
                        sqlUsername}, this.ActualizarActovalraLiosUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarActovalraLiosUtenteOperationCompleted(object arg) {
            // Events for this operation fire only when a handler is attached; otherwise results
            // and errors vanish silently.
            if ((this.ActualizarActovalraLiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActovalraLiosUtenteCompleted(this, new ActualizarActovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is split across two literals that the compiler joins into one string,
        /// "…ActualizarDecomposicaoActovalraLiosUtente". The joined text must equal the service's
        /// action exactly, so edit both halves together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDecomposicaoActovalraLiosUt" +
            "ente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecomposicaoActovalraLiosUtente(DSCirurgia alteracoes, string sqlUsername) {
            // Sends the DSCirurgia and sqlUsername only; none of the billing-related keys of
            // ActualizarActovalraLiosUtente are part of this request.
            object[] results = this.Invoke("ActualizarDecomposicaoActovalraLiosUtente", new object[] {
                        alteracoes,
                        sqlUsername});
            // results[0] is unboxed to bool, so a null reply would throw rather than read as
            // false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDecomposicaoActovalraLiosUtenteAsync(DSCirurgia alteracoes, string sqlUsername) {
            this.ActualizarDecomposicaoActovalraLiosUtenteAsync(alteracoes, sqlUsername, null);
        }
        
        public void ActualizarDecomposicaoActovalraLiosUtenteAsync(DSCirurgia alteracoes, string sqlUsername, object userState) {
            // Lazily assigned callback, reused on later calls just like the other operations'
            // delegates.
            if ((this.ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted == null)) {
                this.ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecomposicaoActovalraLiosUtenteOperationCompleted);
            }
            // The name given to InvokeAsync must equal the one in the synchronous Invoke so both
            // map to the same method and action.
            this.InvokeAsync("ActualizarDecomposicaoActovalraLiosUtente", new object[] {
                        alteracoes,
                        sqlUsername}, this.ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarDecomposicaoActovalraLiosUtenteOperationCompleted(object arg) {
            // Without a subscriber to ActualizarDecomposicaoActovalraLiosUtenteCompleted, the
            // reply and any error are discarded.
            if ((this.ActualizarDecomposicaoActovalraLiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDecomposicaoActovalraLiosUtenteCompleted(this, new ActualizarDecomposicaoActovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The lower-case method and action names stand as the server defines them; renaming either
        /// here would break the match with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/getConsultasMedicoDesportivas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_Consultas_Medico_Desportivas getConsultasMedicoDesportivas(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // pkUtente, utilizador and btgDetail are serialized in this order as child elements of
            // the getConsultasMedicoDesportivas wrapper.
            object[] results = this.Invoke("getConsultasMedicoDesportivas", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // A reference-type cast, so a null reply comes back as null instead of throwing;
            // callers must check before reading tables.
            return ((DS_Consultas_Medico_Desportivas)(results[0]));
        }
        
        public void getConsultasMedicoDesportivasAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.getConsultasMedicoDesportivasAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        public void getConsultasMedicoDesportivasAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Created once and reused, so repeated asynchronous reads on one instance share one
            // callback.
            if ((this.getConsultasMedicoDesportivasOperationCompleted == null)) {
                this.getConsultasMedicoDesportivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConsultasMedicoDesportivasOperationCompleted);
            }
            // Passes the same three values as the synchronous read; the dataset arrives later in
            // getConsultasMedicoDesportivasCompletedEventArgs.
            this.InvokeAsync("getConsultasMedicoDesportivas", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.getConsultasMedicoDesportivasOperationCompleted, userState);
        }
        
        private void OngetConsultasMedicoDesportivasOperationCompleted(object arg) {
            // The read result reaches callers only if getConsultasMedicoDesportivasCompleted has a
            // handler.
            if ((this.getConsultasMedicoDesportivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConsultasMedicoDesportivasCompleted(this, new getConsultasMedicoDesportivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second literal is empty, so the joined action is exactly the first half; if this is
        /// edited, the joined text must still equal the service's action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsultasMedicoDesportivas" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarConsultasMedicoDesportivas(DS_Consultas_Medico_Desportivas alteracoes, System.Data.DataSet dslog) {
            // Sends the changed consultations dataset together with the log DataSet, in that
            // order.
            object[] results = this.Invoke("ActualizarConsultasMedicoDesportivas", new object[] {
                        alteracoes,
                        dslog});
            // Unlike the bool updates around it, this operation returns an int; unboxing a null
            // reply would throw NullReferenceException.
            return ((int)(results[0]));
        }
        
        public void ActualizarConsultasMedicoDesportivasAsync(DS_Consultas_Medico_Desportivas alteracoes, System.Data.DataSet dslog) {
            this.ActualizarConsultasMedicoDesportivasAsync(alteracoes, dslog, null);
        }
        
        public void ActualizarConsultasMedicoDesportivasAsync(DS_Consultas_Medico_Desportivas alteracoes, System.Data.DataSet dslog, object userState) {
            // One callback delegate per proxy instance, assigned only while the field is still
            // null.
            if ((this.ActualizarConsultasMedicoDesportivasOperationCompleted == null)) {
                this.ActualizarConsultasMedicoDesportivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsultasMedicoDesportivasOperationCompleted);
            }
            // Queues the same two-element request as the synchronous update and hands userState on
            // to the completion event.
            this.InvokeAsync("ActualizarConsultasMedicoDesportivas", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarConsultasMedicoDesportivasOperationCompleted, userState);
        }
        
        private void OnActualizarConsultasMedicoDesportivasOperationCompleted(object arg) {
            // If nothing is subscribed, the int result and any error from this update are dropped.
            if ((this.ActualizarConsultasMedicoDesportivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarConsultasMedicoDesportivasCompleted(this, new ActualizarConsultasMedicoDesportivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action, the operation name and the PkPatient parameter must keep this exact
        /// spelling, because the server matches them as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteAllVacinnesByPatient", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAllVacinnesByPatient(System.Guid PkPatient) {
            // Sends only the patient key; the bool reply, or a thrown exception on a fault, is all
            // the caller learns about the delete.
            object[] results = this.Invoke("DeleteAllVacinnesByPatient", new object[] {
                        PkPatient});
            // A null reply would make this unboxing throw rather than report false.
            return ((bool)(results[0]));
        }
        
        public void DeleteAllVacinnesByPatientAsync(System.Guid PkPatient) {
            this.DeleteAllVacinnesByPatientAsync(PkPatient, null);
        }
        
        public void DeleteAllVacinnesByPatientAsync(System.Guid PkPatient, object userState) {
            // Lazily created and stored so every DeleteAllVacinnesByPatientAsync call on the
            // instance reuses it.
            if ((this.DeleteAllVacinnesByPatientOperationCompleted == null)) {
                this.DeleteAllVacinnesByPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllVacinnesByPatientOperationCompleted);
            }
            // Returns before the delete runs on the server; completion arrives only through
            // DeleteAllVacinnesByPatientCompleted.
            this.InvokeAsync("DeleteAllVacinnesByPatient", new object[] {
                        PkPatient}, this.DeleteAllVacinnesByPatientOperationCompleted, userState);
        }
        
        private void OnDeleteAllVacinnesByPatientOperationCompleted(object arg) {
            // Without a handler the outcome of the delete, including an Error, is never seen.
            if ((this.DeleteAllVacinnesByPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllVacinnesByPatientCompleted(this, new DeleteAllVacinnesByPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterProximasVacinacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSVacinacoes ObterProximasVacinacoes(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Sends the patient key and the btgDetail object as two child elements, in this order.
            object[] results = this.Invoke("ObterProximasVacinacoes", new object[] {
                        pkUtente,
                        btgDetail});
            // A null reply stays null after this reference cast, so callers should test it before
            // use.
            return ((DSVacinacoes)(results[0]));
        }
        
        public void ObterProximasVacinacoesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterProximasVacinacoesAsync(pkUtente, btgDetail, null);
        }
        
        public void ObterProximasVacinacoesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Assigned on the first asynchronous call and reused afterwards.
            if ((this.ObterProximasVacinacoesOperationCompleted == null)) {
                this.ObterProximasVacinacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProximasVacinacoesOperationCompleted);
            }
            // Mirrors the synchronous arguments; the DSVacinacoes result comes back later through
            // the event args.
            this.InvokeAsync("ObterProximasVacinacoes", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterProximasVacinacoesOperationCompleted, userState);
        }
        
        private void OnObterProximasVacinacoesOperationCompleted(object arg) {
            // The dataset reaches callers only if ObterProximasVacinacoesCompleted is subscribed.
            if ((this.ObterProximasVacinacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterProximasVacinacoesCompleted(this, new ObterProximasVacinacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the user is passed as the string pkUtilizador, while the patient key stays a Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterVacinasRealizadas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSVacinasRealizadas ObterVacinasRealizadas(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // The three values travel in signature order inside the ObterVacinasRealizadas
            // wrapper.
            object[] results = this.Invoke("ObterVacinasRealizadas", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            // The reference cast lets a null reply through unchanged instead of throwing.
            return ((DSVacinasRealizadas)(results[0]));
        }
        
        public void ObterVacinasRealizadasAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterVacinasRealizadasAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        public void ObterVacinasRealizadasAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Same once-per-instance lazy delegate as the other operations.
            if ((this.ObterVacinasRealizadasOperationCompleted == null)) {
                this.ObterVacinasRealizadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterVacinasRealizadasOperationCompleted);
            }
            // Queues the same three-value request and carries userState through to the completion
            // event.
            this.InvokeAsync("ObterVacinasRealizadas", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterVacinasRealizadasOperationCompleted, userState);
        }
        
        private void OnObterVacinasRealizadasOperationCompleted(object arg) {
            // Unsubscribed, this callback discards the vaccine list and any error.
            if ((this.ObterVacinasRealizadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterVacinasRealizadasCompleted(this, new ObterVacinasRealizadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastbatchByVaccine", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLastbatchByVaccine(System.Guid PkVacina) {
            // Sends only the vaccine key as a single child element.
            object[] results = this.Invoke("GetLastbatchByVaccine", new object[] {
                        PkVacina});
            // The reply is cast to string, so a null from the service arrives as null rather than
            // as an empty string.
            return ((string)(results[0]));
        }
        
        public void GetLastbatchByVaccineAsync(System.Guid PkVacina) {
            this.GetLastbatchByVaccineAsync(PkVacina, null);
        }
        
        public void GetLastbatchByVaccineAsync(System.Guid PkVacina, object userState) {
            // Built once and reused for later asynchronous lookups on this instance.
            if ((this.GetLastbatchByVaccineOperationCompleted == null)) {
                this.GetLastbatchByVaccineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastbatchByVaccineOperationCompleted);
            }
            // Returns at once; the string result arrives through GetLastbatchByVaccineCompleted.
            this.InvokeAsync("GetLastbatchByVaccine", new object[] {
                        PkVacina}, this.GetLastbatchByVaccineOperationCompleted, userState);
        }
        
        private void OnGetLastbatchByVaccineOperationCompleted(object arg) {
            // With no subscriber, the lookup result is lost.
            if ((this.GetLastbatchByVaccineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastbatchByVaccineCompleted(this, new GetLastbatchByVaccineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarVacinasRealizadas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarVacinasRealizadas(DSVacinasRealizadas alteracoes, System.Data.DataSet dslog) {
            // Sends the changed DSVacinasRealizadas and the log DataSet, in the same order as the
            // other logged updates.
            object[] results = this.Invoke("ActualizarVacinasRealizadas", new object[] {
                        alteracoes,
                        dslog});
            // The bool reply is unboxed, so a null value would throw rather than read as false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarVacinasRealizadasAsync(DSVacinasRealizadas alteracoes, System.Data.DataSet dslog) {
            this.ActualizarVacinasRealizadasAsync(alteracoes, dslog, null);
        }
        
        public void ActualizarVacinasRealizadasAsync(DSVacinasRealizadas alteracoes, System.Data.DataSet dslog, object userState) {
            // Lazy delegate creation, identical in shape to the other operations.
            if ((this.ActualizarVacinasRealizadasOperationCompleted == null)) {
                this.ActualizarVacinasRealizadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarVacinasRealizadasOperationCompleted);
            }
            // Carries the same two values as the synchronous update, plus userState kept outside
            // the request.
            this.InvokeAsync("ActualizarVacinasRealizadas", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarVacinasRealizadasOperationCompleted, userState);
        }
        
        private void OnActualizarVacinasRealizadasOperationCompleted(object arg) {
            // Only a subscribed ActualizarVacinasRealizadasCompleted handler sees this update's
            // result or error.
            if ((this.ActualizarVacinasRealizadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarVacinasRealizadasCompleted(this, new ActualizarVacinasRealizadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two literals join to "…ActualizaDataExecucaoActividadesUtente", which must equal the
        /// server's action, so any edit has to change both halves together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaDataExecucaoActividadesUtent" +
            "e", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaDataExecucaoActividadesUtente(System.Guid pkUtente, System.Guid pkActividadeProtocoloUtente) {
            // Sends the patient key and the activity key as two Guid elements, in this order.
            object[] results = this.Invoke("ActualizaDataExecucaoActividadesUtente", new object[] {
                        pkUtente,
                        pkActividadeProtocoloUtente});
            // The bool reply is unboxed, so a null in results[0] would throw.
            return ((bool)(results[0]));
        }
        
        public void ActualizaDataExecucaoActividadesUtenteAsync(System.Guid pkUtente, System.Guid pkActividadeProtocoloUtente) {
            this.ActualizaDataExecucaoActividadesUtenteAsync(pkUtente, pkActividadeProtocoloUtente, null);
        }
        
        public void ActualizaDataExecucaoActividadesUtenteAsync(System.Guid pkUtente, System.Guid pkActividadeProtocoloUtente, object userState) {
            // Created on the first asynchronous call and kept for reuse.
            if ((this.ActualizaDataExecucaoActividadesUtenteOperationCompleted == null)) {
                this.ActualizaDataExecucaoActividadesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDataExecucaoActividadesUtenteOperationCompleted);
            }
            // The completion callback receives the bool reply together with the userState given
            // here.
            this.InvokeAsync("ActualizaDataExecucaoActividadesUtente", new object[] {
                        pkUtente,
                        pkActividadeProtocoloUtente}, this.ActualizaDataExecucaoActividadesUtenteOperationCompleted, userState);
        }
        
        private void OnActualizaDataExecucaoActividadesUtenteOperationCompleted(object arg) {
            // Without a handler the outcome of this update is dropped.
            if ((this.ActualizaDataExecucaoActividadesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaDataExecucaoActividadesUtenteCompleted(this, new ActualizaDataExecucaoActividadesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAccaoDesenvolvida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAccaoDesenvolvida ObterAccaoDesenvolvida() {
            // An empty array, because the operation has no parameters; the request wrapper element
            // is sent with no children.
            object[] results = this.Invoke("ObterAccaoDesenvolvida", new object[0]);
            // A null reply passes through this reference cast as null.
            return ((DSAccaoDesenvolvida)(results[0]));
        }
        
        public void ObterAccaoDesenvolvidaAsync() {
            this.ObterAccaoDesenvolvidaAsync(null);
        }
        
        public void ObterAccaoDesenvolvidaAsync(object userState) {
            // Assigned once per instance, like every other operation's delegate.
            if ((this.ObterAccaoDesenvolvidaOperationCompleted == null)) {
                this.ObterAccaoDesenvolvidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAccaoDesenvolvidaOperationCompleted);
            }
            // The empty argument array matches the synchronous call, so both send the same empty
            // request.
            this.InvokeAsync("ObterAccaoDesenvolvida", new object[0], this.ObterAccaoDesenvolvidaOperationCompleted, userState);
        }
        
        private void OnObterAccaoDesenvolvidaOperationCompleted(object arg) {
            // The result reaches callers only through ObterAccaoDesenvolvidaCompleted.
            if ((this.ObterAccaoDesenvolvidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAccaoDesenvolvidaCompleted(this, new ObterAccaoDesenvolvidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null pkGroupHealthEducationType as an
        /// element marked xsi:nil instead of leaving it out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoSaude ObterEducacaoSaude([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> pkGroupHealthEducationType) {
            // The nullable short is boxed into the array; when it has no value, the array holds
            // null.
            object[] results = this.Invoke("ObterEducacaoSaude", new object[] {
                        pkGroupHealthEducationType});
            // The reference cast returns null unchanged if the service sends no dataset.
            return ((DSEducacaoSaude)(results[0]));
        }
        
        public void ObterEducacaoSaudeAsync(System.Nullable<short> pkGroupHealthEducationType) {
            this.ObterEducacaoSaudeAsync(pkGroupHealthEducationType, null);
        }
        
        public void ObterEducacaoSaudeAsync(System.Nullable<short> pkGroupHealthEducationType, object userState) {
            // Lazily assigned, reused for every later asynchronous call on this instance.
            if ((this.ObterEducacaoSaudeOperationCompleted == null)) {
                this.ObterEducacaoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoSaudeOperationCompleted);
            }
            // The async overload takes no XmlElement attribute, but it uses the same operation
            // mapping as the synchronous method, so a null value serializes the same way.
            this.InvokeAsync("ObterEducacaoSaude", new object[] {
                        pkGroupHealthEducationType}, this.ObterEducacaoSaudeOperationCompleted, userState);
        }
        
        private void OnObterEducacaoSaudeOperationCompleted(object arg) {
            // Unsubscribed, the dataset and any error from this read are discarded.
            if ((this.ObterEducacaoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEducacaoSaudeCompleted(this, new ObterEducacaoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes six inputs: four keys, a planning date, a long type key and the btgDetail object,
        /// sent in signature order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoEnsinoByIntervencao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsino ObterEducacaoEnsinoByIntervencao(System.Guid pk_intervencao, System.Guid pkAgrupador, System.Guid pkPrescricao, System.DateTime dataPlanificacao, long pkTipoIntervencaoEnfermagem, BreakTheGlassAccessDetail btgDetail) {
            // The array order must follow the signature, because Invoke serializes each value
            // against the parameter at the same position.
            object[] results = this.Invoke("ObterEducacaoEnsinoByIntervencao", new object[] {
                        pk_intervencao,
                        pkAgrupador,
                        pkPrescricao,
                        dataPlanificacao,
                        pkTipoIntervencaoEnfermagem,
                        btgDetail});
            // A reference cast, so callers get null back, and no exception, when the reply holds
            // no dataset.
            return ((DSEducacaoEnsino)(results[0]));
        }
    }
}
