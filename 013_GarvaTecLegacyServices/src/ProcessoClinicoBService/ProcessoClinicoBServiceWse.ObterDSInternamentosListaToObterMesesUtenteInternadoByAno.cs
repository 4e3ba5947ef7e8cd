namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using GarvaTec.Network.Wse;
    using GarvaTec.Network.Wse.Client;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// One cached callback per operation, built on the first asynchronous call and reused for
        /// every later one. SendOrPostCallback is the delegate type posted through a
        /// SynchronizationContext, so each completion handler runs wherever the base protocol posts
        /// the result, not necessarily on the thread that started the call.
        /// </summary>
        private System.Threading.SendOrPostCallback SetPatientInterventionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInternamentosListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInternamentosSemCamaListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPlanosIndividuaisIntegradosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPlanosIndividuaisIntegradosTiposOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoIndividualIntegradoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DuplicarPlanoIndividualIntegradoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInternamentosListaUtentesComAltaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaAnosInfoClinicaIntOperationCompleted;

        /// <remarks/>
        public void SetPatientInterventionsAsync(PatientSchedulePOCO[] listInterventions, System.Data.DataTable dtPrescriberNotes, string utilizadorIns, bool testChangesOnly, object userState) {
            // The callback is created lazily on the first asynchronous call and kept afterwards.
            // The check is not locked, so concurrent first calls may each build a delegate, but
            // every one of them targets the same handler.
            if ((this.SetPatientInterventionsOperationCompleted == null)) {
                this.SetPatientInterventionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPatientInterventionsOperationCompleted);
            }
            // The operation name must match the name of the synchronous method that carries the
            // SoapDocumentMethod attribute, because that method's metadata decides how the request
            // and response are shaped. The values are sent in the same order as in the synchronous
            // call.
            this.InvokeAsync("SetPatientInterventions", new object[] {
                        listInterventions,
                        dtPrescriberNotes,
                        utilizadorIns,
                        testChangesOnly}, this.SetPatientInterventionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion posted for SetPatientInterventionsAsync. If nothing subscribes
        /// to SetPatientInterventionsCompleted, the outcome, including any Error, is discarded
        /// without notice.
        /// </summary>
        private void OnSetPatientInterventionsOperationCompleted(object arg) {
            if ((this.SetPatientInterventionsCompleted != null)) {
                // The cast expects the posted argument to be InvokeCompletedEventArgs. Any other
                // argument type throws InvalidCastException here, on the posting thread.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so the
                // subscriber can match the reply to the userState it passed in and must check
                // Error itself.
                this.SetPatientInterventionsCompleted(this, new SetPatientInterventionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosLista", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentesLista ObterDSInternamentosLista(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, bool includeInpatientsWithoutBed) {
            // The array goes out in declaration order as the child elements of the wrapped
            // request. Under the wrapped, literal binding the parameter names become the element
            // names, so renaming or reordering a parameter changes the message the service
            // receives, even though the code still compiles.
            object[] results = this.Invoke("ObterDSInternamentosLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao,
                        includeInpatientsWithoutBed});
            // Index 0 holds the return value. If the response carries a different type, the cast
            // throws InvalidCastException. If the response has no return element, this returns
            // null rather than throwing.
            return ((DSInternamentosUtentesLista)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInternamentosListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, bool includeInpatientsWithoutBed) {
            // Convenience overload that passes a null userState. A completion started this way
            // cannot be told apart from other calls by its state.
            this.ObterDSInternamentosListaAsync(unidadeOrganica, pkUtilizador, area, pkOrganizacao, includeInpatientsWithoutBed, null);
        }
        
        /// <remarks/>
        public void ObterDSInternamentosListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, bool includeInpatientsWithoutBed, object userState) {
            // Same lazy caching as the other operations. The delegate is built once per proxy
            // instance and then reused.
            if ((this.ObterDSInternamentosListaOperationCompleted == null)) {
                this.ObterDSInternamentosListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosListaOperationCompleted);
            }
            // The arguments go out in the same order as in the synchronous
            // ObterDSInternamentosLista, including the bed flag.
            this.InvokeAsync("ObterDSInternamentosLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao,
                        includeInpatientsWithoutBed}, this.ObterDSInternamentosListaOperationCompleted, userState);
        }
        
        /// <summary>
        /// If ObterDSInternamentosListaCompleted has no subscriber, the result and any Error are
        /// dropped.
        /// </summary>
        private void OnObterDSInternamentosListaOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw results array. The subscriber reads the typed result
                // through them.
                this.ObterDSInternamentosListaCompleted(this, new ObterDSInternamentosListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosSemCamaLista", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentesLista ObterDSInternamentosSemCamaLista(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            // This has the same parameters as ObterDSInternamentosLista except the bed flag, and
            // the same return type. The two are separate SOAP operations with distinct actions.
            object[] results = this.Invoke("ObterDSInternamentosSemCamaLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao});
            return ((DSInternamentosUtentesLista)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInternamentosSemCamaListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            // Passes a null userState to the full overload.
            this.ObterDSInternamentosSemCamaListaAsync(unidadeOrganica, pkUtilizador, area, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDSInternamentosSemCamaListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, object userState) {
            if ((this.ObterDSInternamentosSemCamaListaOperationCompleted == null)) {
                this.ObterDSInternamentosSemCamaListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosSemCamaListaOperationCompleted);
            }
            this.InvokeAsync("ObterDSInternamentosSemCamaLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao}, this.ObterDSInternamentosSemCamaListaOperationCompleted, userState);
        }
        
        private void OnObterDSInternamentosSemCamaListaOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosSemCamaListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSInternamentosSemCamaListaCompleted(this, new ObterDSInternamentosSemCamaListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosIndividuaisIntegrados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosIndividuaisIntegrados ObterDSPlanosIndividuaisIntegrados(System.Guid PkInternamento, BreakTheGlassAccessDetail btgDetail) {
            // btgDetail is serialised into the same request as PkInternamento, so the service
            // receives both together in one call. It is passed along exactly as the caller
            // supplies it.
            object[] results = this.Invoke("ObterDSPlanosIndividuaisIntegrados", new object[] {
                        PkInternamento,
                        btgDetail});
            return ((DSPlanosIndividuaisIntegrados)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPlanosIndividuaisIntegradosAsync(System.Guid PkInternamento, BreakTheGlassAccessDetail btgDetail) {
            // Passes a null userState. The completion carries no caller state to identify it.
            this.ObterDSPlanosIndividuaisIntegradosAsync(PkInternamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSPlanosIndividuaisIntegradosAsync(System.Guid PkInternamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSPlanosIndividuaisIntegradosOperationCompleted == null)) {
                this.ObterDSPlanosIndividuaisIntegradosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosIndividuaisIntegradosOperationCompleted);
            }
            // Both values are sent in the same order as in the synchronous call.
            this.InvokeAsync("ObterDSPlanosIndividuaisIntegrados", new object[] {
                        PkInternamento,
                        btgDetail}, this.ObterDSPlanosIndividuaisIntegradosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to ObterDSPlanosIndividuaisIntegradosCompleted, the reply and any
        /// Error are lost.
        /// </summary>
        private void OnObterDSPlanosIndividuaisIntegradosOperationCompleted(object arg) {
            if ((this.ObterDSPlanosIndividuaisIntegradosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosIndividuaisIntegradosCompleted(this, new ObterDSPlanosIndividuaisIntegradosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosIndividuaisIntegradosTipos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosIndividuaisIntegrados ObterDSPlanosIndividuaisIntegradosTipos() {
            // The operation takes no parameters, so the request carries only the empty wrapper
            // element.
            object[] results = this.Invoke("ObterDSPlanosIndividuaisIntegradosTipos", new object[0]);
            return ((DSPlanosIndividuaisIntegrados)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPlanosIndividuaisIntegradosTiposAsync() {
            // Passes a null userState to the overload that takes one.
            this.ObterDSPlanosIndividuaisIntegradosTiposAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSPlanosIndividuaisIntegradosTiposAsync(object userState) {
            if ((this.ObterDSPlanosIndividuaisIntegradosTiposOperationCompleted == null)) {
                this.ObterDSPlanosIndividuaisIntegradosTiposOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosIndividuaisIntegradosTiposOperationCompleted);
            }
            // An empty argument array matches the parameterless synchronous operation.
            this.InvokeAsync("ObterDSPlanosIndividuaisIntegradosTipos", new object[0], this.ObterDSPlanosIndividuaisIntegradosTiposOperationCompleted, userState);
        }
        
        private void OnObterDSPlanosIndividuaisIntegradosTiposOperationCompleted(object arg) {
            if ((this.ObterDSPlanosIndividuaisIntegradosTiposCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosIndividuaisIntegradosTiposCompleted(this, new ObterDSPlanosIndividuaisIntegradosTiposCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTipoPlanoIndividualIntegradoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTipoPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // The dataset travels as a whole, with its schema and diffgram, so row states go along
            // with the data. Rows the caller has not changed are still part of the payload.
            object[] results = this.Invoke("ActualizarTipoPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            // Unboxing to bool throws if the response carried no value. A false result therefore
            // means the service actually answered false; it does not mean the value was missing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarTipoPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarTipoPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarTipoPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            if ((this.ActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // The dataset is queued for sending whole, and the bool reply arrives through the
            // completion event.
            this.InvokeAsync("ActualizarTipoPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarTipoPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarTipoPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTipoPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosIndividuaisIntegradosResultados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosIndividuaisIntegrados ObterDSPlanosIndividuaisIntegradosResultados() {
            // This call is parameterless like ObterDSPlanosIndividuaisIntegradosTipos, but it is a
            // separate operation with its own action URI and returns the same dataset type.
            object[] results = this.Invoke("ObterDSPlanosIndividuaisIntegradosResultados", new object[0]);
            return ((DSPlanosIndividuaisIntegrados)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPlanosIndividuaisIntegradosResultadosAsync() {
            this.ObterDSPlanosIndividuaisIntegradosResultadosAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSPlanosIndividuaisIntegradosResultadosAsync(object userState) {
            if ((this.ObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted == null)) {
                this.ObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted);
            }
            this.InvokeAsync("ObterDSPlanosIndividuaisIntegradosResultados", new object[0], this.ObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted, userState);
        }
        
        private void OnObterDSPlanosIndividuaisIntegradosResultadosOperationCompleted(object arg) {
            if ((this.ObterDSPlanosIndividuaisIntegradosResultadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosIndividuaisIntegradosResultadosCompleted(this, new ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarResultadosPlanoIndividualIntegradoUtente" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarResultadosPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // The action string in the attribute above is joined at compile time. The operation
            // name passed here must still equal the method name exactly.
            object[] results = this.Invoke("ActualizarResultadosPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarResultadosPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarResultadosPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarResultadosPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            if ((this.ActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarResultadosPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarResultadosPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarResultadosPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarResultadosPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarResultadosPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPlanoIndividualIntegradoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // The whole dataset is sent, just as for the other Actualizar operations. The bool
            // result is whatever the service returns; no further check is made here.
            object[] results = this.Invoke("ActualizarPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            if ((this.ActualizarPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarProfissionaisPlanoIndividualInt" +
            "egradoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarProfissionaisPlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // The action in the attribute above is built from literals joined at compile time, so
            // it reaches the wire as one unbroken URI. Splitting it again must keep the text
            // identical.
            object[] results = this.Invoke("ActualizarProfissionaisPlanoIndividualIntegradoUtente", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarProfissionaisPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarProfissionaisPlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            if ((this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarProfissionaisPlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarProfissionaisPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompleted(this, new ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDetalhePlanoIndividualIntegradoUt" +
            "ente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDetalhePlanoIndividualIntegradoUtente(DSPlanosIndividuaisIntegrados ds) {
            // The action is built from literals joined at compile time, as above. The full dataset
            // is sent, and the bool is taken from index 0.
            object[] results = this.Invoke("ActualizarDetalhePlanoIndividualIntegradoUtente", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDetalhePlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds) {
            this.ActualizarDetalhePlanoIndividualIntegradoUtenteAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDetalhePlanoIndividualIntegradoUtenteAsync(DSPlanosIndividuaisIntegrados ds, object userState) {
            if ((this.ActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.ActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarDetalhePlanoIndividualIntegradoUtente", new object[] {
                        ds}, this.ActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarDetalhePlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDetalhePlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDetalhePlanoIndividualIntegradoUtenteCompleted(this, new ActualizarDetalhePlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DuplicarPlanoIndividualIntegradoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosIndividuaisIntegrados DuplicarPlanoIndividualIntegradoUtente(System.Guid plano, System.Guid novoPlano, System.Guid utente, System.Guid internamento, string utilizadorSQL) {
            // The key for the copy, novoPlano, is chosen by the caller rather than by the service,
            // so the caller knows it before the reply arrives. The order of the five values must
            // stay aligned with the parameter list.
            object[] results = this.Invoke("DuplicarPlanoIndividualIntegradoUtente", new object[] {
                        plano,
                        novoPlano,
                        utente,
                        internamento,
                        utilizadorSQL});
            return ((DSPlanosIndividuaisIntegrados)(results[0]));
        }
        
        /// <remarks/>
        public void DuplicarPlanoIndividualIntegradoUtenteAsync(System.Guid plano, System.Guid novoPlano, System.Guid utente, System.Guid internamento, string utilizadorSQL) {
            this.DuplicarPlanoIndividualIntegradoUtenteAsync(plano, novoPlano, utente, internamento, utilizadorSQL, null);
        }
        
        /// <remarks/>
        public void DuplicarPlanoIndividualIntegradoUtenteAsync(System.Guid plano, System.Guid novoPlano, System.Guid utente, System.Guid internamento, string utilizadorSQL, object userState) {
            if ((this.DuplicarPlanoIndividualIntegradoUtenteOperationCompleted == null)) {
                this.DuplicarPlanoIndividualIntegradoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuplicarPlanoIndividualIntegradoUtenteOperationCompleted);
            }
            // The same five values are sent in the same order as in the synchronous duplicate
            // call.
            this.InvokeAsync("DuplicarPlanoIndividualIntegradoUtente", new object[] {
                        plano,
                        novoPlano,
                        utente,
                        internamento,
                        utilizadorSQL}, this.DuplicarPlanoIndividualIntegradoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to DuplicarPlanoIndividualIntegradoUtenteCompleted, the returned
        /// dataset is discarded.
        /// </summary>
        private void OnDuplicarPlanoIndividualIntegradoUtenteOperationCompleted(object arg) {
            if ((this.DuplicarPlanoIndividualIntegradoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DuplicarPlanoIndividualIntegradoUtenteCompleted(this, new DuplicarPlanoIndividualIntegradoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosListaUtentesComAlta", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInternamentosUtentesLista ObterDSInternamentosListaUtentesComAlta(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            // This has the same four parameters as ObterDSInternamentosSemCamaLista and is a
            // separate operation. The values must stay in this order to line up with the wrapped
            // request.
            object[] results = this.Invoke("ObterDSInternamentosListaUtentesComAlta", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao});
            return ((DSInternamentosUtentesLista)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSInternamentosListaUtentesComAltaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            this.ObterDSInternamentosListaUtentesComAltaAsync(unidadeOrganica, pkUtilizador, area, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterDSInternamentosListaUtentesComAltaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, object userState) {
            if ((this.ObterDSInternamentosListaUtentesComAltaOperationCompleted == null)) {
                this.ObterDSInternamentosListaUtentesComAltaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosListaUtentesComAltaOperationCompleted);
            }
            this.InvokeAsync("ObterDSInternamentosListaUtentesComAlta", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao}, this.ObterDSInternamentosListaUtentesComAltaOperationCompleted, userState);
        }
        
        private void OnObterDSInternamentosListaUtentesComAltaOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosListaUtentesComAltaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSInternamentosListaUtentesComAltaCompleted(this, new ObterDSInternamentosListaUtentesComAltaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidaAnosInfoClinicaInt", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ValidaAnosInfoClinicaInt(System.Guid utente, System.Guid internamento, System.DateTime Data_inicioInt, System.DateTime endDate) {
            // DateTime values are written as xsd:dateTime, and the serialiser's output depends on
            // each value's Kind. Utc adds Z, Local adds the machine's offset, and Unspecified adds
            // nothing, so two bounds with different Kinds are not on the same time basis.
            object[] results = this.Invoke("ValidaAnosInfoClinicaInt", new object[] {
                        utente,
                        internamento,
                        Data_inicioInt,
                        endDate});
            // The columns of the returned table come from the service's response, not from this
            // proxy. Code that reads it by column name depends on the server side.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaAnosInfoClinicaIntAsync(System.Guid utente, System.Guid internamento, System.DateTime Data_inicioInt, System.DateTime endDate) {
            this.ValidaAnosInfoClinicaIntAsync(utente, internamento, Data_inicioInt, endDate, null);
        }
        
        /// <remarks/>
        public void ValidaAnosInfoClinicaIntAsync(System.Guid utente, System.Guid internamento, System.DateTime Data_inicioInt, System.DateTime endDate, object userState) {
            if ((this.ValidaAnosInfoClinicaIntOperationCompleted == null)) {
                this.ValidaAnosInfoClinicaIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAnosInfoClinicaIntOperationCompleted);
            }
            // The DateTime Kind rules from the synchronous call apply here too.
            this.InvokeAsync("ValidaAnosInfoClinicaInt", new object[] {
                        utente,
                        internamento,
                        Data_inicioInt,
                        endDate}, this.ValidaAnosInfoClinicaIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// If ValidaAnosInfoClinicaIntCompleted has no subscriber, the table and any Error are
        /// dropped.
        /// </summary>
        private void OnValidaAnosInfoClinicaIntOperationCompleted(object arg) {
            if ((this.ValidaAnosInfoClinicaIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAnosInfoClinicaIntCompleted(this, new ValidaAnosInfoClinicaIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterMesesUtenteInternadoByAno", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalheUtenteInternado ObterMesesUtenteInternadoByAno(System.Guid utente, System.Guid internamento, int ano) {
            // ano is sent as a plain xsd:int, and no range check happens on this side.
            object[] results = this.Invoke("ObterMesesUtenteInternadoByAno", new object[] {
                        utente,
                        internamento,
                        ano});
            // As with the other calls, index 0 is the return value. A response of any other type
            // makes this cast throw.
            return ((DSDetalheUtenteInternado)(results[0]));
        }
        
        /// <remarks/>
        public void ObterMesesUtenteInternadoByAnoAsync(System.Guid utente, System.Guid internamento, int ano) {
            // Passes a null userState to the overload that accepts one, as the other short
            // overloads do.
            this.ObterMesesUtenteInternadoByAnoAsync(utente, internamento, ano, null);
        }
    }
}
