/*
 * Exposes remote SOAP operations on clinical acts, health programmes and act results as ordinary
 * method calls on a partial client class. Apart from Actos_Medicos_Gera_Ficheiro_Alteracao_Dados,
 * which here has only its asynchronous half, each operation has a blocking method that packs its
 * arguments into an object array in declaration order, hands it to the inherited Invoke and casts
 * the first result element to the declared return type. A pair of Async overloads sends the same
 * array through the inherited InvokeAsync, and a private handler turns the completion data into a
 * typed Completed event. Each operation's callback field and Completed event are shared by its
 * Async method and its handler, and the callback field is filled lazily on the first asynchronous
 * call. An asynchronous caller must subscribe to the Completed event before calling, because the
 * handler raises nothing when there are no subscribers.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Data;
    using GarvaTec.Network.Wse.Client;

    public partial class ProcessoClinicoBServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Convenience overload that forwards null as userState to the full overload, so the
        /// Completed event for this call carries a null UserState.
        /// </summary>
        public void Actos_Medicos_Gera_Ficheiro_Alteracao_DadosAsync(bool pluginSisbit, System.Guid PkOrganizacao, System.Guid PkRegisto, TipoAccao tipoAccao) {
            this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosAsync(pluginSisbit, PkOrganizacao, PkRegisto, tipoAccao, null);
        }
        
        /// <summary>
        /// Starts the operation without blocking and returns nothing; the outcome, including any
        /// error, reaches the caller only through
        /// Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompleted.
        /// </summary>
        public void Actos_Medicos_Gera_Ficheiro_Alteracao_DadosAsync(bool pluginSisbit, System.Guid PkOrganizacao, System.Guid PkRegisto, TipoAccao tipoAccao, object userState) {
            // The callback delegate is built on the first asynchronous call and then reused by
            // every later call on this instance, so all calls of this operation complete through
            // the same handler.
            if ((this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted == null)) {
                this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted);
            }
            // The four values travel in this exact order and are matched to the remote operation's
            // parameters by position, so reordering this array without changing the service
            // contract sends values into the wrong parameters; userState is passed through and
            // comes back in the event arguments.
            this.InvokeAsync("Actos_Medicos_Gera_Ficheiro_Alteracao_Dados", new object[] {
                        pluginSisbit,
                        PkOrganizacao,
                        PkRegisto,
                        tipoAccao}, this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the call above; arg must be an InvokeCompletedEventArgs,
        /// otherwise the cast below throws InvalidCastException.
        /// </summary>
        private void OnActos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any Error, so a failed call
            // goes unnoticed.
            if ((this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as they are; nothing is
                // thrown here, so a subscriber must check Error and Cancelled itself.
                this.Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompleted(this, new Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use serialises the arguments by their XML schema types rather than SOAP
        /// encoding, and Wrapped style nests them in one element named after the operation in
        /// RequestNamespace; the reply is read from ResponseNamespace, so both namespaces and the
        /// action must match the server exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarDecomposicaoActoClinicoUtentes", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecomposicaoActoClinicoUtentes(DSObterActosMedicos ds, string sqlUsername, int pkOrganizacao, int idPatient) {
            // Invoke blocks the calling thread until the reply arrives; here pkOrganizacao is an
            // int and sqlUsername a string, while other operations in this file take pkOrganizacao
            // as a Guid and ObterResultadosActovalraLios takes SqlUsername as a long.
            object[] results = this.Invoke("ActualizarDecomposicaoActoClinicoUtentes", new object[] {
                        ds,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient});
            // results[0] holds the unwrapped return value; unboxing it to bool throws
            // NullReferenceException if it is null and InvalidCastException if it holds another
            // type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the full overload with a null userState.
        /// </summary>
        public void ActualizarDecomposicaoActoClinicoUtentesAsync(DSObterActosMedicos ds, string sqlUsername, int pkOrganizacao, int idPatient) {
            this.ActualizarDecomposicaoActoClinicoUtentesAsync(ds, sqlUsername, pkOrganizacao, idPatient, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of ActualizarDecomposicaoActoClinicoUtentes; its bool result is
        /// delivered through ActualizarDecomposicaoActoClinicoUtentesCompleted instead of being
        /// returned.
        /// </summary>
        public void ActualizarDecomposicaoActoClinicoUtentesAsync(DSObterActosMedicos ds, string sqlUsername, int pkOrganizacao, int idPatient, object userState) {
            // Lazily creates the shared callback, as for the other operations in this file.
            if ((this.ActualizarDecomposicaoActoClinicoUtentesOperationCompleted == null)) {
                this.ActualizarDecomposicaoActoClinicoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecomposicaoActoClinicoUtentesOperationCompleted);
            }
            // The argument order must stay identical to the blocking method's array above, since
            // both describe the same wrapped request.
            this.InvokeAsync("ActualizarDecomposicaoActoClinicoUtentes", new object[] {
                        ds,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient}, this.ActualizarDecomposicaoActoClinicoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of ActualizarDecomposicaoActoClinicoUtentesAsync and casts arg to
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnActualizarDecomposicaoActoClinicoUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDecomposicaoActoClinicoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded without being raised, so the subscriber
                // decides how to treat a failed or cancelled call.
                this.ActualizarDecomposicaoActoClinicoUtentesCompleted(this, new ActualizarDecomposicaoActoClinicoUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document-literal, wrapped binding as the other operations, keyed only by the
        /// pkUtente Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/GetLegendaProgramasSaudeUtente", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LegendaProgramaSaudeUtente[] GetLegendaProgramasSaudeUtente(System.Guid pkUtente) {
            // A single Guid argument is sent; Guid.Empty is serialised like any other value and is
            // not rejected on this side.
            object[] results = this.Invoke("GetLegendaProgramasSaudeUtente", new object[] {
                        pkUtente});
            // A reference cast: if results[0] is null the caller receives a null array rather than
            // an empty one, and any non-array value throws InvalidCastException.
            return ((LegendaProgramaSaudeUtente[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetLegendaProgramasSaudeUtenteAsync(System.Guid pkUtente) {
            this.GetLegendaProgramasSaudeUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the array arrives in GetLegendaProgramasSaudeUtenteCompleted.
        /// </summary>
        public void GetLegendaProgramasSaudeUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.GetLegendaProgramasSaudeUtenteOperationCompleted == null)) {
                this.GetLegendaProgramasSaudeUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLegendaProgramasSaudeUtenteOperationCompleted);
            }
            // The one-element array must match the operation's single parameter.
            this.InvokeAsync("GetLegendaProgramasSaudeUtente", new object[] {
                        pkUtente}, this.GetLegendaProgramasSaudeUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetLegendaProgramasSaudeUtenteAsync.
        /// </summary>
        private void OnGetLegendaProgramasSaudeUtenteOperationCompleted(object arg) {
            if ((this.GetLegendaProgramasSaudeUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed event arguments from the untyped completion data and raises the
                // event on this client as sender.
                this.GetLegendaProgramasSaudeUtenteCompleted(this, new GetLegendaProgramasSaudeUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the patient key together with an access-detail object, both serialised into the
        /// wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterProgramaSaudeUtentes", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProgramasSaudeUtente ObterProgramaSaudeUtentes(System.Guid pkUtente, BreakTheGlassAccessDetail accessInfo) {
            // accessInfo is serialised as part of the request; a null value is sent as it is, with
            // no check on this side.
            object[] results = this.Invoke("ObterProgramaSaudeUtentes", new object[] {
                        pkUtente,
                        accessInfo});
            // Reference cast of the returned dataset; a null reply passes the cast and reaches the
            // caller as null.
            return ((DSProgramasSaudeUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ObterProgramaSaudeUtentesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail accessInfo) {
            this.ObterProgramaSaudeUtentesAsync(pkUtente, accessInfo, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the dataset is delivered through
        /// ObterProgramaSaudeUtentesCompleted.
        /// </summary>
        public void ObterProgramaSaudeUtentesAsync(System.Guid pkUtente, BreakTheGlassAccessDetail accessInfo, object userState) {
            if ((this.ObterProgramaSaudeUtentesOperationCompleted == null)) {
                this.ObterProgramaSaudeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterProgramaSaudeUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterProgramaSaudeUtentes", new object[] {
                        pkUtente,
                        accessInfo}, this.ObterProgramaSaudeUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; nothing is raised when ObterProgramaSaudeUtentesCompleted has no
        /// subscribers.
        /// </summary>
        private void OnObterProgramaSaudeUtentesOperationCompleted(object arg) {
            if ((this.ObterProgramaSaudeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterProgramaSaudeUtentesCompleted(this, new ObterProgramaSaudeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same dataset type that ObterProgramaSaudeUtentes returns, plus the patient
        /// key, and reports a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarProgramaSaudeUtentes", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarProgramaSaudeUtentes(DSProgramasSaudeUtente ds, System.Guid PkUtente) {
            // The dataset is serialised into the request; nothing here writes the server's reply
            // back into ds.
            object[] results = this.Invoke("ActualizarProgramaSaudeUtentes", new object[] {
                        ds,
                        PkUtente});
            // Unboxing to bool throws NullReferenceException when the reply carries no value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ActualizarProgramaSaudeUtentesAsync(DSProgramasSaudeUtente ds, System.Guid PkUtente) {
            this.ActualizarProgramaSaudeUtentesAsync(ds, PkUtente, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the bool arrives in ActualizarProgramaSaudeUtentesCompleted.
        /// </summary>
        public void ActualizarProgramaSaudeUtentesAsync(DSProgramasSaudeUtente ds, System.Guid PkUtente, object userState) {
            if ((this.ActualizarProgramaSaudeUtentesOperationCompleted == null)) {
                this.ActualizarProgramaSaudeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProgramaSaudeUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarProgramaSaudeUtentes", new object[] {
                        ds,
                        PkUtente}, this.ActualizarProgramaSaudeUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarProgramaSaudeUtentesAsync; results and errors are
        /// passed on untouched.
        /// </summary>
        private void OnActualizarProgramaSaudeUtentesOperationCompleted(object arg) {
            if ((this.ActualizarProgramaSaudeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProgramaSaudeUtentesCompleted(this, new ActualizarProgramaSaudeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven positional arguments, several of them Guids and two of them bools, so swapping
        /// two arguments of the same type still compiles but sends the values to the wrong remote
        /// parameters; ds and dslog are both serialised in full.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarConsumosActosMedicos", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarConsumosActosMedicos(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, System.Guid PkUtente) {
            // Array order mirrors the parameter list exactly, from ds to PkUtente, and is the only
            // link between each value and its remote parameter.
            object[] results = this.Invoke("ActualizarConsumosActosMedicos", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        PkUtente});
            // Unboxing to bool throws NullReferenceException when the reply carries no value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven arguments unchanged plus a null userState; this list must be kept in
        /// the same order as the full overload's.
        /// </summary>
        public void ActualizarConsumosActosMedicosAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, System.Guid PkUtente) {
            this.ActualizarConsumosActosMedicosAsync(ds, dslog, processaFacturacao, pkOrganizacao, pkUnidadeOrganica, pkPessoa, pk_contacto, automaticamenteAssociadoActo, pkPlanosaudeUtente, pkEntidade, PkUtente, null);
        }
        
        /// <summary>
        /// Non-blocking variant; when adding or moving a parameter, this signature, the array below
        /// and the blocking method must change together.
        /// </summary>
        public void ActualizarConsumosActosMedicosAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, System.Guid PkUtente, object userState) {
            if ((this.ActualizarConsumosActosMedicosOperationCompleted == null)) {
                this.ActualizarConsumosActosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsumosActosMedicosOperationCompleted);
            }
            // Same eleven values in the same order as the blocking call.
            this.InvokeAsync("ActualizarConsumosActosMedicos", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        PkUtente}, this.ActualizarConsumosActosMedicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises ActualizarConsumosActosMedicosCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnActualizarConsumosActosMedicosOperationCompleted(object arg) {
            if ((this.ActualizarConsumosActosMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarConsumosActosMedicosCompleted(this, new ActualizarConsumosActosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the act dataset plus three Guid keys and returns a dataset of the same type from
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizaDevolveConsumovalraLios", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ActualizaDevolveConsumovalraLios(DSObterActosMedicos ds, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa) {
            // ds is only serialised into the request; nothing here modifies it.
            object[] results = this.Invoke("ActualizaDevolveConsumovalraLios", new object[] {
                        ds,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa});
            // The server's reply is only in this returned object; a null reply passes the
            // reference cast and reaches the caller as null.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ActualizaDevolveConsumovalraLiosAsync(DSObterActosMedicos ds, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa) {
            this.ActualizaDevolveConsumovalraLiosAsync(ds, pkOrganizacao, pkUnidadeOrganica, pkPessoa, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the returned dataset arrives in
        /// ActualizaDevolveConsumovalraLiosCompleted.
        /// </summary>
        public void ActualizaDevolveConsumovalraLiosAsync(DSObterActosMedicos ds, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, object userState) {
            if ((this.ActualizaDevolveConsumovalraLiosOperationCompleted == null)) {
                this.ActualizaDevolveConsumovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDevolveConsumovalraLiosOperationCompleted);
            }
            this.InvokeAsync("ActualizaDevolveConsumovalraLios", new object[] {
                        ds,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa}, this.ActualizaDevolveConsumovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizaDevolveConsumovalraLiosAsync.
        /// </summary>
        private void OnActualizaDevolveConsumovalraLiosOperationCompleted(object arg) {
            if ((this.ActualizaDevolveConsumovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaDevolveConsumovalraLiosCompleted(this, new ActualizaDevolveConsumovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same arguments as ActualizarConsumosActosMedicos with criacaoConsumoFaturacao inserted
        /// between pkEntidade and PkUtente, so a call adapted from that method must place the extra
        /// bool exactly there.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacao", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacao(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, bool criacaoConsumoFaturacao, System.Guid PkUtente) {
            // Twelve values; criacaoConsumoFaturacao sits eleventh, and shifting it moves every
            // later value into the wrong remote parameter.
            object[] results = this.Invoke("ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacao", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        criacaoConsumoFaturacao,
                        PkUtente});
            // Unboxing to bool throws NullReferenceException when the reply carries no value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twelve arguments plus a null userState to the full overload.
        /// </summary>
        public void ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, bool criacaoConsumoFaturacao, System.Guid PkUtente) {
            this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoAsync(ds, dslog, processaFacturacao, pkOrganizacao, pkUnidadeOrganica, pkPessoa, pk_contacto, automaticamenteAssociadoActo, pkPlanosaudeUtente, pkEntidade, criacaoConsumoFaturacao, PkUtente, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the bool arrives in
        /// ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompleted.
        /// </summary>
        public void ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoAsync(DSObterActosMedicos ds, System.Data.DataSet dslog, bool processaFacturacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkPessoa, System.Guid pk_contacto, bool automaticamenteAssociadoActo, System.Guid pkPlanosaudeUtente, int pkEntidade, bool criacaoConsumoFaturacao, System.Guid PkUtente, object userState) {
            if ((this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted == null)) {
                this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted);
            }
            // Same twelve values in the same order as the blocking call.
            this.InvokeAsync("ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacao", new object[] {
                        ds,
                        dslog,
                        processaFacturacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkPessoa,
                        pk_contacto,
                        automaticamenteAssociadoActo,
                        pkPlanosaudeUtente,
                        pkEntidade,
                        criacaoConsumoFaturacao,
                        PkUtente}, this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; nothing is raised when the event has no subscribers.
        /// </summary>
        private void OnActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted(object arg) {
            if ((this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompleted(this, new ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries acts by patient, credential key and number, organisation, entity and a date
        /// range, returning a DSObterActosMedicos.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSObterActosMedicosCredenciais", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ObterDSObterActosMedicosCredenciais(System.Guid pkUtente, System.Guid pkCredencial, string numCredencial, System.Guid pkOrganizacao, int pkEntidade, System.DateTime dataInicio, System.DateTime dataFim) {
            // dataInicio and dataFim are serialised by the XML serializer according to their
            // DateTimeKind: Local values carry an offset, Utc values a Z suffix and Unspecified
            // values neither, which changes how the server reads the range.
            object[] results = this.Invoke("ObterDSObterActosMedicosCredenciais", new object[] {
                        pkUtente,
                        pkCredencial,
                        numCredencial,
                        pkOrganizacao,
                        pkEntidade,
                        dataInicio,
                        dataFim});
            // Reference cast of the returned dataset; a null reply reaches the caller as null.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ObterDSObterActosMedicosCredenciaisAsync(System.Guid pkUtente, System.Guid pkCredencial, string numCredencial, System.Guid pkOrganizacao, int pkEntidade, System.DateTime dataInicio, System.DateTime dataFim) {
            this.ObterDSObterActosMedicosCredenciaisAsync(pkUtente, pkCredencial, numCredencial, pkOrganizacao, pkEntidade, dataInicio, dataFim, null);
        }

        /// <summary>
        /// Non-blocking variant; the dataset arrives in
        /// ObterDSObterActosMedicosCredenciaisCompleted.
        /// </summary>
        public void ObterDSObterActosMedicosCredenciaisAsync(System.Guid pkUtente, System.Guid pkCredencial, string numCredencial, System.Guid pkOrganizacao, int pkEntidade, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            if ((this.ObterDSObterActosMedicosCredenciaisOperationCompleted == null)) {
                this.ObterDSObterActosMedicosCredenciaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObterActosMedicosCredenciaisOperationCompleted);
            }
            // Seven values in the same order as the blocking call; numCredencial may be null and
            // is serialised as it is.
            this.InvokeAsync("ObterDSObterActosMedicosCredenciais", new object[] {
                        pkUtente,
                        pkCredencial,
                        numCredencial,
                        pkOrganizacao,
                        pkEntidade,
                        dataInicio,
                        dataFim}, this.ObterDSObterActosMedicosCredenciaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSObterActosMedicosCredenciaisAsync.
        /// </summary>
        private void OnObterDSObterActosMedicosCredenciaisOperationCompleted(object arg) {
            if ((this.ObterDSObterActosMedicosCredenciaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSObterActosMedicosCredenciaisCompleted(this, new ObterDSObterActosMedicosCredenciaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a grouping key Guid and an int patient key and reports a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ApagaResultadosActovalraLios", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaResultadosActovalraLios(System.Guid Pk_agrupador, int M1SysClKeyPatient) {
            // Pk_agrupador is the same kind of key that GetResultadoActoClinico takes as
            // PkAgrupador.
            object[] results = this.Invoke("ApagaResultadosActovalraLios", new object[] {
                        Pk_agrupador,
                        M1SysClKeyPatient});
            // Unboxing to bool throws NullReferenceException when the reply carries no value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ApagaResultadosActovalraLiosAsync(System.Guid Pk_agrupador, int M1SysClKeyPatient) {
            this.ApagaResultadosActovalraLiosAsync(Pk_agrupador, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the bool arrives in ApagaResultadosActovalraLiosCompleted.
        /// </summary>
        public void ApagaResultadosActovalraLiosAsync(System.Guid Pk_agrupador, int M1SysClKeyPatient, object userState) {
            if ((this.ApagaResultadosActovalraLiosOperationCompleted == null)) {
                this.ApagaResultadosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaResultadosActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("ApagaResultadosActovalraLios", new object[] {
                        Pk_agrupador,
                        M1SysClKeyPatient}, this.ApagaResultadosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ApagaResultadosActovalraLiosAsync.
        /// </summary>
        private void OnApagaResultadosActovalraLiosOperationCompleted(object arg) {
            if ((this.ApagaResultadosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaResultadosActovalraLiosCompleted(this, new ApagaResultadosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an act dataset with an int patient key and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/GravaResultadosActovalraLios", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GravaResultadosActovalraLios(DSObterActosMedicos ds, int M1SysClKeyPatient) {
            // The dataset is serialised into the request; nothing here writes back into ds.
            object[] results = this.Invoke("GravaResultadosActovalraLios", new object[] {
                        ds,
                        M1SysClKeyPatient});
            // Unboxing to int throws NullReferenceException on a null reply and
            // InvalidCastException if the value is not a boxed int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GravaResultadosActovalraLiosAsync(DSObterActosMedicos ds, int M1SysClKeyPatient) {
            this.GravaResultadosActovalraLiosAsync(ds, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the int arrives in GravaResultadosActovalraLiosCompleted.
        /// </summary>
        public void GravaResultadosActovalraLiosAsync(DSObterActosMedicos ds, int M1SysClKeyPatient, object userState) {
            if ((this.GravaResultadosActovalraLiosOperationCompleted == null)) {
                this.GravaResultadosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaResultadosActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("GravaResultadosActovalraLios", new object[] {
                        ds,
                        M1SysClKeyPatient}, this.GravaResultadosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GravaResultadosActovalraLiosAsync.
        /// </summary>
        private void OnGravaResultadosActovalraLiosOperationCompleted(object arg) {
            if ((this.GravaResultadosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravaResultadosActovalraLiosCompleted(this, new GravaResultadosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches an act dataset keyed by a single grouping Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/GetResultadoActoClinico", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos GetResultadoActoClinico(System.Guid PkAgrupador) {
            // Guid.Empty is sent like any other key; nothing here rejects it.
            object[] results = this.Invoke("GetResultadoActoClinico", new object[] {
                        PkAgrupador});
            // Reference cast of the returned dataset; a null reply reaches the caller as null.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetResultadoActoClinicoAsync(System.Guid PkAgrupador) {
            this.GetResultadoActoClinicoAsync(PkAgrupador, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the dataset arrives in GetResultadoActoClinicoCompleted.
        /// </summary>
        public void GetResultadoActoClinicoAsync(System.Guid PkAgrupador, object userState) {
            if ((this.GetResultadoActoClinicoOperationCompleted == null)) {
                this.GetResultadoActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultadoActoClinicoOperationCompleted);
            }
            this.InvokeAsync("GetResultadoActoClinico", new object[] {
                        PkAgrupador}, this.GetResultadoActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetResultadoActoClinicoAsync.
        /// </summary>
        private void OnGetResultadoActoClinicoOperationCompleted(object arg) {
            if ((this.GetResultadoActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultadoActoClinicoCompleted(this, new GetResultadoActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an ObterDSObterActosMedicosResponse rather than a bare DSObterActosMedicos, and
        /// takes SqlUsername as a long, unlike the string used by
        /// ActualizarDecomposicaoActoClinicoUtentes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterResultadosActovalraLios", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSObterActosMedicosResponse ObterResultadosActovalraLios(System.Guid PkActoClinicoUtente, long SqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // The act key, user number and access detail are sent in this order; accessPatientInfo
            // is serialised as it is, with no check on this side.
            object[] results = this.Invoke("ObterResultadosActovalraLios", new object[] {
                        PkActoClinicoUtente,
                        SqlUsername,
                        accessPatientInfo});
            // Reference cast; a null reply reaches the caller as null, and any other type throws
            // InvalidCastException.
            return ((ObterDSObterActosMedicosResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ObterResultadosActovalraLiosAsync(System.Guid PkActoClinicoUtente, long SqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            this.ObterResultadosActovalraLiosAsync(PkActoClinicoUtente, SqlUsername, accessPatientInfo, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the response object arrives in
        /// ObterResultadosActovalraLiosCompleted.
        /// </summary>
        public void ObterResultadosActovalraLiosAsync(System.Guid PkActoClinicoUtente, long SqlUsername, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            if ((this.ObterResultadosActovalraLiosOperationCompleted == null)) {
                this.ObterResultadosActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterResultadosActovalraLiosOperationCompleted);
            }
            // Same three values in the same order as the blocking call.
            this.InvokeAsync("ObterResultadosActovalraLios", new object[] {
                        PkActoClinicoUtente,
                        SqlUsername,
                        accessPatientInfo}, this.ObterResultadosActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterResultadosActovalraLiosAsync; arg must be an
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnObterResultadosActovalraLiosOperationCompleted(object arg) {
            if ((this.ObterResultadosActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded untouched, so the subscriber must check them
                // before reading the result.
                this.ObterResultadosActovalraLiosCompleted(this, new ObterResultadosActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
