/*
 * Sends remote SOAP calls and returns their decoded replies, for patient biometrics, laboratory
 * requests, referrals, destination lookups and access logging, as part of a partial client class
 * that extends ThreadSafeWebServicesClientProtocol. Each operation follows one pattern: a blocking
 * method packs its arguments into an object array in parameter order, passes them to Invoke with
 * the operation name, and casts the returned array by position. A pair of Async overloads sends
 * the same arguments through InvokeAsync, creating the operation's SendOrPostCallback field on
 * first use. A private completion handler turns the generic InvokeCompletedEventArgs into typed
 * event args and raises the operation's Completed event if anyone subscribed. Those lazily filled
 * callback fields are the only state these methods touch.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The attribute binds the method to a document-literal, wrapped SOAP operation. The
        /// request is a single wrapper element named after the operation in the request namespace,
        /// with one child element per parameter. Because the child element names come from the
        /// parameter names, renaming pkUtente, utilizadorIns or btgDetail changes the message the
        /// server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPesoAlturaUltimaBiometria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterPesoAlturaUltimaBiometria(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The string names the operation and must match this method. The array lists the
            // arguments in the same order as the parameters. Invoke blocks until the reply
            // arrives, and the code reads its result array by position.
            object[] results = this.Invoke("ObterPesoAlturaUltimaBiometria", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Index 0 holds the return value. A cast to a reference type such as DataSet passes a
            // null reply through as null instead of throwing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so a Completed handler cannot use the state to
        /// tell concurrent calls apart.
        /// </summary>
        public void ObterPesoAlturaUltimaBiometriaAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterPesoAlturaUltimaBiometriaAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the same call without blocking. The DataSet arrives later through
        /// ObterPesoAlturaUltimaBiometriaCompleted, and userState is carried unchanged into those
        /// event args so a handler can match a reply to its request.
        /// </summary>
        public void ObterPesoAlturaUltimaBiometriaAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse one instance instead of allocating a new one each time.
            if ((this.ObterPesoAlturaUltimaBiometriaOperationCompleted == null)) {
                this.ObterPesoAlturaUltimaBiometriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPesoAlturaUltimaBiometriaOperationCompleted);
            }
            // The operation name and argument order must stay identical to the blocking method.
            // The stored callback runs when the call finishes and receives an
            // InvokeCompletedEventArgs as its argument.
            this.InvokeAsync("ObterPesoAlturaUltimaBiometria", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterPesoAlturaUltimaBiometriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterPesoAlturaUltimaBiometria. It turns the untyped completion
        /// object into the typed args that subscribers see.
        /// </summary>
        private void OnObterPesoAlturaUltimaBiometriaOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error.
            if ((this.ObterPesoAlturaUltimaBiometriaCompleted != null)) {
                // The cast holds because only InvokeAsync receives this callback, and it hands
                // back InvokeCompletedEventArgs. Any other argument type would throw
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are. A failed call
                // reaches the handler with Error set rather than as a thrown exception, so
                // handlers check Error before reading the result.
                this.ObterPesoAlturaUltimaBiometriaCompleted(this, new ObterPesoAlturaUltimaBiometriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped-literal binding for GetLaboratoryTestRequestsToCancel. The two parameter names
        /// become the element names in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTestRequestsToCancel", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTestRequestToCancel[] GetLaboratoryTestRequestsToCancel(System.Guid pkGroupIdentifier, int numberDays) {
            // numberDays is sent as a plain int with no range check. Zero or negative values reach
            // the server unchanged.
            object[] results = this.Invoke("GetLaboratoryTestRequestsToCancel", new object[] {
                        pkGroupIdentifier,
                        numberDays});
            // An array cast passes a null reply through as null, so a caller may see either null
            // or an empty array.
            return ((LaboratoryTestRequestToCancel[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the asynchronous call below.
        /// </summary>
        public void GetLaboratoryTestRequestsToCancelAsync(System.Guid pkGroupIdentifier, int numberDays) {
            this.GetLaboratoryTestRequestsToCancelAsync(pkGroupIdentifier, numberDays, null);
        }
        
        /// <summary>
        /// Non-blocking form. The array result is delivered through
        /// GetLaboratoryTestRequestsToCancelCompleted.
        /// </summary>
        public void GetLaboratoryTestRequestsToCancelAsync(System.Guid pkGroupIdentifier, int numberDays, object userState) {
            // Lazy one-time creation of this operation's callback, separate from the fields used
            // by the other operations.
            if ((this.GetLaboratoryTestRequestsToCancelOperationCompleted == null)) {
                this.GetLaboratoryTestRequestsToCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestRequestsToCancelOperationCompleted);
            }
            // Both arguments go out in the same order as in the blocking call.
            this.InvokeAsync("GetLaboratoryTestRequestsToCancel", new object[] {
                        pkGroupIdentifier,
                        numberDays}, this.GetLaboratoryTestRequestsToCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous GetLaboratoryTestRequestsToCancel call.
        /// </summary>
        private void OnGetLaboratoryTestRequestsToCancelOperationCompleted(object arg) {
            if ((this.GetLaboratoryTestRequestsToCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array. Index 0 of that array is the value
                // the blocking call would have returned.
                this.GetLaboratoryTestRequestsToCancelCompleted(this, new GetLaboratoryTestRequestsToCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PkOrganizacao, PkUtente and PkAgenda become element names spelled exactly this way,
        /// capital P included. ExistemGuiasPendentes sends the same three parameters in the same
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterGuiasPendentesPorUtentePessoaDestino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacao ObterGuiasPendentesPorUtentePessoaDestino(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            // The three Guids are boxed into the array in signature order. Swapping two of them
            // would compile but send each key under the wrong element.
            object[] results = this.Invoke("ObterGuiasPendentesPorUtentePessoaDestino", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda});
            // The reply is cast to DSReferenciacao, the same result type that ObterDSReferenciacao
            // returns. A null reply comes back as null.
            return ((DSReferenciacao)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ObterGuiasPendentesPorUtentePessoaDestinoAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            this.ObterGuiasPendentesPorUtentePessoaDestinoAsync(PkOrganizacao, PkUtente, PkAgenda, null);
        }
        
        /// <summary>
        /// The result arrives through ObterGuiasPendentesPorUtentePessoaDestinoCompleted instead of
        /// being returned.
        /// </summary>
        public void ObterGuiasPendentesPorUtentePessoaDestinoAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda, object userState) {
            // The callback field is filled on the first call only.
            if ((this.ObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted == null)) {
                this.ObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted);
            }
            // Same operation name and three-key order as the blocking method.
            this.InvokeAsync("ObterGuiasPendentesPorUtentePessoaDestino", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda}, this.ObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler. It does nothing unless a handler is attached.
        /// </summary>
        private void OnObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted(object arg) {
            if ((this.ObterGuiasPendentesPorUtentePessoaDestinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results plus error, cancellation flag and state
                // from the completed call.
                this.ObterGuiasPendentesPorUtentePessoaDestinoCompleted(this, new ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four parameters. loadSolicitacoesInternacao is sent as a boolean element, and btgDetail
        /// is passed through as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacao ObterDSReferenciacao(System.Guid utente, string utilizador, bool loadSolicitacoesInternacao, BreakTheGlassAccessDetail btgDetail) {
            // Argument order matches the signature: utente, utilizador,
            // loadSolicitacoesInternacao, btgDetail.
            object[] results = this.Invoke("ObterDSReferenciacao", new object[] {
                        utente,
                        utilizador,
                        loadSolicitacoesInternacao,
                        btgDetail});
            // Cast to DSReferenciacao. A null reply passes through as null.
            return ((DSReferenciacao)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ObterDSReferenciacaoAsync(System.Guid utente, string utilizador, bool loadSolicitacoesInternacao, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSReferenciacaoAsync(utente, utilizador, loadSolicitacoesInternacao, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form whose result comes back through ObterDSReferenciacaoCompleted.
        /// </summary>
        public void ObterDSReferenciacaoAsync(System.Guid utente, string utilizador, bool loadSolicitacoesInternacao, BreakTheGlassAccessDetail btgDetail, object userState) {
            // One callback instance per client, created here the first time.
            if ((this.ObterDSReferenciacaoOperationCompleted == null)) {
                this.ObterDSReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReferenciacaoOperationCompleted);
            }
            // The same four arguments as the blocking call, followed by the callback and the
            // caller's state.
            this.InvokeAsync("ObterDSReferenciacao", new object[] {
                        utente,
                        utilizador,
                        loadSolicitacoesInternacao,
                        btgDetail}, this.ObterDSReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous ObterDSReferenciacao call ends.
        /// </summary>
        private void OnObterDSReferenciacaoOperationCompleted(object arg) {
            if ((this.ObterDSReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any error is carried in the args rather than raised.
                this.ObterDSReferenciacaoCompleted(this, new ObterDSReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three keys as ObterGuiasPendentesPorUtentePessoaDestino, but the reply is a single
        /// bool instead of a data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ExistemGuiasPendentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistemGuiasPendentes(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            // Arguments in signature order: organisation, patient, agenda.
            object[] results = this.Invoke("ExistemGuiasPendentes", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda});
            // This unboxes to bool. If index 0 were null, the cast would throw
            // NullReferenceException rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ExistemGuiasPendentesAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            this.ExistemGuiasPendentesAsync(PkOrganizacao, PkUtente, PkAgenda, null);
        }
        
        /// <summary>
        /// The bool result comes back through ExistemGuiasPendentesCompleted.
        /// </summary>
        public void ExistemGuiasPendentesAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda, object userState) {
            // The callback field is created on first use.
            if ((this.ExistemGuiasPendentesOperationCompleted == null)) {
                this.ExistemGuiasPendentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistemGuiasPendentesOperationCompleted);
            }
            // The same three keys in the same order as the blocking call.
            this.InvokeAsync("ExistemGuiasPendentes", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda}, this.ExistemGuiasPendentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ExistemGuiasPendentes.
        /// </summary>
        private void OnExistemGuiasPendentesOperationCompleted(object arg) {
            if ((this.ExistemGuiasPendentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded with the raw results.
                this.ExistemGuiasPendentesCompleted(this, new ExistemGuiasPendentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two Guid parameters. The reply is a count returned as an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaNumeroReferenciacoesEspecialidade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerificaNumeroReferenciacoesEspecialidade(System.Guid utente, System.Guid especialidade) {
            // utente goes first and especialidade second, as in the signature.
            object[] results = this.Invoke("VerificaNumeroReferenciacoesEspecialidade", new object[] {
                        utente,
                        especialidade});
            // This unboxes to int. For example, a reply carrying 2 comes back as a boxed 2 and
            // yields 2, while a null at index 0 would throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void VerificaNumeroReferenciacoesEspecialidadeAsync(System.Guid utente, System.Guid especialidade) {
            this.VerificaNumeroReferenciacoesEspecialidadeAsync(utente, especialidade, null);
        }
        
        /// <summary>
        /// The int result arrives through VerificaNumeroReferenciacoesEspecialidadeCompleted.
        /// </summary>
        public void VerificaNumeroReferenciacoesEspecialidadeAsync(System.Guid utente, System.Guid especialidade, object userState) {
            // Lazy creation of this operation's own callback.
            if ((this.VerificaNumeroReferenciacoesEspecialidadeOperationCompleted == null)) {
                this.VerificaNumeroReferenciacoesEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaNumeroReferenciacoesEspecialidadeOperationCompleted);
            }
            // Both keys are sent in the same order as the blocking call.
            this.InvokeAsync("VerificaNumeroReferenciacoesEspecialidade", new object[] {
                        utente,
                        especialidade}, this.VerificaNumeroReferenciacoesEspecialidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous VerificaNumeroReferenciacoesEspecialidade call completes.
        /// </summary>
        private void OnVerificaNumeroReferenciacoesEspecialidadeOperationCompleted(object arg) {
            if ((this.VerificaNumeroReferenciacoesEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array, whose index 0 holds the count.
                this.VerificaNumeroReferenciacoesEspecialidadeCompleted(this, new VerificaNumeroReferenciacoesEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no return value. It sends a whole DataSet together with btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/LogPatientInformationAccessDetail", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogPatientInformationAccessDetail(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            // Invoke's result is not read. Because nothing is returned, an exception from Invoke
            // is the only way this method can report a problem.
            this.Invoke("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail});
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            this.LogPatientInformationAccessDetailAsync(ds, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form. Completion is signalled through
        /// LogPatientInformationAccessDetailCompleted, with no result value.
        /// </summary>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback field is filled once and reused afterwards.
            if ((this.LogPatientInformationAccessDetailOperationCompleted == null)) {
                this.LogPatientInformationAccessDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogPatientInformationAccessDetailOperationCompleted);
            }
            // The DataSet and btgDetail are passed in the same order as the blocking call.
            this.InvokeAsync("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail}, this.LogPatientInformationAccessDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the logging call.
        /// </summary>
        private void OnLogPatientInformationAccessDetailOperationCompleted(object arg) {
            if ((this.LogPatientInformationAccessDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs instead of a typed subclass, because there is
                // no result. Handlers only see Error, Cancelled and UserState.
                this.LogPatientInformationAccessDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-parameter operation that looks up data by one Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSDestinatarioSubSistemas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDestinatarioSubSistemas ObterDSDestinatarioSubSistemas(System.Guid pkEspecialidade) {
            // A one-element argument array, since the operation takes only pkEspecialidade.
            object[] results = this.Invoke("ObterDSDestinatarioSubSistemas", new object[] {
                        pkEspecialidade});
            // Cast to DSDestinatarioSubSistemas, the same result type used by
            // GetLocaisPrestadoresDisponiveis and GetLocaisPrestadoresAtovalraLios.
            return ((DSDestinatarioSubSistemas)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterDSDestinatarioSubSistemasAsync(System.Guid pkEspecialidade) {
            this.ObterDSDestinatarioSubSistemasAsync(pkEspecialidade, null);
        }

        /// <summary>
        /// The result comes back through ObterDSDestinatarioSubSistemasCompleted.
        /// </summary>
        public void ObterDSDestinatarioSubSistemasAsync(System.Guid pkEspecialidade, object userState) {
            // One-time creation of the callback delegate.
            if ((this.ObterDSDestinatarioSubSistemasOperationCompleted == null)) {
                this.ObterDSDestinatarioSubSistemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDestinatarioSubSistemasOperationCompleted);
            }
            // Sends the single key with the callback and state.
            this.InvokeAsync("ObterDSDestinatarioSubSistemas", new object[] {
                        pkEspecialidade}, this.ObterDSDestinatarioSubSistemasOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ObterDSDestinatarioSubSistemas.
        /// </summary>
        private void OnObterDSDestinatarioSubSistemasOperationCompleted(object arg) {
            if ((this.ObterDSDestinatarioSubSistemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results and the error, cancellation and state
                // values.
                this.ObterDSDestinatarioSubSistemasCompleted(this, new ObterDSDestinatarioSubSistemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no parameters. The request body is an empty wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLocaisPrestadoresDisponiveis", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDestinatarioSubSistemas GetLocaisPrestadoresDisponiveis() {
            // An empty array, because there are no arguments to serialize.
            object[] results = this.Invoke("GetLocaisPrestadoresDisponiveis", new object[0]);
            // Index 0 is the whole reply, cast to DSDestinatarioSubSistemas.
            return ((DSDestinatarioSubSistemas)(results[0]));
        }
        
        /// <summary>
        /// With no arguments, this overload's only job is to supply a null userState.
        /// </summary>
        public void GetLocaisPrestadoresDisponiveisAsync() {
            this.GetLocaisPrestadoresDisponiveisAsync(null);
        }
        
        /// <summary>
        /// The result is delivered through GetLocaisPrestadoresDisponiveisCompleted.
        /// </summary>
        public void GetLocaisPrestadoresDisponiveisAsync(object userState) {
            // The callback field is filled on the first call.
            if ((this.GetLocaisPrestadoresDisponiveisOperationCompleted == null)) {
                this.GetLocaisPrestadoresDisponiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocaisPrestadoresDisponiveisOperationCompleted);
            }
            // An empty argument array, as in the blocking call.
            this.InvokeAsync("GetLocaisPrestadoresDisponiveis", new object[0], this.GetLocaisPrestadoresDisponiveisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the parameterless lookup.
        /// </summary>
        private void OnGetLocaisPrestadoresDisponiveisOperationCompleted(object arg) {
            if ((this.GetLocaisPrestadoresDisponiveisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error, cancellation flag and state.
                this.GetLocaisPrestadoresDisponiveisCompleted(this, new GetLocaisPrestadoresDisponiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a count and a Guid array as separate parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLocaisPrestadoresAtovalraLios", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDestinatarioSubSistemas GetLocaisPrestadoresAtovalraLios(int num_actos, System.Guid[] pkAtos) {
            // Both values are sent as given, and nothing here ties num_actos to pkAtos.Length. For
            // example, 3 with a two-element array goes out unchanged, and a null array is
            // serialized as null.
            object[] results = this.Invoke("GetLocaisPrestadoresAtovalraLios", new object[] {
                        num_actos,
                        pkAtos});
            // Same result type as the other destination lookups.
            return ((DSDestinatarioSubSistemas)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetLocaisPrestadoresAtovalraLiosAsync(int num_actos, System.Guid[] pkAtos) {
            this.GetLocaisPrestadoresAtovalraLiosAsync(num_actos, pkAtos, null);
        }
        
        /// <summary>
        /// The result arrives through GetLocaisPrestadoresAtovalraLiosCompleted.
        /// </summary>
        public void GetLocaisPrestadoresAtovalraLiosAsync(int num_actos, System.Guid[] pkAtos, object userState) {
            // Lazily created callback that is shared by every asynchronous call of this operation.
            if ((this.GetLocaisPrestadoresAtovalraLiosOperationCompleted == null)) {
                this.GetLocaisPrestadoresAtovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocaisPrestadoresAtovalraLiosOperationCompleted);
            }
            // The count and the array keep the same order as in the blocking call.
            this.InvokeAsync("GetLocaisPrestadoresAtovalraLios", new object[] {
                        num_actos,
                        pkAtos}, this.GetLocaisPrestadoresAtovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetLocaisPrestadoresAtovalraLios.
        /// </summary>
        private void OnGetLocaisPrestadoresAtovalraLiosOperationCompleted(object arg) {
            if ((this.GetLocaisPrestadoresAtovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and status are forwarded into the typed args.
                this.GetLocaisPrestadoresAtovalraLiosCompleted(this, new GetLocaisPrestadoresAtovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup by contact key. It returns DSReferenciacaoPorContacto rather than
        /// DSReferenciacao.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSReferenciacaoPorContacto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacaoPorContacto ObterDSReferenciacaoPorContacto(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Arguments in signature order: pkContacto, utilizador, btgDetail.
            object[] results = this.Invoke("ObterDSReferenciacaoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail});
            // A null reply passes through this reference cast as null.
            return ((DSReferenciacaoPorContacto)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ObterDSReferenciacaoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSReferenciacaoPorContactoAsync(pkContacto, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// The result comes back through ObterDSReferenciacaoPorContactoCompleted.
        /// </summary>
        public void ObterDSReferenciacaoPorContactoAsync(System.Guid pkContacto, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created once per client instance.
            if ((this.ObterDSReferenciacaoPorContactoOperationCompleted == null)) {
                this.ObterDSReferenciacaoPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSReferenciacaoPorContactoOperationCompleted);
            }
            // Same three arguments and order as the blocking call.
            this.InvokeAsync("ObterDSReferenciacaoPorContacto", new object[] {
                        pkContacto,
                        utilizador,
                        btgDetail}, this.ObterDSReferenciacaoPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSReferenciacaoPorContacto.
        /// </summary>
        private void OnObterDSReferenciacaoPorContactoOperationCompleted(object arg) {
            if ((this.ObterDSReferenciacaoPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the raw results and the completion status.
                this.ObterDSReferenciacaoPorContactoCompleted(this, new ObterDSReferenciacaoPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the six inputs go into the request. The out parameters erros, pkAutorizacao and
        /// tarefa are not sent; they are filled from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacao(DSReferenciacao alteracoes, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid PkUtente, out string erros, out System.Guid pkAutorizacao, out System.Guid tarefa) {
            // Six inputs in signature order. PkUtente is last here but second in
            // ActualizarReferenciacaoCTH.
            object[] results = this.Invoke("ActualizarReferenciacao", new object[] {
                        alteracoes,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        PkUtente});
            // The reply is read by position: index 0 is the bool return, and indices 1, 2 and 3
            // are erros, pkAutorizacao and tarefa. A reply with fewer than four entries throws
            // IndexOutOfRangeException here.
            erros = ((string)(results[1]));
            // Unboxing to Guid throws if this slot is null. erros, a string, would simply be null
            // instead.
            pkAutorizacao = ((System.Guid)(results[2]));
            tarefa = ((System.Guid)(results[3]));
            // C# requires every out parameter to be assigned before the method returns, so the
            // return value is read after them.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous forms have no out parameters. erros, pkAutorizacao and tarefa come back
        /// only inside the ActualizarReferenciacaoCompleted args, at the same indices as above.
        /// </summary>
        public void ActualizarReferenciacaoAsync(DSReferenciacao alteracoes, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid PkUtente) {
            this.ActualizarReferenciacaoAsync(alteracoes, autorizacao, resumo, justificacao, prioridade, PkUtente, null);
        }
        
        /// <summary>
        /// Non-blocking form of the referral update.
        /// </summary>
        public void ActualizarReferenciacaoAsync(DSReferenciacao alteracoes, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid PkUtente, object userState) {
            // Lazy one-time creation of the callback.
            if ((this.ActualizarReferenciacaoOperationCompleted == null)) {
                this.ActualizarReferenciacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoOperationCompleted);
            }
            // The six inputs go out in the same order as in the blocking call.
            this.InvokeAsync("ActualizarReferenciacao", new object[] {
                        alteracoes,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        PkUtente}, this.ActualizarReferenciacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarReferenciacao.
        /// </summary>
        private void OnActualizarReferenciacaoOperationCompleted(object arg) {
            if ((this.ActualizarReferenciacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full raw results array is forwarded, so the typed args can expose the out
                // values as well as the return value.
                this.ActualizarReferenciacaoCompleted(this, new ActualizarReferenciacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven inputs and four outs. The three Guid arrays and the two strings are added on top
        /// of the plain update, and PkUtente moves to second position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarReferenciacaoCTH", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferenciacaoCTH(DSReferenciacao alteracoes, System.Guid PkUtente, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid[] MCDTs, System.Guid[] antecedentes, System.Guid[] problemasSaude, string num_cedula, string codigo_cs, out string erros, out System.Guid pkAutorizacao, out System.Guid tarefa, out string urlCTH) {
            // The array order must follow this signature exactly. Reusing the order from
            // ActualizarReferenciacao would shift PkUtente and every later argument.
            object[] results = this.Invoke("ActualizarReferenciacaoCTH", new object[] {
                        alteracoes,
                        PkUtente,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        MCDTs,
                        antecedentes,
                        problemasSaude,
                        num_cedula,
                        codigo_cs});
            // Indices 1 to 4 map to erros, pkAutorizacao, tarefa and urlCTH, so a five-element
            // reply is expected.
            erros = ((string)(results[1]));
            pkAutorizacao = ((System.Guid)(results[2]));
            tarefa = ((System.Guid)(results[3]));
            // urlCTH is a string cast, so a missing value comes back as null rather than throwing.
            urlCTH = ((string)(results[4]));
            // The bool at index 0 is read after all four outs are assigned.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. It forwards all eleven inputs in order.
        /// </summary>
        public void ActualizarReferenciacaoCTHAsync(DSReferenciacao alteracoes, System.Guid PkUtente, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid[] MCDTs, System.Guid[] antecedentes, System.Guid[] problemasSaude, string num_cedula, string codigo_cs) {
            this.ActualizarReferenciacaoCTHAsync(alteracoes, PkUtente, autorizacao, resumo, justificacao, prioridade, MCDTs, antecedentes, problemasSaude, num_cedula, codigo_cs, null);
        }
        
        /// <summary>
        /// The four out values arrive through ActualizarReferenciacaoCTHCompleted instead of out
        /// parameters.
        /// </summary>
        public void ActualizarReferenciacaoCTHAsync(DSReferenciacao alteracoes, System.Guid PkUtente, bool autorizacao, string resumo, string justificacao, short prioridade, System.Guid[] MCDTs, System.Guid[] antecedentes, System.Guid[] problemasSaude, string num_cedula, string codigo_cs, object userState) {
            // The callback is created on first use.
            if ((this.ActualizarReferenciacaoCTHOperationCompleted == null)) {
                this.ActualizarReferenciacaoCTHOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciacaoCTHOperationCompleted);
            }
            // The same eleven-argument order as the blocking call.
            this.InvokeAsync("ActualizarReferenciacaoCTH", new object[] {
                        alteracoes,
                        PkUtente,
                        autorizacao,
                        resumo,
                        justificacao,
                        prioridade,
                        MCDTs,
                        antecedentes,
                        problemasSaude,
                        num_cedula,
                        codigo_cs}, this.ActualizarReferenciacaoCTHOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarReferenciacaoCTH.
        /// </summary>
        private void OnActualizarReferenciacaoCTHOperationCompleted(object arg) {
            if ((this.ActualizarReferenciacaoCTHCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results carry the return value and the four out values by index.
                this.ActualizarReferenciacaoCTHCompleted(this, new ActualizarReferenciacaoCTHCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three Guid keys plus an int entidade. The reply is a single object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosEntidadeGuiaConsultaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BeneficiarioGuiaConsulta ObterDadosEntidadeGuiaConsultaUtente(System.Guid utente, System.Guid guiaConsulta, System.Guid planoSaudeUtente, int entidade) {
            // Arguments in signature order: utente, guiaConsulta, planoSaudeUtente, entidade.
            object[] results = this.Invoke("ObterDadosEntidadeGuiaConsultaUtente", new object[] {
                        utente,
                        guiaConsulta,
                        planoSaudeUtente,
                        entidade});
            // A cast to BeneficiarioGuiaConsulta, which passes a null reply through as null.
            return ((BeneficiarioGuiaConsulta)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ObterDadosEntidadeGuiaConsultaUtenteAsync(System.Guid utente, System.Guid guiaConsulta, System.Guid planoSaudeUtente, int entidade) {
            this.ObterDadosEntidadeGuiaConsultaUtenteAsync(utente, guiaConsulta, planoSaudeUtente, entidade, null);
        }
        
        /// <summary>
        /// Non-blocking form. Its completion is routed through the callback stored in
        /// ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted.
        /// </summary>
        public void ObterDadosEntidadeGuiaConsultaUtenteAsync(System.Guid utente, System.Guid guiaConsulta, System.Guid planoSaudeUtente, int entidade, object userState) {
            // The field is filled with the callback on the first call and reused after that.
            if ((this.ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted == null)) {
                this.ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosEntidadeGuiaConsultaUtenteOperationCompleted);
            }
            // The same four arguments in the same order as the blocking call, plus the callback
            // and state.
            this.InvokeAsync("ObterDadosEntidadeGuiaConsultaUtente", new object[] {
                        utente,
                        guiaConsulta,
                        planoSaudeUtente,
                        entidade}, this.ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted, userState);
        }
    }
}
