namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoBServiceSoap", Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetSportsMedicalExaminationStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFichasFertilidadeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFichasFertilidadeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSResumoClinicoFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTratamentosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTratamentosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEpisodiosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEcografiasICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFoliculosEcografiasICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterContactosFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarContactosFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAspiracaoFolicularICSIFertilidadeOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSportsMedicalExaminationState", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SportsMedicalExaminationState GetSportsMedicalExaminationState(System.Guid pkPatient) {
            return ((SportsMedicalExaminationState)(this.Invoke("GetSportsMedicalExaminationState", new object[] {
                        pkPatient})[0]));
        }

        public void GetSportsMedicalExaminationStateAsync(System.Guid pkPatient) {
            this.GetSportsMedicalExaminationStateAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetSportsMedicalExaminationStateAsync(System.Guid pkPatient, object userState) {
            if ((this.GetSportsMedicalExaminationStateOperationCompleted == null)) {
                this.GetSportsMedicalExaminationStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSportsMedicalExaminationStateOperationCompleted);
            }
            this.InvokeAsync("GetSportsMedicalExaminationState", new object[] {
                        pkPatient}, this.GetSportsMedicalExaminationStateOperationCompleted, userState);
        }
        
        private void OnGetSportsMedicalExaminationStateOperationCompleted(object arg) {
            if ((this.GetSportsMedicalExaminationStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSportsMedicalExaminationStateCompleted(this, new GetSportsMedicalExaminationStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSFichasFertilidadeUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFichasFertilidadeUtentes ObterDSFichasFertilidadeUtentes(System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            return ((DSFichasFertilidadeUtentes)(this.Invoke("ObterDSFichasFertilidadeUtentes", new object[] {
                        PkUtente,
                        btgDetail})[0]));
        }

        public void ObterDSFichasFertilidadeUtentesAsync(System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSFichasFertilidadeUtentesAsync(PkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSFichasFertilidadeUtentesAsync(System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSFichasFertilidadeUtentesOperationCompleted == null)) {
                this.ObterDSFichasFertilidadeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFichasFertilidadeUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSFichasFertilidadeUtentes", new object[] {
                        PkUtente,
                        btgDetail}, this.ObterDSFichasFertilidadeUtentesOperationCompleted, userState);
        }
        
        private void OnObterDSFichasFertilidadeUtentesOperationCompleted(object arg) {
            if ((this.ObterDSFichasFertilidadeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFichasFertilidadeUtentesCompleted(this, new ObterDSFichasFertilidadeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFichasFertilidadeUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFichasFertilidadeUtentes(DSFichasFertilidadeUtentes ds) {
            return ((bool)(this.Invoke("ActualizarDSFichasFertilidadeUtentes", new object[] {
                        ds})[0]));
        }

        public void ActualizarDSFichasFertilidadeUtentesAsync(DSFichasFertilidadeUtentes ds) {
            this.ActualizarDSFichasFertilidadeUtentesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSFichasFertilidadeUtentesAsync(DSFichasFertilidadeUtentes ds, object userState) {
            if ((this.ActualizarDSFichasFertilidadeUtentesOperationCompleted == null)) {
                this.ActualizarDSFichasFertilidadeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFichasFertilidadeUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSFichasFertilidadeUtentes", new object[] {
                        ds}, this.ActualizarDSFichasFertilidadeUtentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSFichasFertilidadeUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSFichasFertilidadeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFichasFertilidadeUtentesCompleted(this, new ActualizarDSFichasFertilidadeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSResumoClinicoFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSResumoClinicoFertilidade ObterDSResumoClinicoFertilidade(System.Guid PkUtente, System.Guid PkTratamento) {
            return ((DSResumoClinicoFertilidade)(this.Invoke("ObterDSResumoClinicoFertilidade", new object[] {
                        PkUtente,
                        PkTratamento})[0]));
        }

        public void ObterDSResumoClinicoFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento) {
            this.ObterDSResumoClinicoFertilidadeAsync(PkUtente, PkTratamento, null);
        }
        
        /// <remarks/>
        public void ObterDSResumoClinicoFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, object userState) {
            if ((this.ObterDSResumoClinicoFertilidadeOperationCompleted == null)) {
                this.ObterDSResumoClinicoFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSResumoClinicoFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterDSResumoClinicoFertilidade", new object[] {
                        PkUtente,
                        PkTratamento}, this.ObterDSResumoClinicoFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterDSResumoClinicoFertilidadeOperationCompleted(object arg) {
            if ((this.ObterDSResumoClinicoFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSResumoClinicoFertilidadeCompleted(this, new ObterDSResumoClinicoFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTratamentosICSIFertilidade ObterTratamentosICSIFertilidade(System.Guid PkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            return ((DSTratamentosICSIFertilidade)(this.Invoke("ObterTratamentosICSIFertilidade", new object[] {
                        PkUtente,
                        pkUtilizador,
                        btgDetail})[0]));
        }

        public void ObterTratamentosICSIFertilidadeAsync(System.Guid PkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterTratamentosICSIFertilidadeAsync(PkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterTratamentosICSIFertilidadeAsync(System.Guid PkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterTratamentosICSIFertilidadeOperationCompleted == null)) {
                this.ObterTratamentosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentosICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterTratamentosICSIFertilidade", new object[] {
                        PkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterTratamentosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterTratamentosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterTratamentosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTratamentosICSIFertilidadeCompleted(this, new ObterTratamentosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEpisodiosTratamentosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTratamentosICSIFertilidade ObterEpisodiosTratamentosICSIFertilidade(System.Guid PkTratamento, System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            return ((DSTratamentosICSIFertilidade)(this.Invoke("ObterEpisodiosTratamentosICSIFertilidade", new object[] {
                        PkTratamento,
                        PkUtente,
                        utilizadorIns,
                        btgDetail})[0]));
        }

        public void ObterEpisodiosTratamentosICSIFertilidadeAsync(System.Guid PkTratamento, System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEpisodiosTratamentosICSIFertilidadeAsync(PkTratamento, PkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterEpisodiosTratamentosICSIFertilidadeAsync(System.Guid PkTratamento, System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted == null)) {
                this.ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodiosTratamentosICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterEpisodiosTratamentosICSIFertilidade", new object[] {
                        PkTratamento,
                        PkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterEpisodiosTratamentosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterEpisodiosTratamentosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEpisodiosTratamentosICSIFertilidadeCompleted(this, new ObterEpisodiosTratamentosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTratamentosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTratamentosICSIFertilidade(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            return ((bool)(this.Invoke("ActualizarTratamentosICSIFertilidade", new object[] {
                        ds,
                        log})[0]));
        }

        public void ActualizarTratamentosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarTratamentosICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarTratamentosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarTratamentosICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarTratamentosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTratamentosICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarTratamentosICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarTratamentosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarTratamentosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarTratamentosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTratamentosICSIFertilidadeCompleted(this, new ActualizarTratamentosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEpisodiosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEpisodiosICSIFertilidade(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            return ((bool)(this.Invoke("ActualizarEpisodiosICSIFertilidade", new object[] {
                        ds,
                        log})[0]));
        }

        public void ActualizarEpisodiosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEpisodiosICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarEpisodiosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEpisodiosICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarEpisodiosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEpisodiosICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarEpisodiosICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarEpisodiosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarEpisodiosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarEpisodiosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEpisodiosICSIFertilidadeCompleted(this, new ActualizarEpisodiosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEcografiasICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEcografiasICSIFertilidade(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            return ((bool)(this.Invoke("ActualizarEcografiasICSIFertilidade", new object[] {
                        ds,
                        log})[0]));
        }

        public void ActualizarEcografiasICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEcografiasICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarEcografiasICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEcografiasICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarEcografiasICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEcografiasICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarEcografiasICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarEcografiasICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarEcografiasICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarEcografiasICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEcografiasICSIFertilidadeCompleted(this, new ActualizarEcografiasICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterFoliculosEcografiasICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEcografiasFoliculos ObterFoliculosEcografiasICSIFertilidade(System.Guid PkLadoEcografia, System.Guid PkUtente, System.Guid PkEcografia) {
            return ((DSEcografiasFoliculos)(this.Invoke("ObterFoliculosEcografiasICSIFertilidade", new object[] {
                        PkLadoEcografia,
                        PkUtente,
                        PkEcografia})[0]));
        }

        public void ObterFoliculosEcografiasICSIFertilidadeAsync(System.Guid PkLadoEcografia, System.Guid PkUtente, System.Guid PkEcografia) {
            this.ObterFoliculosEcografiasICSIFertilidadeAsync(PkLadoEcografia, PkUtente, PkEcografia, null);
        }
        
        /// <remarks/>
        public void ObterFoliculosEcografiasICSIFertilidadeAsync(System.Guid PkLadoEcografia, System.Guid PkUtente, System.Guid PkEcografia, object userState) {
            if ((this.ObterFoliculosEcografiasICSIFertilidadeOperationCompleted == null)) {
                this.ObterFoliculosEcografiasICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFoliculosEcografiasICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterFoliculosEcografiasICSIFertilidade", new object[] {
                        PkLadoEcografia,
                        PkUtente,
                        PkEcografia}, this.ObterFoliculosEcografiasICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterFoliculosEcografiasICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterFoliculosEcografiasICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFoliculosEcografiasICSIFertilidadeCompleted(this, new ObterFoliculosEcografiasICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarFoliculosEcografiasICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarFoliculosEcografiasICSIFertilidade(DSEcografiasFoliculos ds, System.Data.DataSet log) {
            return ((bool)(this.Invoke("ActualizarFoliculosEcografiasICSIFertilidade", new object[] {
                        ds,
                        log})[0]));
        }

        public void ActualizarFoliculosEcografiasICSIFertilidadeAsync(DSEcografiasFoliculos ds, System.Data.DataSet log) {
            this.ActualizarFoliculosEcografiasICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarFoliculosEcografiasICSIFertilidadeAsync(DSEcografiasFoliculos ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarFoliculosEcografiasICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarFoliculosEcografiasICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarFoliculosEcografiasICSIFertilidadeCompleted(this, new ActualizarFoliculosEcografiasICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterContactosFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactosCasalFertilidade ObterContactosFertilidade(System.Guid PkUtente, System.Guid PkConjuge, BreakTheGlassAccessDetail btgDetail) {
            return ((DSContactosCasalFertilidade)(this.Invoke("ObterContactosFertilidade", new object[] {
                        PkUtente,
                        PkConjuge,
                        btgDetail})[0]));
        }

        public void ObterContactosFertilidadeAsync(System.Guid PkUtente, System.Guid PkConjuge, BreakTheGlassAccessDetail btgDetail) {
            this.ObterContactosFertilidadeAsync(PkUtente, PkConjuge, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterContactosFertilidadeAsync(System.Guid PkUtente, System.Guid PkConjuge, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterContactosFertilidadeOperationCompleted == null)) {
                this.ObterContactosFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterContactosFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterContactosFertilidade", new object[] {
                        PkUtente,
                        PkConjuge,
                        btgDetail}, this.ObterContactosFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterContactosFertilidadeOperationCompleted(object arg) {
            if ((this.ObterContactosFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterContactosFertilidadeCompleted(this, new ObterContactosFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarContactosFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarContactosFertilidade(DSContactosCasalFertilidade ds, System.Data.DataSet log, bool conjuge) {
            return ((bool)(this.Invoke("ActualizarContactosFertilidade", new object[] {
                        ds,
                        log,
                        conjuge})[0]));
        }

        public void ActualizarContactosFertilidadeAsync(DSContactosCasalFertilidade ds, System.Data.DataSet log, bool conjuge) {
            this.ActualizarContactosFertilidadeAsync(ds, log, conjuge, null);
        }
        
        /// <remarks/>
        public void ActualizarContactosFertilidadeAsync(DSContactosCasalFertilidade ds, System.Data.DataSet log, bool conjuge, object userState) {
            if ((this.ActualizarContactosFertilidadeOperationCompleted == null)) {
                this.ActualizarContactosFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarContactosFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarContactosFertilidade", new object[] {
                        ds,
                        log,
                        conjuge}, this.ActualizarContactosFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarContactosFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarContactosFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarContactosFertilidadeCompleted(this, new ActualizarContactosFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAspiracaoFolicularICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPuncaoICSIFertilidade ObterAspiracaoFolicularICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            return ((DSPuncaoICSIFertilidade)(this.Invoke("ObterAspiracaoFolicularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail})[0]));
        }

        public void ObterAspiracaoFolicularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterAspiracaoFolicularICSIFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAspiracaoFolicularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterAspiracaoFolicularICSIFertilidadeOperationCompleted == null)) {
                this.ObterAspiracaoFolicularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAspiracaoFolicularICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterAspiracaoFolicularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterAspiracaoFolicularICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterAspiracaoFolicularICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterAspiracaoFolicularICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAspiracaoFolicularICSIFertilidadeCompleted(this, new ObterAspiracaoFolicularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarAspiracaoFolicularICSIFertilidade" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAspiracaoFolicularICSIFertilidade(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            return ((bool)(this.Invoke("ActualizarAspiracaoFolicularICSIFertilidade", new object[] {
                        ds,
                        log})[0]));
        }

        public void ActualizarAspiracaoFolicularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarAspiracaoFolicularICSIFertilidadeAsync(ds, log, null);
        }
    }
}
