/*
 * Exposes remote SOAP operations of the clinical-process service as client proxy methods: surgery
 * reads and updates, activity reads, sports-medicine consultations and vaccination records. Each
 * operation comes in three forms. A blocking method hands its arguments to the inherited Invoke
 * and casts the first returned element. A pair of Async starters pass the same arguments to
 * InvokeAsync with a lazily built SendOrPostCallback. A private On...OperationCompleted handler
 * turns the generic completion data into a typed Completed event. The only fields these methods
 * write are those callback fields, and a completion that arrives with no event subscriber is
 * dropped.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        /// <summary>
        /// Target of the SendOrPostCallback for the DevolveCirurgiasUtente operation, so its single
        /// object parameter carries whatever completion data the invoker posts back once the
        /// request ends.
        /// </summary>
        private void OnDevolveCirurgiasUtenteOperationCompleted(object arg) {
            // The subscriber check comes first, so a finished call that nobody listens for stops
            // here without effect; this includes a failed call, whose error is then never raised
            // anywhere.
            if ((this.DevolveCirurgiasUtenteCompleted != null)) {
                // The cast assumes the posted argument is always an InvokeCompletedEventArgs; any
                // other type would throw InvalidCastException inside the callback rather than
                // reaching a subscriber.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. A
                // subscriber must test Error and Cancelled before trusting the result, and can
                // compare UserState to tell overlapping calls apart.
                this.DevolveCirurgiasUtenteCompleted(this, new DevolveCirurgiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Describes the wire contract. The first string is the SOAPAction value, the request and
        /// response elements use the given namespace, Literal use sends schema-defined XML without
        /// SOAP encoding, and Wrapped style places the parameters as child elements of one element
        /// named for the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveCirurgiasUtenteOftalmologia" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveCirurgiasUtenteOftalmologia(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The operation name and the order of the array must match this method's own name and
            // parameter list. Reordering the parameters without reordering the array would send
            // values under the wrong elements.
            object[] results = this.Invoke("DevolveCirurgiasUtenteOftalmologia", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // The first element holds the deserialized return value. DSCirurgia is a reference
            // type, so a reply without a value makes this cast yield null instead of throwing, and
            // callers should check before reading tables.
            return ((DSCirurgia)(results[0]));
        }
        
        /// <summary>
        /// Overload that starts the call with no user state. The data comes back only through
        /// DevolveCirurgiasUtenteOftalmologiaCompleted, never as a return value.
        /// </summary>
        public void DevolveCirurgiasUtenteOftalmologiaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveCirurgiasUtenteOftalmologiaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the same request without waiting for the reply. userState is never put into the
        /// request array; it is only echoed back in the completed event, which is how one call
        /// among several running ones is recognised.
        /// </summary>
        public void DevolveCirurgiasUtenteOftalmologiaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created on the first async start and then kept in the field, so
            // later starts reuse one callback instead of allocating a new one each time.
            if ((this.DevolveCirurgiasUtenteOftalmologiaOperationCompleted == null)) {
                this.DevolveCirurgiasUtenteOftalmologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveCirurgiasUtenteOftalmologiaOperationCompleted);
            }
            // The request goes out with the callback and user state. Errors do not surface here:
            // they come back as the completion's Error value, which the handler below forwards to
            // subscribers.
            this.InvokeAsync("DevolveCirurgiasUtenteOftalmologia", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.DevolveCirurgiasUtenteOftalmologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as the handler above but bound to the ophthalmology variant. Pairing a
        /// handler with the wrong event would deliver one operation's data under another
        /// operation's event.
        /// </summary>
        private void OnDevolveCirurgiasUtenteOftalmologiaOperationCompleted(object arg) {
            if ((this.DevolveCirurgiasUtenteOftalmologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event-args object is built on every completion, so a subscriber may keep a
                // reference to it without a later call overwriting its contents.
                this.DevolveCirurgiasUtenteOftalmologiaCompleted(this, new DevolveCirurgiasUtenteOftalmologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the patient key is sent here. There is no user name and no break-the-glass detail,
        /// unlike the surgery and vaccination reads in this file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveActividadesIXROLIXUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActividadesIXROLIXProtocolos DevolveActividadesIXROLIXUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("DevolveActividadesIXROLIXUtente", new object[] {
                        pkUtente});
            // The reply's first element is cast to DSActividadesIXROLIXProtocolos; a null element
            // passes the cast and comes back as null.
            return ((DSActividadesIXROLIXProtocolos)(results[0]));
        }
        
        /// <summary>
        /// Starts the activity read with a null user state, leaving the caller unable to tell this
        /// completion apart from another one started the same way.
        /// </summary>
        public void DevolveActividadesIXROLIXUtenteAsync(System.Guid pkUtente) {
            this.DevolveActividadesIXROLIXUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// userState may be null, as the shorter overload passes it. It travels only to the
        /// completion, never in the request.
        /// </summary>
        public void DevolveActividadesIXROLIXUtenteAsync(System.Guid pkUtente, object userState) {
            // The null test means the SendOrPostCallback is built once per client instance for
            // this operation and shared by all of its later async calls.
            if ((this.DevolveActividadesIXROLIXUtenteOperationCompleted == null)) {
                this.DevolveActividadesIXROLIXUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActividadesIXROLIXUtenteOperationCompleted);
            }
            // The operation name string must stay identical to the one used by the blocking method
            // above, since both forms address the same SOAP operation.
            this.InvokeAsync("DevolveActividadesIXROLIXUtente", new object[] {
                        pkUtente}, this.DevolveActividadesIXROLIXUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished DevolveActividadesIXROLIXUtente async call, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnDevolveActividadesIXROLIXUtenteOperationCompleted(object arg) {
            if ((this.DevolveActividadesIXROLIXUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are forwarded as given, so the typed event is the single
                // place where a subscriber learns the outcome of the async read.
                this.DevolveActividadesIXROLIXUtenteCompleted(this, new DevolveActividadesIXROLIXUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation. It sends the edited DSCirurgia together with a second, untyped DataSet
        /// named dslog, and reports the server's answer as a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarCirurgiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCirurgiasUtente(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog});
            // The first element is unboxed to bool. If the reply carried no value, results[0]
            // would be null and the unboxing would throw NullReferenceException rather than return
            // false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state; the bool outcome is then read from
        /// ActualizarCirurgiasUtenteCompleted.
        /// </summary>
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            this.ActualizarCirurgiasUtenteAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Both DataSets are placed in the request array in parameter order, alteracoes first and
        /// dslog second, matching the blocking call.
        /// </summary>
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog, object userState) {
            // Built only when the field is still null, so the handler delegate stays the same
            // object across calls.
            if ((this.ActualizarCirurgiasUtenteOperationCompleted == null)) {
                this.ActualizarCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCirurgiasUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarCirurgiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the surgery update. With no subscriber the bool result and any error
        /// are discarded.
        /// </summary>
        private void OnActualizarCirurgiasUtenteOperationCompleted(object arg) {
            if ((this.ActualizarCirurgiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed over whole, so the typed args see the same boxed
                // bool the blocking call would unbox.
                this.ActualizarCirurgiasUtenteCompleted(this, new ActualizarCirurgiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument types and bool result as ActualizarCirurgiasUtente, but a distinct SOAP
        /// action, so the server routes it to a different operation even though the payload type is
        /// identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEquipaCirurgica", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEquipaCirurgica(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarEquipaCirurgica", new object[] {
                        alteracoes,
                        dslog});
            // Same unboxing as the other bool updates: a missing value throws rather than reading
            // as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// No user state is attached, so overlapping calls can be told apart only by the order in
        /// which they complete.
        /// </summary>
        public void ActualizarEquipaCirurgicaAsync(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            this.ActualizarEquipaCirurgicaAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// The request carries alteracoes and dslog, the same two values the blocking
        /// ActualizarEquipaCirurgica sends.
        /// </summary>
        public void ActualizarEquipaCirurgicaAsync(DSCirurgia alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarEquipaCirurgicaOperationCompleted == null)) {
                this.ActualizarEquipaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEquipaCirurgicaOperationCompleted);
            }
            // Keep this operation name distinct from ActualizarCirurgiasUtente; both take the same
            // arguments, so the name alone selects which server operation runs.
            this.InvokeAsync("ActualizarEquipaCirurgica", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarEquipaCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the team update, bound only to ActualizarEquipaCirurgicaCompleted.
        /// </summary>
        private void OnActualizarEquipaCirurgicaOperationCompleted(object arg) {
            if ((this.ActualizarEquipaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEquipaCirurgicaCompleted(this, new ActualizarEquipaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the changed DSCirurgia. Unlike the two surgery updates above, no dslog
        /// DataSet is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMedicacaoCirurgia", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMedicacaoCirurgia(DSCirurgia alteracoes) {
            object[] results = this.Invoke("ActualizarMedicacaoCirurgia", new object[] {
                        alteracoes});
            // The single-argument request still returns its bool as the first element of the
            // results array.
            return ((bool)(results[0]));
        }
        
        public void ActualizarMedicacaoCirurgiaAsync(DSCirurgia alteracoes) {
            this.ActualizarMedicacaoCirurgiaAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Starts the medication update and returns without waiting; completion is reported through
        /// ActualizarMedicacaoCirurgiaCompleted.
        /// </summary>
        public void ActualizarMedicacaoCirurgiaAsync(DSCirurgia alteracoes, object userState) {
            if ((this.ActualizarMedicacaoCirurgiaOperationCompleted == null)) {
                this.ActualizarMedicacaoCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMedicacaoCirurgiaOperationCompleted);
            }
            // The array holds one element, so the wrapped request contains only the alteracoes
            // child.
            this.InvokeAsync("ActualizarMedicacaoCirurgia", new object[] {
                        alteracoes}, this.ActualizarMedicacaoCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nothing is subscribed, the outcome of this update is lost, failure included.
        /// </summary>
        private void OnActualizarMedicacaoCirurgiaOperationCompleted(object arg) {
            if ((this.ActualizarMedicacaoCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMedicacaoCirurgiaCompleted(this, new ActualizarMedicacaoCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest call in this file: six values go out in the wrapped request, a DataSet mixed
        /// with two Guid keys, an int, a bool flag and a user-name string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarActovalraLiosUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActovalraLiosUtente(DSCirurgia alteracoes, System.Guid pkFactura, int pkEntidade, bool addFacturacao, System.Guid pkOrganizacao, string sqlUsername) {
            // The Guid, int and bool arguments are boxed into the object array here; the array
            // order mirrors the parameter list exactly.
            object[] results = this.Invoke("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkFactura,
                        pkEntidade,
                        addFacturacao,
                        pkOrganizacao,
                        sqlUsername});
            // A bool reply is expected; an absent value throws during unboxing.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six arguments unchanged plus a null user state.
        /// </summary>
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkFactura, int pkEntidade, bool addFacturacao, System.Guid pkOrganizacao, string sqlUsername) {
            this.ActualizarActovalraLiosUtenteAsync(alteracoes, pkFactura, pkEntidade, addFacturacao, pkOrganizacao, sqlUsername, null);
        }
        
        /// <summary>
        /// userState comes last, after all six request values, and is kept out of the request
        /// array.
        /// </summary>
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkFactura, int pkEntidade, bool addFacturacao, System.Guid pkOrganizacao, string sqlUsername, object userState) {
            if ((this.ActualizarActovalraLiosUtenteOperationCompleted == null)) {
                this.ActualizarActovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActovalraLiosUtenteOperationCompleted);
            }
            // The six request values appear in the same order as in the blocking call, so both
            // forms send identical requests.
            this.InvokeAsync("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkFactura,
                        pkEntidade,
                        addFacturacao,
                        pkOrganizacao,
                        sqlUsername}, this.ActualizarActovalraLiosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for ActualizarActovalraLiosUtente completions; no data from the six arguments is
        /// available here except what the server returns.
        /// </summary>
        private void OnActualizarActovalraLiosUtenteOperationCompleted(object arg) {
            if ((this.ActualizarActovalraLiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the only link back to the arguments of the call that finished,
                // since the handler receives no request values.
                this.ActualizarActovalraLiosUtenteCompleted(this, new ActualizarActovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the changed DSCirurgia with only sqlUsername, a subset of the values
        /// ActualizarActovalraLiosUtente takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDecomposicaoActovalraLiosUtente" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecomposicaoActovalraLiosUtente(DSCirurgia alteracoes, string sqlUsername) {
            object[] results = this.Invoke("ActualizarDecomposicaoActovalraLiosUtente", new object[] {
                        alteracoes,
                        sqlUsername});
            // The bool comes from the first element; there is no second result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void ActualizarDecomposicaoActovalraLiosUtenteAsync(DSCirurgia alteracoes, string sqlUsername) {
            this.ActualizarDecomposicaoActovalraLiosUtenteAsync(alteracoes, sqlUsername, null);
        }
        
        /// <summary>
        /// The callback field is separate from the one used by ActualizarActovalraLiosUtente, so
        /// the two similar operations never share a completion handler.
        /// </summary>
        public void ActualizarDecomposicaoActovalraLiosUtenteAsync(DSCirurgia alteracoes, string sqlUsername, object userState) {
            if ((this.ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted == null)) {
                this.ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecomposicaoActovalraLiosUtenteOperationCompleted);
            }
            // Two values are sent, alteracoes then sqlUsername, in parameter order.
            this.InvokeAsync("ActualizarDecomposicaoActovalraLiosUtente", new object[] {
                        alteracoes,
                        sqlUsername}, this.ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDecomposicaoActovalraLiosUtenteCompleted only when it has at least one
        /// subscriber.
        /// </summary>
        private void OnActualizarDecomposicaoActovalraLiosUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDecomposicaoActovalraLiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDecomposicaoActovalraLiosUtenteCompleted(this, new ActualizarDecomposicaoActovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The method name starts in lower case and is also the operation name on the wire. The
        /// event, args class and handler names follow it, including
        /// OngetConsultasMedicoDesportivasOperationCompleted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/getConsultasMedicoDesportivas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_Consultas_Medico_Desportivas getConsultasMedicoDesportivas(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sends the patient key, the user string and the break-the-glass detail as three
            // wrapped elements.
            object[] results = this.Invoke("getConsultasMedicoDesportivas", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // The reply is cast to DS_Consultas_Medico_Desportivas; a null first element comes
            // back as null.
            return ((DS_Consultas_Medico_Desportivas)(results[0]));
        }
        
        /// <summary>
        /// Starts the consultation read with no user state.
        /// </summary>
        public void getConsultasMedicoDesportivasAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.getConsultasMedicoDesportivasAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// The user state is not sent; it is returned in getConsultasMedicoDesportivasCompleted.
        /// </summary>
        public void getConsultasMedicoDesportivasAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.getConsultasMedicoDesportivasOperationCompleted == null)) {
                this.getConsultasMedicoDesportivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConsultasMedicoDesportivasOperationCompleted);
            }
            this.InvokeAsync("getConsultasMedicoDesportivas", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.getConsultasMedicoDesportivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the consultation read; its name mirrors the lower-case operation
        /// name.
        /// </summary>
        private void OngetConsultasMedicoDesportivasOperationCompleted(object arg) {
            if ((this.getConsultasMedicoDesportivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConsultasMedicoDesportivasCompleted(this, new getConsultasMedicoDesportivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other updates in this file this one returns an int, so callers must not treat
        /// the result as a success flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsultasMedicoDesportivas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarConsultasMedicoDesportivas(DS_Consultas_Medico_Desportivas alteracoes, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarConsultasMedicoDesportivas", new object[] {
                        alteracoes,
                        dslog});
            // Unboxing to int has the same hazard as the bool results: a missing value throws
            // instead of giving 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the consultation update with a null user state.
        /// </summary>
        public void ActualizarConsultasMedicoDesportivasAsync(DS_Consultas_Medico_Desportivas alteracoes, System.Data.DataSet dslog) {
            this.ActualizarConsultasMedicoDesportivasAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// The int result reaches the caller only through
        /// ActualizarConsultasMedicoDesportivasCompleted.
        /// </summary>
        public void ActualizarConsultasMedicoDesportivasAsync(DS_Consultas_Medico_Desportivas alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarConsultasMedicoDesportivasOperationCompleted == null)) {
                this.ActualizarConsultasMedicoDesportivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsultasMedicoDesportivasOperationCompleted);
            }
            // alteracoes and dslog go out in parameter order.
            this.InvokeAsync("ActualizarConsultasMedicoDesportivas", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarConsultasMedicoDesportivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of the consultation update, including the int result inside
        /// Results.
        /// </summary>
        private void OnActualizarConsultasMedicoDesportivasOperationCompleted(object arg) {
            if ((this.ActualizarConsultasMedicoDesportivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarConsultasMedicoDesportivasCompleted(this, new ActualizarConsultasMedicoDesportivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by patient key with only a Guid sent. With Wrapped style the parameter name
        /// PkPatient becomes the request element name, so its spelling is part of the contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteAllVacinnesByPatient", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAllVacinnesByPatient(System.Guid PkPatient) {
            object[] results = this.Invoke("DeleteAllVacinnesByPatient", new object[] {
                        PkPatient});
            // The server's bool answer is unboxed; a missing value throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the delete with no user state.
        /// </summary>
        public void DeleteAllVacinnesByPatientAsync(System.Guid PkPatient) {
            this.DeleteAllVacinnesByPatientAsync(PkPatient, null);
        }
        
        /// <summary>
        /// Reuses one callback for every async delete on this client instance.
        /// </summary>
        public void DeleteAllVacinnesByPatientAsync(System.Guid PkPatient, object userState) {
            if ((this.DeleteAllVacinnesByPatientOperationCompleted == null)) {
                this.DeleteAllVacinnesByPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllVacinnesByPatientOperationCompleted);
            }
            // Only the patient key is in the request array.
            this.InvokeAsync("DeleteAllVacinnesByPatient", new object[] {
                        PkPatient}, this.DeleteAllVacinnesByPatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, a failed delete goes unnoticed by the caller.
        /// </summary>
        private void OnDeleteAllVacinnesByPatientOperationCompleted(object arg) {
            if ((this.DeleteAllVacinnesByPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllVacinnesByPatientCompleted(this, new DeleteAllVacinnesByPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read without a user name: only the patient key and the break-the-glass detail are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterProximasVacinacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSVacinacoes ObterProximasVacinacoes(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterProximasVacinacoes", new object[] {
                        pkUtente,
                        btgDetail});
            // A null first element is returned as a null DSVacinacoes instead of throwing.
            return ((DSVacinacoes)(results[0]));
        }
        
        /// <summary>
        /// Starts the read with no user state.
        /// </summary>
        public void ObterProximasVacinacoesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterProximasVacinacoesAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// The completion is reported through ObterProximasVacinacoesCompleted with the given
        /// userState.
        /// </summary>
        public void ObterProximasVacinacoesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterProximasVacinacoesOperationCompleted == null)) {
                this.ObterProximasVacinacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProximasVacinacoesOperationCompleted);
            }
            // Two values go out, pkUtente then btgDetail.
            this.InvokeAsync("ObterProximasVacinacoes", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterProximasVacinacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the ObterProximasVacinacoes async read.
        /// </summary>
        private void OnObterProximasVacinacoesOperationCompleted(object arg) {
            if ((this.ObterProximasVacinacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterProximasVacinacoesCompleted(this, new ObterProximasVacinacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the user argument is named pkUtilizador rather than utilizador. The name appears as
        /// the request element, so the two spellings cannot be unified without changing the server
        /// contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterVacinasRealizadas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSVacinasRealizadas ObterVacinasRealizadas(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterVacinasRealizadas", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            // The reply is cast to DSVacinasRealizadas, the same type that
            // ActualizarVacinasRealizadas later sends back.
            return ((DSVacinasRealizadas)(results[0]));
        }
        
        /// <summary>
        /// Starts the read with no user state.
        /// </summary>
        public void ObterVacinasRealizadasAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterVacinasRealizadasAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <summary>
        /// userState is echoed back in ObterVacinasRealizadasCompleted and is not sent.
        /// </summary>
        public void ObterVacinasRealizadasAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterVacinasRealizadasOperationCompleted == null)) {
                this.ObterVacinasRealizadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterVacinasRealizadasOperationCompleted);
            }
            // Three values are sent, in parameter order.
            this.InvokeAsync("ObterVacinasRealizadas", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterVacinasRealizadasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the ObterVacinasRealizadas async read.
        /// </summary>
        private void OnObterVacinasRealizadasOperationCompleted(object arg) {
            if ((this.ObterVacinasRealizadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterVacinasRealizadasCompleted(this, new ObterVacinasRealizadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain string. Casting a null object to string succeeds, so a reply without a
        /// value gives null rather than an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastbatchByVaccine", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLastbatchByVaccine(System.Guid PkVacina) {
            object[] results = this.Invoke("GetLastbatchByVaccine", new object[] {
                        PkVacina});
            // No unboxing happens here, unlike the bool and int operations.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with no user state.
        /// </summary>
        public void GetLastbatchByVaccineAsync(System.Guid PkVacina) {
            this.GetLastbatchByVaccineAsync(PkVacina, null);
        }
        
        /// <summary>
        /// The string result is delivered later through GetLastbatchByVaccineCompleted.
        /// </summary>
        public void GetLastbatchByVaccineAsync(System.Guid PkVacina, object userState) {
            if ((this.GetLastbatchByVaccineOperationCompleted == null)) {
                this.GetLastbatchByVaccineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastbatchByVaccineOperationCompleted);
            }
            // Only PkVacina is sent; like PkPatient, its spelling names the request element.
            this.InvokeAsync("GetLastbatchByVaccine", new object[] {
                        PkVacina}, this.GetLastbatchByVaccineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the GetLastbatchByVaccine async lookup.
        /// </summary>
        private void OnGetLastbatchByVaccineOperationCompleted(object arg) {
            if ((this.GetLastbatchByVaccineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastbatchByVaccineCompleted(this, new GetLastbatchByVaccineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write counterpart to ObterVacinasRealizadas: takes the same DSVacinasRealizadas type
        /// back along with a dslog DataSet and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarVacinasRealizadas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarVacinasRealizadas(DSVacinasRealizadas alteracoes, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarVacinasRealizadas", new object[] {
                        alteracoes,
                        dslog});
            // Unboxed to bool; a missing value throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the update with a null user state.
        /// </summary>
        public void ActualizarVacinasRealizadasAsync(DSVacinasRealizadas alteracoes, System.Data.DataSet dslog) {
            this.ActualizarVacinasRealizadasAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// The two DataSets are sent and userState is kept for the completion.
        /// </summary>
        public void ActualizarVacinasRealizadasAsync(DSVacinasRealizadas alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarVacinasRealizadasOperationCompleted == null)) {
                this.ActualizarVacinasRealizadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarVacinasRealizadasOperationCompleted);
            }
            // alteracoes then dslog, in parameter order.
            this.InvokeAsync("ActualizarVacinasRealizadas", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarVacinasRealizadasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the vaccination update; with no subscriber its outcome is discarded.
        /// </summary>
        private void OnActualizarVacinasRealizadasOperationCompleted(object arg) {
            if ((this.ActualizarVacinasRealizadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarVacinasRealizadasCompleted(this, new ActualizarVacinasRealizadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two keys and no DataSet: the call names one activity of one patient and reports a bool
        /// outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaDataExecucaoActividadesUtente" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaDataExecucaoActividadesUtente(System.Guid pkUtente, System.Guid pkActividadeProtocoloUtente) {
            // pkUtente and pkActividadeProtocoloUtente are both Guids, so swapping them compiles
            // cleanly but sends each key under the other's element.
            object[] results = this.Invoke("ActualizaDataExecucaoActividadesUtente", new object[] {
                        pkUtente,
                        pkActividadeProtocoloUtente});
            // Unboxed to bool; a missing value throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no user state.
        /// </summary>
        public void ActualizaDataExecucaoActividadesUtenteAsync(System.Guid pkUtente, System.Guid pkActividadeProtocoloUtente) {
            this.ActualizaDataExecucaoActividadesUtenteAsync(pkUtente, pkActividadeProtocoloUtente, null);
        }
        
        /// <summary>
        /// The user state is returned in ActualizaDataExecucaoActividadesUtenteCompleted and never
        /// sent.
        /// </summary>
        public void ActualizaDataExecucaoActividadesUtenteAsync(System.Guid pkUtente, System.Guid pkActividadeProtocoloUtente, object userState) {
            if ((this.ActualizaDataExecucaoActividadesUtenteOperationCompleted == null)) {
                this.ActualizaDataExecucaoActividadesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDataExecucaoActividadesUtenteOperationCompleted);
            }
            // Both keys go out in parameter order.
            this.InvokeAsync("ActualizaDataExecucaoActividadesUtente", new object[] {
                        pkUtente,
                        pkActividadeProtocoloUtente}, this.ActualizaDataExecucaoActividadesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last handler in the class; it follows the same check, cast and forward steps as every
        /// other handler here.
        /// </summary>
        private void OnActualizaDataExecucaoActividadesUtenteOperationCompleted(object arg) {
            if ((this.ActualizaDataExecucaoActividadesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaDataExecucaoActividadesUtenteCompleted(this, new ActualizaDataExecucaoActividadesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
