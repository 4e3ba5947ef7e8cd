namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoServiceSoap", Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1LongIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1IntIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaFormulario[]))]
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HasPatientsTherapeuticSuspendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadInternalTherapeuticChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageInternalTherapeuticChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrescriptionSuspensionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSOpcoesMapaUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSOpcoesMapaUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveInternamentoAtivoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSGuiasTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSGuiasTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaFormularioParaApagarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormBySoapOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted;
        
        private void OnEpisodeInternalPrescriptionUpdateOperationCompleted(object arg) {
            if ((this.EpisodeInternalPrescriptionUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EpisodeInternalPrescriptionUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/HasPatientsTherapeuticSuspended", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UtenteTerapeuticaSuspensa[] HasPatientsTherapeuticSuspended(TherapeuticChanges[] patientTherapeuticChanges) {
            object[] results = this.Invoke("HasPatientsTherapeuticSuspended", new object[] {
                        patientTherapeuticChanges});
            return ((UtenteTerapeuticaSuspensa[])(results[0]));
        }
        
        /// <remarks/>
        public void HasPatientsTherapeuticSuspendedAsync(TherapeuticChanges[] patientTherapeuticChanges) {
            this.HasPatientsTherapeuticSuspendedAsync(patientTherapeuticChanges, null);
        }
        
        /// <remarks/>
        public void HasPatientsTherapeuticSuspendedAsync(TherapeuticChanges[] patientTherapeuticChanges, object userState) {
            if ((this.HasPatientsTherapeuticSuspendedOperationCompleted == null)) {
                this.HasPatientsTherapeuticSuspendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasPatientsTherapeuticSuspendedOperationCompleted);
            }
            this.InvokeAsync("HasPatientsTherapeuticSuspended", new object[] {
                        patientTherapeuticChanges}, this.HasPatientsTherapeuticSuspendedOperationCompleted, userState);
        }
        
        private void OnHasPatientsTherapeuticSuspendedOperationCompleted(object arg) {
            if ((this.HasPatientsTherapeuticSuspendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasPatientsTherapeuticSuspendedCompleted(this, new HasPatientsTherapeuticSuspendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/LoadInternalTherapeuticChanges", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SuspendedNursingPrescription[] LoadInternalTherapeuticChanges(TherapeuticChanges therapeuticChanges, out string lastAcknowledgedUser, out System.DateTime lastAcknowledgeDate) {
            object[] results = this.Invoke("LoadInternalTherapeuticChanges", new object[] {
                        therapeuticChanges});
            lastAcknowledgedUser = ((string)(results[1]));
            lastAcknowledgeDate = ((System.DateTime)(results[2]));
            return ((SuspendedNursingPrescription[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadInternalTherapeuticChangesAsync(TherapeuticChanges therapeuticChanges) {
            this.LoadInternalTherapeuticChangesAsync(therapeuticChanges, null);
        }
        
        /// <remarks/>
        public void LoadInternalTherapeuticChangesAsync(TherapeuticChanges therapeuticChanges, object userState) {
            if ((this.LoadInternalTherapeuticChangesOperationCompleted == null)) {
                this.LoadInternalTherapeuticChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadInternalTherapeuticChangesOperationCompleted);
            }
            this.InvokeAsync("LoadInternalTherapeuticChanges", new object[] {
                        therapeuticChanges}, this.LoadInternalTherapeuticChangesOperationCompleted, userState);
        }
        
        private void OnLoadInternalTherapeuticChangesOperationCompleted(object arg) {
            if ((this.LoadInternalTherapeuticChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadInternalTherapeuticChangesCompleted(this, new LoadInternalTherapeuticChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ManageInternalTherapeuticChanges", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageInternalTherapeuticChanges(SuspendedNursingPrescriptionAcknowledgement[] prescriptionsList) {
            this.Invoke("ManageInternalTherapeuticChanges", new object[] {
                        prescriptionsList});
        }
        
        /// <remarks/>
        public void ManageInternalTherapeuticChangesAsync(SuspendedNursingPrescriptionAcknowledgement[] prescriptionsList) {
            this.ManageInternalTherapeuticChangesAsync(prescriptionsList, null);
        }
        
        /// <remarks/>
        public void ManageInternalTherapeuticChangesAsync(SuspendedNursingPrescriptionAcknowledgement[] prescriptionsList, object userState) {
            if ((this.ManageInternalTherapeuticChangesOperationCompleted == null)) {
                this.ManageInternalTherapeuticChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageInternalTherapeuticChangesOperationCompleted);
            }
            this.InvokeAsync("ManageInternalTherapeuticChanges", new object[] {
                        prescriptionsList}, this.ManageInternalTherapeuticChangesOperationCompleted, userState);
        }
        
        private void OnManageInternalTherapeuticChangesOperationCompleted(object arg) {
            if ((this.ManageInternalTherapeuticChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageInternalTherapeuticChangesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPrescriptionSuspensions", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SuspendedNursingPrescription[] GetPrescriptionSuspensions(System.Guid pkPrescription) {
            object[] results = this.Invoke("GetPrescriptionSuspensions", new object[] {
                        pkPrescription});
            return ((SuspendedNursingPrescription[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPrescriptionSuspensionsAsync(System.Guid pkPrescription) {
            this.GetPrescriptionSuspensionsAsync(pkPrescription, null);
        }
        
        /// <remarks/>
        public void GetPrescriptionSuspensionsAsync(System.Guid pkPrescription, object userState) {
            if ((this.GetPrescriptionSuspensionsOperationCompleted == null)) {
                this.GetPrescriptionSuspensionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionSuspensionsOperationCompleted);
            }
            this.InvokeAsync("GetPrescriptionSuspensions", new object[] {
                        pkPrescription}, this.GetPrescriptionSuspensionsOperationCompleted, userState);
        }
        
        private void OnGetPrescriptionSuspensionsOperationCompleted(object arg) {
            if ((this.GetPrescriptionSuspensionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrescriptionSuspensionsCompleted(this, new GetPrescriptionSuspensionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSOpcoesMapaUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSOpcoesMapaUtentes ObterDSOpcoesMapaUtentes(System.Guid PkOrganizacao, System.Guid PkUtilizador, int Mapa_lista_utentes) {
            object[] results = this.Invoke("ObterDSOpcoesMapaUtentes", new object[] {
                        PkOrganizacao,
                        PkUtilizador,
                        Mapa_lista_utentes});
            return ((DSOpcoesMapaUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSOpcoesMapaUtentesAsync(System.Guid PkOrganizacao, System.Guid PkUtilizador, int Mapa_lista_utentes) {
            this.ObterDSOpcoesMapaUtentesAsync(PkOrganizacao, PkUtilizador, Mapa_lista_utentes, null);
        }
        
        /// <remarks/>
        public void ObterDSOpcoesMapaUtentesAsync(System.Guid PkOrganizacao, System.Guid PkUtilizador, int Mapa_lista_utentes, object userState) {
            if ((this.ObterDSOpcoesMapaUtentesOperationCompleted == null)) {
                this.ObterDSOpcoesMapaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSOpcoesMapaUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSOpcoesMapaUtentes", new object[] {
                        PkOrganizacao,
                        PkUtilizador,
                        Mapa_lista_utentes}, this.ObterDSOpcoesMapaUtentesOperationCompleted, userState);
        }
        
        private void OnObterDSOpcoesMapaUtentesOperationCompleted(object arg) {
            if ((this.ObterDSOpcoesMapaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSOpcoesMapaUtentesCompleted(this, new ObterDSOpcoesMapaUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSOpcoesMapaUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSOpcoesMapaUtentes(DSOpcoesMapaUtentes ds) {
            object[] results = this.Invoke("ActualizarDSOpcoesMapaUtentes", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSOpcoesMapaUtentesAsync(DSOpcoesMapaUtentes ds) {
            this.ActualizarDSOpcoesMapaUtentesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSOpcoesMapaUtentesAsync(DSOpcoesMapaUtentes ds, object userState) {
            if ((this.ActualizarDSOpcoesMapaUtentesOperationCompleted == null)) {
                this.ActualizarDSOpcoesMapaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSOpcoesMapaUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSOpcoesMapaUtentes", new object[] {
                        ds}, this.ActualizarDSOpcoesMapaUtentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSOpcoesMapaUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSOpcoesMapaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSOpcoesMapaUtentesCompleted(this, new ActualizarDSOpcoesMapaUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveInternamentoAtivoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveInternamentoAtivoUtente(System.Guid PkUtente) {
            object[] results = this.Invoke("DevolveInternamentoAtivoUtente", new object[] {
                        PkUtente});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveInternamentoAtivoUtenteAsync(System.Guid PkUtente) {
            this.DevolveInternamentoAtivoUtenteAsync(PkUtente, null);
        }
        
        /// <remarks/>
        public void DevolveInternamentoAtivoUtenteAsync(System.Guid PkUtente, object userState) {
            if ((this.DevolveInternamentoAtivoUtenteOperationCompleted == null)) {
                this.DevolveInternamentoAtivoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInternamentoAtivoUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveInternamentoAtivoUtente", new object[] {
                        PkUtente}, this.DevolveInternamentoAtivoUtenteOperationCompleted, userState);
        }
        
        private void OnDevolveInternamentoAtivoUtenteOperationCompleted(object arg) {
            if ((this.DevolveInternamentoAtivoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveInternamentoAtivoUtenteCompleted(this, new DevolveInternamentoAtivoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveInternamentoUtente(System.Guid PkUtente, System.DateTime data) {
            object[] results = this.Invoke("DevolveInternamentoUtente", new object[] {
                        PkUtente,
                        data});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveInternamentoUtenteAsync(System.Guid PkUtente, System.DateTime data) {
            this.DevolveInternamentoUtenteAsync(PkUtente, data, null);
        }
        
        /// <remarks/>
        public void DevolveInternamentoUtenteAsync(System.Guid PkUtente, System.DateTime data, object userState) {
            if ((this.DevolveInternamentoUtenteOperationCompleted == null)) {
                this.DevolveInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInternamentoUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveInternamentoUtente", new object[] {
                        PkUtente,
                        data}, this.DevolveInternamentoUtenteOperationCompleted, userState);
        }
        
        private void OnDevolveInternamentoUtenteOperationCompleted(object arg) {
            if ((this.DevolveInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveInternamentoUtenteCompleted(this, new DevolveInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSGuiasTransporte", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGuiasTransporte ObterDSGuiasTransporte(System.Guid PkUtente, System.Guid PkPessoa, bool carregaTabelasLocais) {
            object[] results = this.Invoke("ObterDSGuiasTransporte", new object[] {
                        PkUtente,
                        PkPessoa,
                        carregaTabelasLocais});
            return ((DSGuiasTransporte)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSGuiasTransporteAsync(System.Guid PkUtente, System.Guid PkPessoa, bool carregaTabelasLocais) {
            this.ObterDSGuiasTransporteAsync(PkUtente, PkPessoa, carregaTabelasLocais, null);
        }
        
        /// <remarks/>
        public void ObterDSGuiasTransporteAsync(System.Guid PkUtente, System.Guid PkPessoa, bool carregaTabelasLocais, object userState) {
            if ((this.ObterDSGuiasTransporteOperationCompleted == null)) {
                this.ObterDSGuiasTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSGuiasTransporteOperationCompleted);
            }
            this.InvokeAsync("ObterDSGuiasTransporte", new object[] {
                        PkUtente,
                        PkPessoa,
                        carregaTabelasLocais}, this.ObterDSGuiasTransporteOperationCompleted, userState);
        }
        
        private void OnObterDSGuiasTransporteOperationCompleted(object arg) {
            if ((this.ObterDSGuiasTransporteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSGuiasTransporteCompleted(this, new ObterDSGuiasTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSGuiasTransporte", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSGuiasTransporte(DSGuiasTransporte ds, System.Data.DataSet dsLog) {
            object[] results = this.Invoke("ActualizarDSGuiasTransporte", new object[] {
                        ds,
                        dsLog});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSGuiasTransporteAsync(DSGuiasTransporte ds, System.Data.DataSet dsLog) {
            this.ActualizarDSGuiasTransporteAsync(ds, dsLog, null);
        }
        
        /// <remarks/>
        public void ActualizarDSGuiasTransporteAsync(DSGuiasTransporte ds, System.Data.DataSet dsLog, object userState) {
            if ((this.ActualizarDSGuiasTransporteOperationCompleted == null)) {
                this.ActualizarDSGuiasTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSGuiasTransporteOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSGuiasTransporte", new object[] {
                        ds,
                        dsLog}, this.ActualizarDSGuiasTransporteOperationCompleted, userState);
        }
        
        private void OnActualizarDSGuiasTransporteOperationCompleted(object arg) {
            if ((this.ActualizarDSGuiasTransporteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSGuiasTransporteCompleted(this, new ActualizarDSGuiasTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ValidaFormularioParaApagar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidacaoApagarFormulario ValidaFormularioParaApagar(System.Guid PkForm) {
            object[] results = this.Invoke("ValidaFormularioParaApagar", new object[] {
                        PkForm});
            return ((ValidacaoApagarFormulario)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaFormularioParaApagarAsync(System.Guid PkForm) {
            this.ValidaFormularioParaApagarAsync(PkForm, null);
        }
        
        /// <remarks/>
        public void ValidaFormularioParaApagarAsync(System.Guid PkForm, object userState) {
            if ((this.ValidaFormularioParaApagarOperationCompleted == null)) {
                this.ValidaFormularioParaApagarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaFormularioParaApagarOperationCompleted);
            }
            this.InvokeAsync("ValidaFormularioParaApagar", new object[] {
                        PkForm}, this.ValidaFormularioParaApagarOperationCompleted, userState);
        }
        
        private void OnValidaFormularioParaApagarOperationCompleted(object arg) {
            if ((this.ValidaFormularioParaApagarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaFormularioParaApagarCompleted(this, new ValidaFormularioParaApagarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormBySoap", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormBySoap(System.Guid pkTipoFormulario, System.Guid pkUser, int pkSoap, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("DevolveDSCustomFormBySoap", new object[] {
                        pkTipoFormulario,
                        pkUser,
                        pkSoap,
                        btgDetail});
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormBySoapAsync(System.Guid pkTipoFormulario, System.Guid pkUser, int pkSoap, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDSCustomFormBySoapAsync(pkTipoFormulario, pkUser, pkSoap, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormBySoapAsync(System.Guid pkTipoFormulario, System.Guid pkUser, int pkSoap, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveDSCustomFormBySoapOperationCompleted == null)) {
                this.DevolveDSCustomFormBySoapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormBySoapOperationCompleted);
            }
            this.InvokeAsync("DevolveDSCustomFormBySoap", new object[] {
                        pkTipoFormulario,
                        pkUser,
                        pkSoap,
                        btgDetail}, this.DevolveDSCustomFormBySoapOperationCompleted, userState);
        }
        
        private void OnDevolveDSCustomFormBySoapOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormBySoapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSCustomFormBySoapCompleted(this, new DevolveDSCustomFormBySoapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormByPlanificacaoEnfermag" +
            "em", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormByPlanificacaoEnfermagem(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkPlanificacaoEnf, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("DevolveDSCustomFormByPlanificacaoEnfermagem", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkPlanificacaoEnf,
                        pkUser,
                        btgDetail});
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormByPlanificacaoEnfermagemAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkPlanificacaoEnf, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDSCustomFormByPlanificacaoEnfermagemAsync(pkUtente, pkTipoFormulario, pkPlanificacaoEnf, pkUser, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormByPlanificacaoEnfermagemAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkPlanificacaoEnf, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted == null)) {
                this.DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted);
            }
            this.InvokeAsync("DevolveDSCustomFormByPlanificacaoEnfermagem", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkPlanificacaoEnf,
                        pkUser,
                        btgDetail}, this.DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted, userState);
        }
        
        private void OnDevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormByPlanificacaoEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSCustomFormByPlanificacaoEnfermagemCompleted(this, new DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormByTriagePTLSEpisode", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormByTriagePTLSEpisode(System.Guid pkUtente, System.Guid pkTipoFormulario, int pkEpisode, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("DevolveDSCustomFormByTriagePTLSEpisode", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkEpisode,
                        pkUser,
                        btgDetail});
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormByTriagePTLSEpisodeAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, int pkEpisode, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDSCustomFormByTriagePTLSEpisodeAsync(pkUtente, pkTipoFormulario, pkEpisode, pkUser, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormByTriagePTLSEpisodeAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, int pkEpisode, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted == null)) {
                this.DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted);
            }
            this.InvokeAsync("DevolveDSCustomFormByTriagePTLSEpisode", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkEpisode,
                        pkUser,
                        btgDetail}, this.DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted, userState);
        }
        
        private void OnDevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormByTriagePTLSEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSCustomFormByTriagePTLSEpisodeCompleted(this, new DevolveDSCustomFormByTriagePTLSEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormByActivityGroupSe" +
            "ssion", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormByActivityGroupSession(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkUser, System.Guid pkSession, System.Guid pkGrupo, bool todasSessoesGrupo, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("DevolveDSCustomFormByActivityGroupSession", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkUser,
                        pkSession,
                        pkGrupo,
                        todasSessoesGrupo,
                        btgDetail});
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
    }
}
